/*
 * Lets the user load four fixed example figures, and provides the symmetry operations of a
 * three-dimensional cell grid held in Spielfeld: quarter, half and three-quarter turns about Z, X
 * and Y, plus mirrors across the XY and YZ planes. Each operation has three members: a bool test
 * that reports whether every occupied cell of Spielfeld lands on an occupied cell, an int overload
 * that maps a 1-based cell number to its image, and a Figur method that applies that overload to
 * the five cell numbers of each of the twelve Steine in a copied EineLoesung. Cells are numbered
 * layer by layer. For a 0-based index i and a layer size of Spaltenanzahl * Zeilenanzahl, the
 * layer is i / layer size; inside the layer, r / Spaltenanzahl and r % Spaltenanzahl give the two
 * in-plane coordinates, which the formulas pair with the X and Y bounds. Every mapping moves
 * coordinates within the Button_X/Y/Z_min and _max bounds, and the three-quarter turns are built
 * from the quarter and half turns.
 */
using System;
using System.Windows.Forms;

namespace Pentomino3D_DLX
{
    public partial class FormMain : Form
    {
        // Zusatzaufgaben
        private void btnBrille_Click(object sender, EventArgs e)
        {
            // Nothing happens unless LoesenIstFertig is true, so an example figure is loaded only
            // while that flag is set.
            if (LoesenIstFertig)
            {
                // The figure comes as a fixed code string handed unchanged to beispielfigur;
                // nothing in this handler checks or alters it.
                string Figurcode = "000000000001110000010100011111000101000001110000000000000000000000000000000000000000000000000000000000000001110000010100011111000101000001110000000000000000000000000000000000000000000000000000000000000001110000010100011111000101000001110000000000000000000000000000000000000000000000000000000000000001110000010100011111000101000001110000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
                beispielfigur(Figurcode);
            }
        }

        private void btnBadewanne_Click(object sender, EventArgs e)
        {
            // Same guard as the other example buttons: the click is ignored while LoesenIstFertig
            // is false.
            if (LoesenIstFertig)
            {
                // Only the code string differs between the four example handlers; each one loads
                // through the same beispielfigur call.
                string Figurcode = "000000000111000001110000011100000111000001110000011100000111000001110000000000000000000000000000000000000111000001010000010100000101000001010000010100000101000001110000000000000000000000000000000000000111000001010000010100000101000001010000010100000101000001110000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
                beispielfigur(Figurcode);
            }
        }

        private void btnTasse_Click(object sender, EventArgs e)
        {
            // Guarded by LoesenIstFertig like the other example handlers.
            if (LoesenIstFertig)
            {
                string Figurcode = "000000000111110001111100011111000111110001111100000100000000000000000000000000000000000000000000000000000111110001000100010001000100010001111100000100000000000000000000000000000000000000000000000000000111110001000100010001000100010001111100000100000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
                beispielfigur(Figurcode);
            }
        }

        private void btnT_Click(object sender, EventArgs e)
        {
            // Guarded by LoesenIstFertig like the other example handlers.
            if (LoesenIstFertig)
            {
                string Figurcode = "000000000111111001111110000110000001100000011000000110000000000000000000000000000000000000000000000000000111111001111110000110000001100000011000000110000000000000000000000000000000000000000000000000000111111001111110000110000001100000011000000110000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
                beispielfigur(Figurcode);
            }
        }

        // Drehungen um die verschiedenen Achsen
        // 90 Grad um Z-Achse
        public bool Rot90Z()
        {
            // Starts true, so a field with no occupied cells counts as symmetric. The first
            // occupied cell whose image is empty sets it to false and ends the scan.
            bool Rot = true;
            for (int i = 0; i < Welt.Buttonanzahl; i++)
            {
                // A quarter turn in the X/Y plane keeps a box inside itself only when both extents
                // match. For example, X 1..3 with Y 1..4 fails at once. The test sits at the top
                // of every pass and gives the same answer each time; when Buttonanzahl is zero it
                // never runs and true is returned.
                if (Button_X_max - Button_X_min != Button_Y_max - Button_Y_min)
                {
                    Rot = false;
                    break;
                }
                // Only occupied cells are checked, because the test asks whether the occupied set
                // maps into itself; empty cells may map anywhere.
                if (Spielfeld[i] == true)
                {
                    // r = i % layer size. r / Spaltenanzahl is the coordinate paired with the X
                    // bounds, and the next line's r % Spaltenanzahl is the one paired with the Y
                    // bounds; both are made 1-based.
                    int x = (i % (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) / Welt.Spaltenanzahl + 1; // Zeile
                    int y = (i % (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) % Welt.Spaltenanzahl + 1; // Spalte
                    // The 1-based layer number. A turn about Z leaves it unchanged.
                    int z = i / (Welt.Spaltenanzahl * Welt.Zeilenanzahl) + 1; // Ebene
                    // New x = (sum of all four X and Y bounds) / 2 - y, and new y = x + (Y bounds
                    // - X bounds) / 2. Because the extents are equal, both sums are even and the
                    // halving is exact. Example with X and Y both 2..4: the halves are 6 and 0, so
                    // cell (2,3) goes to (3,2) and the centre (3,3) stays put.
                    int x1 = -y + (Button_X_max + Button_X_min + Button_Y_max + Button_Y_min) / 2;
                    int y1 = x + (Button_Y_max + Button_Y_min - Button_X_max - Button_X_min) / 2;
                    // Rebuilds the 0-based index from layer z, row x1 and column y1. The turn is
                    // one-to-one, so if every occupied cell's image is occupied, the occupied set
                    // maps exactly onto itself.
                    if (Spielfeld[(z - 1) * Welt.Spaltenanzahl * Welt.Zeilenanzahl + (x1 - 1) * Welt.Spaltenanzahl + y1 - 1] == false)
                    {
                        Rot = false;
                        break;
                    }
                }
            }
            return Rot;
        }

        /// <summary>
        /// Applies the same quarter turn as the bool test, but to 1-based cell numbers as stored in
        /// the Steine, and returns the 1-based image. Example with Spaltenanzahl 3, Zeilenanzahl 3
        /// and all bounds 1..3: K = 1 gives oZeile 1 and oSpalte 1, so Spalte = -1 + 4 = 3 and
        /// Zeile = 1 + 0 = 1, and the result is 1 + 2*3 = 7. K = 2 returns 4.
        /// </summary>
        public int Rot90Z(int Knotenvariable)
        {
            // Subtracting 1 first turns the 1-based number into a 0-based offset before it is
            // split into in-layer coordinates and layer.
            int oZeile = (Knotenvariable - 1) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl) / Welt.Spaltenanzahl + 1;
            int oSpalte = (Knotenvariable - 1) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl) % Welt.Spaltenanzahl + 1;
            int oEbene = (Knotenvariable - 1) / (Welt.Spaltenanzahl * Welt.Zeilenanzahl) + 1;
            // As the return expression shows, Spalte becomes the new r / Spaltenanzahl coordinate
            // and Zeile the new r % Spaltenanzahl coordinate.
            int Spalte = -oSpalte + (Button_X_max + Button_X_min + Button_Y_max + Button_Y_min) / 2;
            int Zeile = oZeile + (Button_Y_max + Button_Y_min - Button_X_max - Button_X_min) / 2;
            // There is no trailing -1, so the result stays 1-based like the input. The layer
            // oEbene is carried over unchanged.
            return Zeile + (Spalte - 1) * Welt.Spaltenanzahl + (oEbene - 1) * Welt.Zeilenanzahl * Welt.Spaltenanzahl;
        }

