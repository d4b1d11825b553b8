/*
 * Tests whether the true cells of the three-dimensional board Spielfeld stay unchanged under a
 * mirror or a rotation of a box given by the Button_ bounds, and applies the same map to the cell
 * numbers of a solution. Each map comes as three overloads: the parameterless one walks the true
 * cells of Spielfeld and looks up each image, the int overload maps one 1-based cell number, and
 * the Figur variant runs that overload over the five cells of each of the twelve stones of a
 * copied EineLoesung. Cells are numbered column fastest, then row, then layer, with
 * Welt.Spaltenanzahl columns and Welt.Zeilenanzahl rows per layer. As the formulas use them,
 * Button_X_min/max bound the row k, Button_Y_min/max the column j and Button_Z_min/max the layer
 * l. The results depend on those fields as they stand at the call.
 */
using System;
using System.Windows.Forms;

namespace Pentomino3D_DLX
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Reports whether the true cells are mirror-symmetric along the columns. Each true cell
        /// needs a true partner in the same row and layer, with the column reversed between
        /// Button_Y_min and Button_Y_max. Checking only that each true cell maps onto a true cell
        /// is enough, because the mirror is its own inverse and so never sends two cells to one.
        /// With no true cell the loop never fails and the result is true.
        /// </summary>
        public Boolean SpXZ()
        {
            Boolean Buttons = true;
            int k = 0;
            // The loop stops at the first true cell whose partner is empty. The partner index only
            // stays in range if every true column lies within the Y bounds.
            for (int i = 0; i < Welt.Buttonanzahl; i++)
            {
                if (Spielfeld[i])
                {
                    k = i % (Welt.Spaltenanzahl * Welt.Zeilenanzahl) / Welt.Spaltenanzahl + 1;   // y als Zeilennummer: k -> y
                    int j = i % (Welt.Spaltenanzahl * Welt.Zeilenanzahl) % Welt.Spaltenanzahl + 1;      // x als Spaltennummer: j -> x
                    int l = i / (Welt.Spaltenanzahl * Welt.Zeilenanzahl) + 1;     // z als Ebeme l->z
                    // Reflects the column inside [Button_Y_min, Button_Y_max]. With bounds 2 and
                    // 5, column 2 goes to 5 and column 3 goes to 4. With bounds 2 and 4, column 3
                    // maps to itself.
                    int Gegenspiegelung = (Button_Y_max + Button_Y_min - j);
                    // Rebuilds a 0-based index from the layer, the row and the mirrored column.
                    // The -1 terms undo the +1 that made k, j and l 1-based.
                    if (Spielfeld[(l - 1) * (Welt.Spaltenanzahl * Welt.Zeilenanzahl) + (k - 1) * Welt.Spaltenanzahl + Gegenspiegelung - 1] == false)
                    {
                        Buttons = false;
                        break;
                    }
                }
            }
            return (Buttons);
        }   // Ende Sp X-Z Frage
        /// <summary>
        /// Maps one cell number through the same column mirror as the parameterless SpXZ. Cell
        /// numbers here start at 1, so the input is shifted down by 1 before it is split, and the
        /// result keeps the 1-based form.
        /// </summary>
        public int SpXZ(int ButtonA)        // ButtonA -> Button im 3D Spielfeld
        {
            int k = (ButtonA - 1) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl) / Welt.Spaltenanzahl + 1;   // y als Zeilennummer: k -> y
            int j = (ButtonA - 1) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl) % Welt.Spaltenanzahl + 1;      // x als Spaltennummer: j -> x
            int l = (ButtonA - 1) / (Welt.Spaltenanzahl * Welt.Zeilenanzahl) + 1;     // z als Ebeme l->z
            int Gegenspiegelung = (Button_Y_max + Button_Y_min - j);
            // Example with 5 columns, 4 rows per layer and column bounds 1 and 5: cell 7 gives k =
            // 2, j = 2, l = 1 and mirror column 4, so the result is 4 + 5 + 0 = 9, which is row 2,
            // column 4. The column term has no -1, which keeps the number 1-based.
            int Zielbutton = Gegenspiegelung + (k - 1) * Welt.Spaltenanzahl + (l - 1) * Welt.Zeilenanzahl * Welt.Spaltenanzahl;
            return (Zielbutton);
        }    // Ende Sp X-Z Bildung
        /// <summary>
        /// Returns the solution mirrored cell by cell with SpXZ(int).
        /// </summary>
        public EineLoesung FigurSpXZ(EineLoesung Loesung1)
        {
            // The twelve stones go through copy() and are bundled into a new EineLoesung before
            // any cell number changes, so the writes below go to the objects returned by copy().
            EineLoesung E = new EineLoesung(Loesung1.Stein1.copy(), Loesung1.Stein2.copy(), Loesung1.Stein3.copy(), Loesung1.Stein4.copy(), Loesung1.Stein5.copy(), Loesung1.Stein6.copy(), Loesung1.Stein7.copy(), Loesung1.Stein8.copy(), Loesung1.Stein9.copy(), Loesung1.Stein10.copy(), Loesung1.Stein11.copy(), Loesung1.Stein12.copy());
            // The array holds the same stone objects as E, so writing through it changes the
            // returned solution.
            Stein[] StVektor3 = { E.Stein1, E.Stein2, E.Stein3, E.Stein4, E.Stein5, E.Stein6, E.Stein7, E.Stein8, E.Stein9, E.Stein10, E.Stein11, E.Stein12 };
            // Each stone carries five cell numbers, ButtonW1 to ButtonW5, and each one is mapped
            // on its own.
            for (int i = 0; i < 12; i++)
            {
                StVektor3[i].ButtonW1 = SpXZ(StVektor3[i].ButtonW1);
                StVektor3[i].ButtonW2 = SpXZ(StVektor3[i].ButtonW2);
                StVektor3[i].ButtonW3 = SpXZ(StVektor3[i].ButtonW3);
                StVektor3[i].ButtonW4 = SpXZ(StVektor3[i].ButtonW4);
                StVektor3[i].ButtonW5 = SpXZ(StVektor3[i].ButtonW5);
            }
            return E;
        }         // Ende Figurt SpXZ
        /// <summary>
        /// Reports whether the true cells are symmetric under swapping row and column inside each
        /// layer. This is the reflection across the diagonal of the box that joins (Button_X_min,
        /// Button_Y_min) to (Button_X_max, Button_Y_max).
        /// </summary>
        public Boolean SpKante1()
        {
            Boolean Buttons = true;
            // The swap sends the row span onto the column span and back, so it only maps the box
            // onto itself when both spans are equally long. Otherwise the answer is false without
            // looking at any cell. For example, rows 2..4 and columns 1..4 have spans 2 and 3 and
            // give false.
            if (Button_X_max - Button_X_min != Button_Y_max - Button_Y_min)
            {
                Buttons = false;
            }
            else
            {
                // As in SpXZ, it is enough that each true cell's image is true, because the swap
                // applied twice gives back the cell. Once the spans match, an empty board yields
                // true.
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    if (Spielfeld[i])
                    {
                        int k = i % (Welt.Spaltenanzahl * Welt.Zeilenanzahl) / Welt.Spaltenanzahl + 1;   // y als Zeilennummer: k -> y
                        int j = i % (Welt.Spaltenanzahl * Welt.Zeilenanzahl) % Welt.Spaltenanzahl + 1;      // x als Spaltennummer: j ->x
                        int l = i / (Welt.Spaltenanzahl * Welt.Zeilenanzahl) + 1;     // z als Ebene l -> z
                        // Gegenspiegelung1 becomes the new row and Gegenspiegelung2 the new
                        // column. With rows 2..4 and columns 1..3, the cell in row 2, column 3
                        // goes to row 4, column 1, so its offsets from the box corner change from
                        // (0, 2) to (2, 0).
                        int Gegenspiegelung1 = j - Button_Y_min + Button_X_min;     // Spiegelung an Kante1: x0^y = y0^x
                        int Gegenspiegelung2 = k - Button_X_min + Button_Y_min;     // Spiegelung an Kante1: (x-x0)^(y-y0) = (y-y0)^(x-x0)
                        // The layer l is untouched. The new row Gegenspiegelung1 takes the row
                        // slot of the index, and Gegenspiegelung2 takes the column slot.
                        if (Spielfeld[(l - 1) * Welt.Spaltenanzahl * Welt.Zeilenanzahl + (Gegenspiegelung1 - 1) * Welt.Spaltenanzahl + Gegenspiegelung2 - 1] == false)
                        {
                            Buttons = false;
                            break;
                        }
                    }
                }
            }
            return (Buttons);
        }         // Ende Sp Kante 1 Frage
        /// <summary>
        /// Maps one 1-based cell number through the row-column swap of SpKante1() and keeps the
        /// layer. The spans are not compared here, so the result only stays inside the box when the
        /// row and column spans are equal.
        /// </summary>
        public int SpKante1(int ButtonA)        // ButtonA -> Button im 3D Spielfeld
        {
            int k = (ButtonA - 1) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl) / Welt.Spaltenanzahl + 1;   // y als Zeilennummer: k -> y
            int j = (ButtonA - 1) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl) % Welt.Spaltenanzahl + 1;      // x als Spaltennummer: j ->x
            int l = (ButtonA - 1) / (Welt.Spaltenanzahl * Welt.Zeilenanzahl) + 1;     // z als Ebene l -> z
            int Gegenspiegelung1 = j - Button_Y_min + Button_X_min;     // Spiegelung an Kante1: x0^y = y0^x
            // The leading terms k - Button_X_min + Button_Y_min form the new column. Example with
            // 5 columns, 4 rows, rows 2..4 and columns 1..3: cell 8 (row 2, column 3, layer 1)
            // gets new row 4 and new column 1, so the result is 1 + 3·5 + 0 = 16.
            int Zielbutton = k - Button_X_min + Button_Y_min + (Gegenspiegelung1 - 1) * Welt.Spaltenanzahl + (l - 1) * Welt.Zeilenanzahl * Welt.Spaltenanzahl;
            return (Zielbutton);
        }         // Ende Sp Kante 1 Bildung
        /// <summary>
        /// Builds the row-column swapped copy of a solution by passing every cell number of the
        /// twelve copied stones through SpKante1(int). It follows the same copy-then-rewrite steps
        /// as FigurSpXZ.
        /// </summary>
        public EineLoesung FigurSpKante1(EineLoesung Loesung1)
        {
            EineLoesung E = new EineLoesung(Loesung1.Stein1.copy(), Loesung1.Stein2.copy(), Loesung1.Stein3.copy(), Loesung1.Stein4.copy(), Loesung1.Stein5.copy(), Loesung1.Stein6.copy(), Loesung1.Stein7.copy(), Loesung1.Stein8.copy(), Loesung1.Stein9.copy(), Loesung1.Stein10.copy(), Loesung1.Stein11.copy(), Loesung1.Stein12.copy());
            Stein[] StVektor3 = { E.Stein1, E.Stein2, E.Stein3, E.Stein4, E.Stein5, E.Stein6, E.Stein7, E.Stein8, E.Stein9, E.Stein10, E.Stein11, E.Stein12 };
            for (int i = 0; i < 12; i++)
            {
                StVektor3[i].ButtonW1 = SpKante1(StVektor3[i].ButtonW1);
                StVektor3[i].ButtonW2 = SpKante1(StVektor3[i].ButtonW2);
                StVektor3[i].ButtonW3 = SpKante1(StVektor3[i].ButtonW3);
                StVektor3[i].ButtonW4 = SpKante1(StVektor3[i].ButtonW4);
                StVektor3[i].ButtonW5 = SpKante1(StVektor3[i].ButtonW5);
            }
            return E;
        }         // Ende Figurt SpKante1
        /// <summary>
        /// Reports whether the true cells survive the other diagonal reflection of each layer. Row
        /// and column are swapped and both reversed, so the corner (Button_X_min, Button_Y_min)
        /// trades places with (Button_X_max, Button_Y_max) while the anti-diagonal stays fixed.
        /// </summary>
        public Boolean SpKante2()
        {
            Boolean Buttons = true;
            // Equal row and column spans are required for the same reason as in SpKante1().
            if (Button_X_max - Button_X_min != Button_Y_max - Button_Y_min)
            {
                Buttons = false;
            }
            else
            {
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    if (Spielfeld[i])
                    {
                        int k = i % (Welt.Spaltenanzahl * Welt.Zeilenanzahl) / Welt.Spaltenanzahl + 1;   // y als Zeilennummer: k -> y
                        int j = i % (Welt.Spaltenanzahl * Welt.Zeilenanzahl) % Welt.Spaltenanzahl + 1;      // x als Spaltennummer: j ->x
                        int l = i / (Welt.Spaltenanzahl * Welt.Zeilenanzahl) + 1;     // z als Ebene l -> z
                        // The new row comes from the column and the new column from the row, each
                        // counted back from the far bound. With rows 2..4 and columns 1..3, the
                        // cell in row 2, column 1 goes to row 4, column 3, and the cell in row 2,
                        // column 3 stays where it is.
                        int Gegenspiegelung1 = Button_Y_min - j + Button_X_max;
                        int Gegenspiegelung2 = Button_X_max - k + Button_Y_min;
                        // Same index layout as SpKante1(): the layer is unchanged,
                        // Gegenspiegelung1 fills the row slot and Gegenspiegelung2 the column
                        // slot.
                        if (Spielfeld[(l - 1) * Welt.Spaltenanzahl * Welt.Zeilenanzahl + (Gegenspiegelung1 - 1) * Welt.Spaltenanzahl + Gegenspiegelung2 - 1] == false)
                        {
                            Buttons = false;
                            break;
                        }
                    }
                }
            }
            return (Buttons);
        }         // Ende Sp Kante 2 Frage
        /// <summary>
        /// Maps one 1-based cell number through the anti-diagonal swap of SpKante2(). When the
        /// spans match, applying it twice returns the starting number.
        /// </summary>
        public int SpKante2(int ButtonA)        // ButtonA -> Button im 3D Spielfeld
        {
            int k = (ButtonA - 1) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl) / Welt.Spaltenanzahl + 1;   // y als Zeilennummer: k -> y
            int j = (ButtonA - 1) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl) % Welt.Spaltenanzahl + 1;      // x als Spaltennummer: j ->x
            int l = (ButtonA - 1) / (Welt.Spaltenanzahl * Welt.Zeilenanzahl) + 1;     // z als Ebene l -> z
            int Gegenspiegelung1 = Button_X_max + Button_Y_min - j;
            // Example with 5 columns, 4 rows, rows 2..4 and columns 1..3: cell 6 (row 2, column 1,
            // layer 1) gets new row 4 and new column 4 + 1 - 2 = 3, so the result is 3 + 3·5 = 18.
            int Zielbutton = Button_X_max + Button_Y_min - k + (Gegenspiegelung1 - 1) * Welt.Spaltenanzahl + (l - 1) * Welt.Zeilenanzahl * Welt.Spaltenanzahl;
            return (Zielbutton);
        }         // Ende Sp Kante 2 Bildung
        /// <summary>
        /// Produces the SpKante2 image of a solution by rewriting the five cell numbers of each of
        /// the twelve copied stones through SpKante2(int).
        /// </summary>
        public EineLoesung FigurSpKante2(EineLoesung Loesung1)
        {
            EineLoesung E = new EineLoesung(Loesung1.Stein1.copy(), Loesung1.Stein2.copy(), Loesung1.Stein3.copy(), Loesung1.Stein4.copy(), Loesung1.Stein5.copy(), Loesung1.Stein6.copy(), Loesung1.Stein7.copy(), Loesung1.Stein8.copy(), Loesung1.Stein9.copy(), Loesung1.Stein10.copy(), Loesung1.Stein11.copy(), Loesung1.Stein12.copy());
            Stein[] StVektor3 = { E.Stein1, E.Stein2, E.Stein3, E.Stein4, E.Stein5, E.Stein6, E.Stein7, E.Stein8, E.Stein9, E.Stein10, E.Stein11, E.Stein12 };
            for (int i = 0; i < 12; i++)
            {
                StVektor3[i].ButtonW1 = SpKante2(StVektor3[i].ButtonW1);
                StVektor3[i].ButtonW2 = SpKante2(StVektor3[i].ButtonW2);
                StVektor3[i].ButtonW3 = SpKante2(StVektor3[i].ButtonW3);
                StVektor3[i].ButtonW4 = SpKante2(StVektor3[i].ButtonW4);
                StVektor3[i].ButtonW5 = SpKante2(StVektor3[i].ButtonW5);
            }
            return E;
        }         // Ende Figur SpKante2
        /// <summary>
        /// Reports whether the true cells are symmetric under swapping row and layer while the
        /// column stays. This is the diagonal reflection in the row-layer plane of the box.
        /// </summary>
        public Boolean SpKante3()
        {
            Boolean Buttons = true;
            // The row span and the layer span must match, because rows become layers and layers
            // become rows.
            if (Button_X_max - Button_X_min != Button_Z_max - Button_Z_min)
            {
                Buttons = false;
            }
            else
            {
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    if (Spielfeld[i])
                    {
                        int k = i % (Welt.Spaltenanzahl * Welt.Zeilenanzahl) / Welt.Spaltenanzahl + 1;   // y als Zeilennummer: k -> y
                        int j = i % (Welt.Spaltenanzahl * Welt.Zeilenanzahl) % Welt.Spaltenanzahl + 1;      // x als Spaltennummer: j ->x
                        int l = i / (Welt.Spaltenanzahl * Welt.Zeilenanzahl) + 1;     // z als Ebene l -> z
                        // Gegenspiegelung1 is the new row, taken from the layer, and
                        // Gegenspiegelung2 is the new layer, taken from the row. With rows 1..3
                        // and layers 2..4, a cell in row 3, layer 2 moves to row 1, layer 4.
                        int Gegenspiegelung1 = l - Button_Z_min + Button_X_min;
                        int Gegenspiegelung2 = k - Button_X_min + Button_Z_min;
                        // Here the layer slot of the index takes Gegenspiegelung2 and the row slot
                        // takes Gegenspiegelung1. The column j is copied unchanged.
                        if (Spielfeld[(Gegenspiegelung2 - 1) * Welt.Spaltenanzahl * Welt.Zeilenanzahl + (Gegenspiegelung1 - 1) * Welt.Spaltenanzahl + j - 1] == false)
                        {
                            Buttons = false;
                            break;
                        }
                    }
                }
            }
            return (Buttons);
        }         // Ende Sp Kante 3 Frage
        /// <summary>
        /// Maps one 1-based cell number through the row-layer swap of SpKante3(). The column j
        /// passes through as the lowest term.
        /// </summary>
        public int SpKante3(int ButtonA)        // ButtonA -> Button im 3D Spielfeld
        {
            int k = (ButtonA - 1) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl) / Welt.Spaltenanzahl + 1;   // y als Zeilennummer: k -> y
            int j = (ButtonA - 1) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl) % Welt.Spaltenanzahl + 1;      // x als Spaltennummer: j ->x
            int l = (ButtonA - 1) / (Welt.Spaltenanzahl * Welt.Zeilenanzahl) + 1;     // z als Ebene l -> z
            int Gegenspiegelung1 = l - Button_Z_min + Button_X_min;
            int Gegenspiegelung2 = k - Button_X_min + Button_Z_min;
            // Example with 5 columns, 4 rows per layer, rows 1..3 and layers 2..4: cell 31 is row
            // 3, column 1, layer 2. It becomes row 1, layer 4, so the result is 1 + 0·5 + 3·20 =
            // 61.
            int Zielbutton = j + (Gegenspiegelung1 - 1) * Welt.Spaltenanzahl + (Gegenspiegelung2 - 1) * Welt.Zeilenanzahl * Welt.Spaltenanzahl;
            return (Zielbutton);
        }         // Ende Sp Kante 3 Bildung
        /// <summary>
        /// Returns the row-layer swapped version of a solution. Each stone's five cell numbers go
        /// through SpKante3(int) after the copy step shared with the other Figur methods.
        /// </summary>
        public EineLoesung FigurSpKante3(EineLoesung Loesung1)
        {
            EineLoesung E = new EineLoesung(Loesung1.Stein1.copy(), Loesung1.Stein2.copy(), Loesung1.Stein3.copy(), Loesung1.Stein4.copy(), Loesung1.Stein5.copy(), Loesung1.Stein6.copy(), Loesung1.Stein7.copy(), Loesung1.Stein8.copy(), Loesung1.Stein9.copy(), Loesung1.Stein10.copy(), Loesung1.Stein11.copy(), Loesung1.Stein12.copy());
            Stein[] StVektor3 = { E.Stein1, E.Stein2, E.Stein3, E.Stein4, E.Stein5, E.Stein6, E.Stein7, E.Stein8, E.Stein9, E.Stein10, E.Stein11, E.Stein12 };
            for (int i = 0; i < 12; i++)
            {
                StVektor3[i].ButtonW1 = SpKante3(StVektor3[i].ButtonW1);
                StVektor3[i].ButtonW2 = SpKante3(StVektor3[i].ButtonW2);
                StVektor3[i].ButtonW3 = SpKante3(StVektor3[i].ButtonW3);
                StVektor3[i].ButtonW4 = SpKante3(StVektor3[i].ButtonW4);
                StVektor3[i].ButtonW5 = SpKante3(StVektor3[i].ButtonW5);
            }
            return E;
        }         // Ende Figur SpKante3

        /// <summary>
        /// Reports whether the true cells survive the second diagonal reflection of the row-layer
        /// plane. Row and layer are swapped and both counted from the opposite bound, and the
        /// column is unchanged.
        /// </summary>
        public Boolean SpKante4()
        {
            Boolean Buttons = true;
            // Needs equal row and layer spans for the same reason as SpKante3().
            if (Button_X_max - Button_X_min != Button_Z_max - Button_Z_min)
            {
                Buttons = false;
            }
            else
            {
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    if (Spielfeld[i])
                    {
                        int k = i % (Welt.Spaltenanzahl * Welt.Zeilenanzahl) / Welt.Spaltenanzahl + 1;   // y als Zeilennummer: k -> y
                        int j = i % (Welt.Spaltenanzahl * Welt.Zeilenanzahl) % Welt.Spaltenanzahl + 1;      // x als Spaltennummer: j ->x
                        int l = i / (Welt.Spaltenanzahl * Welt.Zeilenanzahl) + 1;     // z als Ebene l -> z
                        // With rows 1..3 and layers 2..4, a cell in row 1, layer 2 goes to row 3 +
                        // 2 - 2 = 3 and layer 3 + 2 - 1 = 4. So the corner where both minima meet
                        // trades places with the opposite corner.
                        int Gegenspiegelung1 = Button_X_max + Button_Z_min - l;
                        int Gegenspiegelung2 = Button_X_max + Button_Z_min - k;
                        // The layout matches SpKante3(): Gegenspiegelung2 fills the layer slot,
                        // Gegenspiegelung1 the row slot, and j stays.
                        if (Spielfeld[(Gegenspiegelung2 - 1) * Welt.Spaltenanzahl * Welt.Zeilenanzahl + (Gegenspiegelung1 - 1) * Welt.Spaltenanzahl + j - 1] == false)
                        {
                            Buttons = false;
                            break;
                        }
                    }
                }
            }
            return (Buttons);
        }         // Ende Sp Kante 4 Frage
        /// <summary>
        /// Single-cell form of SpKante4(), working on 1-based numbers. Like each reflection here,
        /// it undoes itself when applied twice.
        /// </summary>
        public int SpKante4(int ButtonA)        // ButtonA -> Button im 3D Spielfeld
        {
            int k = (ButtonA - 1) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl) / Welt.Spaltenanzahl + 1;   // y als Zeilennummer: k -> y
            int j = (ButtonA - 1) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl) % Welt.Spaltenanzahl + 1;      // x als Spaltennummer: j ->x
            int l = (ButtonA - 1) / (Welt.Spaltenanzahl * Welt.Zeilenanzahl) + 1;     // z als Ebene l -> z
            int Gegenspiegelung1 = Button_X_max + Button_Z_min - l;
            int Gegenspiegelung2 = Button_X_max + Button_Z_min - k;
            // Example with 5 columns, 4 rows per layer, rows 1..3 and layers 2..4: cell 21 (row 1,
            // column 1, layer 2) yields 1 + 2·5 + 3·20 = 71, which is row 3, column 1, layer 4.
            int Zielbutton = j + (Gegenspiegelung1 - 1) * Welt.Spaltenanzahl + (Gegenspiegelung2 - 1) * Welt.Zeilenanzahl * Welt.Spaltenanzahl;
            return (Zielbutton);
        }         // Ende Sp Kante 4 Bildung
        /// <summary>
        /// Mirrors a whole solution with SpKante4(int), one cell number at a time, on copies of its
        /// twelve stones.
        /// </summary>
        public EineLoesung FigurSpKante4(EineLoesung Loesung1)
        {
            EineLoesung E = new EineLoesung(Loesung1.Stein1.copy(), Loesung1.Stein2.copy(), Loesung1.Stein3.copy(), Loesung1.Stein4.copy(), Loesung1.Stein5.copy(), Loesung1.Stein6.copy(), Loesung1.Stein7.copy(), Loesung1.Stein8.copy(), Loesung1.Stein9.copy(), Loesung1.Stein10.copy(), Loesung1.Stein11.copy(), Loesung1.Stein12.copy());
            Stein[] StVektor3 = { E.Stein1, E.Stein2, E.Stein3, E.Stein4, E.Stein5, E.Stein6, E.Stein7, E.Stein8, E.Stein9, E.Stein10, E.Stein11, E.Stein12 };
            for (int i = 0; i < 12; i++)
            {
                StVektor3[i].ButtonW1 = SpKante4(StVektor3[i].ButtonW1);
                StVektor3[i].ButtonW2 = SpKante4(StVektor3[i].ButtonW2);
                StVektor3[i].ButtonW3 = SpKante4(StVektor3[i].ButtonW3);
                StVektor3[i].ButtonW4 = SpKante4(StVektor3[i].ButtonW4);
                StVektor3[i].ButtonW5 = SpKante4(StVektor3[i].ButtonW5);
            }
            return E;
        }         // Ende Figur SpKante4

        /// <summary>
        /// Reports whether the true cells are symmetric under swapping column and layer while the
        /// row stays. This is the diagonal reflection of the column-layer plane.
        /// </summary>
        public Boolean SpKante5()
        {
            Boolean Buttons = true;
            // The column span and the layer span must be equal so that the swap stays inside the
            // box.
            if (Button_Y_max - Button_Y_min != Button_Z_max - Button_Z_min)
            {
                Buttons = false;
            }
            else
            {
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    if (Spielfeld[i])
                    {
                        int k = i % (Welt.Spaltenanzahl * Welt.Zeilenanzahl) / Welt.Spaltenanzahl + 1;   // y als Zeilennummer: k -> y
                        int j = i % (Welt.Spaltenanzahl * Welt.Zeilenanzahl) % Welt.Spaltenanzahl + 1;      // x als Spaltennummer: j ->x
                        int l = i / (Welt.Spaltenanzahl * Welt.Zeilenanzahl) + 1;     // z als Ebene l -> z
                        // Gegenspiegelung1 is the new column, derived from the layer, and
                        // Gegenspiegelung2 is the new layer, derived from the column. With columns
                        // 1..3 and layers 1..3, column 2 in layer 3 moves to column 3 in layer 2.
                        int Gegenspiegelung1 = l - Button_Z_min + Button_Y_min;
                        int Gegenspiegelung2 = j - Button_Y_min + Button_Z_min;
                        // The column slot of the index takes Gegenspiegelung1 and the layer slot
                        // takes Gegenspiegelung2. The row k is kept.
                        if (Spielfeld[(Gegenspiegelung2 - 1) * Welt.Spaltenanzahl * Welt.Zeilenanzahl + (k - 1) * Welt.Spaltenanzahl + Gegenspiegelung1 - 1] == false)
                        {
                            Buttons = false;
                            break;
                        }
                    }
                }
            }
            return (Buttons);
        }         // Ende Sp Kante 5 Frage
        /// <summary>
        /// Single-cell form of SpKante5(). Gegenspiegelung1 lands in the units term and
        /// Gegenspiegelung2 in the layer term.
        /// </summary>
        public int SpKante5(int ButtonA)        // ButtonA -> Button im 3D Spielfeld
        {
            int k = (ButtonA - 1) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl) / Welt.Spaltenanzahl + 1;   // y als Zeilennummer: k -> y
            int j = (ButtonA - 1) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl) % Welt.Spaltenanzahl + 1;      // x als Spaltennummer: j ->x
            int l = (ButtonA - 1) / (Welt.Spaltenanzahl * Welt.Zeilenanzahl) + 1;     // z als Ebene l -> z
            int Gegenspiegelung1 = l - Button_Z_min + Button_Y_min;
            int Gegenspiegelung2 = j - Button_Y_min + Button_Z_min;
            // Example with 5 columns, 4 rows per layer, and columns and layers both 1..3: cell 42
            // is row 1, column 2, layer 3. It maps to 3 + 0 + 1·20 = 23, which is row 1, column 3,
            // layer 2.
            int Zielbutton = Gegenspiegelung1 + (k - 1) * Welt.Spaltenanzahl + (Gegenspiegelung2 - 1) * Welt.Zeilenanzahl * Welt.Spaltenanzahl;
            return (Zielbutton);
        }         // Ende Sp Kante 5 Bildung
        /// <summary>
        /// Applies SpKante5(int) to all five cell numbers of each copied stone and returns the new
        /// solution.
        /// </summary>
        public EineLoesung FigurSpKante5(EineLoesung Loesung1)
        {
            EineLoesung E = new EineLoesung(Loesung1.Stein1.copy(), Loesung1.Stein2.copy(), Loesung1.Stein3.copy(), Loesung1.Stein4.copy(), Loesung1.Stein5.copy(), Loesung1.Stein6.copy(), Loesung1.Stein7.copy(), Loesung1.Stein8.copy(), Loesung1.Stein9.copy(), Loesung1.Stein10.copy(), Loesung1.Stein11.copy(), Loesung1.Stein12.copy());
            Stein[] StVektor3 = { E.Stein1, E.Stein2, E.Stein3, E.Stein4, E.Stein5, E.Stein6, E.Stein7, E.Stein8, E.Stein9, E.Stein10, E.Stein11, E.Stein12 };
            for (int i = 0; i < 12; i++)
            {
                StVektor3[i].ButtonW1 = SpKante5(StVektor3[i].ButtonW1);
                StVektor3[i].ButtonW2 = SpKante5(StVektor3[i].ButtonW2);
                StVektor3[i].ButtonW3 = SpKante5(StVektor3[i].ButtonW3);
                StVektor3[i].ButtonW4 = SpKante5(StVektor3[i].ButtonW4);
                StVektor3[i].ButtonW5 = SpKante5(StVektor3[i].ButtonW5);
            }
            return E;
        }         // Ende Figur SpKante5

        /// <summary>
        /// Reports whether the true cells survive the other column-layer diagonal. Column and layer
        /// are swapped and both reversed within their bounds, and the rows are unchanged.
        /// </summary>
        public Boolean SpKante6()
        {
            Boolean Buttons = true;
            // Same equal-span requirement as SpKante5().
            if (Button_Y_max - Button_Y_min != Button_Z_max - Button_Z_min)
            {
                Buttons = false;
            }
            else
            {
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    if (Spielfeld[i])
                    {
                        int k = i % (Welt.Spaltenanzahl * Welt.Zeilenanzahl) / Welt.Spaltenanzahl + 1;   // y als Zeilennummer: k -> y
                        int j = i % (Welt.Spaltenanzahl * Welt.Zeilenanzahl) % Welt.Spaltenanzahl + 1;      // x als Spaltennummer: j ->x
                        int l = i / (Welt.Spaltenanzahl * Welt.Zeilenanzahl) + 1;     // z als Ebene l -> z
                        // With columns and layers both 1..3, column 1 in layer 1 goes to column 3
                        // + 1 - 1 = 3 and layer 3 + 1 - 1 = 3. Column 3 in layer 1 stays put,
                        // because it lies on the fixed diagonal.
                        int Gegenspiegelung1 = Button_Y_max + Button_Z_min - l;
                        int Gegenspiegelung2 = Button_Y_max + Button_Z_min - j;
                        // Index layout as in SpKante5(): Gegenspiegelung2 fills the layer slot, k
                        // the row, and Gegenspiegelung1 the column slot.
                        if (Spielfeld[(Gegenspiegelung2 - 1) * Welt.Spaltenanzahl * Welt.Zeilenanzahl + (k - 1) * Welt.Spaltenanzahl + Gegenspiegelung1 - 1] == false)
                        {
                            Buttons = false;
                            break;
                        }
                    }
                }
            }
            return (Buttons);
        }         // Ende Sp Kante 6 Frage
        /// <summary>
        /// Single-cell, 1-based form of SpKante6().
        /// </summary>
        public int SpKante6(int ButtonA)        // ButtonA -> Button im 3D Spielfeld
        {
            int k = (ButtonA - 1) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl) / Welt.Spaltenanzahl + 1;   // y als Zeilennummer: k -> y
            int j = (ButtonA - 1) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl) % Welt.Spaltenanzahl + 1;      // x als Spaltennummer: j ->x
            int l = (ButtonA - 1) / (Welt.Spaltenanzahl * Welt.Zeilenanzahl) + 1;     // z als Ebene l -> z
            int Gegenspiegelung1 = Button_Y_max + Button_Z_min - l;
            int Gegenspiegelung2 = Button_Y_max + Button_Z_min - j;
            // Example with 5 columns, 4 rows per layer, and columns and layers 1..3: cell 1 (row
            // 1, column 1, layer 1) maps to 3 + 0 + 2·20 = 43, which is row 1, column 3, layer 3.
            int Zielbutton = Gegenspiegelung1 + (k - 1) * Welt.Spaltenanzahl + (Gegenspiegelung2 - 1) * Welt.Zeilenanzahl * Welt.Spaltenanzahl;
            return (Zielbutton);
        }         // Ende Sp Kante 6 Bildung
        /// <summary>
        /// Returns the SpKante6 image of a solution by rewriting each stone's five cell numbers
        /// through SpKante6(int) on the copied stones.
        /// </summary>
        public EineLoesung FigurSpKante6(EineLoesung Loesung1)
        {
            EineLoesung E = new EineLoesung(Loesung1.Stein1.copy(), Loesung1.Stein2.copy(), Loesung1.Stein3.copy(), Loesung1.Stein4.copy(), Loesung1.Stein5.copy(), Loesung1.Stein6.copy(), Loesung1.Stein7.copy(), Loesung1.Stein8.copy(), Loesung1.Stein9.copy(), Loesung1.Stein10.copy(), Loesung1.Stein11.copy(), Loesung1.Stein12.copy());
            Stein[] StVektor3 = { E.Stein1, E.Stein2, E.Stein3, E.Stein4, E.Stein5, E.Stein6, E.Stein7, E.Stein8, E.Stein9, E.Stein10, E.Stein11, E.Stein12 };
            for (int i = 0; i < 12; i++)
            {
                StVektor3[i].ButtonW1 = SpKante6(StVektor3[i].ButtonW1);
                StVektor3[i].ButtonW2 = SpKante6(StVektor3[i].ButtonW2);
                StVektor3[i].ButtonW3 = SpKante6(StVektor3[i].ButtonW3);
                StVektor3[i].ButtonW4 = SpKante6(StVektor3[i].ButtonW4);
                StVektor3[i].ButtonW5 = SpKante6(StVektor3[i].ButtonW5);
            }
            return E;
        }         // Ende Figur SpKante6


        // Rotationsutensilien berechnen
        public Boolean RotEcke1()
        {
            // Reports whether the true cells are unchanged by a cyclic exchange of all three
            // coordinates: the new row comes from the layer, the new column from the row, and the
            // new layer from the column. A cyclic exchange of three axes is a rotation, not a
            // mirror, so applying it three times brings every cell back.
            Boolean Buttons = true;
            // All three spans must be equal, because each axis is carried onto another. A box with
            // unequal spans gives false at once.
            if (Button_X_max - Button_X_min != Button_Y_max - Button_Y_min || Button_X_max - Button_X_min != Button_Z_max - Button_Z_min)
            {
                Buttons = false;
            }
            else
            {
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    if (Spielfeld[i])
                    {
                        int k = i % (Welt.Spaltenanzahl * Welt.Zeilenanzahl) / Welt.Spaltenanzahl + 1;   // y als Zeilennummer: k -> y
                        int j = i % (Welt.Spaltenanzahl * Welt.Zeilenanzahl) % Welt.Spaltenanzahl + 1;      // x als Spaltennummer: j ->x
                        int l = i / (Welt.Spaltenanzahl * Welt.Zeilenanzahl) + 1;     // z als Ebene l -> z
                        // Cube example with rows, columns and layers all 1..3: the cell in row 1,
                        // column 2, layer 3 moves to row 3, column 1, layer 2.
                        int Gegenspiegelung1 = l - Button_Z_min + Button_X_min;
                        int Gegenspiegelung2 = k - Button_X_min + Button_Y_min;
                        int Gegenspiegelung3 = j - Button_Y_min + Button_Z_min;
                        // Gegenspiegelung3 fills the layer slot, Gegenspiegelung1 the row slot and
                        // Gegenspiegelung2 the column slot. Checking only true-to-true is enough,
                        // because the rotation is one-to-one on the box and no two true cells can
                        // share an image.
                        if (Spielfeld[(Gegenspiegelung3 - 1) * Welt.Spaltenanzahl * Welt.Zeilenanzahl + (Gegenspiegelung1 - 1) * Welt.Spaltenanzahl + Gegenspiegelung2 - 1] == false)
                        {
                            Buttons = false;
                            break;
                        }
                    }

                }
            }
            return (Buttons);
        }
        /// <summary>
        /// Single-cell, 1-based form of RotEcke1(). When the spans are equal, three applications
        /// return the original number.
        /// </summary>
        public int RotEcke1(int ButtonA)        // ButtonA -> Button im 3D Spielfeld
        {
            int k = (ButtonA - 1) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl) / Welt.Spaltenanzahl + 1;   // y als Zeilennummer: k -> y
            int j = (ButtonA - 1) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl) % Welt.Spaltenanzahl + 1;      // x als Spaltennummer: j ->x
            int l = (ButtonA - 1) / (Welt.Spaltenanzahl * Welt.Zeilenanzahl) + 1;     // z als Ebene l -> z
            int Gegenspiegelung1 = l - Button_Z_min + Button_X_min;
            int Gegenspiegelung2 = k - Button_X_min + Button_Y_min;
            int Gegenspiegelung3 = j - Button_Y_min + Button_Z_min;
            // Example with 5 columns, 4 rows per layer and all spans 1..3: cell 42 (row 1, column
            // 2, layer 3) gets new row 3, column 1 and layer 2, so the result is 1 + 2·5 + 1·20 =
            // 31.
            int Zielbutton = Gegenspiegelung2 + (Gegenspiegelung1 - 1) * Welt.Spaltenanzahl + (Gegenspiegelung3 - 1) * Welt.Zeilenanzahl * Welt.Spaltenanzahl;
            return (Zielbutton);
        }
        /// <summary>
        /// Rotates a whole solution with RotEcke1(int), one cell number at a time, on copies of its
        /// twelve stones.
        /// </summary>
        public EineLoesung FigurRotEcke1(EineLoesung Loesung1)
        {
            EineLoesung E = new EineLoesung(Loesung1.Stein1.copy(), Loesung1.Stein2.copy(), Loesung1.Stein3.copy(), Loesung1.Stein4.copy(), Loesung1.Stein5.copy(), Loesung1.Stein6.copy(), Loesung1.Stein7.copy(), Loesung1.Stein8.copy(), Loesung1.Stein9.copy(), Loesung1.Stein10.copy(), Loesung1.Stein11.copy(), Loesung1.Stein12.copy());
            Stein[] StVektor3 = { E.Stein1, E.Stein2, E.Stein3, E.Stein4, E.Stein5, E.Stein6, E.Stein7, E.Stein8, E.Stein9, E.Stein10, E.Stein11, E.Stein12 };
            for (int i = 0; i < 12; i++)
            {
                StVektor3[i].ButtonW1 = RotEcke1(StVektor3[i].ButtonW1);
                StVektor3[i].ButtonW2 = RotEcke1(StVektor3[i].ButtonW2);
                StVektor3[i].ButtonW3 = RotEcke1(StVektor3[i].ButtonW3);
                StVektor3[i].ButtonW4 = RotEcke1(StVektor3[i].ButtonW4);
                StVektor3[i].ButtonW5 = RotEcke1(StVektor3[i].ButtonW5);
            }
            return E;
        }

        /// <summary>
        /// Reports whether the true cells are unchanged by a second rotation. It uses the same
        /// cyclic exchange as RotEcke1(), but the new row and the new column are counted back from
        /// their upper bounds. Reversing two axes keeps it a rotation, because the two sign changes
        /// cancel.
        /// </summary>
        public Boolean RotEcke2()
        {
            Boolean Buttons = true;
            // Again, all three spans must match.
            if (Button_X_max - Button_X_min != Button_Y_max - Button_Y_min || Button_X_max - Button_X_min != Button_Z_max - Button_Z_min)
            {
                Buttons = false;
            }
            else
            {
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    if (Spielfeld[i])
                    {
                        int k = i % (Welt.Spaltenanzahl * Welt.Zeilenanzahl) / Welt.Spaltenanzahl + 1;   // y als Zeilennummer: k -> y
                        int j = i % (Welt.Spaltenanzahl * Welt.Zeilenanzahl) % Welt.Spaltenanzahl + 1;      // x als Spaltennummer: j ->x
                        int l = i / (Welt.Spaltenanzahl * Welt.Zeilenanzahl) + 1;     // z als Ebene l -> z
                        // Cube example with all spans 1..3: row 1, column 2, layer 3 goes to row 3
                        // + 1 - 3 = 1, column 3 - 1 + 1 = 3 and layer 2 - 1 + 1 = 2.
                        int Gegenspiegelung1 = Button_X_max + Button_Z_min - l;
                        int Gegenspiegelung2 = Button_X_max - k + Button_Y_min;
                        int Gegenspiegelung3 = j - Button_Y_min + Button_Z_min;
                        // Index layout as in RotEcke1(): the layer comes from Gegenspiegelung3,
                        // the row from Gegenspiegelung1 and the column from Gegenspiegelung2.
                        if (Spielfeld[(Gegenspiegelung3 - 1) * Welt.Spaltenanzahl * Welt.Zeilenanzahl + (Gegenspiegelung1 - 1) * Welt.Spaltenanzahl + Gegenspiegelung2 - 1] == false)
                        {
                            Buttons = false;
                            break;
                        }
                    }

                }
            }
            return (Buttons);
        }
        /// <summary>
        /// Single-cell, 1-based form of RotEcke2().
        /// </summary>
        public int RotEcke2(int ButtonA)        // ButtonA -> Button im 3D Spielfeld
        {
            int k = (ButtonA - 1) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl) / Welt.Spaltenanzahl + 1;   // y als Zeilennummer: k -> y
            int j = (ButtonA - 1) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl) % Welt.Spaltenanzahl + 1;      // x als Spaltennummer: j ->x
            int l = (ButtonA - 1) / (Welt.Spaltenanzahl * Welt.Zeilenanzahl) + 1;     // z als Ebene l -> z
            int Gegenspiegelung1 = Button_X_max + Button_Z_min - l;
            int Gegenspiegelung2 = Button_X_max - k + Button_Y_min;
            int Gegenspiegelung3 = j - Button_Y_min + Button_Z_min;
            // Example with 5 columns, 4 rows per layer and all spans 1..3: cell 42 (row 1, column
            // 2, layer 3) maps to 3 + 0·5 + 1·20 = 23, which is row 1, column 3, layer 2.
            int Zielbutton = Gegenspiegelung2 + (Gegenspiegelung1 - 1) * Welt.Spaltenanzahl + (Gegenspiegelung3 - 1) * Welt.Zeilenanzahl * Welt.Spaltenanzahl;
            return (Zielbutton);
        }
        /// <summary>
        /// Applies RotEcke2(int) to every cell number of the twelve copied stones and returns the
        /// rotated solution.
        /// </summary>
        public EineLoesung FigurRotEcke2(EineLoesung Loesung1)
        {
            EineLoesung E = new EineLoesung(Loesung1.Stein1.copy(), Loesung1.Stein2.copy(), Loesung1.Stein3.copy(), Loesung1.Stein4.copy(), Loesung1.Stein5.copy(), Loesung1.Stein6.copy(), Loesung1.Stein7.copy(), Loesung1.Stein8.copy(), Loesung1.Stein9.copy(), Loesung1.Stein10.copy(), Loesung1.Stein11.copy(), Loesung1.Stein12.copy());
            Stein[] StVektor3 = { E.Stein1, E.Stein2, E.Stein3, E.Stein4, E.Stein5, E.Stein6, E.Stein7, E.Stein8, E.Stein9, E.Stein10, E.Stein11, E.Stein12 };
            for (int i = 0; i < 12; i++)
            {
                StVektor3[i].ButtonW1 = RotEcke2(StVektor3[i].ButtonW1);
                StVektor3[i].ButtonW2 = RotEcke2(StVektor3[i].ButtonW2);
                StVektor3[i].ButtonW3 = RotEcke2(StVektor3[i].ButtonW3);
                StVektor3[i].ButtonW4 = RotEcke2(StVektor3[i].ButtonW4);
                StVektor3[i].ButtonW5 = RotEcke2(StVektor3[i].ButtonW5);
            }
            return E;
        }

        /// <summary>
        /// Reports whether the true cells are unchanged by a rotation that cycles the axes the
        /// other way round. The new row comes from the column, the new column from the reversed
        /// layer, and the new layer from the reversed row.
        /// </summary>
        public Boolean RotEcke3()
        {
            Boolean Buttons = true;
            // All three spans must be equal.
            if (Button_X_max - Button_X_min != Button_Y_max - Button_Y_min || Button_X_max - Button_X_min != Button_Z_max - Button_Z_min)
            {
                Buttons = false;
            }
            else
            {
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    if (Spielfeld[i])
                    {
                        int k = i % (Welt.Spaltenanzahl * Welt.Zeilenanzahl) / Welt.Spaltenanzahl + 1;   // y als Zeilennummer: k -> y
                        int j = i % (Welt.Spaltenanzahl * Welt.Zeilenanzahl) % Welt.Spaltenanzahl + 1;      // x als Spaltennummer: j ->x
                        int l = i / (Welt.Spaltenanzahl * Welt.Zeilenanzahl) + 1;     // z als Ebene l -> z
                        // Once the spans are equal, Button_X_max - Button_Y_max + j equals j -
                        // Button_Y_min + Button_X_min, so the column is copied to the row without
                        // reversal. Cube example 1..3: row 1, column 2, layer 3 becomes row 2,
                        // column 1, layer 3.
                        int Gegenspiegelung1 = Button_X_max - Button_Y_max + j;
                        int Gegenspiegelung2 = Button_Y_max + Button_Z_min - l;
                        int Gegenspiegelung3 = Button_Z_min + Button_X_max - k;
                        // Same slot layout as RotEcke1(): Gegenspiegelung3 fills the layer,
                        // Gegenspiegelung1 the row and Gegenspiegelung2 the column.
                        if (Spielfeld[(Gegenspiegelung3 - 1) * Welt.Spaltenanzahl * Welt.Zeilenanzahl + (Gegenspiegelung1 - 1) * Welt.Spaltenanzahl + Gegenspiegelung2 - 1] == false)
                        {
                            Buttons = false;
                            break;
                        }
                    }

                }
            }
            return (Buttons);
        }
        /// <summary>
        /// Single-cell, 1-based form of RotEcke3().
        /// </summary>
        public int RotEcke3(int ButtonA)        // ButtonA -> Button im 3D Spielfeld
        {
            int k = (ButtonA - 1) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl) / Welt.Spaltenanzahl + 1;   // y als Zeilennummer: k -> y
            int j = (ButtonA - 1) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl) % Welt.Spaltenanzahl + 1;      // x als Spaltennummer: j ->x
            int l = (ButtonA - 1) / (Welt.Spaltenanzahl * Welt.Zeilenanzahl) + 1;     // z als Ebene l -> z
            int Gegenspiegelung1 = Button_X_max - Button_Y_max + j;
            int Gegenspiegelung2 = Button_Y_max + Button_Z_min - l;
            int Gegenspiegelung3 = Button_Z_min + Button_X_max - k;
            // Example with 5 columns, 4 rows per layer and all spans 1..3: cell 42 (row 1, column
            // 2, layer 3) maps to 1 + 1·5 + 2·20 = 46, which is row 2, column 1, layer 3.
            int Zielbutton = Gegenspiegelung2 + (Gegenspiegelung1 - 1) * Welt.Spaltenanzahl + (Gegenspiegelung3 - 1) * Welt.Zeilenanzahl * Welt.Spaltenanzahl;
            return (Zielbutton);
        }
        /// <summary>
        /// Rotates a solution with RotEcke3(int) on copies of its twelve stones, five cell numbers
        /// each.
        /// </summary>
        public EineLoesung FigurRotEcke3(EineLoesung Loesung1)
        {
            EineLoesung E = new EineLoesung(Loesung1.Stein1.copy(), Loesung1.Stein2.copy(), Loesung1.Stein3.copy(), Loesung1.Stein4.copy(), Loesung1.Stein5.copy(), Loesung1.Stein6.copy(), Loesung1.Stein7.copy(), Loesung1.Stein8.copy(), Loesung1.Stein9.copy(), Loesung1.Stein10.copy(), Loesung1.Stein11.copy(), Loesung1.Stein12.copy());
            Stein[] StVektor3 = { E.Stein1, E.Stein2, E.Stein3, E.Stein4, E.Stein5, E.Stein6, E.Stein7, E.Stein8, E.Stein9, E.Stein10, E.Stein11, E.Stein12 };
            for (int i = 0; i < 12; i++)
            {
                StVektor3[i].ButtonW1 = RotEcke3(StVektor3[i].ButtonW1);
                StVektor3[i].ButtonW2 = RotEcke3(StVektor3[i].ButtonW2);
                StVektor3[i].ButtonW3 = RotEcke3(StVektor3[i].ButtonW3);
                StVektor3[i].ButtonW4 = RotEcke3(StVektor3[i].ButtonW4);
                StVektor3[i].ButtonW5 = RotEcke3(StVektor3[i].ButtonW5);
            }
            return E;
        }

        /// <summary>
        /// Reports whether the true cells are unchanged by a further rotation with the same axis
        /// order as RotEcke3(). Here the new row (from the column) and the new column (from the
        /// layer) are reversed, and the new layer copies the row without reversal.
        /// </summary>
        public Boolean RotEcke4()
        {
            Boolean Buttons = true;
            // All three spans must be equal.
            if (Button_X_max - Button_X_min != Button_Y_max - Button_Y_min || Button_X_max - Button_X_min != Button_Z_max - Button_Z_min)
            {
                Buttons = false;
            }
            else
            {
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    if (Spielfeld[i])
                    {
                        int k = i % (Welt.Spaltenanzahl * Welt.Zeilenanzahl) / Welt.Spaltenanzahl + 1;   // y als Zeilennummer: k -> y
                        int j = i % (Welt.Spaltenanzahl * Welt.Zeilenanzahl) % Welt.Spaltenanzahl + 1;      // x als Spaltennummer: j ->x
                        int l = i / (Welt.Spaltenanzahl * Welt.Zeilenanzahl) + 1;     // z als Ebene l -> z
                        // Cube example 1..3: row 1, column 2, layer 3 becomes row 3 - 2 + 1 = 2,
                        // column 1 - 3 + 3 = 1 and layer 1 - 1 + 1 = 1.
                        int Gegenspiegelung1 = Button_Y_max - j + Button_X_min;
                        int Gegenspiegelung2 = Button_Z_min - l + Button_Y_max;
                        int Gegenspiegelung3 = k - Button_X_min + Button_Z_min;
                        // As in the other corner rotations, Gegenspiegelung3 fills the layer slot,
                        // Gegenspiegelung1 the row slot and Gegenspiegelung2 the column slot.
                        if (Spielfeld[(Gegenspiegelung3 - 1) * Welt.Spaltenanzahl * Welt.Zeilenanzahl + (Gegenspiegelung1 - 1) * Welt.Spaltenanzahl + Gegenspiegelung2 - 1] == false)
                        {
                            Buttons = false;
                            break;
                        }
                    }

                }
            }
            // True only if the spans matched and no true cell had an empty image. An empty board
            // with equal spans gives true.
            return (Buttons);
        }
    }
}
