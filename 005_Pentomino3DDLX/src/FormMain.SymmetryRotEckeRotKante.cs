/*
 * Maps cell numbers of a 3-D grid onto other cell numbers by permuting and mirroring the three
 * coordinates inside the box Button_X/Y/Z_min..max. The maps are used to test the playing field
 * for symmetry and to transform whole solutions. Each int overload decodes a 1-based cell number
 * into Spalte, Zeile and Etage using Welt.Spaltenanzahl and Welt.Zeilenanzahl, rewrites those
 * coordinates and encodes them again; RotEcke5 to RotEcke8 instead apply RotEcke1 to RotEcke4
 * twice. Each parameterless bool overload first requires the box sides that its map exchanges to
 * be equal, then checks that every occupied Spielfeld entry is sent to an occupied entry. The
 * Figur methods build a new EineLoesung from copies of its twelve stones and send the five cell
 * numbers of each stone through the matching map, so the Button bounds, Welt sizes and Spielfeld
 * must describe the current field before any call.
 */
using System.Windows.Forms;
using System.Media;
using System.Security.Permissions;

namespace Pentomino3D_DLX
{
    /// <summary>
    /// FormMain - в этом классе основная работа.
    /// </summary>
    public partial class FormMain : Form
    {
        #region Вращения относительно диагонали и сжимание полученной матрицы.

        #region Симметрия относительно Цельной диагонали от второй вершины.

        /// <summary>
        /// вращает одну позицию.
        /// </summary>
        /// <param name="pos1">Кнопка.</param>
        /// <returns></returns>
        public int RotEcke4(int pos1)
        {
            // Cell numbers are 1-based: number = Zeile + (Spalte-1)*Spaltenanzahl +
            // (Etage-1)*Spaltenanzahl*Zeilenanzahl, so Zeile varies fastest and runs
            // 1..Spaltenanzahl. These three lines reverse that encoding. For example, with
            // Spaltenanzahl = Zeilenanzahl = 3, cell 2 gives k = 1, Spalte = 1/3+1 = 1, Zeile =
            // 1%3+1 = 2 and Etage = 1/9+1 = 1.
            int Ecke4_Spalte = ((pos1 - 1) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) / Welt.Spaltenanzahl + 1;
            int Ecke4_Zeile = ((pos1 - 1) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) % Welt.Spaltenanzahl + 1;
            int Ecke4_Etage = ((pos1 - 1) / (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) + 1;
            // The result is a cyclic shift of the three coordinates with two mirrors. The mirrored
            // Zeile becomes the new Spalte, the mirrored Etage (etage1) becomes the new Zeile, and
            // the unmirrored Spalte (spalte1) becomes the new Etage. Each value is moved from one
            // axis's minimum to another's, so it lands inside the box only when all three sides
            // are equal.
            int Ecke4_zeile1 = Button_Y_max - Ecke4_Zeile + Button_X_min;
            int Ecke4_etage1 = Button_Z_min - Ecke4_Etage + Button_Y_max;
            int Ecke4_spalte1 = Ecke4_Spalte - Button_X_min + Button_Z_min;
            // etage1 fills the fastest (Zeile) slot, zeile1 the Spalte slot and spalte1 the Etage
            // slot, so each name tells where a value came from, not where it goes. On a 3x3x3 box
            // with every minimum 1 and maximum 3, cell 2 (Spalte 1, Zeile 2, Etage 1) gives zeile1
            // = 2, etage1 = 3 and spalte1 = 1, and returns 3 + 3 + 0 = 6. Mapping 6 gives 12, and
            // mapping 12 gives 2 again, so three applications return to the start.
            return (Ecke4_etage1 + (Ecke4_zeile1 - 1) * Welt.Spaltenanzahl + (Ecke4_spalte1 - 1) * Welt.Zeilenanzahl * Welt.Spaltenanzahl);
        }

        /// <summary>
        /// вращает все фигуры
        /// </summary>
        /// <param name="Loesung1">один шаг</param>
        /// <returns></returns>
        public EineLoesung FigurRotEcke4(EineLoesung Loesung1)
        {
            // The new solution is built from the copy() results of the twelve stones, and the loop
            // below writes into those objects rather than reading back through Loesung1.
            EineLoesung L = new EineLoesung(Loesung1.Stein1.copy(), Loesung1.Stein2.copy(), Loesung1.Stein3.copy(), Loesung1.Stein4.copy(), Loesung1.Stein5.copy(), Loesung1.Stein6.copy(), Loesung1.Stein7.copy(), Loesung1.Stein8.copy(), Loesung1.Stein9.copy(), Loesung1.Stein10.copy(), Loesung1.Stein11.copy(), Loesung1.Stein12.copy());
            // The stones are gathered into an array only so one loop can reach all twelve, in the
            // order Stein1..Stein12 used by the constructor.
            Stein[] Steine = new Stein[] { L.Stein1, L.Stein2, L.Stein3, L.Stein4, L.Stein5, L.Stein6, L.Stein7, L.Stein8, L.Stein9, L.Stein10, L.Stein11, L.Stein12 };
            for (int i = 0; i < 12; i++ )
            {
                // All five cell numbers of a stone pass through the same map. RotEcke4 does not
                // check its input range; it decodes whatever number it receives.
                Steine[i].ButtonW1 = RotEcke4(Steine[i].ButtonW1);
                Steine[i].ButtonW2 = RotEcke4(Steine[i].ButtonW2);
                Steine[i].ButtonW3 = RotEcke4(Steine[i].ButtonW3);
                Steine[i].ButtonW4 = RotEcke4(Steine[i].ButtonW4);
                Steine[i].ButtonW5 = RotEcke4(Steine[i].ButtonW5);
            }
            // Spielfeld is never consulted here; the cells are moved purely by coordinate
            // arithmetic on the current Button box.
            return L;
        }

        #endregion

        #region Симметрия относительно Цельной диагонали от последней вершины.
        /// <summary>
        /// проверяет, переходит ли поле в себя.
        /// </summary>
        /// <returns></returns>
        public bool RotEcke5()
        {
            // RotEcke5 is built from RotEcke1, the diagonal family exchanges all three axes, and
            // this guard requires a cube.
            bool RET = true;
            // If the X side differs from the Y side or the Z side, the field is reported as not
            // symmetric without looking at any cell.
            if ((Button_X_max - Button_X_min) != (Button_Y_max - Button_Y_min) || (Button_X_max - Button_X_min) != (Button_Z_max - Button_Z_min)) RET = false;
            else
            {
                // i is a 0-based Spielfeld index, while the maps take 1-based cell numbers, hence
                // i + 1 going in and - 1 coming out.
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    // Only one direction is tested: every occupied cell must land on an occupied
                    // cell. Because the map sends different cells to different cells, this already
                    // forces the occupied set onto itself. The image index is valid only while
                    // occupied cells lie inside the Button box.
                    if (Spielfeld[i] && !Spielfeld[RotEcke5(i + 1) - 1])
                    {
                        // The first failing cell ends the loop. A field with no true entry passes
                        // every cell and returns true.
                        RET = false; break;
                    }
                }
            }
            // RET stays true unless the side guard or some cell sets it to false.
            return RET;
        }

