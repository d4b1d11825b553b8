/*
 * Models one game piece made of twelve cubes. Each cube has grid coordinates and a cached cell
 * number, which is 0 when the cube lies outside the field sizes held in Welt. Every method that
 * changes coordinates, whether it shifts the whole piece or turns it a quarter turn about cube 1,
 * ends by calling ButtonsBerechnen, so the cached numbers match the coordinates afterwards.
 * IstImSpielfeld reads only those cached numbers. copy produces a separate piece with the same
 * values, which a caller can move or rotate without touching the original.
 */
namespace Pentakubus
{
    /// <summary>
    /// Ein Stein aus 12 Würfeln. Wnx/Wny/Wnz sind Zeile (1..10), Spalte (1..16) und Schicht (1..8)
    /// von Würfel n, ButtonWn ist die Nummer seines Buttons (0, wenn er außerhalb des Spielfelds liegt).
    /// </summary>
    public class Stein
    {
        /// <summary>
        /// Passed through by the constructor and by copy, but not used in any calculation in this
        /// class.
        /// </summary>
        public int Id { get; set; }
        public int W1x { get; set; }
        public int W1y { get; set; }
        public int W1z { get; set; }
        public int W2x { get; set; }
        public int W2y { get; set; }
        public int W2z { get; set; }
        public int W3x { get; set; }
        public int W3y { get; set; }
        public int W3z { get; set; }
        public int W4x { get; set; }
        public int W4y { get; set; }
        public int W4z { get; set; }
        public int W5x { get; set; }
        public int W5y { get; set; }
        public int W5z { get; set; }
        public int W6x { get; set; }
        public int W6y { get; set; }
        public int W6z { get; set; }
        public int W7x { get; set; }
        public int W7y { get; set; }
        public int W7z { get; set; }
        public int W8x { get; set; }
        public int W8y { get; set; }
        public int W8z { get; set; }
        public int W9x { get; set; }
        public int W9y { get; set; }
        public int W9z { get; set; }
        public int W10x { get; set; }
        public int W10y { get; set; }
        public int W10z { get; set; }
        public int W11x { get; set; }
        public int W11y { get; set; }
        public int W11z { get; set; }
        public int W12x { get; set; }
        public int W12y { get; set; }
        public int W12z { get; set; }
        /// <summary>
        /// These hold the cached results of Buttonnummer for cubes 1 to 12. Setting a coordinate
        /// property directly does not refresh them; only ButtonsBerechnen does.
        /// </summary>
        public int ButtonW1 { get; set; }
        public int ButtonW2 { get; set; }
        public int ButtonW3 { get; set; }
        public int ButtonW4 { get; set; }
        public int ButtonW5 { get; set; }
        public int ButtonW6 { get; set; }
        public int ButtonW7 { get; set; }
        public int ButtonW8 { get; set; }
        public int ButtonW9 { get; set; }
        public int ButtonW10 { get; set; }
        public int ButtonW11 { get; set; }
        public int ButtonW12 { get; set; }

        /// <summary>
        /// Leaves all coordinates and button numbers at 0, so IstImSpielfeld returns false until
        /// coordinates are set and the buttons are recomputed. copy builds on this constructor and
        /// fills in every value itself.
        /// </summary>
        public Stein()
        {
        }