        /// <summary>
        /// Builds a new EineLoesung from the copy() results of all twelve Steine. In those copies,
        /// each of the five cell numbers ButtonW1 to ButtonW5 is replaced by its quarter-turn
        /// image; no symmetry test is made here.
        /// </summary>
        public EineLoesung FigurRot90Z(EineLoesung Loesung1)
        {
            EineLoesung Loesung2 = new EineLoesung(Loesung1.Stein1.copy(), Loesung1.Stein2.copy(),
                Loesung1.Stein3.copy(), Loesung1.Stein4.copy(), Loesung1.Stein5.copy(), Loesung1.Stein6.copy(),
                Loesung1.Stein7.copy(), Loesung1.Stein8.copy(), Loesung1.Stein9.copy(), Loesung1.Stein10.copy(),
                Loesung1.Stein11.copy(), Loesung1.Stein12.copy());

            Stein[] _Steine = new Stein[12] { Loesung2.Stein1, Loesung2.Stein2, Loesung2.Stein3, Loesung2.Stein4,
                                           Loesung2.Stein5, Loesung2.Stein6, Loesung2.Stein7, Loesung2.Stein8,
                                           Loesung2.Stein9, Loesung2.Stein10, Loesung2.Stein11, Loesung2.Stein12 };
            // Twelve Steine with five cell numbers each. Every number goes through Rot90Z(int), so
            // the whole solution turns as one.
            for (int i = 0; i < 12; i++)
            {

                _Steine[i].ButtonW1 = Rot90Z(_Steine[i].ButtonW1);
                _Steine[i].ButtonW2 = Rot90Z(_Steine[i].ButtonW2);
                _Steine[i].ButtonW3 = Rot90Z(_Steine[i].ButtonW3);
                _Steine[i].ButtonW4 = Rot90Z(_Steine[i].ButtonW4);
                _Steine[i].ButtonW5 = Rot90Z(_Steine[i].ButtonW5);
            }
            return Loesung2;
        }


        // Rotation 180° um Z-Achse
        // und
        // Korrektur der Spieldaten bei allen Rotationen
        public bool Rot180Z()
        {
            // Half turn about Z. There is no equal-extent check, because mirroring each in-plane
            // coordinate within its own bounds keeps any box inside itself. Starts true, so an
            // empty field passes.
            bool Rot = true;
            int oZeile, oSpalte, oEbene, Spalte, Zeile;
            for (int i = 0; i < Welt.Buttonanzahl; i++)
            {
                if (Spielfeld[i] == true)
                {
                    // Here oSpalte holds the r / Spaltenanzahl coordinate and oZeile the r %
                    // Spaltenanzahl one, the reverse of the int overload below. The index
                    // expression uses them consistently.
                    oSpalte = (i % (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) / Welt.Spaltenanzahl + 1;
                    oZeile = (i % (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) % Welt.Spaltenanzahl + 1;
                    oEbene = i / (Welt.Spaltenanzahl * Welt.Zeilenanzahl) + 1;

                    // Each coordinate is mirrored as min + max - value. Example with X 1..4 and Y
                    // 1..2: cell (1,1) maps to (4,2), and (2,2) maps to (3,1).
                    Spalte = Button_X_max + Button_X_min - oSpalte;
                    Zeile = Button_Y_max + Button_Y_min - oZeile;
                    // This is the 0-based index of the mirrored cell in the same layer. An
                    // occupied cell with an empty image ends the scan with false.
                    if (Spielfeld[(oEbene - 1) * Welt.Spaltenanzahl * Welt.Zeilenanzahl + (Spalte - 1) * Welt.Spaltenanzahl + Zeile - 1] == false)
                    {
                        Rot = false;
                        break;
                    }
                }
            }
            return Rot;
        }

        /// <summary>
        /// Half turn on 1-based cell numbers. With Spaltenanzahl and Zeilenanzahl 3 and bounds
        /// 1..3, K = 1 sits at (1,1) and yields Spalte 3 and Zeile 3, so the result is 3 + 2*3 = 9.
        /// Applying it to 9 returns 1 again.
        /// </summary>
        public int Rot180Z(int Knotenvariable)
        {
            int oZeile = (Knotenvariable - 1) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl) / Welt.Spaltenanzahl + 1;
            int oSpalte = (Knotenvariable - 1) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl) % Welt.Spaltenanzahl + 1;
            int oEbene = (Knotenvariable - 1) / (Welt.Spaltenanzahl * Welt.Zeilenanzahl) + 1;
            // Spalte mirrors oZeile (the r / Spaltenanzahl coordinate) within the X bounds, and
            // Zeile mirrors oSpalte within the Y bounds, matching the bool test above.
            int Spalte = Button_X_max + Button_X_min - oZeile;
            int Zeile = Button_Y_max + Button_Y_min - oSpalte;
            return Zeile + (Spalte - 1) * Welt.Spaltenanzahl + (oEbene - 1) * Welt.Zeilenanzahl * Welt.Spaltenanzahl;
        }

