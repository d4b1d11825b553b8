using System;
using System.Windows.Forms;

namespace Pentomino3D_DLX
{
    public partial class FormMain : System.Windows.Forms.Form
    {
        //Rotation um den Steinsatz in der Symmetriespiegelebene: y=x
        public EineLoesung FigurRotSp1(EineLoesung Loesung1)
        {
            // Works on the pieces returned by copy(). Loesung1 itself is not written to anywhere
            // in this method.
            EineLoesung Loesung2 = new EineLoesung(Loesung1.Stein1.copy(), Loesung1.Stein2.copy(), Loesung1.Stein3.copy(), Loesung1.Stein4.copy(), Loesung1.Stein5.copy(), Loesung1.Stein6.copy(), Loesung1.Stein7.copy(), Loesung1.Stein8.copy(), Loesung1.Stein9.copy(), Loesung1.Stein10.copy(), Loesung1.Stein11.copy(), Loesung1.Stein12.copy());
            //für jeden  Spielstein
            Stein[] temp = new Stein[12] { Loesung2.Stein1, Loesung2.Stein2, Loesung2.Stein3, Loesung2.Stein4, Loesung2.Stein5, Loesung2.Stein6, Loesung2.Stein7, Loesung2.Stein8, Loesung2.Stein9, Loesung2.Stein10, Loesung2.Stein11, Loesung2.Stein12 };
            for (int i = 0; i < 12; i++)
            {
                //für alle Bausteine im lokalen Koordinatensystem des Spielsteins
                temp[i].ButtonW1 = RotSp1(temp[i].ButtonW1);
                // All five cells of a piece go through the same mapping, so the piece keeps its
                // shape.
                temp[i].ButtonW2 = RotSp1(temp[i].ButtonW2);
                temp[i].ButtonW3 = RotSp1(temp[i].ButtonW3);
                temp[i].ButtonW4 = RotSp1(temp[i].ButtonW4);
                temp[i].ButtonW5 = RotSp1(temp[i].ButtonW5);
            }
            // Loesung2 holds the pieces whose cell fields were rewritten through temp.
            return Loesung2;
        }
        //Rotation um den Steinsatz in der Symmetriespiegelebene: y=x
        public bool RotSp2()
        {
            // Reads the Button_ bounds, so minimax() must have run for the current Spielfeld
            // before this is called.
            bool Anwendbarkeit = true;
            // Exchanging X and Y can only map the shape onto itself when its X and Y extents
            // match. Otherwise no cell is looked up at all.
            if ((Button_X_max - Button_X_min) != (Button_Y_max - Button_Y_min))
            {
                Anwendbarkeit = false;
            }
            else
            {
                //für alle Bausteine
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    // Spielfeld is indexed from 0, while the mapping takes and returns 1-based
                    // indices. That is why i + 1 is passed in and 1 is taken off the result.
                    if (Spielfeld[i] == true)
                    {
                        //wenn das Feld im Ausgangszustand nicht vollständig gefüllt ist, darf diese Drehung nicht angewendet werden
                        if (Spielfeld[RotSp2(i + 1) - 1] == false)
                        {
                            // A single filled cell landing on an empty one rules the symmetry out.
                            // The break skips the remaining cells.
                            Anwendbarkeit = false;
                            break;
                        }
                    }
                }
            }
            return Anwendbarkeit;
        }
        //Rotation um den Steinsatz in der Symmetriespiegelebene: y=x
        public int RotSp2(int a)
        {
            // RotSp1 is applied first, and Rot180Z then gets its result.
            return Rot180Z(RotSp1(a));
        }
        //Rotation um den Steinsatz in der Symmetriespiegelebene: y=x
        public EineLoesung FigurRotSp2(EineLoesung Loesung1)
        {
            EineLoesung Loesung2 = new EineLoesung(Loesung1.Stein1.copy(), Loesung1.Stein2.copy(), Loesung1.Stein3.copy(), Loesung1.Stein4.copy(), Loesung1.Stein5.copy(), Loesung1.Stein6.copy(), Loesung1.Stein7.copy(), Loesung1.Stein8.copy(), Loesung1.Stein9.copy(), Loesung1.Stein10.copy(), Loesung1.Stein11.copy(), Loesung1.Stein12.copy());
            //für jeden  Spielstein
            Stein[] temp = new Stein[12] { Loesung2.Stein1, Loesung2.Stein2, Loesung2.Stein3, Loesung2.Stein4, Loesung2.Stein5, Loesung2.Stein6, Loesung2.Stein7, Loesung2.Stein8, Loesung2.Stein9, Loesung2.Stein10, Loesung2.Stein11, Loesung2.Stein12 };
            for (int i = 0; i < 12; i++)
            {
                //für alle Bausteine im lokalen Koordinatensystem des Spielsteins
                temp[i].ButtonW1 = RotSp2(temp[i].ButtonW1);
                temp[i].ButtonW2 = RotSp2(temp[i].ButtonW2);
                temp[i].ButtonW3 = RotSp2(temp[i].ButtonW3);
                temp[i].ButtonW4 = RotSp2(temp[i].ButtonW4);
                temp[i].ButtonW5 = RotSp2(temp[i].ButtonW5);
            }
            return Loesung2;
        }
        //Rotation um den Steinsatz in der Symmetriespiegelebene: x=z
        public bool RotSp3()
        {
            bool Anwendbarkeit = true;
            // This is tested before any cell is mapped. RotSp3(int) only stays inside the bounding
            // box when the Y and Z extents are equal, and a shape with unequal extents cannot map
            // onto itself under this exchange anyway.
            if ((Button_Y_max - Button_Y_min) != (Button_Z_max - Button_Z_min))
            {
                Anwendbarkeit = false;
            }
            else
            {
                //für alle Bausteine
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    // Only filled cells are tested. The mapping is one-to-one, so if every filled
                    // cell lands on a filled cell, the filled cells are carried onto themselves,
                    // since both sets have the same count.
                    if (Spielfeld[i] == true)
                    {
                        //wenn das Feld im Ausgangszustand nicht vollständig gefüllt ist, darf diese Drehung nicht angewendet werden
                        if (Spielfeld[RotSp3(i + 1) - 1] == false)
                        {
                            Anwendbarkeit = false;
                            break;
                        }
                    }
                }
            }
            return Anwendbarkeit;
        }
        //Rotation um den Steinsatz in der Symmetriespiegelebene: x=z
        public int RotSp3(int a)
        {
            int zeile, spalte, schicht, neueZeile, neueSpalte, neueSchicht;
            //Umrechnung alte Schicht,Spalte,Zeile
            zeile = ((a - 1) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) / Welt.Spaltenanzahl + 1;
            // a is 1-based, so 1 is taken off before splitting it into row, column and layer. Each
            // part comes out 1-based again through the +1.
            spalte = ((a - 1) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) % Welt.Spaltenanzahl + 1;
            // The row is mirrored between Button_X_min and Button_X_max in the next step. For
            // example, X from 2 to 5 sends row 2 to 5 and row 3 to 4. Row, column and layer here
            // are the X, Y and Z that minimax() uses for its bounds.
            schicht = (a - 1) / (Welt.Spaltenanzahl * Welt.Zeilenanzahl) + 1;
            //Umrechnung neue Schicht,Spalte,Zeile
            // wen kein von den allgemeinen Feldkooridinaten abweichendes Spielfeldkooridinatensystem, dann Aqu:1-04
            neueZeile = (Button_X_max + Button_X_min) - zeile;
            // Layer becomes column, reversed about the centre of the Y and Z ranges. When RotSp3()
            // has found equal Y and Z extents, the sum of all four bounds is even, so the /2 is
            // exact. Example: Y from 2 to 4 and Z from 1 to 3 give (4+2+3+1)/2 = 5, so layer 1
            // goes to column 4 and layer 3 to column 2.
            neueSpalte = -schicht + (Button_Y_max + Button_Y_min + Button_Z_max + Button_Z_min) / 2;
            // Column becomes layer, shifted by the gap between the Z and Y ranges. With the bounds
            // above the shift is (3+1-4-2)/2 = -1, so column 2 goes to layer 1 and column 4 to
            // layer 3. With unequal extents the /2 truncates and the result can fall outside the
            // bounding box.
            neueSchicht = spalte + (Button_Z_max + Button_Z_min - Button_Y_max - Button_Y_min) / 2;
            // Inverse of the split above, giving a 1-based index again. With 6 columns and 5 rows,
            // row 2, column 3, layer 1 gives 3 + 1*6 + 0*30 = 9, and 9 splits back into row 2,
            // column 3, layer 1.
            return neueSpalte + (neueZeile - 1) * Welt.Spaltenanzahl + (neueSchicht - 1) * Welt.Zeilenanzahl * Welt.Spaltenanzahl;
        }
        //Rotation um den Steinsatz in der Symmetriespiegelebene: x=z
        public EineLoesung FigurRotSp3(EineLoesung Loesung1)
        {
            EineLoesung Loesung2 = new EineLoesung(Loesung1.Stein1.copy(), Loesung1.Stein2.copy(), Loesung1.Stein3.copy(), Loesung1.Stein4.copy(), Loesung1.Stein5.copy(), Loesung1.Stein6.copy(), Loesung1.Stein7.copy(), Loesung1.Stein8.copy(), Loesung1.Stein9.copy(), Loesung1.Stein10.copy(), Loesung1.Stein11.copy(), Loesung1.Stein12.copy());
            //für jeden  Spielstein
            Stein[] temp = new Stein[12] { Loesung2.Stein1, Loesung2.Stein2, Loesung2.Stein3, Loesung2.Stein4, Loesung2.Stein5, Loesung2.Stein6, Loesung2.Stein7, Loesung2.Stein8, Loesung2.Stein9, Loesung2.Stein10, Loesung2.Stein11, Loesung2.Stein12 };
            // There is no applicability test here. The cell mapping only stays inside the bounding
            // box when RotSp3() returned true for the current bounds.
            for (int i = 0; i < 12; i++)
            {
                //für alle Bausteine im lokalen Koordinatensystem des Spielsteins
                temp[i].ButtonW1 = RotSp3(temp[i].ButtonW1);
                temp[i].ButtonW2 = RotSp3(temp[i].ButtonW2);
                temp[i].ButtonW3 = RotSp3(temp[i].ButtonW3);
                temp[i].ButtonW4 = RotSp3(temp[i].ButtonW4);
                temp[i].ButtonW5 = RotSp3(temp[i].ButtonW5);
            }
            return Loesung2;
        }
        //Rotation um den Steinsatz in der Symmetriespiegelebene: x=z
        public bool RotSp4()
        {
            bool Anwendbarkeit = true;
            // Same extent test as in RotSp3().
            if ((Button_Y_max - Button_Y_min) != (Button_Z_max - Button_Z_min))
            {
                Anwendbarkeit = false;
            }
            else
            {
                //für alle Bausteine
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    if (Spielfeld[i] == true)
                    {
                        //wenn das Feld im Ausgangszustand nicht vollständig gefüllt ist, darf diese Drehung nicht angewendet werden
                        if (Spielfeld[RotSp4(i + 1) - 1] == false)
                        {
                            Anwendbarkeit = false;
                            break;
                        }
                    }
                }
            }
            return Anwendbarkeit;
        }
        //Rotation um den Steinsatz in der Symmetriespiegelebene: x=z
        public int RotSp4(int a)
        {
            // RotSp3 is applied first, and Rot180X then gets its result.
            return Rot180X(RotSp3(a));
        }
        //Rotation um den Steinsatz in der Symmetriespiegelebene: x=z
        public EineLoesung FigurRotSp4(EineLoesung Loesung1)
        {
            EineLoesung Loesung2 = new EineLoesung(Loesung1.Stein1.copy(), Loesung1.Stein2.copy(), Loesung1.Stein3.copy(), Loesung1.Stein4.copy(), Loesung1.Stein5.copy(), Loesung1.Stein6.copy(), Loesung1.Stein7.copy(), Loesung1.Stein8.copy(), Loesung1.Stein9.copy(), Loesung1.Stein10.copy(), Loesung1.Stein11.copy(), Loesung1.Stein12.copy());
            //für jeden  Spielstein
            Stein[] temp = new Stein[12] { Loesung2.Stein1, Loesung2.Stein2, Loesung2.Stein3, Loesung2.Stein4, Loesung2.Stein5, Loesung2.Stein6, Loesung2.Stein7, Loesung2.Stein8, Loesung2.Stein9, Loesung2.Stein10, Loesung2.Stein11, Loesung2.Stein12 };
            for (int i = 0; i < 12; i++)
            {
                //für alle Bausteine im lokalen Koordinatensystem des Spielsteins
                temp[i].ButtonW1 = RotSp4(temp[i].ButtonW1);
                temp[i].ButtonW2 = RotSp4(temp[i].ButtonW2);
                temp[i].ButtonW3 = RotSp4(temp[i].ButtonW3);
                temp[i].ButtonW4 = RotSp4(temp[i].ButtonW4);
                temp[i].ButtonW5 = RotSp4(temp[i].ButtonW5);
            }
            return Loesung2;
        }
        //Rotation um den Steinsatz in der Symmetriespiegelebene: y=z
        public bool RotSp5()
        {
            bool Anwendbarkeit = true;
            // Same reasoning for X and Z. RotSp5(int) needs equal X and Z extents for its /2 to be
            // exact.
            if ((Button_X_max - Button_X_min) != (Button_Z_max - Button_Z_min))
            {
                Anwendbarkeit = false;
            }
            else
            {
                //für alle Bausteine
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    if (Spielfeld[i] == true)
                    {
                        //wenn das Feld im Ausgangszustand nicht vollständig gefüllt ist, darf diese Drehung nicht angewendet werden
                        if (Spielfeld[RotSp5(i + 1) - 1] == false)
                        {
                            Anwendbarkeit = false;
                            break;
                        }
                    }
                }
            }
            return Anwendbarkeit;
        }
        //Rotation um den Steinsatz in der Symmetriespiegelebene: y=z
        public int RotSp5(int a)
        {
            //Symmetriespiegelebene y=z
            int zeile = ((a - 1) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) / Welt.Spaltenanzahl + 1;
            int spalte = ((a - 1) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) % Welt.Spaltenanzahl + 1;
            int schicht = (a - 1) / (Welt.Spaltenanzahl * Welt.Zeilenanzahl) + 1;
            // Layer becomes row, reversed about the centre of the X and Z ranges. The division is
            // exact only when the X and Z extents are equal, which RotSp5() checks. Example: X
            // from 1 to 3 and Z from 2 to 4 give (3+1+4+2)/2 = 5, so layer 2 goes to row 3 and
            // layer 4 to row 1.
            int neueZeile = -schicht + (Button_X_max + Button_X_min + Button_Z_max + Button_Z_min) / 2;
            // Column is mirrored within the Y bounds. Y from 1 to 4 sends column 1 to 4 and column
            // 2 to 3.
            int neueSpalte = (Button_Y_max + Button_Y_min) - spalte;
            // Row becomes layer, shifted by (4+2-3-1)/2 = 1 with the bounds above. So row 1 goes
            // to layer 2 and row 3 to layer 4, staying inside the Z range.
            int neueSchicht = zeile + (Button_Z_max + Button_Z_min - Button_X_max - Button_X_min) / 2;
            // Same recombination into a 1-based index as in RotSp3(int).
            return neueSpalte + (neueZeile - 1) * Welt.Spaltenanzahl + (neueSchicht - 1) * Welt.Zeilenanzahl * Welt.Spaltenanzahl;
        }
        //Rotation um den Steinsatz in der Symmetriespiegelebene: y=z
        public EineLoesung FigurRotSp5(EineLoesung Loesung1)
        {
            EineLoesung Loesung2 = new EineLoesung(Loesung1.Stein1.copy(), Loesung1.Stein2.copy(), Loesung1.Stein3.copy(), Loesung1.Stein4.copy(), Loesung1.Stein5.copy(), Loesung1.Stein6.copy(), Loesung1.Stein7.copy(), Loesung1.Stein8.copy(), Loesung1.Stein9.copy(), Loesung1.Stein10.copy(), Loesung1.Stein11.copy(), Loesung1.Stein12.copy());
            //für jeden  Spielstein
            Stein[] temp = new Stein[12] { Loesung2.Stein1, Loesung2.Stein2, Loesung2.Stein3, Loesung2.Stein4, Loesung2.Stein5, Loesung2.Stein6, Loesung2.Stein7, Loesung2.Stein8, Loesung2.Stein9, Loesung2.Stein10, Loesung2.Stein11, Loesung2.Stein12 };
            // There is no applicability test here. RotSp5(int) relies on the equal X and Z extents
            // that RotSp5() checks.
            for (int i = 0; i < 12; i++)
            {
                //für alle Bausteine im lokalen Koordinatensystem des Spielsteins
                temp[i].ButtonW1 = RotSp5(temp[i].ButtonW1);
                temp[i].ButtonW2 = RotSp5(temp[i].ButtonW2);
                temp[i].ButtonW3 = RotSp5(temp[i].ButtonW3);
                temp[i].ButtonW4 = RotSp5(temp[i].ButtonW4);
                temp[i].ButtonW5 = RotSp5(temp[i].ButtonW5);
            }
            return Loesung2;
        }
        //Rotation um den Steinsatz in der Symmetriespiegelebene: y=z
        public bool RotSp6()
        {
            bool Anwendbarkeit = true;
            // Same extent test as in RotSp5().
            if ((Button_X_max - Button_X_min) != (Button_Z_max - Button_Z_min))
            {
                Anwendbarkeit = false;
            }
            else
            {
                //für alle Bausteine
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    if (Spielfeld[i] == true)
                    {
                        //wenn das Feld im Ausgangszustand nicht vollständig gefüllt ist, darf diese Drehung nicht angewendet werden
                        if (Spielfeld[RotSp6(i + 1) - 1] == false)
                        {
                            Anwendbarkeit = false;
                            break;
                        }
                    }
                }
            }
            return Anwendbarkeit;
        }
        //Rotation um den Steinsatz in der Symmetriespiegelebene: y=z
        public int RotSp6(int a)
        {
            // RotSp5 is applied first, and Rot180Y then gets its result.
            return Rot180Y(RotSp5(a));
        }
        //Rotation um den Steinsatz in der Symmetriespiegelebene: y=z
        public EineLoesung FigurRotSp6(EineLoesung Loesung1)
        {
            EineLoesung Loesung2 = new EineLoesung(Loesung1.Stein1.copy(), Loesung1.Stein2.copy(), Loesung1.Stein3.copy(), Loesung1.Stein4.copy(), Loesung1.Stein5.copy(), Loesung1.Stein6.copy(), Loesung1.Stein7.copy(), Loesung1.Stein8.copy(), Loesung1.Stein9.copy(), Loesung1.Stein10.copy(), Loesung1.Stein11.copy(), Loesung1.Stein12.copy());
            //für jeden  Spielstein
            Stein[] temp = new Stein[12] { Loesung2.Stein1, Loesung2.Stein2, Loesung2.Stein3, Loesung2.Stein4, Loesung2.Stein5, Loesung2.Stein6, Loesung2.Stein7, Loesung2.Stein8, Loesung2.Stein9, Loesung2.Stein10, Loesung2.Stein11, Loesung2.Stein12 };
            for (int i = 0; i < 12; i++)
            {
                //für alle Bausteine im lokalen Koordinatensystem des Spielsteins
                temp[i].ButtonW1 = RotSp6(temp[i].ButtonW1);
                temp[i].ButtonW2 = RotSp6(temp[i].ButtonW2);
                temp[i].ButtonW3 = RotSp6(temp[i].ButtonW3);
                temp[i].ButtonW4 = RotSp6(temp[i].ButtonW4);
                temp[i].ButtonW5 = RotSp6(temp[i].ButtonW5);
            }
            return Loesung2;
        }
        //Rotation um den Steinsatz in der Symmetriespiegelebene: Drehung um die 111-Achse um 120°
        public bool RotSp7()
        {
            bool Anwendbarkeit = true;
            // A turn about a space diagonal carries each axis onto another, so all three extents
            // must be equal. Only a cube-shaped bounding box can pass.
            if (((Button_X_max - Button_X_min) != (Button_Y_max - Button_Y_min)) || ((Button_X_max - Button_X_min) != (Button_Z_max - Button_Z_min)))
            {
                Anwendbarkeit = false;
            }
            else
            {
                //für alle Bausteine
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    if (Spielfeld[i] == true)
                    {
                        //wenn das Feld im Ausgangszustand nicht vollständig gefüllt ist, darf diese Drehung nicht angewendet werden
                        if (Spielfeld[RotSp7(i + 1) - 1] == false)
                        {
                            Anwendbarkeit = false;
                            break;
                        }
                    }
                }
            }
            return Anwendbarkeit;
        }
        //Rotation um den Steinsatz in der Symmetriespiegelebene: Drehung um die 111-Achse um 120°
        public int RotSp7(int a)
        {
            // SpKante1 is applied first, and Rot90Y then gets its result.
            return Rot90Y(SpKante1(a));
        }
        //Rotation um den Steinsatz in der Symmetriespiegelebene: Drehung um die 111-Achse um 120°
        public EineLoesung FigurRotSp7(EineLoesung Loesung1)
        {
            EineLoesung Loesung2 = new EineLoesung(Loesung1.Stein1.copy(), Loesung1.Stein2.copy(), Loesung1.Stein3.copy(), Loesung1.Stein4.copy(), Loesung1.Stein5.copy(), Loesung1.Stein6.copy(), Loesung1.Stein7.copy(), Loesung1.Stein8.copy(), Loesung1.Stein9.copy(), Loesung1.Stein10.copy(), Loesung1.Stein11.copy(), Loesung1.Stein12.copy());
            //für jeden  Spielstein
            Stein[] temp = new Stein[12] { Loesung2.Stein1, Loesung2.Stein2, Loesung2.Stein3, Loesung2.Stein4, Loesung2.Stein5, Loesung2.Stein6, Loesung2.Stein7, Loesung2.Stein8, Loesung2.Stein9, Loesung2.Stein10, Loesung2.Stein11, Loesung2.Stein12 };
            for (int i = 0; i < 12; i++)
            {
                //für alle Bausteine im lokalen Koordinatensystem des Spielsteins
                temp[i].ButtonW1 = RotSp7(temp[i].ButtonW1);
                temp[i].ButtonW2 = RotSp7(temp[i].ButtonW2);
                temp[i].ButtonW3 = RotSp7(temp[i].ButtonW3);
                temp[i].ButtonW4 = RotSp7(temp[i].ButtonW4);
                temp[i].ButtonW5 = RotSp7(temp[i].ButtonW5);
            }
            return Loesung2;
        }
        //Rotation um den Steinsatz in der Symmetriespiegelebene: Drehung um die 111-Achse um 240°
        public bool RotSp8()
        {
            bool Anwendbarkeit = true;
            // Same cube test as in RotSp7().
            if (((Button_X_max - Button_X_min) != (Button_Y_max - Button_Y_min)) || ((Button_X_max - Button_X_min) != (Button_Z_max - Button_Z_min)))
            {
                Anwendbarkeit = false;
            }
            else
            {
                //für alle Bausteine
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    if (Spielfeld[i] == true)
                    {
                        //wenn das Feld im Ausgangszustand nicht vollständig gefüllt ist, darf diese Drehung nicht angewendet werden
                        if (Spielfeld[RotSp8(i + 1) - 1] == false)
                        {
                            Anwendbarkeit = false;
                            break;
                        }
                    }
                }
            }
            return Anwendbarkeit;
        }
        //Rotation um den Steinsatz in der Symmetriespiegelebene: Drehung um die 111-Achse um 240°
        public int RotSp8(int a)
        {
            // RotEcke1 is applied first, and SpXY then gets its result.
            return SpXY(RotEcke1(a));
        }
        //Rotation um den Steinsatz in der Symmetriespiegelebene: Drehung um die 111-Achse um 240°
        public EineLoesung FigurRotSp8(EineLoesung Loesung1)
        {
            EineLoesung Loesung2 = new EineLoesung(Loesung1.Stein1.copy(), Loesung1.Stein2.copy(), Loesung1.Stein3.copy(), Loesung1.Stein4.copy(), Loesung1.Stein5.copy(), Loesung1.Stein6.copy(), Loesung1.Stein7.copy(), Loesung1.Stein8.copy(), Loesung1.Stein9.copy(), Loesung1.Stein10.copy(), Loesung1.Stein11.copy(), Loesung1.Stein12.copy());
            //für jeden  Spielstein
            Stein[] temp = new Stein[12] { Loesung2.Stein1, Loesung2.Stein2, Loesung2.Stein3, Loesung2.Stein4, Loesung2.Stein5, Loesung2.Stein6, Loesung2.Stein7, Loesung2.Stein8, Loesung2.Stein9, Loesung2.Stein10, Loesung2.Stein11, Loesung2.Stein12 };
            for (int i = 0; i < 12; i++)
            {
                //für alle Bausteine im lokalen Koordinatensystem des Spielsteins
                temp[i].ButtonW1 = RotSp8(temp[i].ButtonW1);
                temp[i].ButtonW2 = RotSp8(temp[i].ButtonW2);
                temp[i].ButtonW3 = RotSp8(temp[i].ButtonW3);
                temp[i].ButtonW4 = RotSp8(temp[i].ButtonW4);
                temp[i].ButtonW5 = RotSp8(temp[i].ButtonW5);
            }
            return Loesung2;
        }
        //Rotation um den Steinsatz in der Symmetriespiegelebene: Drehung um die 111,5-Achse um 120°
        public bool RotSp9()
        {
            bool Anwendbarkeit = true;
            if (((Button_X_max - Button_X_min) != (Button_Y_max - Button_Y_min)) || ((Button_X_max - Button_X_min) != (Button_Z_max - Button_Z_min)))
            {
                Anwendbarkeit = false;
            }
            else
            {
                //für alle Bausteine
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    if (Spielfeld[i] == true)
                    {
                        //wenn das Feld im Ausgangszustand nicht vollständig gefüllt ist, darf diese Drehung nicht angewendet werden
                        if (Spielfeld[RotSp9(i + 1) - 1] == false)
                        {
                            Anwendbarkeit = false;
                            break;
                        }
                    }
                }
            }
            return Anwendbarkeit;
        }
        //Rotation um den Steinsatz in der Symmetriespiegelebene: Drehung um die 111,5-Achse um 120°
        public int RotSp9(int a)
        {
            return Rot90Y(SpKante2(a));
        }
        //Rotation um den Steinsatz in der Symmetriespiegelebene: Drehung um die 111,5-Achse um 120°
        public EineLoesung FigurRotSp9(EineLoesung Loesung1)
        {
            EineLoesung Loesung2 = new EineLoesung(Loesung1.Stein1.copy(), Loesung1.Stein2.copy(), Loesung1.Stein3.copy(), Loesung1.Stein4.copy(), Loesung1.Stein5.copy(), Loesung1.Stein6.copy(), Loesung1.Stein7.copy(), Loesung1.Stein8.copy(), Loesung1.Stein9.copy(), Loesung1.Stein10.copy(), Loesung1.Stein11.copy(), Loesung1.Stein12.copy());
            //für jeden  Spielstein
            Stein[] temp = new Stein[12] { Loesung2.Stein1, Loesung2.Stein2, Loesung2.Stein3, Loesung2.Stein4, Loesung2.Stein5, Loesung2.Stein6, Loesung2.Stein7, Loesung2.Stein8, Loesung2.Stein9, Loesung2.Stein10, Loesung2.Stein11, Loesung2.Stein12 };
            for (int i = 0; i < 12; i++)
            {
                //für alle Bausteine im lokalen Koordinatensystem des Spielsteins
                temp[i].ButtonW1 = RotSp9(temp[i].ButtonW1);
                temp[i].ButtonW2 = RotSp9(temp[i].ButtonW2);
                temp[i].ButtonW3 = RotSp9(temp[i].ButtonW3);
                temp[i].ButtonW4 = RotSp9(temp[i].ButtonW4);
                temp[i].ButtonW5 = RotSp9(temp[i].ButtonW5);
            }
            return Loesung2;
        }
        //Rotation um den Steinsatz in der Symmetriespiegelebene: Drehung um die 111,5-Achse um 240°
        public bool RotSp10()
        {
            bool Anwendbarkeit = true;
            if (((Button_X_max - Button_X_min) != (Button_Y_max - Button_Y_min)) || ((Button_X_max - Button_X_min) != (Button_Z_max - Button_Z_min)))
            {
                Anwendbarkeit = false;
            }
            else
            {
                //für alle Bausteine
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    if (Spielfeld[i] == true)
                    {
                        //wenn das Feld im Ausgangszustand nicht vollständig gefüllt ist, darf diese Drehung nicht angewendet werden
                        if (Spielfeld[RotSp10(i + 1) - 1] == false)
                        {
                            Anwendbarkeit = false;
                            break;
                        }
                    }
                }
            }
            return Anwendbarkeit;
        }
        //Rotation um den Steinsatz in der Symmetriespiegelebene: Drehung um die 111,5-Achse um 240°
        public int RotSp10(int a)
        {
            return SpYZ(RotEcke2(a));
        }
        //Rotation um den Steinsatz in der Symmetriespiegelebene: Drehung um die 111,5-Achse um 240°
        public EineLoesung FigurRotSp10(EineLoesung Loesung1)
        {
            EineLoesung Loesung2 = new EineLoesung(Loesung1.Stein1.copy(), Loesung1.Stein2.copy(), Loesung1.Stein3.copy(), Loesung1.Stein4.copy(), Loesung1.Stein5.copy(), Loesung1.Stein6.copy(), Loesung1.Stein7.copy(), Loesung1.Stein8.copy(), Loesung1.Stein9.copy(), Loesung1.Stein10.copy(), Loesung1.Stein11.copy(), Loesung1.Stein12.copy());
            //für jeden  Spielstein
            Stein[] temp = new Stein[12] { Loesung2.Stein1, Loesung2.Stein2, Loesung2.Stein3, Loesung2.Stein4, Loesung2.Stein5, Loesung2.Stein6, Loesung2.Stein7, Loesung2.Stein8, Loesung2.Stein9, Loesung2.Stein10, Loesung2.Stein11, Loesung2.Stein12 };
            for (int i = 0; i < 12; i++)
            {
                //für alle Bausteine im lokalen Koordinatensystem des Spielsteins
                temp[i].ButtonW1 = RotSp10(temp[i].ButtonW1);
                temp[i].ButtonW2 = RotSp10(temp[i].ButtonW2);
                temp[i].ButtonW3 = RotSp10(temp[i].ButtonW3);
                temp[i].ButtonW4 = RotSp10(temp[i].ButtonW4);
                temp[i].ButtonW5 = RotSp10(temp[i].ButtonW5);
            }
            return Loesung2;
        }
        //Rotation um den Steinsatz in der Symmetriespiegelebene: Drehung um die 11,1-Achse um 120°
        public bool RotSp11()
        {
            bool Anwendbarkeit = true;
            if (((Button_X_max - Button_X_min) != (Button_Y_max - Button_Y_min)) || ((Button_X_max - Button_X_min) != (Button_Z_max - Button_Z_min)))
            {
                Anwendbarkeit = false;
            }
            else
            {
                //für alle Bausteine
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    if (Spielfeld[i] == true)
                    {
                        //wenn das Feld im Ausgangszustand nicht vollständig gefüllt ist, darf diese Drehung nicht angewendet werden
                        if (Spielfeld[RotSp11(i + 1) - 1] == false)
                        {
                            Anwendbarkeit = false;
                            break;
                        }
                    }
                }
            }
            return Anwendbarkeit;
        }
        //Rotation um den Steinsatz in der Symmetriespiegelebene: Drehung um die 11,1-Achse um 120°
        public int RotSp11(int a)
        {
            return Rot90Z(SpKante3(a));
        }
        //Rotation um den Steinsatz in der Symmetriespiegelebene: Drehung um die 11,1-Achse um 120°
        public EineLoesung FigurRotSp11(EineLoesung Loesung1)
        {
            EineLoesung Loesung2 = new EineLoesung(Loesung1.Stein1.copy(), Loesung1.Stein2.copy(), Loesung1.Stein3.copy(), Loesung1.Stein4.copy(), Loesung1.Stein5.copy(), Loesung1.Stein6.copy(), Loesung1.Stein7.copy(), Loesung1.Stein8.copy(), Loesung1.Stein9.copy(), Loesung1.Stein10.copy(), Loesung1.Stein11.copy(), Loesung1.Stein12.copy());
            //für jeden  Spielstein
            Stein[] temp = new Stein[12] { Loesung2.Stein1, Loesung2.Stein2, Loesung2.Stein3, Loesung2.Stein4, Loesung2.Stein5, Loesung2.Stein6, Loesung2.Stein7, Loesung2.Stein8, Loesung2.Stein9, Loesung2.Stein10, Loesung2.Stein11, Loesung2.Stein12 };
            for (int i = 0; i < 12; i++)
            {
                //für alle Bausteine im lokalen Koordinatensystem des Spielsteins
                temp[i].ButtonW1 = RotSp11(temp[i].ButtonW1);
                temp[i].ButtonW2 = RotSp11(temp[i].ButtonW2);
                temp[i].ButtonW3 = RotSp11(temp[i].ButtonW3);
                temp[i].ButtonW4 = RotSp11(temp[i].ButtonW4);
                temp[i].ButtonW5 = RotSp11(temp[i].ButtonW5);
            }
            return Loesung2;
        }
        //Rotation um den Steinsatz in der Symmetriespiegelebene: Drehung um die 11,1-Achse um 240°
        public bool RotSp12()
        {
            bool Anwendbarkeit = true;
            if (((Button_X_max - Button_X_min) != (Button_Y_max - Button_Y_min)) || ((Button_X_max - Button_X_min) != (Button_Z_max - Button_Z_min)))
            {
                Anwendbarkeit = false;
            }
            else
            {
                //für alle Bausteine
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    if (Spielfeld[i] == true)
                    {
                        //wenn das Feld im Ausgangszustand nicht vollständig gefüllt ist, darf diese Drehung nicht angewendet werden
                        if (Spielfeld[RotSp12(i + 1) - 1] == false)
                        {
                            Anwendbarkeit = false;
                            break;
                        }
                    }
                }
            }
            return Anwendbarkeit;
        }
        //Rotation um den Steinsatz in der Symmetriespiegelebene: Drehung um die 11,1-Achse um 240°
        public int RotSp12(int a)
        {
            return SpYZ(RotEcke4(a));
        }
        //Rotation um den Steinsatz in der Symmetriespiegelebene: Drehung um die 11,1-Achse um 240°
        public EineLoesung FigurRotSp12(EineLoesung Loesung1)
        {
            EineLoesung Loesung2 = new EineLoesung(Loesung1.Stein1.copy(), Loesung1.Stein2.copy(), Loesung1.Stein3.copy(), Loesung1.Stein4.copy(), Loesung1.Stein5.copy(), Loesung1.Stein6.copy(), Loesung1.Stein7.copy(), Loesung1.Stein8.copy(), Loesung1.Stein9.copy(), Loesung1.Stein10.copy(), Loesung1.Stein11.copy(), Loesung1.Stein12.copy());
            //für jeden  Spielstein
            Stein[] temp = new Stein[12] { Loesung2.Stein1, Loesung2.Stein2, Loesung2.Stein3, Loesung2.Stein4, Loesung2.Stein5, Loesung2.Stein6, Loesung2.Stein7, Loesung2.Stein8, Loesung2.Stein9, Loesung2.Stein10, Loesung2.Stein11, Loesung2.Stein12 };
            for (int i = 0; i < 12; i++)
            {
                //für alle Bausteine im lokalen Koordinatensystem des Spielsteins
                temp[i].ButtonW1 = RotSp12(temp[i].ButtonW1);
                temp[i].ButtonW2 = RotSp12(temp[i].ButtonW2);
                temp[i].ButtonW3 = RotSp12(temp[i].ButtonW3);
                temp[i].ButtonW4 = RotSp12(temp[i].ButtonW4);
                temp[i].ButtonW5 = RotSp12(temp[i].ButtonW5);
            }
            return Loesung2;
        }
        //Rotation um den Steinsatz in der Symmetriespiegelebene: Drehung um die 1,11-Achse um 120°
        public bool RotSp13()
        {
            bool Anwendbarkeit = true;
            if (((Button_X_max - Button_X_min) != (Button_Y_max - Button_Y_min)) || ((Button_X_max - Button_X_min) != (Button_Z_max - Button_Z_min)))
            {
                Anwendbarkeit = false;
            }
            else
            {
                //für alle Bausteine
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    if (Spielfeld[i] == true)
                    {
                        //wenn das Feld im Ausgangszustand nicht vollständig gefüllt ist, darf diese Drehung nicht angewendet werden
                        if (Spielfeld[RotSp13(i + 1) - 1] == false)
                        {
                            Anwendbarkeit = false;
                            break;
                        }
                    }
                }
            }
            return Anwendbarkeit;
        }
        //Rotation um den Steinsatz in der Symmetriespiegelebene: Drehung um die 1,11-Achse um 120°
        public int RotSp13(int a)
        {
            return SpXZ(RotEcke3(a));
        }
        //Rotation um den Steinsatz in der Symmetriespiegelebene: Drehung um die 1,11-Achse um 120°
        public EineLoesung FigurRotSp13(EineLoesung Loesung1)
        {
            EineLoesung Loesung2 = new EineLoesung(Loesung1.Stein1.copy(), Loesung1.Stein2.copy(), Loesung1.Stein3.copy(), Loesung1.Stein4.copy(), Loesung1.Stein5.copy(), Loesung1.Stein6.copy(), Loesung1.Stein7.copy(), Loesung1.Stein8.copy(), Loesung1.Stein9.copy(), Loesung1.Stein10.copy(), Loesung1.Stein11.copy(), Loesung1.Stein12.copy());
            //für jeden  Spielstein
            Stein[] temp = new Stein[12] { Loesung2.Stein1, Loesung2.Stein2, Loesung2.Stein3, Loesung2.Stein4, Loesung2.Stein5, Loesung2.Stein6, Loesung2.Stein7, Loesung2.Stein8, Loesung2.Stein9, Loesung2.Stein10, Loesung2.Stein11, Loesung2.Stein12 };
            for (int i = 0; i < 12; i++)
            {
                //für alle Bausteine im lokalen Koordinatensystem des Spielsteins
                temp[i].ButtonW1 = RotSp13(temp[i].ButtonW1);
                temp[i].ButtonW2 = RotSp13(temp[i].ButtonW2);
                temp[i].ButtonW3 = RotSp13(temp[i].ButtonW3);
                temp[i].ButtonW4 = RotSp13(temp[i].ButtonW4);
                temp[i].ButtonW5 = RotSp13(temp[i].ButtonW5);
            }
            return Loesung2;
        }
        //Rotation um den Steinsatz in der Symmetriespiegelebene: Drehung um die 1,11-Achse um 240°
        public bool RotSp14()
        {
            bool Anwendbarkeit = true;
            if (((Button_X_max - Button_X_min) != (Button_Y_max - Button_Y_min)) || ((Button_X_max - Button_X_min) != (Button_Z_max - Button_Z_min)))
            {
                Anwendbarkeit = false;
            }
            else
            {
                //für alle Bausteine
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    if (Spielfeld[i] == true)
                    {
                        //wenn das Feld im Ausgangszustand nicht vollständig gefüllt ist, darf diese Drehung nicht angewendet werden
                        if (Spielfeld[RotSp14(i + 1) - 1] == false)
                        {
                            Anwendbarkeit = false;
                            break;
                        }
                    }
                }
            }
            return Anwendbarkeit;
        }
        //Rotation um den Steinsatz in der Symmetriespiegelebene: Drehung um die 1,11-Achse um 240°
        public int RotSp14(int a)
        {
            return SpYZ(RotEcke3(a));
        }
        //Rotation um den Steinsatz in der Symmetriespiegelebene: Drehung um die 1,11-Achse um 240°
        public EineLoesung FigurRotSp14(EineLoesung Loesung1)
        {
            EineLoesung Loesung2 = new EineLoesung(Loesung1.Stein1.copy(), Loesung1.Stein2.copy(), Loesung1.Stein3.copy(), Loesung1.Stein4.copy(), Loesung1.Stein5.copy(), Loesung1.Stein6.copy(), Loesung1.Stein7.copy(), Loesung1.Stein8.copy(), Loesung1.Stein9.copy(), Loesung1.Stein10.copy(), Loesung1.Stein11.copy(), Loesung1.Stein12.copy());
            //für jeden  Spielstein
            Stein[] temp = new Stein[12] { Loesung2.Stein1, Loesung2.Stein2, Loesung2.Stein3, Loesung2.Stein4, Loesung2.Stein5, Loesung2.Stein6, Loesung2.Stein7, Loesung2.Stein8, Loesung2.Stein9, Loesung2.Stein10, Loesung2.Stein11, Loesung2.Stein12 };
            for (int i = 0; i < 12; i++)
            {
                //für alle Bausteine im lokalen Koordinatensystem des Spielsteins
                temp[i].ButtonW1 = RotSp14(temp[i].ButtonW1);
                temp[i].ButtonW2 = RotSp14(temp[i].ButtonW2);
                temp[i].ButtonW3 = RotSp14(temp[i].ButtonW3);
                temp[i].ButtonW4 = RotSp14(temp[i].ButtonW4);
                temp[i].ButtonW5 = RotSp14(temp[i].ButtonW5);
            }
            return Loesung2;
        }
        //füllt die Variablen Button_X_min usw. mit den äußersten, aktivierten Buttons usw. im Spielfeld
        public void minimax()
        {
            int x;
            // Each maximum starts at the lowest value 1 and each minimum at the largest, so the
            // first filled cell tightens both. With no filled cell each minimum stays at or above
            // its maximum, and the extents come out zero or negative.
            Button_X_max = 1;
            Button_X_min = Welt.Zeilenanzahl;
            Button_Y_max = 1;
            Button_Y_min = Welt.Spaltenanzahl;
            Button_Z_max = 1;
            Button_Z_min = Welt.Schichtenanzahl;
            // These are reset before the parity branches below set them again.
            HalbeFigurDickeX = 0;
            HalbeFigurDickeY = 0;
            HalbeFigurDickeZ = 0;
            // This is reset on every scan, and nothing in this method sets it back to true.
            BekannteSymmetrie = false;
            int spalte, zeile, schicht;
            // x is 0-based here, unlike the 1-based a of the RotSp mappings, so no 1 is taken off
            // before splitting. The bounds still come out 1-based through the +1.
            for (x = 0; x < Welt.Buttonanzahl; x++)
            {
                if (Spielfeld[x])
                {
                    //Index des allgemeinen Spielfeldkoordinatensystem in lokale Koordinaten umrechnen
                    //X-Index lokal
                    zeile = ((x) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) / Welt.Spaltenanzahl + 1;
                    //Y-Index lokal
                    spalte = ((x) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) % Welt.Spaltenanzahl + 1;
                    //Z-Index lokal
                    schicht = (x) / (Welt.Spaltenanzahl * Welt.Zeilenanzahl) + 1;

                    //kleinster X-Wert
                    if (zeile < Button_X_min)
                        Button_X_min = zeile;

                    //größter X-Wert
                    if (zeile > Button_X_max)
                        Button_X_max = zeile;
                    //kleinster Y-Wert
                    if (spalte < Button_Y_min)
                        Button_Y_min = spalte;

                    //größter Y-Wert
                    if (spalte > Button_Y_max)
                        Button_Y_max = spalte;
                    //niedrigste Schicht
                    if (schicht < Button_Z_min)
                        Button_Z_min = schicht;

                    //höchste Schicht
                    if (schicht > Button_Z_max)
                        Button_Z_max = schicht;
                }
            }//für alle Buttons

            //*******************************
            if ((Button_Z_max - Button_Z_min) % 2 == 0)
            {
                // An even difference between max and min means an odd number of layers. Z from 1
                // to 5 spans 5 layers, so the flag is false. The flag tells whether the count of
                // layers is even, not the difference.
                FigurDickeGeradeZ = false;
            }
            else
            {
                FigurDickeGeradeZ = true;
            }
            //*******************************
            if ((Button_X_max - Button_X_min) % 2 == 0)
            {
                FigurDickeGeradeX = false;
            }
            else
            {
                // Same rule as for Z. X from 2 to 7 spans 6 rows; the difference 5 is odd, so the
                // flag is true.
                FigurDickeGeradeX = true;
            }
            //*******************************
            if ((Button_Y_max - Button_Y_min) % 2 == 0)
            {
                FigurDickeGeradeY = false;
            }
            else
            {
                FigurDickeGeradeY = true;
            }
            //*******************************
            if (FigurDickeGeradeZ == true)
            {
                // For an even layer count the half is exact: Z from 1 to 4 gives (4+1-1)/2 = 2.
                HalbeFigurDickeZ = (Button_Z_max + 1 - Button_Z_min) / 2;
                //für ungerade Figurdicke entsprechend weniger bzw. mehr Schichten zur Hälfte hinzufügen
            }
            else
            {
                // For an odd layer count the half is rounded up, so the middle layer counts toward
                // it: Z from 1 to 5 gives (5+2-1)/2 = 3.
                HalbeFigurDickeZ = (Button_Z_max + 2 - Button_Z_min) / 2;
            }
            //*******************************
            if (FigurDickeGeradeX == true)
            {
                // With X from 2 to 7 this gives (7+1-2)/2 = 3.
                HalbeFigurDickeX = (Button_X_max + 1 - Button_X_min) / 2;
                //für ungerade Figurdicke entsprechend weniger bzw. mehr Schichten zur Hälfte hinzufügen
            }
            else
            {
                // With X from 2 to 6 (5 rows) this gives (6+2-2)/2 = 3, the middle row included.
                HalbeFigurDickeX = (Button_X_max + 2 - Button_X_min) / 2;
            }
            //*******************************
            if (FigurDickeGeradeY == true)
            {
                // With Y from 1 to 6 this gives (6+1-1)/2 = 3.
                HalbeFigurDickeY = (Button_Y_max + 1 - Button_Y_min) / 2;
                //für ungerade Figurdicke entsprechend weniger bzw. mehr Schichten zur Hälfte hinzufügen
            }
            else
            {
                // With Y from 1 to 3 this gives (3+2-1)/2 = 2, the middle column included.
                HalbeFigurDickeY = (Button_Y_max + 2 - Button_Y_min) / 2;
            }
        }//prozedur minimax
    }
}
