/*
 * Models one piece made of four cubes on a grid whose size is set by Welt. It stores each cube's
 * x, y and z coordinates together with a matching button index. The constructor and every move
 * method change the coordinates first and then recompute all four indices through
 * KoordinateZuButton, so coordinates and indices stay in step. move walks the piece through
 * successive placements in a fixed order, while the single-axis moves shift it one step at a time.
 * IstImSpielfeld tells whether the current placement lies fully inside the grid, and copy yields a
 * separate piece holding the same placement.
 */
using System;
using System.Windows.Forms;

namespace Pentakubus
{
    public class Stein
    {
        /// <summary>
        /// Die Nummer des Steins.
        /// </summary>
        public int Id;

        /// <summary>
        /// Die Koordinaten des Würfels Nummer 1.
        /// </summary>
        public int W1x;
        public int W1y;
        public int W1z;
        /// <summary>
        /// Die Koordinaten des Würfels Nummer 2.
        /// </summary>
        public int W2x;
        public int W2y;
        public int W2z;
        /// <summary>
        /// Die Koordinaten des Würfels Nummer 3.
        /// </summary>
        public int W3x;
        public int W3y;
        public int W3z;
        /// <summary>
        /// Die Koordinaten des Würfels Nummer 4.
        /// </summary>
        public int W4x;
        public int W4y;
        public int W4z;

        /// <summary>
        /// Flat, 1-based button indices of the four cubes, derived from the coordinates; 0 marks a
        /// cube outside the grid.
        /// </summary>
        public int ButtonW1;
        public int ButtonW2;
        public int ButtonW3;
        public int ButtonW4;

        /// <summary>
        /// Leaves every field at 0; copy uses it together with an object initializer.
        /// </summary>
        public Stein()
        {
        }

        public Stein(int id, int w1x, int w1y, int w1z, int w2x, int w2y, int w2z, int w3x, int w3y, int w3z, int w4x, int w4y, int w4z)
        {
            Id = id;
            W1x = w1x; W1y = w1y; W1z = w1z;
            W2x = w2x; W2y = w2y; W2z = w2z;
            W3x = w3x; W3y = w3y; W3z = w3z;
            W4x = w4x; W4y = w4y; W4z = w4z;
            // Computing the indices here means IstImSpielfeld gives a valid answer right after
            // construction.
            ButtonW1 = KoordinateZuButton(W1x, W1y, W1z);
            ButtonW2 = KoordinateZuButton(W2x, W2y, W2z);
            ButtonW3 = KoordinateZuButton(W3x, W3y, W3z);
            ButtonW4 = KoordinateZuButton(W4x, W4y, W4z);
        }

        /// <summary>
        /// Wandelt eine Koordinate in einen Button-Index um; liegt sie außerhalb des Spielfelds, wird 0 zurückgegeben.
        /// </summary>
        private int KoordinateZuButton(int x, int y, int z)
        {
            int button = 0;

            // x is bounded by Zeilenanzahl and y by Spaltenanzahl. With 10 rows, 16 columns and 8
            // layers, x=2, y=3, z=1 gives 3+1+32+160=196. The +1 keeps valid indices in
            // 1..Buttonanzahl, so 0 stays free to mean outside.
            if(x >= 0 && y >= 0 && z >= 0 && x < Welt.Zeilenanzahl && y < Welt.Spaltenanzahl && z < Welt.Schichtenanzahl)
                button = (y + 1 + x * Welt.Spaltenanzahl + z * Welt.Zeilenanzahl * Welt.Spaltenanzahl);

            return button;
        }

        public void move() // Schiebt den Stein zur nächsten Position: erst entlang y, dann um 2 in x, dann in die nächste Schicht.
        {
            if(W1x * W1y * W1z < Welt.Buttonanzahl)
            {
                // Steps along y until cube 1 reaches the last column.
                if(W1y < Welt.Spaltenanzahl - 1)
                {
                    W1y++; W2y++; W3y++; W4y++;
                }
                else
                {
                    if(W1x < Welt.Zeilenanzahl - 2)
                    {
                        // Cube 1 is in column Spaltenanzahl-1 here, so subtracting Spaltenanzahl-1
                        // from every cube brings cube 1 back to column 0 while keeping the other
                        // cubes' offsets. The x step of 2 keeps the row parity.
                        W1y = 0; W2y = W2y - (Welt.Spaltenanzahl - 1); W3y = W3y - (Welt.Spaltenanzahl - 1); W4y = W4y - (Welt.Spaltenanzahl - 1);
                        W1x = W1x + 2; W2x = W2x + 2; W3x = W3x + 2; W4x = W4x + 2;
                    }
                    else
                    {
                        // Cube 1 is at row Zeilenanzahl-2 or beyond, and it drops back to row 0 or
                        // 1 with the same parity. The other cubes shift by Zeilenanzahl-2, which
                        // matches for both cases: with 10 rows, row 8 goes to 0 and row 9 goes to
                        // 1, each a shift of 8. The piece then moves up one layer.
                        if(W1x % 2 == 0)
                        {
                            W1x = 0;
                        }
                        else
                        {
                            W1x = 1;
                        }
                        W1y = 0;
                        W1z = W1z + 1; W2x = W2x - (Welt.Zeilenanzahl - 2); W2y = W2y - (Welt.Spaltenanzahl - 1); W2z = W2z + 1; W3x = W3x - (Welt.Zeilenanzahl - 2); W3y = W3y - (Welt.Spaltenanzahl - 1); W3z = W3z + 1; W4x = W4x - (Welt.Zeilenanzahl - 2); W4y = W4y - (Welt.Spaltenanzahl - 1); W4z = W4z + 1;
                    }
                }
                // Indices are recomputed after every step, so any cube pushed past an edge gets
                // index 0.
                ButtonW1 = KoordinateZuButton(W1x, W1y, W1z);
                ButtonW2 = KoordinateZuButton(W2x, W2y, W2z);
                ButtonW3 = KoordinateZuButton(W3x, W3y, W3z);
                ButtonW4 = KoordinateZuButton(W4x, W4y, W4z);
            }
        }