        /// <summary>
        /// Same copy-then-remap pattern as FigurRot90Z, using the half-turn mapping. It works for
        /// any box and tests nothing itself.
        /// </summary>
        public EineLoesung FigurRot180Z(EineLoesung Loesung1)
        {
            EineLoesung Loesung2 = new EineLoesung(Loesung1.Stein1.copy(), Loesung1.Stein2.copy(),
                Loesung1.Stein3.copy(), Loesung1.Stein4.copy(), Loesung1.Stein5.copy(), Loesung1.Stein6.copy(),
                Loesung1.Stein7.copy(), Loesung1.Stein8.copy(), Loesung1.Stein9.copy(), Loesung1.Stein10.copy(),
                Loesung1.Stein11.copy(), Loesung1.Stein12.copy());
            Stein[] _Steine = new Stein[12] { Loesung2.Stein1, Loesung2.Stein2, Loesung2.Stein3, Loesung2.Stein4,
                                           Loesung2.Stein5, Loesung2.Stein6, Loesung2.Stein7, Loesung2.Stein8,
                                           Loesung2.Stein9, Loesung2.Stein10, Loesung2.Stein11, Loesung2.Stein12 };
            // Each of the five cell numbers of every Stein is mirrored through Rot180Z(int).
            for (int i = 0; i < 12; i++)
            {
                _Steine[i].ButtonW1 = Rot180Z(_Steine[i].ButtonW1);
                _Steine[i].ButtonW2 = Rot180Z(_Steine[i].ButtonW2);
                _Steine[i].ButtonW3 = Rot180Z(_Steine[i].ButtonW3);
                _Steine[i].ButtonW4 = Rot180Z(_Steine[i].ButtonW4);
                _Steine[i].ButtonW5 = Rot180Z(_Steine[i].ButtonW5);
            }
            return Loesung2;
        }

        // Rotation 270° = um 90° verschieben
        public bool Rot270Z()
        {
            // Starts true. It becomes false when the turned extents differ; otherwise the occupied
            // cells are checked one by one.
            bool Rot = true;
            // Same equal-extent rule as the quarter turn, but tested once before the loop rather
            // than on every pass.
            if (Button_X_max - Button_X_min != Button_Y_max - Button_Y_min)
            {
                Rot = false;
            }
            else
            {
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    // The int overload works on 1-based numbers, so i + 1 converts the index in
                    // and - 1 converts the image back into an index into Spielfeld.
                    if (Spielfeld[i] == true && Spielfeld[Rot270Z(i + 1) - 1] == false)
                    {
                        Rot = false;
                        break;
                    }
                }
            }
            return Rot;
        }

        /// <summary>
        /// A three-quarter turn is a quarter turn followed by a half turn. In the 3 by 3 example
        /// with bounds 1..3, Rot90Z sends 1 to 7 and Rot180Z sends 7 to 3, so the result is 3.
        /// </summary>
        public int Rot270Z(int Knotenvariable)
        {
            return Rot180Z(Rot90Z(Knotenvariable));
        }

        /// <summary>
        /// Same copy-then-remap pattern; each cell number passes through the quarter-turn mapping
        /// and then the half-turn mapping.
        /// </summary>
        public EineLoesung FigurRot270Z(EineLoesung Loesung1)
        {
            EineLoesung Loesung2 = new EineLoesung(Loesung1.Stein1.copy(), Loesung1.Stein2.copy(),
                Loesung1.Stein3.copy(), Loesung1.Stein4.copy(), Loesung1.Stein5.copy(), Loesung1.Stein6.copy(),
                Loesung1.Stein7.copy(), Loesung1.Stein8.copy(), Loesung1.Stein9.copy(), Loesung1.Stein10.copy(),
                Loesung1.Stein11.copy(), Loesung1.Stein12.copy());

            Stein[] _Steine = new Stein[12] { Loesung2.Stein1, Loesung2.Stein2, Loesung2.Stein3, Loesung2.Stein4,
                                           Loesung2.Stein5, Loesung2.Stein6, Loesung2.Stein7, Loesung2.Stein8,
                                           Loesung2.Stein9, Loesung2.Stein10, Loesung2.Stein11, Loesung2.Stein12 };
            // All five cell numbers of all twelve Steine are remapped.
            for (int i = 0; i < 12; i++)
            {
                _Steine[i].ButtonW1 = Rot270Z(_Steine[i].ButtonW1);
                _Steine[i].ButtonW2 = Rot270Z(_Steine[i].ButtonW2);
                _Steine[i].ButtonW3 = Rot270Z(_Steine[i].ButtonW3);
                _Steine[i].ButtonW4 = Rot270Z(_Steine[i].ButtonW4);
                _Steine[i].ButtonW5 = Rot270Z(_Steine[i].ButtonW5);
            }
            return Loesung2;
        }