        public Stein(int id, int w1x, int w1y, int w1z, int w2x, int w2y, int w2z, int w3x, int w3y, int w3z, int w4x, int w4y, int w4z, int w5x, int w5y, int w5z, int w6x, int w6y, int w6z, int w7x, int w7y, int w7z, int w8x, int w8y, int w8z, int w9x, int w9y, int w9z, int w10x, int w10y, int w10z, int w11x, int w11y, int w11z, int w12x, int w12y, int w12z)
        {
            Id = id;
            W1x = w1x; W1y = w1y; W1z = w1z;
            W2x = w2x; W2y = w2y; W2z = w2z;
            W3x = w3x; W3y = w3y; W3z = w3z;
            W4x = w4x; W4y = w4y; W4z = w4z;
            W5x = w5x; W5y = w5y; W5z = w5z;
            W6x = w6x; W6y = w6y; W6z = w6z;
            W7x = w7x; W7y = w7y; W7z = w7z;
            W8x = w8x; W8y = w8y; W8z = w8z;
            W9x = w9x; W9y = w9y; W9z = w9z;
            W10x = w10x; W10y = w10y; W10z = w10z;
            W11x = w11x; W11y = w11y; W11z = w11z;
            W12x = w12x; W12y = w12y; W12z = w12z;
            // Runs only after all 36 coordinates are assigned; calling it earlier would read zeros
            // for the cubes not yet set.
            ButtonsBerechnen();
        }

        /// <summary>
        /// Buttonnummer = y + (x - 1) * Spaltenanzahl + (z - 1) * Spaltenanzahl * Zeilenanzahl, 0 außerhalb des Spielfelds.
        /// </summary>
        private static int Buttonnummer(int x, int y, int z)
        {
            // All three coordinates are 1-based. Zero or negative values, such as a rotation near
            // an edge can produce, count as outside and yield 0.
            if (x > 0 && y > 0 && z > 0 && x <= Welt.Zeilenanzahl && y <= Welt.Spaltenanzahl && z <= Welt.Schichtenanzahl)
            {
                // Counts y fastest, then x, then z, so numbers run from 1 for (1,1,1) up to
                // Spaltenanzahl*Zeilenanzahl*Schichtenanzahl at the far corner. With 16 columns
                // and 10 rows, (x=2, y=3, z=1) gives 3 + 16 = 19, and (x=2, y=3, z=2) gives 3 + 16
                // + 160 = 179.
                return y + (x - 1) * Welt.Spaltenanzahl + (z - 1) * Welt.Spaltenanzahl * Welt.Zeilenanzahl;
            }
            return 0;
        }

        /// <summary>
        /// Must run after any change to the coordinates. Every mutating method of this class ends
        /// with it, which keeps IstImSpielfeld in step with the coordinates.
        /// </summary>
        private void ButtonsBerechnen()
        {
            ButtonW1 = Buttonnummer(W1x, W1y, W1z);
            ButtonW2 = Buttonnummer(W2x, W2y, W2z);
            ButtonW3 = Buttonnummer(W3x, W3y, W3z);
            ButtonW4 = Buttonnummer(W4x, W4y, W4z);
            ButtonW5 = Buttonnummer(W5x, W5y, W5z);
            ButtonW6 = Buttonnummer(W6x, W6y, W6z);
            ButtonW7 = Buttonnummer(W7x, W7y, W7z);
            ButtonW8 = Buttonnummer(W8x, W8y, W8z);
            ButtonW9 = Buttonnummer(W9x, W9y, W9z);
            ButtonW10 = Buttonnummer(W10x, W10y, W10z);
            ButtonW11 = Buttonnummer(W11x, W11y, W11z);
            ButtonW12 = Buttonnummer(W12x, W12y, W12z);
        }