        public void move_x() // Bewegt den Stein auf der X-Achse um 2 weiter.
        {
            // Nothing checks bounds here; the result may lie outside the grid, which
            // IstImSpielfeld then reports.
            W1x = W1x + 2; W2x = W2x + 2; W3x = W3x + 2; W4x = W4x + 2;
            ButtonW1 = KoordinateZuButton(W1x, W1y, W1z);
            ButtonW2 = KoordinateZuButton(W2x, W2y, W2z);
            ButtonW3 = KoordinateZuButton(W3x, W3y, W3z);
            ButtonW4 = KoordinateZuButton(W4x, W4y, W4z);
        }
        public void move_minus_x() // Dasselbe zurück
        {
            W1x = W1x - 2; W2x = W2x - 2; W3x = W3x - 2; W4x = W4x - 2;
            ButtonW1 = KoordinateZuButton(W1x, W1y, W1z);
            ButtonW2 = KoordinateZuButton(W2x, W2y, W2z);
            ButtonW3 = KoordinateZuButton(W3x, W3y, W3z);
            ButtonW4 = KoordinateZuButton(W4x, W4y, W4z);
        }
        public void move_y() // Bewegt den Stein auf der Y-Achse einen Button nach rechts.
        {
            W1y = W1y + 1; W2y = W2y + 1; W3y = W3y + 1; W4y = W4y + 1;
            ButtonW1 = KoordinateZuButton(W1x, W1y, W1z);
            ButtonW2 = KoordinateZuButton(W2x, W2y, W2z);
            ButtonW3 = KoordinateZuButton(W3x, W3y, W3z);
            ButtonW4 = KoordinateZuButton(W4x, W4y, W4z);
        }
        public void move_minus_y() // Dasselbe für links
        {
            W1y = W1y - 1; W2y = W2y - 1; W3y = W3y - 1; W4y = W4y - 1;
            ButtonW1 = KoordinateZuButton(W1x, W1y, W1z);
            ButtonW2 = KoordinateZuButton(W2x, W2y, W2z);
            ButtonW3 = KoordinateZuButton(W3x, W3y, W3z);
            ButtonW4 = KoordinateZuButton(W4x, W4y, W4z);
        }
        public void move_z() // Auf der Z-Achse nach oben.
        {
            W1z = W1z + 1; W2z = W2z + 1; W3z = W3z + 1; W4z = W4z + 1;
            ButtonW1 = KoordinateZuButton(W1x, W1y, W1z);
            ButtonW2 = KoordinateZuButton(W2x, W2y, W2z);
            ButtonW3 = KoordinateZuButton(W3x, W3y, W3z);
            ButtonW4 = KoordinateZuButton(W4x, W4y, W4z);
        }
        public void move_minus_z() // Nach unten.
        {
            W1z = W1z - 1; W2z = W2z - 1; W3z = W3z - 1; W4z = W4z - 1;
            ButtonW1 = KoordinateZuButton(W1x, W1y, W1z);
            ButtonW2 = KoordinateZuButton(W2x, W2y, W2z);
            ButtonW3 = KoordinateZuButton(W3x, W3y, W3z);
            ButtonW4 = KoordinateZuButton(W4x, W4y, W4z);
        }
        public bool IstImSpielfeld() // Prüft, ob alle vier Würfel des Steins im Spielfeld liegen.
        {
            bool islegal = false;

            // All four indices must be positive; a single cube outside the grid makes the
            // placement fail.
            if(ButtonW1 > 0 && ButtonW2 > 0 && ButtonW3 > 0 && ButtonW4 > 0)
            {
                islegal = true;
            }
            return islegal;
        }
        public Stein copy() // Gibt eine Kopie des Steins zurück.
        {
            // Copies the stored indices as they are instead of recomputing them, so the copy
            // matches the source field for field.
            return new Stein {Id = Id, W1x = W1x, W1y = W1y, W1z = W1z, W2x = W2x, W2y = W2y, W2z = W2z, W3x = W3x, W3y = W3y, W3z = W3z, W4x = W4x, W4y = W4y, W4z = W4z, ButtonW1 = ButtonW1, ButtonW2 = ButtonW2, ButtonW3 = ButtonW3, ButtonW4 = ButtonW4 };
        }
    }
}
