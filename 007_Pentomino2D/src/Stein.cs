/*
 * Represents a piece by four cells given as (row, column) pairs on a 20 by 25 board, and keeps
 * each cell's 1-based square number, or 0 when that cell lies off the board. move steps the whole
 * piece one column right, wrapping to column 1 of the next row, so repeated calls sweep a fixed
 * shape over the board. IstImSpielfeld tells whether the current placement fits, and copy
 * snapshots it.
 */
namespace Pentomino2D{
    public class Stein{

        public int Id { get; set;}
        /// <summary>
        /// The x coordinates are rows, checked against Zeilenanzahl, and the y coordinates are
        /// columns, checked against Spaltenanzahl.
        /// </summary>
        public int W1x { get; set;}
        public int W1y { get; set; }
        public int W2x { get; set; }
        public int W2y { get; set; }
        public int W3x { get; set; }
        public int W3y { get; set; }
        public int W4x { get; set; }
        public int W4y { get; set; }
        public int ButtonW1 { get; set; }

        public int ButtonW2 { get; set; }

        public int ButtonW3 { get; set; }

        public int ButtonW4 { get; set; }

        public static int Zeilenanzahl = 20;
        public static int Spaltenanzahl = 25;
        /// <summary>
        /// Set once when the type is initialised, so later assignments to the other two leave it
        /// unchanged; it equals the highest square number, 500.
        /// </summary>
        public static int Buttonanzahl = Zeilenanzahl * Spaltenanzahl;

        /// <summary>
        /// Leaves every coordinate and square number at 0; copy uses it through its object
        /// initialiser.
        /// </summary>
        public Stein()
        { 
        }
        public Stein(int id, int w1x, int w1y, int w2x, int w2y, int w3x, int w3y, int w4x, int w4y)
        {
            Id = id;
            W1x = w1x;
            W1y = w1y;
            W2x = w2x;
            W2y = w2y;
            W3x = w3x;
            W3y = w3y;
            W4x = w4x;
            W4y = w4y;

            // The square number is column plus (row − 1) × 25: row 2, column 3 gives 3 + 25 = 28,
            // and row 20, column 25 gives 500.
            if (w1x > 0 && w1y > 0 && w1x <= Stein.Zeilenanzahl && w1y <= Stein.Spaltenanzahl)
            {
                ButtonW1 = w1y + (w1x - 1) * Stein.Spaltenanzahl;
            }
            else
            {
                ButtonW1 = 0;
            }

            if (w2x > 0 && w2y > 0 && w2x <= Stein.Zeilenanzahl && w2y <= Stein.Spaltenanzahl)
            {
                ButtonW2 = w2y + (w2x - 1) * Stein.Spaltenanzahl;
            }
            else
            {
                ButtonW2 = 0;
            }

            if (w3x > 0 && w3y > 0 && w3x <= Stein.Zeilenanzahl && w3y <= Stein.Spaltenanzahl)
            {
                ButtonW3 = w3y + (w3x - 1) * Stein.Spaltenanzahl;
            }
            else
            {
                ButtonW3 = 0;
            }

            if (w4x > 0 && w4y > 0 && w4x <= Stein.Zeilenanzahl && w4y <= Stein.Spaltenanzahl)
            {
                ButtonW4 = w4y + (w4x - 1) * Stein.Spaltenanzahl;
            }
            else
            {
                ButtonW4 = 0;
            }
        }

        /// <summary>
        /// W1 alone decides between stepping right and wrapping, and the other cells follow it by
        /// the same offset, so the shape is kept.
        /// </summary>
        public void move() 
        {
            // While W1 is on the board, this product reaches 500 only at row 20, column 25, so the
            // piece stops there and further calls change nothing.
            if (W1x * W1y < Stein.Spaltenanzahl * Stein.Zeilenanzahl)
            {
                if (this.W1y < Stein.Spaltenanzahl)
                {
                    this.W1y++;
                    this.W2y++;
                    this.W3y++;
                    this.W4y++;
                }
                else 
                {
                    // Wrapping moves W1 from column 25 to column 1, a shift of −24, so each other
                    // cell gets the same column shift plus one row; a cell at column 27 lands on
                    // column 3.
                    this.W1y = 1;
                    this.W2y = this.W2y - Spaltenanzahl + 1;
                    this.W3y = this.W3y - Spaltenanzahl + 1;
                    this.W4y = this.W4y - Spaltenanzahl + 1;
                    this.W1x++;
                    this.W2x++;
                    this.W3x++;
                    this.W4x++;
                    
                }
                // Square numbers are recomputed after every shift, and a cell pushed past column
                // 25 or row 20 gets 0.
                if (W1x > 0 && W1y > 0 && W1x <= Stein.Zeilenanzahl && W1y <= Stein.Spaltenanzahl)
                {
                    this.ButtonW1 = this.W1y + (this.W1x - 1) * Stein.Spaltenanzahl;
                }
                else
                {
                    this.ButtonW1 = 0;
                }

                if (W2x > 0 && W2y > 0 && W2x <= Stein.Zeilenanzahl && W2y <= Stein.Spaltenanzahl)
                {
                    this.ButtonW2 = this.W2y + (this.W2x - 1) * Stein.Spaltenanzahl;
                }
                else
                {
                    this.ButtonW2 = 0;
                }

                if (W3x > 0 && W3y > 0 && W3x <= Stein.Zeilenanzahl && W3y <= Stein.Spaltenanzahl)
                {
                    this.ButtonW3 = this.W3y + (this.W3x - 1) * Stein.Spaltenanzahl;
                }
                else
                {
                    this.ButtonW3 = 0;
                }

                if (W4x > 0 && W4y > 0 && W4x <= Stein.Zeilenanzahl && W4y <= Stein.Spaltenanzahl)
                {
                    this.ButtonW4 = this.W4y + (this.W4x - 1) * Stein.Spaltenanzahl;
                }
                else
                {
                    this.ButtonW4 = 0;
                }
            }
        }
        /// <summary>
        /// The result is true only when all four cells have a non-zero square number, that is, all
        /// of them lie on the board.
        /// </summary>
        public bool IstImSpielfeld() 
        {
            bool ImSpielfeld = false;

            if (this.ButtonW1 > 0 
                && this.ButtonW2 > 0
                && this.ButtonW3 > 0
                && this.ButtonW4 > 0)
            {
                ImSpielfeld = true;
            }

            return ImSpielfeld;
        }

        /// <summary>
        /// Copies the stored square numbers as they are, without recomputing them from the
        /// coordinates.
        /// </summary>
        public Stein copy() 
        {
            Stein copyStein = new Stein
            {
                Id = this.Id,
                W1x = this.W1x,
                W1y = this.W1y,
                W2x = this.W2x,
                W2y = this.W2y,
                W3x = this.W3x,
                W3y = this.W3y,
                W4x = this.W4x,
                W4y = this.W4y,
                ButtonW1 = this.ButtonW1,
                ButtonW2 = this.ButtonW2,
                ButtonW3 = this.ButtonW3,
                ButtonW4 = this.ButtonW4
            };

            return copyStein;
        }
    }
}