        // X-Achse
        // 90 Grad
        public bool Rot90X()
        {
            // Quarter turn about X. The layer and the r % Spaltenanzahl coordinate trade places,
            // while the r / Spaltenanzahl coordinate stays. Starts true, so an empty field passes.
            bool Rot = true;
            for (int i = 0; i < Welt.Buttonanzahl; i++)
            {
                // Requires equal Y and Z extents. As in Rot90Z(), this test runs at the top of
                // every pass.
                if (Button_Y_max - Button_Y_min != Button_Z_max - Button_Z_min)
                {
                    Rot = false;
                    break;
                }
                if (Spielfeld[i] == true)
                {
                    int Zeile = (i % (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) / Welt.Spaltenanzahl + 1; // Zeile
                    int Spalte = (i % (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) % Welt.Spaltenanzahl + 1; // Spalte
                    // Ebene is the new r % Spaltenanzahl coordinate, taken from the old layer as
                    // (sum of Y and Z bounds) / 2 - layer. y1 is the new layer, taken from the old
                    // column shifted by (Z bounds - Y bounds) / 2. With Y and Z both 1..3, row 2,
                    // column 1, layer 1 maps to row 2, column 3, layer 1.
                    int Ebene = -(i / (Welt.Spaltenanzahl * Welt.Zeilenanzahl) + 1) + (Button_Y_max + Button_Y_min + Button_Z_max + Button_Z_min) / 2;
                    int y1 = Spalte + (Button_Z_max + Button_Z_min - Button_Y_max - Button_Y_min) / 2;

                    // The index is built from layer y1, then row Zeile, then column Ebene. An
                    // empty image ends the scan with false.
                    if (Spielfeld[(y1 - 1) * Welt.Spaltenanzahl * Welt.Zeilenanzahl + (Zeile - 1) * Welt.Spaltenanzahl + Ebene - 1] == false)
                    {
                        Rot = false;
                        break;
                    }
                }
            }
            return Rot;
        }

        /// <summary>
        /// Cell-number form of the X quarter turn. With Spaltenanzahl and Zeilenanzahl 3 and bounds
        /// 1..3, K = 1 returns 3 (column 3, layer 1), and K = 3 returns 3 + 2*9 = 21 (column 3,
        /// layer 3).
        /// </summary>
        public int Rot90X(int Knotenvariable)
        {
            int oZeile = (Knotenvariable - 1) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl) / Welt.Spaltenanzahl + 1;
            int oSpalte = (Knotenvariable - 1) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl) % Welt.Spaltenanzahl + 1;
            int oEbene = (Knotenvariable - 1) / (Welt.Spaltenanzahl * Welt.Zeilenanzahl) + 1;
            // Ebene (new column) comes from the old layer and Zeile (new layer) from the old
            // column. The r / Spaltenanzahl coordinate oZeile passes through unchanged.
            int Ebene = -oEbene + (Button_Y_max + Button_Y_min + Button_Z_max + Button_Z_min) / 2;
            int Zeile = oSpalte + (Button_Z_max + Button_Z_min - Button_Y_max - Button_Y_min) / 2;
            return Ebene + ((oZeile - 1) * Welt.Spaltenanzahl) + (Zeile - 1) * Welt.Zeilenanzahl * Welt.Spaltenanzahl;
        }

        /// <summary>
        /// Copies the twelve Steine and turns every cell number with Rot90X(int).
        /// </summary>
        public EineLoesung FigurRot90X(EineLoesung Loesung1)
        {
            EineLoesung Loesung2 = new EineLoesung(Loesung1.Stein1.copy(), Loesung1.Stein2.copy(),
                Loesung1.Stein3.copy(), Loesung1.Stein4.copy(), Loesung1.Stein5.copy(), Loesung1.Stein6.copy(),
                Loesung1.Stein7.copy(), Loesung1.Stein8.copy(), Loesung1.Stein9.copy(), Loesung1.Stein10.copy(),
                Loesung1.Stein11.copy(), Loesung1.Stein12.copy());

            Stein[] _Steine = new Stein[12] { Loesung2.Stein1, Loesung2.Stein2, Loesung2.Stein3, Loesung2.Stein4,
                                           Loesung2.Stein5, Loesung2.Stein6, Loesung2.Stein7, Loesung2.Stein8,
                                           Loesung2.Stein9, Loesung2.Stein10, Loesung2.Stein11, Loesung2.Stein12 };
            for (int i = 0; i < 12; i++)
            {

                _Steine[i].ButtonW1 = Rot90X(_Steine[i].ButtonW1);
                _Steine[i].ButtonW2 = Rot90X(_Steine[i].ButtonW2);
                _Steine[i].ButtonW3 = Rot90X(_Steine[i].ButtonW3);
                _Steine[i].ButtonW4 = Rot90X(_Steine[i].ButtonW4);
                _Steine[i].ButtonW5 = Rot90X(_Steine[i].ButtonW5);
            }
            return Loesung2;
        }


        // Rotation 180° um X-Achse
        // und
        // Korrektur der Spieldaten bei allen Rotationen
        public bool Rot180X()
        {
            // Half turn about X. The column is mirrored within the Y bounds and the layer within
            // the Z bounds, and the row is kept. No equal-extent check is needed.
            bool Rot = true;
            int oZeile, oSpalte, oEbene, Ebene, Zeile;
            for (int i = 0; i < Welt.Buttonanzahl; i++)
            {
                if (Spielfeld[i] == true)
                {
                    oSpalte = (i % (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) / Welt.Spaltenanzahl + 1;
                    oZeile = (i % (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) % Welt.Spaltenanzahl + 1;
                    oEbene = i / (Welt.Spaltenanzahl * Welt.Zeilenanzahl) + 1;

                    // Example with Y 1..3 and Z 1..2: column 1 in layer 1 maps to column 3 in
                    // layer 2.
                    Ebene = Button_Y_max + Button_Y_min - oZeile;
                    Zeile = Button_Z_max + Button_Z_min - oEbene;
                    if (Spielfeld[(Zeile - 1) * Welt.Spaltenanzahl * Welt.Zeilenanzahl + (oSpalte - 1) * Welt.Spaltenanzahl + Ebene - 1] == false)
                    {
                        Rot = false;
                        break;
                    }
                }
            }
            return Rot;
        }

        /// <summary>
        /// With Spaltenanzahl and Zeilenanzahl 3 and bounds 1..3, K = 1 gives Ebene 3 and Zeile 3,
        /// so the result is 3 + 0 + 2*9 = 21.
        /// </summary>
        public int Rot180X(int Knotenvariable)
        {
            int oZeile = (Knotenvariable - 1) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl) / Welt.Spaltenanzahl + 1;
            int oSpalte = (Knotenvariable - 1) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl) % Welt.Spaltenanzahl + 1;
            int oEbene = (Knotenvariable - 1) / (Welt.Spaltenanzahl * Welt.Zeilenanzahl) + 1;
            int Ebene = Button_Y_max + Button_Y_min - oSpalte;
            int Zeile = Button_Z_max + Button_Z_min - oEbene;
            return Ebene + (oZeile - 1) * Welt.Spaltenanzahl + (Zeile - 1) * Welt.Zeilenanzahl * Welt.Spaltenanzahl;
        }