        /// <summary>
        /// вращает одну позицию.
        /// </summary>
        /// <param name="RotEcke5p"></param>
        /// <returns></returns>
        public int RotEcke5(int RotEcke5p)
        {
            // Composes RotEcke1 with itself, so this map is valid only as far as RotEcke1 uses the
            // same encoding and Button box as the maps here.
            return RotEcke1(RotEcke1(RotEcke5p));
        }

        /// <summary>
        /// вращает все фигуры
        /// </summary>
        /// <param name="Loesung1">один шаг</param>
        /// <returns></returns>
        public EineLoesung FigurRotEcke5(EineLoesung Loesung1)
        {
            // Built like FigurRotEcke4, but each stone's cells go through RotEcke5, so RotEcke1 is
            // evaluated twice per cell.
            EineLoesung L = new EineLoesung(Loesung1.Stein1.copy(), Loesung1.Stein2.copy(), Loesung1.Stein3.copy(), Loesung1.Stein4.copy(), Loesung1.Stein5.copy(), Loesung1.Stein6.copy(), Loesung1.Stein7.copy(), Loesung1.Stein8.copy(), Loesung1.Stein9.copy(), Loesung1.Stein10.copy(), Loesung1.Stein11.copy(), Loesung1.Stein12.copy());
            Stein[] Steine = new Stein[] { L.Stein1, L.Stein2, L.Stein3, L.Stein4, L.Stein5, L.Stein6, L.Stein7, L.Stein8, L.Stein9, L.Stein10, L.Stein11, L.Stein12 };
            for (int i = 0; i < 12; i++)
            {
                // Five cells per stone and twelve stones give sixty map calls per solution.
                Steine[i].ButtonW1 = RotEcke5(Steine[i].ButtonW1);
                Steine[i].ButtonW2 = RotEcke5(Steine[i].ButtonW2);
                Steine[i].ButtonW3 = RotEcke5(Steine[i].ButtonW3);
                Steine[i].ButtonW4 = RotEcke5(Steine[i].ButtonW4);
                Steine[i].ButtonW5 = RotEcke5(Steine[i].ButtonW5);
            }
            // The caller gets a new EineLoesung; the stones in it are the objects returned by
            // copy().
            return L;
        }

        #endregion

        #region Симметрия относительно Цельной диагонали от первой вершины.
        /// <summary>
        /// проверяет, переходит ли поле в себя.
        /// </summary>
        /// <returns></returns>
        public bool RotEcke6()
        {
            // Same cube requirement as RotEcke5(), since RotEcke6 is built from RotEcke2.
            bool RET = true;
            if ((Button_X_max - Button_X_min) != (Button_Y_max - Button_Y_min) || (Button_X_max - Button_X_min) != (Button_Z_max - Button_Z_min)) RET = false;
            else
            {
                // Walks all Welt.Buttonanzahl entries, skipping empty ones through the first
                // operand of the condition below.
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    // The right-hand operand is evaluated only for occupied cells, so RotEcke6
                    // runs once per occupied cell at most.
                    if (Spielfeld[i] && !Spielfeld[RotEcke6(i + 1) - 1])
                    {
                        // One empty image is enough to reject the symmetry.
                        RET = false; break;
                    }
                }
            }
            return RET;
        }

        /// <summary>
        /// вращает одну позицию.
        /// </summary>
        /// <param name="RotEcke6p"></param>
        /// <returns></returns>
        public int RotEcke6(int RotEcke6p)
        {
            // Applies RotEcke2 twice to the same cell number; the result depends on RotEcke2 using
            // the same Button box.
            return RotEcke2(RotEcke2(RotEcke6p));
        }


        /// <summary>
        /// вращает все фигуры
        /// </summary>
        /// <param name="Loesung1">один шаг</param>
        /// <returns></returns>
        public EineLoesung FigurRotEcke6(EineLoesung Loesung1)
        {
            // Same construction as the other Figur methods, with RotEcke6 as the cell map.
            EineLoesung L = new EineLoesung(Loesung1.Stein1.copy(), Loesung1.Stein2.copy(), Loesung1.Stein3.copy(), Loesung1.Stein4.copy(), Loesung1.Stein5.copy(), Loesung1.Stein6.copy(), Loesung1.Stein7.copy(), Loesung1.Stein8.copy(), Loesung1.Stein9.copy(), Loesung1.Stein10.copy(), Loesung1.Stein11.copy(), Loesung1.Stein12.copy());
            Stein[] Steine = new Stein[] { L.Stein1, L.Stein2, L.Stein3, L.Stein4, L.Stein5, L.Stein6, L.Stein7, L.Stein8, L.Stein9, L.Stein10, L.Stein11, L.Stein12 };
            for (int i = 0; i < 12; i++)
            {
                // Each ButtonW field is replaced in place on the copied stone.
                Steine[i].ButtonW1 = RotEcke6(Steine[i].ButtonW1);
                Steine[i].ButtonW2 = RotEcke6(Steine[i].ButtonW2);
                Steine[i].ButtonW3 = RotEcke6(Steine[i].ButtonW3);
                Steine[i].ButtonW4 = RotEcke6(Steine[i].ButtonW4);
                Steine[i].ButtonW5 = RotEcke6(Steine[i].ButtonW5);
            }
            return L;
        }

        #endregion