        /// <summary>
        /// Schiebt den Stein um ein Feld in Leserichtung weiter: y, am Zeilenende x, am Schichtende z.
        /// </summary>
        public void move()
        {
            // The guard compares the product of cube 1's three coordinates with Welt.Buttonanzahl.
            // When the product is not smaller, the piece stays where it is and no recomputation
            // happens.
            if (W1x * W1y * W1z < Welt.Buttonanzahl)
            {
                // Only cube 1's column decides the branch. The other cubes shift by the same
                // amount, so their offsets from cube 1 stay intact even when some of them lie
                // beyond the last column.
                if (W1y < Welt.Spaltenanzahl)
                {
                    W1y++;
                    W2y++;
                    W3y++;
                    W4y++;
                    W5y++;
                    W6y++;
                    W7y++;
                    W8y++;
                    W9y++;
                    W10y++;
                    W11y++;
                    W12y++;
                }
                else
                {
                    // Von Spalte 16 zurück auf Spalte 1 der nächsten Zeile bzw. Schicht.
                    W1y = W1y - Welt.Spaltenanzahl + 1;
                    W2y = W2y - Welt.Spaltenanzahl + 1;
                    W3y = W3y - Welt.Spaltenanzahl + 1;
                    W4y = W4y - Welt.Spaltenanzahl + 1;
                    W5y = W5y - Welt.Spaltenanzahl + 1;
                    W6y = W6y - Welt.Spaltenanzahl + 1;
                    W7y = W7y - Welt.Spaltenanzahl + 1;
                    W8y = W8y - Welt.Spaltenanzahl + 1;
                    W9y = W9y - Welt.Spaltenanzahl + 1;
                    W10y = W10y - Welt.Spaltenanzahl + 1;
                    W11y = W11y - Welt.Spaltenanzahl + 1;
                    W12y = W12y - Welt.Spaltenanzahl + 1;
                    // The column wrap above subtracts Spaltenanzahl - 1 from every cube, which
                    // keeps the shape. With 16 columns, cube 1 goes from 16 to 1 and a cube at 14
                    // goes to -1. After the wrap, the row advances by one unless cube 1 is already
                    // in the last row.
                    if (W1x < Welt.Zeilenanzahl)
                    {
                        W1x++;
                        W2x++;
                        W3x++;
                        W4x++;
                        W5x++;
                        W6x++;
                        W7x++;
                        W8x++;
                        W9x++;
                        W10x++;
                        W11x++;
                        W12x++;
                    }
                    else
                    {
                        // When the last row is reached, rows wrap the same way as columns and the
                        // whole piece steps into the next layer. z has no upper check here, so a
                        // piece beyond the last layer shows up only as button numbers of 0.
                        W1x = W1x - Welt.Zeilenanzahl + 1;
                        W2x = W2x - Welt.Zeilenanzahl + 1;
                        W3x = W3x - Welt.Zeilenanzahl + 1;
                        W4x = W4x - Welt.Zeilenanzahl + 1;
                        W5x = W5x - Welt.Zeilenanzahl + 1;
                        W6x = W6x - Welt.Zeilenanzahl + 1;
                        W7x = W7x - Welt.Zeilenanzahl + 1;
                        W8x = W8x - Welt.Zeilenanzahl + 1;
                        W9x = W9x - Welt.Zeilenanzahl + 1;
                        W10x = W10x - Welt.Zeilenanzahl + 1;
                        W11x = W11x - Welt.Zeilenanzahl + 1;
                        W12x = W12x - Welt.Zeilenanzahl + 1;
                        W1z++;
                        W2z++;
                        W3z++;
                        W4z++;
                        W5z++;
                        W6z++;
                        W7z++;
                        W8z++;
                        W9z++;
                        W10z++;
                        W11z++;
                        W12z++;
                    }
                }
                // Runs only when the guard let the piece move.
                ButtonsBerechnen();
            }
        }

        /// <summary>
        /// Shifts the whole piece one row further (x + 1) with no bound check. Whether it still
        /// fits shows in the recomputed button numbers.
        /// </summary>
        public void move_x()
        {
            W1x++;
            W2x++;
            W3x++;
            W4x++;
            W5x++;
            W6x++;
            W7x++;
            W8x++;
            W9x++;
            W10x++;
            W11x++;
            W12x++;
            ButtonsBerechnen();
        }

        /// <summary>
        /// Shifts the whole piece one layer further (z + 1) with no bound check. A piece pushed
        /// past the last layer gets button numbers of 0.
        /// </summary>
        public void move_z()
        {
            W1z++;
            W2z++;
            W3z++;
            W4z++;
            W5z++;
            W6z++;
            W7z++;
            W8z++;
            W9z++;
            W10z++;
            W11z++;
            W12z++;
            ButtonsBerechnen();
        }