        /// <summary>
        /// Copies the twelve Steine and mirrors every cell number with Rot180X(int).
        /// </summary>
        public EineLoesung FigurRot180X(EineLoesung Loesung1)
        {
            EineLoesung Loesung2 = new EineLoesung(Loesung1.Stein1.copy(), Loesung1.Stein2.copy(),
                Loesung1.Stein3.copy(), Loesung1.Stein4.copy(), Loesung1.Stein5.copy(), Loesung1.Stein6.copy(),
                Loesung1.Stein7.copy(), Loesung1.Stein8.copy(), Loesung1.Stein9.copy(), Loesung1.Stein10.copy(),
                Loesung1.Stein11.copy(), Loesung1.Stein12.copy());
            Stein[] _Steine = new Stein[12] { Loesung2.Stein1, Loesung2.Stein2, Loesung2.Stein3, Loesung2.Stein4,
                                           Loesung2.Stein5, Loesung2.Stein6, Loesung2.Stein7, Loesung2.Stein8,
                                           Loesung2.Stein9, Loesung2.Stein10, Loesung2.Stein11, Loesung2.Stein12 };
            for (int i = 0; i < 12; i++)
            {
                _Steine[i].ButtonW1 = Rot180X(_Steine[i].ButtonW1);
                _Steine[i].ButtonW2 = Rot180X(_Steine[i].ButtonW2);
                _Steine[i].ButtonW3 = Rot180X(_Steine[i].ButtonW3);
                _Steine[i].ButtonW4 = Rot180X(_Steine[i].ButtonW4);
                _Steine[i].ButtonW5 = Rot180X(_Steine[i].ButtonW5);
            }
            return Loesung2;
        }