        #region Симметрия относительно Цельной диагонали от третьей вершины.
        /// <summary>
        /// проверяет, переходит ли поле в себя.
        /// </summary>
        /// <returns></returns>
        public bool RotEcke7()
        {
            // Same cube requirement as the other diagonal checks, since RotEcke7 is built from
            // RotEcke3.
            bool RET = true;
            if ((Button_X_max - Button_X_min) != (Button_Y_max - Button_Y_min) || (Button_X_max - Button_X_min) != (Button_Z_max - Button_Z_min)) RET = false;
            else
            {
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    // The 1-based image returned by RotEcke7 is shifted back to a 0-based index
                    // before Spielfeld is read.
                    if (Spielfeld[i] && !Spielfeld[RotEcke7(i + 1) - 1])
                    {
                        RET = false; break;
                    }
                }
            }
            // Returns false either from the side guard or from the first occupied cell whose image
            // is empty.
            return RET;
        }

        /// <summary>
        /// вращает одну позицию.
        /// </summary>
        /// <param name="RotEcke7p"></param>
        /// <returns></returns>
        public int RotEcke7(int RotEcke7p)
        {
            // Applies RotEcke3 twice to the same cell number.
            return RotEcke3(RotEcke3(RotEcke7p));
        }


        /// <summary>
        /// вращает все фигуры
        /// </summary>
        /// <param name="Loesung1">один шаг</param>
        /// <returns></returns>
        public EineLoesung FigurRotEcke7(EineLoesung Loesung1)
        {
            // Same construction as the other Figur methods, with RotEcke7 as the cell map.
            EineLoesung L = new EineLoesung(Loesung1.Stein1.copy(), Loesung1.Stein2.copy(), Loesung1.Stein3.copy(), Loesung1.Stein4.copy(), Loesung1.Stein5.copy(), Loesung1.Stein6.copy(), Loesung1.Stein7.copy(), Loesung1.Stein8.copy(), Loesung1.Stein9.copy(), Loesung1.Stein10.copy(), Loesung1.Stein11.copy(), Loesung1.Stein12.copy());
            Stein[] Steine = new Stein[] { L.Stein1, L.Stein2, L.Stein3, L.Stein4, L.Stein5, L.Stein6, L.Stein7, L.Stein8, L.Stein9, L.Stein10, L.Stein11, L.Stein12 };
            for (int i = 0; i < 12; i++)
            {
                // The ButtonW fields are overwritten, so each stone keeps only its mapped cells.
                Steine[i].ButtonW1 = RotEcke7(Steine[i].ButtonW1);
                Steine[i].ButtonW2 = RotEcke7(Steine[i].ButtonW2);
                Steine[i].ButtonW3 = RotEcke7(Steine[i].ButtonW3);
                Steine[i].ButtonW4 = RotEcke7(Steine[i].ButtonW4);
                Steine[i].ButtonW5 = RotEcke7(Steine[i].ButtonW5);
            }
            return L;
        }

        #endregion

        #region Симметрия относительно Цельной диагонали от четвертой вершины.
        /// <summary>
        /// проверяет, переходит ли поле в себя.
        /// </summary>
        /// <returns></returns>
        public bool RotEcke8()
        {
            // RotEcke8 is RotEcke4 applied twice, and RotEcke4's shifts between axes fit the box
            // only for a cube, so all three sides must match.
            bool RET = true;
            if ((Button_X_max - Button_X_min) != (Button_Y_max - Button_Y_min) || (Button_X_max - Button_X_min) != (Button_Z_max - Button_Z_min)) RET = false;
            else
            {
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    // Because RotEcke4 returns to the start after three steps, RotEcke8(x) leads
                    // back to x after one more RotEcke4; checking RotEcke8 is therefore equivalent
                    // to checking RotEcke4 on a cube.
                    if (Spielfeld[i] && !Spielfeld[RotEcke8(i + 1) - 1])
                    {
                        RET = false; break;
                    }
                }
            }
            // An empty field, or one whose occupied cells all map onto occupied cells, yields
            // true.
            return RET;
        }

        /// <summary>
        /// вращает одну позицию.
        /// </summary>
        /// <param name="RotEcke8p"></param>
        /// <returns></returns>
        public int RotEcke8(int RotEcke8p)
        {
            // On the 3x3x3 example, cell 2 goes to 6 and then to 12, so RotEcke8(2) = 12. Since
            // RotEcke4 applied three times is the identity on a cube, RotEcke8 undoes RotEcke4.
            return RotEcke4(RotEcke4(RotEcke8p));
        }


        /// <summary>
        /// вращает все фигуры
        /// </summary>
        /// <param name="Loesung1">один шаг</param>
        /// <returns></returns>
        public EineLoesung FigurRotEcke8(EineLoesung Loesung1)
        {
            // Same construction as the other Figur methods, with RotEcke8 as the cell map.
            EineLoesung L = new EineLoesung(Loesung1.Stein1.copy(), Loesung1.Stein2.copy(), Loesung1.Stein3.copy(), Loesung1.Stein4.copy(), Loesung1.Stein5.copy(), Loesung1.Stein6.copy(), Loesung1.Stein7.copy(), Loesung1.Stein8.copy(), Loesung1.Stein9.copy(), Loesung1.Stein10.copy(), Loesung1.Stein11.copy(), Loesung1.Stein12.copy());
            Stein[] Steine = new Stein[] { L.Stein1, L.Stein2, L.Stein3, L.Stein4, L.Stein5, L.Stein6, L.Stein7, L.Stein8, L.Stein9, L.Stein10, L.Stein11, L.Stein12 };
            for (int i = 0; i < 12; i++)
            {
                // Undoes FigurRotEcke4 on a cube, because RotEcke8 is the inverse of RotEcke4
                // there.
                Steine[i].ButtonW1 = RotEcke8(Steine[i].ButtonW1);
                Steine[i].ButtonW2 = RotEcke8(Steine[i].ButtonW2);
                Steine[i].ButtonW3 = RotEcke8(Steine[i].ButtonW3);
                Steine[i].ButtonW4 = RotEcke8(Steine[i].ButtonW4);
                Steine[i].ButtonW5 = RotEcke8(Steine[i].ButtonW5);
            }
            return L;
        }

        #endregion

        #region Симметрия относительно диагонали, разрезающей Ребро между вершин 5 и 6.
        /// <summary>
        /// проверяет, переходит ли поле в себя.
        /// </summary>
        /// <returns></returns>
        public bool RotKante1()
        {
            // RotKante1 exchanges the Y and Z axes and mirrors X, so only the Y and Z sides must
            // match; the X side may differ.
            bool RET = true;
            if (Button_Y_max - Button_Y_min != Button_Z_max - Button_Z_min) RET = false;
            else
            {
                // The coordinates are decoded inline from the 0-based i, so no - 1 is needed
                // before dividing. The same formulas appear in RotKante1(int), and the check and
                // the map stay consistent only if both are edited together.
                int Kante1_Spalte, Kante1_Zeile, Kante1_Etage;
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    if (Spielfeld[i])
                    {
                        Kante1_Spalte = ((i) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) / Welt.Spaltenanzahl + 1;
                        Kante1_Zeile = ((i) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) % Welt.Spaltenanzahl + 1;
                        Kante1_Etage = ((i) / (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) + 1;
                        // spalte1 mirrors X inside its own range, zeile1 takes Etage shifted from
                        // the Z minimum to the Y minimum, and etage1 takes Zeile shifted the other
                        // way. With X 1..2, Y 1..3, Z 1..3 and Spaltenanzahl = Zeilenanzahl = 3,
                        // Spalte 1, Zeile 2, Etage 3 becomes Spalte 2, Zeile 3, Etage 2.
                        int Kante1_spalte1 = Button_X_max + Button_X_min - Kante1_Spalte;
                        int Kante1_zeile1 = Kante1_Etage - Button_Z_min + Button_Y_min;
                        int Kante1_etage1 = Kante1_Zeile - Button_Y_min + Button_Z_min;
                        // The trailing - 1 turns the 1-based cell number into the 0-based
                        // Spielfeld index that i also uses.
                        if (!Spielfeld[Kante1_zeile1 + (Kante1_spalte1 - 1) * Welt.Spaltenanzahl + (Kante1_etage1 - 1) * Welt.Zeilenanzahl * Welt.Spaltenanzahl - 1])
                        {
                            // Stops at the first occupied cell whose partner is empty.
                            RET = false; break;
                        }
                    }
                }
            }
            return RET;
        }

        /// <summary>
        /// вращает одну позицию.
        /// </summary>
        /// <param name="RotKante1p"></param>
        /// <returns></returns>
        public int RotKante1(int RotKante1p)
        {
            // Same decoding as the other int maps, but from the 1-based RotKante1p, hence the - 1.
            int Kante1_Spalte = ((RotKante1p - 1) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) / Welt.Spaltenanzahl + 1;
            int Kante1_Zeile = ((RotKante1p - 1) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) % Welt.Spaltenanzahl + 1;
            int Kante1_Etage = ((RotKante1p - 1) / (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) + 1;
            // Formulas identical to those in RotKante1(): mirror X, and move Etage into the Zeile
            // slot and Zeile into the Etage slot without mirroring.
            int Kante1_spalte1 = Button_X_max + Button_X_min - Kante1_Spalte;
            int Kante1_zeile1 = Kante1_Etage - Button_Z_min + Button_Y_min;
            int Kante1_etage1 = Kante1_Zeile - Button_Y_min + Button_Z_min;
            // With equal Y and Z sides, the map is its own inverse: a second application mirrors X
            // back and swaps Y and Z back. Applying FigurRotKante1 twice therefore restores the
            // cell numbers.
            return (Kante1_zeile1 + (Kante1_spalte1 - 1) * Welt.Spaltenanzahl + (Kante1_etage1 - 1) * Welt.Zeilenanzahl * Welt.Spaltenanzahl);
        }

        /// <summary>
        /// вращает все фигуры
        /// </summary>
        /// <param name="Loesung1">один шаг</param>
        /// <returns></returns>
        public EineLoesung FigurRotKante1(EineLoesung Loesung1)
        {
            // Same construction as the other Figur methods, with RotKante1 as the cell map.
            EineLoesung L = new EineLoesung(Loesung1.Stein1.copy(), Loesung1.Stein2.copy(), Loesung1.Stein3.copy(), Loesung1.Stein4.copy(), Loesung1.Stein5.copy(), Loesung1.Stein6.copy(), Loesung1.Stein7.copy(), Loesung1.Stein8.copy(), Loesung1.Stein9.copy(), Loesung1.Stein10.copy(), Loesung1.Stein11.copy(), Loesung1.Stein12.copy());
            Stein[] Steine = new Stein[] { L.Stein1, L.Stein2, L.Stein3, L.Stein4, L.Stein5, L.Stein6, L.Stein7, L.Stein8, L.Stein9, L.Stein10, L.Stein11, L.Stein12 };
            for (int i = 0; i < 12; i++)
            {
                // RotKante1 works for a box whose X side differs from the others, as long as the Y
                // and Z sides are equal.
                Steine[i].ButtonW1 = RotKante1(Steine[i].ButtonW1);
                Steine[i].ButtonW2 = RotKante1(Steine[i].ButtonW2);
                Steine[i].ButtonW3 = RotKante1(Steine[i].ButtonW3);
                Steine[i].ButtonW4 = RotKante1(Steine[i].ButtonW4);
                Steine[i].ButtonW5 = RotKante1(Steine[i].ButtonW5);
            }
            return L;
        }
        #endregion

        #region Симметрия относительно диагонали, разрезающей Ребро между вершин 8 и 7.
        /// <summary>
        /// проверяет, переходит ли поле в себя.
        /// </summary>
        /// <returns></returns>
        public bool RotKante2()
        {
            // RotKante2 exchanges X and Z, so the X and Z sides must match; Y is only mirrored and
            // may differ.
            bool RET = true;
            if (Button_X_max - Button_X_min != Button_Z_max - Button_Z_min) RET = false;
            else
            {
                int Kante2_Spalte, Kante2_Zeile, Kante2_Etage;
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    if (Spielfeld[i])
                    {
                        // Inline decoding from the 0-based i, duplicated in RotKante2(int).
                        Kante2_Spalte = ((i) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) / Welt.Spaltenanzahl + 1;
                        Kante2_Zeile = ((i) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) % Welt.Spaltenanzahl + 1;
                        Kante2_Etage = ((i) / (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) + 1;
                        // spalte1 and Etage1 exchange X and Z and mirror both, while Zeile1
                        // mirrors Y. Button_X_max + Button_Z_min equals Button_X_min +
                        // Button_Z_max only because the two sides are equal. With X 1..3, Y 1..2,
                        // Z 1..3, Spalte 1, Zeile 1, Etage 2 becomes Spalte 2, Zeile 2, Etage 3.
                        int Kante2_spalte1 = Button_X_max + Button_Z_min - Kante2_Etage;
                        int Kante2_Zeile1 = Button_Y_max + Button_Y_min - Kante2_Zeile;
                        int Kante2_Etage1 = Button_X_max + Button_Z_min - Kante2_Spalte;
                        
                        // The mapped coordinates are encoded as a 1-based number and then lowered
                        // by one to index Spielfeld.
                        if (!Spielfeld[Kante2_Zeile1 + (Kante2_spalte1 - 1) * Welt.Spaltenanzahl + (Kante2_Etage1 - 1) * Welt.Zeilenanzahl * Welt.Spaltenanzahl - 1])
                        {
                            // One empty image is enough to reject this symmetry.
                            RET = false; break;
                        }
                    }
                }
            }
            return RET;
        }

        /// <summary>
        /// вращает одну позицию.
        /// </summary>
        /// <param name="RotKante2p"></param>
        /// <returns></returns>
        public int RotKante2(int RotKante2p)
        {
            // Same decoding as the check above, from a 1-based number.
            int Kante2_Spalte = ((RotKante2p - 1) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) / Welt.Spaltenanzahl + 1;
            int Kante2_Zeile = ((RotKante2p - 1) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) % Welt.Spaltenanzahl + 1;
            int Kante2_Etage = ((RotKante2p - 1) / (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) + 1;
            // Must match RotKante2(): both exchanged axes are mirrored, and Y is mirrored within
            // its own range.
            int Kante2_spalte1 = Button_X_max + Button_Z_min - Kante2_Etage;
            int Kante2_Zeile1 = Button_Y_max + Button_Y_min - Kante2_Zeile;
            int Kante2_Etage1 = Button_X_max + Button_Z_min - Kante2_Spalte;
            // Mirroring every coordinate and swapping X with Z is undone by doing it again, so the
            // map is its own inverse when the X and Z sides are equal.
            return (Kante2_Zeile1 + (Kante2_spalte1 - 1) * Welt.Spaltenanzahl + (Kante2_Etage1 - 1) * Welt.Zeilenanzahl * Welt.Spaltenanzahl);
        }

        /// <summary>
        /// вращает все фигуры
        /// </summary>
        /// <param name="Loesung1">один шаг</param>
        /// <returns></returns>
        public EineLoesung FigurRotKante2(EineLoesung Loesung1)
        {
            // Same construction as the other Figur methods, with RotKante2 as the cell map.
            EineLoesung L = new EineLoesung(Loesung1.Stein1.copy(), Loesung1.Stein2.copy(), Loesung1.Stein3.copy(), Loesung1.Stein4.copy(), Loesung1.Stein5.copy(), Loesung1.Stein6.copy(), Loesung1.Stein7.copy(), Loesung1.Stein8.copy(), Loesung1.Stein9.copy(), Loesung1.Stein10.copy(), Loesung1.Stein11.copy(), Loesung1.Stein12.copy());
            Stein[] Steine = new Stein[] { L.Stein1, L.Stein2, L.Stein3, L.Stein4, L.Stein5, L.Stein6, L.Stein7, L.Stein8, L.Stein9, L.Stein10, L.Stein11, L.Stein12 };
            for (int i = 0; i < 12; i++)
            {
                // The Y side of the box may differ from the others here, because Y is only
                // mirrored.
                Steine[i].ButtonW1 = RotKante2(Steine[i].ButtonW1);
                Steine[i].ButtonW2 = RotKante2(Steine[i].ButtonW2);
                Steine[i].ButtonW3 = RotKante2(Steine[i].ButtonW3);
                Steine[i].ButtonW4 = RotKante2(Steine[i].ButtonW4);
                Steine[i].ButtonW5 = RotKante2(Steine[i].ButtonW5);
            }
            return L;
        }

        #endregion

        #region Симметрия относительно диагонали, разрезающей Ребро между вершин 7 и 3.
        /// <summary>
        /// проверяет, переходит ли поле в себя.
        /// </summary>
        /// <returns></returns>
        public bool RotKante3()
        {
            // RotKante3 exchanges Y and Z, so those sides must match, as in RotKante1().
            bool RET = true;
            if (Button_Y_max - Button_Y_min != Button_Z_max - Button_Z_min) RET = false;
            else
            {
                int Kante3_Spalte, Kante3_Zeile, Kante3_Etage;
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    if (Spielfeld[i])
                    {
                        // Inline decoding from the 0-based i, duplicated in RotKante3(int).
                        Kante3_Spalte = ((i) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) / Welt.Spaltenanzahl + 1;
                        Kante3_Zeile = ((i) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) % Welt.Spaltenanzahl + 1;
                        Kante3_Etage = ((i) / (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) + 1;
                        // X is mirrored, and Y and Z are exchanged with both mirrored. Zeile1
                        // counts down from Button_Y_max as Etage rises from Button_Z_min, and
                        // Etage1 counts down from Button_Y_max + Button_Z_min - Button_Y_min,
                        // which is Button_Z_max when the sides are equal. RotKante1 exchanges the
                        // same axes without mirroring them.
                        int Kante3_spalte1 = Button_X_max + Button_X_min - Kante3_Spalte;
                        int Kante3_Zeile1 = Button_Z_min - Kante3_Etage + Button_Y_max;
                        int Kante3_Etage1 = Button_Y_max + Button_Z_min - Kante3_Zeile;
                        // The 1-based result is lowered by one to index Spielfeld, as in the other
                        // checks.
                        if (!Spielfeld[Kante3_Zeile1 + (Kante3_spalte1 - 1) * Welt.Spaltenanzahl + (Kante3_Etage1 - 1) * Welt.Zeilenanzahl * Welt.Spaltenanzahl - 1])
                        {
                            // Stops at the first occupied cell whose image is empty.
                            RET = false; break;
                        }
                    }
                }
            }
            return RET;
        }

        /// <summary>
        /// вращает одну позицию.
        /// </summary>
        /// <param name="RotKante3p"></param>
        /// <returns></returns>
        public int RotKante3(int RotKante3p)
        {
            // Same decoding as the check above, from a 1-based number.
            int Kante3_Spalte = ((RotKante3p - 1) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) / Welt.Spaltenanzahl + 1;
            int Kante3_Zeile = ((RotKante3p - 1) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) % Welt.Spaltenanzahl + 1;
            int Kante3_Etage = ((RotKante3p - 1) / (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) + 1;
            // Must match RotKante3(); applying the map twice returns every cell when the Y and Z
            // sides are equal.
            int Kante3_spalte1 = Button_X_max + Button_X_min - Kante3_Spalte;
            int Kante3_Zeile1 = Button_Z_min - Kante3_Etage + Button_Y_max;
            int Kante3_Etage1 = Button_Y_max + Button_Z_min - Kante3_Zeile;
            return (Kante3_Zeile1 + (Kante3_spalte1 - 1) * Welt.Spaltenanzahl + (Kante3_Etage1 - 1) * Welt.Zeilenanzahl * Welt.Spaltenanzahl);
        }

        /// <summary>
        /// вращает все фигуры
        /// </summary>
        /// <param name="Loesung1">один шаг</param>
        /// <returns></returns>
        public EineLoesung FigurRotKante3(EineLoesung Loesung1)
        {
            // Same construction as the other Figur methods, with RotKante3 as the cell map.
            EineLoesung L = new EineLoesung(Loesung1.Stein1.copy(), Loesung1.Stein2.copy(), Loesung1.Stein3.copy(), Loesung1.Stein4.copy(), Loesung1.Stein5.copy(), Loesung1.Stein6.copy(), Loesung1.Stein7.copy(), Loesung1.Stein8.copy(), Loesung1.Stein9.copy(), Loesung1.Stein10.copy(), Loesung1.Stein11.copy(), Loesung1.Stein12.copy());
            Stein[] Steine = new Stein[] { L.Stein1, L.Stein2, L.Stein3, L.Stein4, L.Stein5, L.Stein6, L.Stein7, L.Stein8, L.Stein9, L.Stein10, L.Stein11, L.Stein12 };
            for (int i = 0; i < 12; i++)
            {
                // Each of the five cells is mapped on its own, so a stone keeps its five cells but
                // in mirrored positions.
                Steine[i].ButtonW1 = RotKante3(Steine[i].ButtonW1);
                Steine[i].ButtonW2 = RotKante3(Steine[i].ButtonW2);
                Steine[i].ButtonW3 = RotKante3(Steine[i].ButtonW3);
                Steine[i].ButtonW4 = RotKante3(Steine[i].ButtonW4);
                Steine[i].ButtonW5 = RotKante3(Steine[i].ButtonW5);
            }
            return L;
        }

        #endregion

        #region Симметрия относительно диагонали, разрезающей Ребро между вершин 3 и 4.
        /// <summary>
        /// проверяет, переходит ли поле в себя.
        /// </summary>
        /// <returns></returns>
        public bool RotKante4()
        {
            // RotKante4 exchanges X and Z, so the X and Z sides must match; Y is only mirrored.
            bool RET = true;
            if (Button_X_max - Button_X_min != Button_Z_max - Button_Z_min) RET = false;
            else
            {
                int Kante4_Spalte, Kante4_Zeile, Kante4_Etage;
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    if (Spielfeld[i])
                    {
                        // Inline decoding from the 0-based i, duplicated in RotKante4(int).
                        Kante4_Spalte = ((i) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) / Welt.Spaltenanzahl + 1;
                        Kante4_Zeile = ((i) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) % Welt.Spaltenanzahl + 1;
                        Kante4_Etage = ((i) / (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) + 1;
                        // X and Z are exchanged without mirroring and Y is mirrored, whereas
                        // RotKante2 mirrors both exchanged axes. With X 1..3, Y 1..2, Z 1..3,
                        // Spalte 1, Zeile 1, Etage 2 becomes Spalte 2, Zeile 2, Etage 1.
                        int Kante4_spalte1 = Kante4_Etage - Button_Z_min + Button_X_min;
                        int Kante4_Zeile1 = Button_Y_max + Button_Y_min - Kante4_Zeile;
                        int Kante4_Etage1 = Kante4_Spalte - Button_X_min + Button_Z_min;
                        // The 1-based result is lowered by one to index Spielfeld.
                        if (!Spielfeld[Kante4_Zeile1 + (Kante4_spalte1 - 1) * Welt.Spaltenanzahl + (Kante4_Etage1 - 1) * Welt.Zeilenanzahl * Welt.Spaltenanzahl - 1])
                        {
                            // The first occupied cell with an empty image rejects the symmetry.
                            RET = false; break;
                        }
                    }
                }
            }
            return RET;
        }

        /// <summary>
        /// вращает одну позицию.
        /// </summary>
        /// <param name="RotKante4p"></param>
        /// <returns></returns>
        public int RotKante4(int RotKante4p)
        {
            // Same decoding as the check above, from a 1-based number.
            int Kante4_Spalte = ((RotKante4p - 1) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) / Welt.Spaltenanzahl + 1;
            int Kante4_Zeile = ((RotKante4p - 1) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) % Welt.Spaltenanzahl + 1;
            int Kante4_Etage = ((RotKante4p - 1) / (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) + 1;
            // Must match RotKante4(); swapping X and Z twice and mirroring Y twice gives the
            // identity.
            int Kante4_spalte1 = Kante4_Etage - Button_Z_min + Button_X_min;
            int Kante4_Zeile1 = Button_Y_max + Button_Y_min - Kante4_Zeile;
            int Kante4_Etage1 = Kante4_Spalte - Button_X_min + Button_Z_min;
            return (Kante4_Zeile1 + (Kante4_spalte1 - 1) * Welt.Spaltenanzahl + (Kante4_Etage1 - 1) * Welt.Zeilenanzahl * Welt.Spaltenanzahl);
        }

        /// <summary>
        /// вращает все фигуры
        /// </summary>
        /// <param name="Loesung1">один шаг</param>
        /// <returns></returns>
        public EineLoesung FigurRotKante4(EineLoesung Loesung1)
        {
            // Same construction as the other Figur methods, with RotKante4 as the cell map.
            EineLoesung L = new EineLoesung(Loesung1.Stein1.copy(), Loesung1.Stein2.copy(), Loesung1.Stein3.copy(), Loesung1.Stein4.copy(), Loesung1.Stein5.copy(), Loesung1.Stein6.copy(), Loesung1.Stein7.copy(), Loesung1.Stein8.copy(), Loesung1.Stein9.copy(), Loesung1.Stein10.copy(), Loesung1.Stein11.copy(), Loesung1.Stein12.copy());
            Stein[] Steine = new Stein[] { L.Stein1, L.Stein2, L.Stein3, L.Stein4, L.Stein5, L.Stein6, L.Stein7, L.Stein8, L.Stein9, L.Stein10, L.Stein11, L.Stein12 };
            for (int i = 0; i < 12; i++)
            {
                // The mapped cell numbers replace the old ones directly; no sorting or renumbering
                // of a stone's cells takes place.
                Steine[i].ButtonW1 = RotKante4(Steine[i].ButtonW1);
                Steine[i].ButtonW2 = RotKante4(Steine[i].ButtonW2);
                Steine[i].ButtonW3 = RotKante4(Steine[i].ButtonW3);
                Steine[i].ButtonW4 = RotKante4(Steine[i].ButtonW4);
                Steine[i].ButtonW5 = RotKante4(Steine[i].ButtonW5);
            }
            return L;
        }

        #endregion

        #region Симметрия относительно диагонали, разрезающей Ребро между вершин 4 и 1.
        /// <summary>
        /// проверяет, переходит ли поле в себя.
        /// </summary>
        /// <returns></returns>
        public bool RotKante5()
        {
            // RotKante5 exchanges X and Y, so those sides must match; Z is only mirrored and may
            // differ.
            bool RET = true;
            if (Button_X_max - Button_X_min != Button_Y_max - Button_Y_min) RET = false;
            else
            {
                int Kante5_Spalte, Kante5_Zeile, Kante5_Etage;
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    if (Spielfeld[i])
                    {
                        // Inline decoding from the 0-based i, duplicated in RotKante5(int).
                        Kante5_Spalte = ((i) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) / Welt.Spaltenanzahl + 1;
                        Kante5_Zeile = ((i) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) % Welt.Spaltenanzahl + 1;
                        Kante5_Etage = ((i) / (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) + 1;
                        // X and Y are exchanged without mirroring, and Z is mirrored. With X 1..3,
                        // Y 1..3, Z 1..2 and Spaltenanzahl = Zeilenanzahl = 3, cell 2 (Spalte 1,
                        // Zeile 2, Etage 1) becomes Spalte 2, Zeile 1, Etage 2, which is 1 + 3 + 9
                        // = 13.
                        int Kante5_spalte1 = Kante5_Zeile - Button_Y_min + Button_X_min;
                        int Kante5_Zeile1 = Kante5_Spalte - Button_X_min + Button_Y_min;
                        int Kante5_Etage1 = Button_Z_max + Button_Z_min - Kante5_Etage;
                        // The 1-based result is lowered by one to index Spielfeld.
                        if (!Spielfeld[Kante5_Zeile1 + (Kante5_spalte1 - 1) * Welt.Spaltenanzahl + (Kante5_Etage1 - 1) * Welt.Zeilenanzahl * Welt.Spaltenanzahl - 1])
                        {
                            // The first failing cell ends the loop with false.
                            RET = false; break;
                        }
                    }
                }
            }
            return RET;
        }

        /// <summary>
        /// вращает одну позицию.
        /// </summary>
        /// <param name="RotKante5p"></param>
        /// <returns></returns>
        public int RotKante5(int RotKante5p)
        {
            // Same decoding as the check above, from a 1-based number.
            int Kante5_Spalte = ((RotKante5p - 1) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) / Welt.Spaltenanzahl + 1;
            int Kante5_Zeile = ((RotKante5p - 1) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) % Welt.Spaltenanzahl + 1;
            int Kante5_Etage = ((RotKante5p - 1) / (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) + 1;
            // Must match RotKante5(); exchanging X and Y twice and mirroring Z twice is the
            // identity.
            int Kante5_spalte1 = Kante5_Zeile - Button_Y_min + Button_X_min;
            int Kante5_Zeile1 = Kante5_Spalte - Button_X_min + Button_Y_min;
            int Kante5_Etage1 = Button_Z_max + Button_Z_min - Kante5_Etage;
            return (Kante5_Zeile1 + (Kante5_spalte1 - 1) * Welt.Spaltenanzahl + (Kante5_Etage1 - 1) * Welt.Zeilenanzahl * Welt.Spaltenanzahl);
        }

        /// <summary>
        /// вращает все фигуры
        /// </summary>
        /// <param name="Loesung1">один шаг</param>
        /// <returns></returns>
        public EineLoesung FigurRotKante5(EineLoesung Loesung1)
        {
            // Same construction as the other Figur methods, with RotKante5 as the cell map.
            EineLoesung L = new EineLoesung(Loesung1.Stein1.copy(), Loesung1.Stein2.copy(), Loesung1.Stein3.copy(), Loesung1.Stein4.copy(), Loesung1.Stein5.copy(), Loesung1.Stein6.copy(), Loesung1.Stein7.copy(), Loesung1.Stein8.copy(), Loesung1.Stein9.copy(), Loesung1.Stein10.copy(), Loesung1.Stein11.copy(), Loesung1.Stein12.copy());
            Stein[] Steine = new Stein[] { L.Stein1, L.Stein2, L.Stein3, L.Stein4, L.Stein5, L.Stein6, L.Stein7, L.Stein8, L.Stein9, L.Stein10, L.Stein11, L.Stein12 };
            for (int i = 0; i < 12; i++)
            {
                // Because Etage is mirrored, a stone lying on the lowest layer of the box ends up
                // on the highest.
                Steine[i].ButtonW1 = RotKante5(Steine[i].ButtonW1);
                Steine[i].ButtonW2 = RotKante5(Steine[i].ButtonW2);
                Steine[i].ButtonW3 = RotKante5(Steine[i].ButtonW3);
                Steine[i].ButtonW4 = RotKante5(Steine[i].ButtonW4);
                Steine[i].ButtonW5 = RotKante5(Steine[i].ButtonW5);
            }
            return L;
        }

        #endregion

        #region Симметрия относительно диагонали, разрезающей Ребро между вершин 5 и 8.
        /// <summary>
        /// проверяет, переходит ли поле в себя.
        /// </summary>
        /// <returns></returns>
        public bool RotKante6()
        {
            // RotKante6 exchanges X and Y, so those sides must match; Z is only mirrored.
            bool RET = true;
            if (Button_X_max - Button_X_min != Button_Y_max - Button_Y_min) RET = false;
            else
            {
                int Kante6_Spalte, Kante6_Zeile, Kante6_Etage;
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    if (Spielfeld[i])
                    {
                        // Inline decoding from the 0-based i, duplicated in RotKante6(int).
                        Kante6_Spalte = ((i) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) / Welt.Spaltenanzahl + 1;
                        Kante6_Zeile = ((i) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) % Welt.Spaltenanzahl + 1;
                        Kante6_Etage = ((i) / (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) + 1;
                        // Both exchanged axes are mirrored, and Z is mirrored as well. spalte1
                        // runs from Button_X_max down to Button_X_min as Zeile rises, and Zeile1
                        // runs from Button_Y_max down to Button_Y_min as Spalte rises. Both
                        // formulas stay inside their ranges only because the X and Y sides are
                        // equal.
                        int Kante6_spalte1 = Button_Y_max - Kante6_Zeile + Button_X_min;
                        int Kante6_Zeile1 = Button_Y_max - Kante6_Spalte + Button_X_min;
                        int Kante6_Etage1 = Button_Z_max + Button_Z_min - Kante6_Etage;
                        // The 1-based result is lowered by one to index Spielfeld.
                        if (!Spielfeld[Kante6_Zeile1 + (Kante6_spalte1 - 1) * Welt.Spaltenanzahl + (Kante6_Etage1 - 1) * Welt.Zeilenanzahl * Welt.Spaltenanzahl - 1])
                        {
                            // One occupied cell with an empty image is enough to return false.
                            RET = false; break;
                        }
                    }
                }
            }
            return RET;
        }

        /// <summary>
        /// вращает одну позицию.
        /// </summary>
        /// <param name="RotKante6p"></param>
        /// <returns></returns>
        public int RotKante6(int RotKante6p)
        {
            // Same decoding as the check above, from a 1-based number.
            int Kante6_Spalte = ((RotKante6p - 1) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) / Welt.Spaltenanzahl + 1;
            int Kante6_Zeile = ((RotKante6p - 1) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) % Welt.Spaltenanzahl + 1;
            int Kante6_Etage = ((RotKante6p - 1) / (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) + 1;
            // Must match RotKante6(); compared with RotKante5, the two exchanged axes are also
            // mirrored.
            int Kante6_spalte1 = Button_Y_max - Kante6_Zeile + Button_X_min;
            int Kante6_Zeile1 = Button_Y_max - Kante6_Spalte + Button_X_min;
            int Kante6_Etage1 = Button_Z_max + Button_Z_min - Kante6_Etage;
            return (Kante6_Zeile1 + (Kante6_spalte1 - 1) * Welt.Spaltenanzahl + (Kante6_Etage1 - 1) * Welt.Zeilenanzahl * Welt.Spaltenanzahl);
        }

        /// <summary>
        /// вращает все фигуры
        /// </summary>
        /// <param name="Loesung1">один шаг</param>
        /// <returns></returns>
        public EineLoesung FigurRotKante6(EineLoesung Loesung1)
        {
            // Same construction as the other Figur methods, with RotKante6 as the cell map.
            EineLoesung L = new EineLoesung(Loesung1.Stein1.copy(), Loesung1.Stein2.copy(), Loesung1.Stein3.copy(), Loesung1.Stein4.copy(), Loesung1.Stein5.copy(), Loesung1.Stein6.copy(), Loesung1.Stein7.copy(), Loesung1.Stein8.copy(), Loesung1.Stein9.copy(), Loesung1.Stein10.copy(), Loesung1.Stein11.copy(), Loesung1.Stein12.copy());
            Stein[] Steine = new Stein[] { L.Stein1, L.Stein2, L.Stein3, L.Stein4, L.Stein5, L.Stein6, L.Stein7, L.Stein8, L.Stein9, L.Stein10, L.Stein11, L.Stein12 };
            for (int i = 0; i < 12; i++)
            {
                // Applying FigurRotKante6 twice restores the cell numbers when the X and Y sides
                // are equal.
                Steine[i].ButtonW1 = RotKante6(Steine[i].ButtonW1);
                Steine[i].ButtonW2 = RotKante6(Steine[i].ButtonW2);
                Steine[i].ButtonW3 = RotKante6(Steine[i].ButtonW3);
                Steine[i].ButtonW4 = RotKante6(Steine[i].ButtonW4);
                Steine[i].ButtonW5 = RotKante6(Steine[i].ButtonW5);
            }
            return L;
        }

        #endregion

        #region Симметрия относительно центра
        /// <summary>
        /// проверяет, переходит ли поле в себя.
        /// </summary>
        /// <returns></returns>
        public bool Punkt()
        {
            // A point reflection maps any box onto itself, so there is no side guard and every
            // field shape reaches the cell loop.
            bool RET = true;
            for (int i = 0; i < Welt.Buttonanzahl; i++)
            {
                // Occupied cells must reflect onto occupied cells; the 1-based map result is
                // lowered by one to index Spielfeld.
                if (Spielfeld[i] && !Spielfeld[Punkt(i + 1) - 1])
                {
                    // Stops at the first occupied cell whose reflected cell is empty.
                    RET = false; break;
                }
            }
            // An empty field returns true.
            return RET;
        }

        /// <summary>
        /// вращает одну позицию.
        /// </summary>
        /// <param name="Punktp"></param>
        /// <returns></returns>
        public int Punkt(int Punktp)
        {
            // Punkt_spalte is decoded from the same slot that the other maps call Spalte.
            int Punkt_spalte = ((Punktp - 1) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) / Welt.Spaltenanzahl + 1;
            int Punkt_Zeile = ((Punktp - 1) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) % Welt.Spaltenanzahl + 1;
            int Punkt_Etage = ((Punktp - 1) / (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) + 1;
            // zeile1 holds the mirrored Spalte and spalte1 the mirrored Zeile, and the return
            // places each in the slot it came from, so no axes are exchanged. On a 3x3x3 box with
            // range 1..3, cell 2 (Spalte 1, Zeile 2, Etage 1) becomes Spalte 3, Zeile 2, Etage 3,
            // which is 2 + 6 + 18 = 26.
            int Punkt_zeile1 = Button_X_max + Button_X_min - Punkt_spalte;
            int Punkt_spalte1 = Button_Y_max + Button_Y_min - Punkt_Zeile;
            int Punkt_etage1 = Button_Z_max + Button_Z_min - Punkt_Etage;
            // Mirroring all three coordinates twice gives the identity for a box of any shape.
            return (Punkt_spalte1 + (Punkt_zeile1 - 1) * Welt.Spaltenanzahl + (Punkt_etage1 - 1) * Welt.Zeilenanzahl * Welt.Spaltenanzahl);
        }

        /// <summary>
        /// вращает все фигуры
        /// </summary>
        /// <param name="Loesung1">один шаг</param>
        /// <returns></returns>
        public EineLoesung FigurPunkt(EineLoesung Loesung1)
        {
            // Same construction as the other Figur methods, with Punkt as the cell map.
            EineLoesung L = new EineLoesung(Loesung1.Stein1.copy(), Loesung1.Stein2.copy(), Loesung1.Stein3.copy(), Loesung1.Stein4.copy(), Loesung1.Stein5.copy(), Loesung1.Stein6.copy(), Loesung1.Stein7.copy(), Loesung1.Stein8.copy(), Loesung1.Stein9.copy(), Loesung1.Stein10.copy(), Loesung1.Stein11.copy(), Loesung1.Stein12.copy());
            Stein[] Steine = new Stein[] { L.Stein1, L.Stein2, L.Stein3, L.Stein4, L.Stein5, L.Stein6, L.Stein7, L.Stein8, L.Stein9, L.Stein10, L.Stein11, L.Stein12 };
            for (int i = 0; i < 12; i++)
            {
                // Works for any box shape, since Punkt mirrors each axis within its own range.
                Steine[i].ButtonW1 = Punkt(Steine[i].ButtonW1);
                Steine[i].ButtonW2 = Punkt(Steine[i].ButtonW2);
                Steine[i].ButtonW3 = Punkt(Steine[i].ButtonW3);
                Steine[i].ButtonW4 = Punkt(Steine[i].ButtonW4);
                Steine[i].ButtonW5 = Punkt(Steine[i].ButtonW5);
            }
            return L;
        }

        #endregion

        #region Симметрия относительно средней горизонтальной плоскости.
        /// <summary>
        /// проверяет, переходит ли поле в себя.
        /// </summary>
        /// <returns></returns>
        public bool RotSp1()
        {
            // RotSp1 turns the Spalte-Zeile plane, so the X and Y sides must match; Etage is only
            // mirrored.
            bool RET = true;
            if ((Button_X_max - Button_X_min) != (Button_Y_max - Button_Y_min)) RET = false;
            else
            {
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    // Occupied cells must map onto occupied cells; the 1-based result is lowered
                    // by one to index Spielfeld.
                    if (Spielfeld[i] && !Spielfeld[RotSp1(i + 1) - 1])
                    {
                        // Stops at the first occupied cell whose image is empty.
                        RET = false; break;
                    }
                }
            }
            return RET;
        }

        /// <summary>
        /// вращает одну позицию.
        /// </summary>
        /// <param name="RotSp1p"></param>
        /// <returns></returns>
        public int RotSp1(int RotSp1p)
        {
            // Same decoding as the other int maps, from a 1-based number.
            int RotSp1_Spalte = ((RotSp1p - 1) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) / Welt.Spaltenanzahl + 1;
            int RotSp1_Zeile = ((RotSp1p - 1) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) % Welt.Spaltenanzahl + 1;
            int RotSp1_Etage = ((RotSp1p - 1) / (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) + 1;
            // Turns the Spalte-Zeile plane a quarter turn about the box centre and mirrors Etage,
            // so four applications return every cell. Both halvings are exact because equal X and
            // Y sides make the sums even. With X 1..3 and Y 2..4, the values are (1+3+2+4)/2 = 5
            // and (2+4-1-3)/2 = 1, so Spalte 1, Zeile 2 becomes Spalte 5-2 = 3, Zeile 1+1 = 2.
            int RotSp1_zeile1 = -RotSp1_Zeile + (Button_X_max + Button_X_min + Button_Y_max + Button_Y_min) / 2;
            int RotSp1_spalte1 = RotSp1_Spalte + (Button_Y_max + Button_Y_min - Button_X_max - Button_X_min) / 2;
            int RotSp1_etage1 = Button_Z_max + Button_Z_min - RotSp1_Etage;
            // zeile1 fills the Spalte slot and spalte1 the Zeile slot, which is what turns the
            // plane rather than mirroring it.
            return (RotSp1_spalte1 + (RotSp1_zeile1 - 1) * Welt.Spaltenanzahl + (RotSp1_etage1 - 1) * Welt.Zeilenanzahl * Welt.Spaltenanzahl);
        }

        #endregion
        #endregion
    }
}