        /// <summary>
        /// Dreht den Stein um 90° um die x-Achse durch Würfel 1.
        /// </summary>
        public void X_Drehung()
        {
            // Each line maps a cube's offset (dy, dz) from cube 1 to (-dz, dy) and leaves x
            // unchanged. merken holds the old y, because y is overwritten before the new z is
            // computed from it. Cube 1 is left out, so the pivot values read in every line stay
            // fixed. Example: offset (1, 0) becomes (0, 1), then (-1, 0); four calls restore the
            // original shape.
            int merken;
            merken = W2y; W2y = W1y - (W2z - W1z); W2z = W1z + (merken - W1y);
            merken = W3y; W3y = W1y - (W3z - W1z); W3z = W1z + (merken - W1y);
            merken = W4y; W4y = W1y - (W4z - W1z); W4z = W1z + (merken - W1y);
            merken = W5y; W5y = W1y - (W5z - W1z); W5z = W1z + (merken - W1y);
            merken = W6y; W6y = W1y - (W6z - W1z); W6z = W1z + (merken - W1y);
            merken = W7y; W7y = W1y - (W7z - W1z); W7z = W1z + (merken - W1y);
            merken = W8y; W8y = W1y - (W8z - W1z); W8z = W1z + (merken - W1y);
            merken = W9y; W9y = W1y - (W9z - W1z); W9z = W1z + (merken - W1y);
            merken = W10y; W10y = W1y - (W10z - W1z); W10z = W1z + (merken - W1y);
            merken = W11y; W11y = W1y - (W11z - W1z); W11z = W1z + (merken - W1y);
            merken = W12y; W12y = W1y - (W12z - W1z); W12z = W1z + (merken - W1y);
            ButtonsBerechnen();
        }

        /// <summary>
        /// Dreht den Stein um 90° um die y-Achse durch Würfel 1.
        /// </summary>
        public void Y_Drehung()
        {
            // The same quarter turn in the z-x plane: offset (dz, dx) becomes (-dx, dz), with
            // merken keeping the old z. A cube one row past cube 1 (dx = 1, dz = 0) ends up one
            // layer before it (dz = -1, dx = 0). When cube 1 sits in layer 1, that drives z to 0
            // and the cube's button number to 0.
            int merken;
            merken = W2z; W2z = W1z - (W2x - W1x); W2x = W1x + (merken - W1z);
            merken = W3z; W3z = W1z - (W3x - W1x); W3x = W1x + (merken - W1z);
            merken = W4z; W4z = W1z - (W4x - W1x); W4x = W1x + (merken - W1z);
            merken = W5z; W5z = W1z - (W5x - W1x); W5x = W1x + (merken - W1z);
            merken = W6z; W6z = W1z - (W6x - W1x); W6x = W1x + (merken - W1z);
            merken = W7z; W7z = W1z - (W7x - W1x); W7x = W1x + (merken - W1z);
            merken = W8z; W8z = W1z - (W8x - W1x); W8x = W1x + (merken - W1z);
            merken = W9z; W9z = W1z - (W9x - W1x); W9x = W1x + (merken - W1z);
            merken = W10z; W10z = W1z - (W10x - W1x); W10x = W1x + (merken - W1z);
            merken = W11z; W11z = W1z - (W11x - W1x); W11x = W1x + (merken - W1z);
            merken = W12z; W12z = W1z - (W12x - W1x); W12x = W1x + (merken - W1z);
            ButtonsBerechnen();
        }