        // Rotation 270° = um 90° verschieben
        public bool Rot270X()
        {
            bool Rot = true;
            // Requires equal Y and Z extents, tested once before any cell is examined.
            if (Button_Y_max - Button_Y_min != Button_Z_max - Button_Z_min)
            {
                Rot = false;
            }
            else
            {
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    // i + 1 and - 1 bridge between the 0-based Spielfeld index and the 1-based
                    // cell number the overload expects.
                    if (Spielfeld[i] == true && Spielfeld[Rot270X(i + 1) - 1] == false)
                    {
                        Rot = false;
                        break;
                    }
                }
            }
            return Rot;
        }

        /// <summary>
        /// Quarter turn then half turn about X. In the 3 by 3 example with bounds 1..3, 1 goes to 3
        /// under Rot90X and 3 goes to 19 under Rot180X (column 1, layer 3).
        /// </summary>
        public int Rot270X(int Knotenvariable)
        {
            return Rot180X(Rot90X(Knotenvariable));
        }

        /// <summary>
        /// Copies the twelve Steine and turns every cell number with Rot270X(int).
        /// </summary>
        public EineLoesung FigurRot270X(EineLoesung Loesung1)
        {
            EineLoesung Loesung2 = new EineLoesung(Loesung1.Stein1.copy(), Loesung1.Stein2.copy(),
                Loesung1.Stein3.copy(), Loesung1.Stein4.copy(), Loesung1.Stein5.copy(), Loesung1.Stein6.copy(),
                Loesung1.Stein7.copy(), Loesung1.Stein8.copy(), Loesung1.Stein9.copy(), Loesung1.Stein10.copy(),
                Loesung1.Stein11.copy(), Loesung1.Stein12.copy());

            Stein[] _Steine = new Stein[12] { Loesung2.Stein1, Loesung2.Stein2, Loesung2.Stein3, Loesung2.Stein4,
                                           Loesung2.Stein5, Loesung2.Stein6, Loesung2.Stein7, Loesung2.Stein8,
                                           Loesung2.Stein9, Loesung2.Stein10, Loesung2.Stein11, Loesung2.Stein12 };
            for (int i = 0; i < 12; i++)
            {
                _Steine[i].ButtonW1 = Rot270X(_Steine[i].ButtonW1);
                _Steine[i].ButtonW2 = Rot270X(_Steine[i].ButtonW2);
                _Steine[i].ButtonW3 = Rot270X(_Steine[i].ButtonW3);
                _Steine[i].ButtonW4 = Rot270X(_Steine[i].ButtonW4);
                _Steine[i].ButtonW5 = Rot270X(_Steine[i].ButtonW5);
            }
            return Loesung2;
        }

        // Y-Achse
        // 90 Grad
        public bool Rot90Y()
        {
            // Quarter turn about Y. The column (r % Spaltenanzahl) stays, while the row and the
            // layer trade places. Starts true, so an empty field passes.
            bool Rot = true;
            for (int i = 0; i < Welt.Buttonanzahl; i++)
            {
                // Requires equal X and Z extents; the test repeats at the top of every pass.
                if (Button_X_max - Button_X_min != Button_Z_max - Button_Z_min)
                {
                    Rot = false;
                    break;
                }
                if (Spielfeld[i] == true)
                {
                    int Zeile = (i % (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) / Welt.Spaltenanzahl + 1; // Zeile
                    int Spalte = (i % (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) % Welt.Spaltenanzahl + 1; // Spalte
                    // Ebene is the new row, taken from the old layer; y1 is the new layer, taken
                    // from the old row. With X and Z both 1..3, row 1, column 2, layer 1 maps to
                    // row 3, column 2, layer 1.
                    int Ebene = -(i / (Welt.Spaltenanzahl * Welt.Zeilenanzahl) + 1) + (Button_X_max + Button_X_min + Button_Z_max + Button_Z_min) / 2;
                    int y1 = Zeile + (Button_Z_max + Button_Z_min - Button_X_max - Button_X_min) / 2;
                    // The index is built from layer y1, row Ebene and the unchanged column Spalte.
                    if (Spielfeld[(y1 - 1) * Welt.Spaltenanzahl * Welt.Zeilenanzahl + (Ebene - 1) * Welt.Spaltenanzahl + Spalte - 1] == false)
                    {
                        Rot = false;
                        break;
                    }
                }
            }
            return Rot;
        }

        /// <summary>
        /// With Spaltenanzahl and Zeilenanzahl 3 and bounds 1..3, K = 1 gives Ebene 3 and Zeile 1,
        /// so the result is 1 + 2*3 = 7 (row 3, layer 1).
        /// </summary>
        public int Rot90Y(int Knotenvariable)
        {
            int oZeile = (Knotenvariable - 1) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl) / Welt.Spaltenanzahl + 1;
            int oSpalte = (Knotenvariable - 1) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl) % Welt.Spaltenanzahl + 1;
            int oEbene = (Knotenvariable - 1) / (Welt.Spaltenanzahl * Welt.Zeilenanzahl) + 1;
            int Ebene = -oEbene + (Button_X_max + Button_X_min + Button_Z_max + Button_Z_min) / 2;
            int Zeile = oZeile + (Button_Z_max + Button_Z_min - Button_X_max - Button_X_min) / 2;
            return oSpalte + ((Ebene - 1) * Welt.Spaltenanzahl) + (Zeile - 1) * Welt.Zeilenanzahl * Welt.Spaltenanzahl;
        }

        /// <summary>
        /// Copies the twelve Steine and turns every cell number with Rot90Y(int).
        /// </summary>
        public EineLoesung FigurRot90Y(EineLoesung Loesung1)
        {
            EineLoesung Loesung2 = new EineLoesung(Loesung1.Stein1.copy(), Loesung1.Stein2.copy(),
                Loesung1.Stein3.copy(), Loesung1.Stein4.copy(), Loesung1.Stein5.copy(), Loesung1.Stein6.copy(),
                Loesung1.Stein7.copy(), Loesung1.Stein8.copy(), Loesung1.Stein9.copy(), Loesung1.Stein10.copy(),
                Loesung1.Stein11.copy(), Loesung1.Stein12.copy());

            Stein[] _Steine = new Stein[12] { Loesung2.Stein1, Loesung2.Stein2, Loesung2.Stein3, Loesung2.Stein4,
                                           Loesung2.Stein5, Loesung2.Stein6, Loesung2.Stein7, Loesung2.Stein8,
                                           Loesung2.Stein9, Loesung2.Stein10, Loesung2.Stein11, Loesung2.Stein12 };
            for (int i = 0; i < 12; i++)
            {

                _Steine[i].ButtonW1 = Rot90Y(_Steine[i].ButtonW1);
                _Steine[i].ButtonW2 = Rot90Y(_Steine[i].ButtonW2);
                _Steine[i].ButtonW3 = Rot90Y(_Steine[i].ButtonW3);
                _Steine[i].ButtonW4 = Rot90Y(_Steine[i].ButtonW4);
                _Steine[i].ButtonW5 = Rot90Y(_Steine[i].ButtonW5);
            }
            return Loesung2;
        }

        // Rotation 180° um Y-Achse
        // und
        // Korrektur der Spieldaten bei allen Rotationen
        public bool Rot180Y()
        {
            // Half turn about Y. The row is mirrored within the X bounds and the layer within the
            // Z bounds, and the column is kept; any box qualifies.
            bool Rot = true;
            int oZeile, oSpalte, oEbene, Ebene, Zeile;
            for (int i = 0; i < Welt.Buttonanzahl; i++)
            {
                if (Spielfeld[i] == true)
                {
                    // As in Rot180Z(), oSpalte holds the r / Spaltenanzahl coordinate here and
                    // oZeile the r % Spaltenanzahl one.
                    oSpalte = (i % (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) / Welt.Spaltenanzahl + 1;
                    oZeile = (i % (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) % Welt.Spaltenanzahl + 1;
                    oEbene = i / (Welt.Spaltenanzahl * Welt.Zeilenanzahl) + 1;

                    Ebene = Button_X_max + Button_X_min - oSpalte;
                    Zeile = Button_Z_max + Button_Z_min - oEbene;
                    if (Spielfeld[(Zeile - 1) * Welt.Spaltenanzahl * Welt.Zeilenanzahl + (Ebene - 1) * Welt.Spaltenanzahl + oZeile - 1] == false)
                    {
                        Rot = false;
                        break;
                    }
                }
            }
            return Rot;
        }

        /// <summary>
        /// With Spaltenanzahl and Zeilenanzahl 3 and bounds 1..3, K = 1 gives Ebene 3 and Zeile 3,
        /// so the result is 1 + 6 + 18 = 25: the far row in the far layer.
        /// </summary>
        public int Rot180Y(int Knotenvariable)
        {
            int oZeile = (Knotenvariable - 1) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl) / Welt.Spaltenanzahl + 1;
            int oSpalte = (Knotenvariable - 1) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl) % Welt.Spaltenanzahl + 1;
            int oEbene = (Knotenvariable - 1) / (Welt.Spaltenanzahl * Welt.Zeilenanzahl) + 1;
            int Ebene = Button_X_max + Button_X_min - oZeile;
            int Zeile = Button_Z_max + Button_Z_min - oEbene;
            return oSpalte + (Ebene - 1) * Welt.Spaltenanzahl + (Zeile - 1) * Welt.Zeilenanzahl * Welt.Spaltenanzahl;
        }

        /// <summary>
        /// Copies the twelve Steine and mirrors every cell number with Rot180Y(int).
        /// </summary>
        public EineLoesung FigurRot180Y(EineLoesung Loesung1)
        {
            EineLoesung Loesung2 = new EineLoesung(Loesung1.Stein1.copy(), Loesung1.Stein2.copy(),
                Loesung1.Stein3.copy(), Loesung1.Stein4.copy(), Loesung1.Stein5.copy(), Loesung1.Stein6.copy(),
                Loesung1.Stein7.copy(), Loesung1.Stein8.copy(), Loesung1.Stein9.copy(), Loesung1.Stein10.copy(),
                Loesung1.Stein11.copy(), Loesung1.Stein12.copy());
            Stein[] _Steine = new Stein[12] { Loesung2.Stein1, Loesung2.Stein2, Loesung2.Stein3, Loesung2.Stein4,
                                           Loesung2.Stein5, Loesung2.Stein6, Loesung2.Stein7, Loesung2.Stein8,
                                           Loesung2.Stein9, Loesung2.Stein10, Loesung2.Stein11, Loesung2.Stein12 };
            for (int i = 0; i < 12; i++)
            {
                _Steine[i].ButtonW1 = Rot180Y(_Steine[i].ButtonW1);
                _Steine[i].ButtonW2 = Rot180Y(_Steine[i].ButtonW2);
                _Steine[i].ButtonW3 = Rot180Y(_Steine[i].ButtonW3);
                _Steine[i].ButtonW4 = Rot180Y(_Steine[i].ButtonW4);
                _Steine[i].ButtonW5 = Rot180Y(_Steine[i].ButtonW5);
            }

            return Loesung2;
        }

        // Rotation 270° = um 90° verschieben
        public bool Rot270Y()
        {
            bool Rot = true;
            // Requires equal X and Z extents, tested once before the loop.
            if (Button_X_max - Button_X_min != Button_Z_max - Button_Z_min)
            {
                Rot = false;
            }
            else
            {
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    // i + 1 and - 1 convert between the 0-based Spielfeld index and the 1-based
                    // numbering of Rot270Y(int).
                    if (Spielfeld[i] == true && Spielfeld[Rot270Y(i + 1) - 1] == false)
                    {
                        Rot = false;
                        break;
                    }
                }
            }
            return Rot;
        }

        /// <summary>
        /// Quarter turn then half turn about Y. In the 3 by 3 example, 1 goes to 7 under Rot90Y and
        /// 7 goes to 19 under Rot180Y.
        /// </summary>
        public int Rot270Y(int Knotenvariable)
        {
            return Rot180Y(Rot90Y(Knotenvariable));
        }

        /// <summary>
        /// Copies the twelve Steine and turns every cell number with Rot270Y(int).
        /// </summary>
        public EineLoesung FigurRot270Y(EineLoesung Loesung1)
        {
            EineLoesung Loesung2 = new EineLoesung(Loesung1.Stein1.copy(), Loesung1.Stein2.copy(),
                Loesung1.Stein3.copy(), Loesung1.Stein4.copy(), Loesung1.Stein5.copy(), Loesung1.Stein6.copy(),
                Loesung1.Stein7.copy(), Loesung1.Stein8.copy(), Loesung1.Stein9.copy(), Loesung1.Stein10.copy(),
                Loesung1.Stein11.copy(), Loesung1.Stein12.copy());

            Stein[] _Steine = new Stein[12] { Loesung2.Stein1, Loesung2.Stein2, Loesung2.Stein3, Loesung2.Stein4,
                                           Loesung2.Stein5, Loesung2.Stein6, Loesung2.Stein7, Loesung2.Stein8,
                                           Loesung2.Stein9, Loesung2.Stein10, Loesung2.Stein11, Loesung2.Stein12 };
            for (int i = 0; i < 12; i++)
            {
                _Steine[i].ButtonW1 = Rot270Y(_Steine[i].ButtonW1);
                _Steine[i].ButtonW2 = Rot270Y(_Steine[i].ButtonW2);
                _Steine[i].ButtonW3 = Rot270Y(_Steine[i].ButtonW3);
                _Steine[i].ButtonW4 = Rot270Y(_Steine[i].ButtonW4);
                _Steine[i].ButtonW5 = Rot270Y(_Steine[i].ButtonW5);
            }
            return Loesung2;
        }


        // Spiegelung um XY-Ebene (also von hinten)

        public bool SpXY()
        {
            // Mirror across the XY plane: only the layer is reflected within the Z bounds, so no
            // extent condition applies. Starts true, so an empty field passes.
            bool Rot = true;
            int oZeile, oSpalte, oEbene, Zeile;
            for (int i = 0; i < Welt.Buttonanzahl; i++)
            {
                if (Spielfeld[i] == true)
                {
                    oSpalte = (i % (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) / Welt.Spaltenanzahl + 1;
                    oZeile = (i % (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) % Welt.Spaltenanzahl + 1;
                    oEbene = i / (Welt.Spaltenanzahl * Welt.Zeilenanzahl) + 1;

                    // Example with Z 1..3: layers 1 and 3 swap and layer 2 stays. With Z 1..4,
                    // layers 2 and 3 swap.
                    Zeile = Button_Z_max + Button_Z_min - oEbene;
                    if (Spielfeld[(Zeile - 1) * Welt.Spaltenanzahl * Welt.Zeilenanzahl + (oSpalte - 1) * Welt.Spaltenanzahl + oZeile - 1] == false)
                    {
                        Rot = false;
                        break;
                    }
                }
            }
            return Rot;
        }

        /// <summary>
        /// With Spaltenanzahl and Zeilenanzahl 3 and Z bounds 1..3, K = 1 returns 1 + 0 + 2*9 = 19.
        /// Applying the mirror twice returns the starting number.
        /// </summary>
        public int SpXY(int Knotenvariable)
        {
            int oZeile = (Knotenvariable - 1) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl) / Welt.Spaltenanzahl + 1;
            int oSpalte = (Knotenvariable - 1) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl) % Welt.Spaltenanzahl + 1;
            int oEbene = (Knotenvariable - 1) / (Welt.Spaltenanzahl * Welt.Zeilenanzahl) + 1;
            int Zeile = Button_Z_max + Button_Z_min - oEbene;
            return oSpalte + (oZeile - 1) * Welt.Spaltenanzahl + (Zeile - 1) * Welt.Zeilenanzahl * Welt.Spaltenanzahl;
        }

        /// <summary>
        /// Copies the twelve Steine and mirrors every cell number with SpXY(int).
        /// </summary>
        public EineLoesung FigurSpXY(EineLoesung Loesung1)
        {
            EineLoesung Loesung2 = new EineLoesung(Loesung1.Stein1.copy(), Loesung1.Stein2.copy(),
                Loesung1.Stein3.copy(), Loesung1.Stein4.copy(), Loesung1.Stein5.copy(), Loesung1.Stein6.copy(),
                Loesung1.Stein7.copy(), Loesung1.Stein8.copy(), Loesung1.Stein9.copy(), Loesung1.Stein10.copy(),
                Loesung1.Stein11.copy(), Loesung1.Stein12.copy());
            Stein[] _Steine = new Stein[12] { Loesung2.Stein1, Loesung2.Stein2, Loesung2.Stein3, Loesung2.Stein4,
                                           Loesung2.Stein5, Loesung2.Stein6, Loesung2.Stein7, Loesung2.Stein8,
                                           Loesung2.Stein9, Loesung2.Stein10, Loesung2.Stein11, Loesung2.Stein12 };
            for (int i = 0; i < 12; i++)
            {
                _Steine[i].ButtonW1 = SpXY(_Steine[i].ButtonW1);
                _Steine[i].ButtonW2 = SpXY(_Steine[i].ButtonW2);
                _Steine[i].ButtonW3 = SpXY(_Steine[i].ButtonW3);
                _Steine[i].ButtonW4 = SpXY(_Steine[i].ButtonW4);
                _Steine[i].ButtonW5 = SpXY(_Steine[i].ButtonW5);
            }
            return Loesung2;
        }


        // Spiegelung um YZ-Ebene (also von links)  
        public bool SpYZ()
        {
            // Mirror across the YZ plane: only the r / Spaltenanzahl coordinate is reflected
            // within the X bounds; the column and layer are kept.
            bool Rot = true;
            int oZeile, oSpalte, oEbene, Ebene;
            for (int i = 0; i < Welt.Buttonanzahl; i++)
            {
                if (Spielfeld[i] == true)
                {
                    oSpalte = (i % (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) / Welt.Spaltenanzahl + 1;
                    oZeile = (i % (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) % Welt.Spaltenanzahl + 1;
                    oEbene = i / (Welt.Spaltenanzahl * Welt.Zeilenanzahl) + 1;

                    // Example with X 1..3: rows 1 and 3 swap and row 2 stays.
                    Ebene = Button_X_max + Button_X_min - oSpalte;
                    if (Spielfeld[(oEbene - 1) * Welt.Spaltenanzahl * Welt.Zeilenanzahl + (Ebene - 1) * Welt.Spaltenanzahl + oZeile - 1] == false)
                    {
                        Rot = false;
                        break;
                    }
                }
            }
            return Rot;
        }

        /// <summary>
        /// With Spaltenanzahl and Zeilenanzahl 3 and X bounds 1..3, K = 1 gives Ebene 3 and returns
        /// 1 + 2*3 = 7, and K = 7 returns 1.
        /// </summary>
        public int SpYZ(int Knotenvariable)
        {
            int oZeile = (Knotenvariable - 1) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl) / Welt.Spaltenanzahl + 1;
            int oSpalte = (Knotenvariable - 1) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl) % Welt.Spaltenanzahl + 1;
            int oEbene = (Knotenvariable - 1) / (Welt.Spaltenanzahl * Welt.Zeilenanzahl) + 1;
            int Ebene = Button_X_max + Button_X_min - oZeile;
            return oSpalte + (Ebene - 1) * Welt.Spaltenanzahl + (oEbene - 1) * Welt.Zeilenanzahl * Welt.Spaltenanzahl;
        }

        /// <summary>
        /// Copies the twelve Steine and mirrors every cell number with SpYZ(int); no symmetry test
        /// is made here.
        /// </summary>
        public EineLoesung FigurSpYZ(EineLoesung Loesung1)
        {
            EineLoesung Loesung2 = new EineLoesung(Loesung1.Stein1.copy(), Loesung1.Stein2.copy(),
                Loesung1.Stein3.copy(), Loesung1.Stein4.copy(), Loesung1.Stein5.copy(), Loesung1.Stein6.copy(),
                Loesung1.Stein7.copy(), Loesung1.Stein8.copy(), Loesung1.Stein9.copy(), Loesung1.Stein10.copy(),
                Loesung1.Stein11.copy(), Loesung1.Stein12.copy());
            Stein[] _Steine = new Stein[12] { Loesung2.Stein1, Loesung2.Stein2, Loesung2.Stein3, Loesung2.Stein4,
                                           Loesung2.Stein5, Loesung2.Stein6, Loesung2.Stein7, Loesung2.Stein8,
                                           Loesung2.Stein9, Loesung2.Stein10, Loesung2.Stein11, Loesung2.Stein12 };
            for (int i = 0; i < 12; i++)
            {
                _Steine[i].ButtonW1 = SpYZ(_Steine[i].ButtonW1);
                _Steine[i].ButtonW2 = SpYZ(_Steine[i].ButtonW2);
                _Steine[i].ButtonW3 = SpYZ(_Steine[i].ButtonW3);
                _Steine[i].ButtonW4 = SpYZ(_Steine[i].ButtonW4);
                _Steine[i].ButtonW5 = SpYZ(_Steine[i].ButtonW5);
            }
            return Loesung2;
        }
    }
}