        /// <summary>
        /// Dreht den Stein um 90° um die z-Achse durch Würfel 1.
        /// </summary>
        public void Z_Drehung()
        {
            // A quarter turn in the x-y plane: offset (dx, dy) becomes (-dy, dx), with merken
            // keeping the old x; layers are untouched. Example: a cube two columns past cube 1 (dy
            // = 2) moves to two rows before it (dx = -2).
            int merken;
            merken = W2x; W2x = W1x - (W2y - W1y); W2y = W1y + (merken - W1x);
            merken = W3x; W3x = W1x - (W3y - W1y); W3y = W1y + (merken - W1x);
            merken = W4x; W4x = W1x - (W4y - W1y); W4y = W1y + (merken - W1x);
            merken = W5x; W5x = W1x - (W5y - W1y); W5y = W1y + (merken - W1x);
            merken = W6x; W6x = W1x - (W6y - W1y); W6y = W1y + (merken - W1x);
            merken = W7x; W7x = W1x - (W7y - W1y); W7y = W1y + (merken - W1x);
            merken = W8x; W8x = W1x - (W8y - W1y); W8y = W1y + (merken - W1x);
            merken = W9x; W9x = W1x - (W9y - W1y); W9y = W1y + (merken - W1x);
            merken = W10x; W10x = W1x - (W10y - W1y); W10y = W1y + (merken - W1x);
            merken = W11x; W11x = W1x - (W11y - W1y); W11y = W1y + (merken - W1x);
            merken = W12x; W12x = W1x - (W12y - W1y); W12y = W1y + (merken - W1x);
            ButtonsBerechnen();
        }

        /// <summary>
        /// Wahr, wenn alle 12 Würfel im Spielfeld liegen.
        /// </summary>
        public bool IstImSpielfeld()
        {
            // Relies on the cached numbers, which are 0 exactly when Buttonnummer found a
            // coordinate out of range. The result is therefore only as current as the last
            // ButtonsBerechnen call.
            return ButtonW1 > 0
                && ButtonW2 > 0
                && ButtonW3 > 0
                && ButtonW4 > 0
                && ButtonW5 > 0
                && ButtonW6 > 0
                && ButtonW7 > 0
                && ButtonW8 > 0
                && ButtonW9 > 0
                && ButtonW10 > 0
                && ButtonW11 > 0
                && ButtonW12 > 0;
        }

        /// <summary>
        /// All members are ints, so the new piece shares nothing with this one and can be moved or
        /// rotated on its own.
        /// </summary>
        public Stein copy()
        {
            // The object initializer runs the parameterless constructor, so ButtonsBerechnen is
            // not called. The button numbers are copied as they stand rather than recomputed.
            Stein copyStein = new Stein
            {
                Id = this.Id,
                W1x = this.W1x, W1y = this.W1y, W1z = this.W1z,
                W2x = this.W2x, W2y = this.W2y, W2z = this.W2z,
                W3x = this.W3x, W3y = this.W3y, W3z = this.W3z,
                W4x = this.W4x, W4y = this.W4y, W4z = this.W4z,
                W5x = this.W5x, W5y = this.W5y, W5z = this.W5z,
                W6x = this.W6x, W6y = this.W6y, W6z = this.W6z,
                W7x = this.W7x, W7y = this.W7y, W7z = this.W7z,
                W8x = this.W8x, W8y = this.W8y, W8z = this.W8z,
                W9x = this.W9x, W9y = this.W9y, W9z = this.W9z,
                W10x = this.W10x, W10y = this.W10y, W10z = this.W10z,
                W11x = this.W11x, W11y = this.W11y, W11z = this.W11z,
                W12x = this.W12x, W12y = this.W12y, W12z = this.W12z,
                ButtonW1 = this.ButtonW1,
                ButtonW2 = this.ButtonW2,
                ButtonW3 = this.ButtonW3,
                ButtonW4 = this.ButtonW4,
                ButtonW5 = this.ButtonW5,
                ButtonW6 = this.ButtonW6,
                ButtonW7 = this.ButtonW7,
                ButtonW8 = this.ButtonW8,
                ButtonW9 = this.ButtonW9,
                ButtonW10 = this.ButtonW10,
                ButtonW11 = this.ButtonW11,
                ButtonW12 = this.ButtonW12
            };

            return copyStein;
        }
    }
}
