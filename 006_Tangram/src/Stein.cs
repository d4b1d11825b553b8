/*
 * Models one Tangram piece as eight triangle positions (row, column) on the 10 by 40 board of
 * Welt, together with the button number of each triangle. The button numbers are derived values.
 * The full constructor and move recompute them from the coordinates, and copy carries them over
 * unchanged. A caller can step a piece across the board with move and use IstImSpielfeld to keep
 * only the positions where all eight triangles land on the board.
 */
namespace Tangram
{
    /// <summary>
    /// Ein Stein aus acht Dreiecken. Wnx/Wny sind Zeile (1..10) und Spalte (1..40) von Dreieck n,
    /// ButtonWn ist die Nummer seines Buttons (0 außerhalb des Spielfelds).
    /// </summary>
    public class Stein
    {
        public int Id { get; set; }
        public int W1x { get; set; }
        public int W1y { get; set; }
        public int W2x { get; set; }
        public int W2y { get; set; }
        public int W3x { get; set; }
        public int W3y { get; set; }
        public int W4x { get; set; }
        public int W4y { get; set; }
        public int W5x { get; set; }
        public int W5y { get; set; }
        public int W6x { get; set; }
        public int W6y { get; set; }
        public int W7x { get; set; }
        public int W7y { get; set; }
        public int W8x { get; set; }
        public int W8y { get; set; }
        public int ButtonW1 { get; set; }
        public int ButtonW2 { get; set; }
        public int ButtonW3 { get; set; }
        public int ButtonW4 { get; set; }
        public int ButtonW5 { get; set; }
        public int ButtonW6 { get; set; }
        public int ButtonW7 { get; set; }
        public int ButtonW8 { get; set; }

        /// <summary>
        /// Leaves every coordinate and button number at 0, so IstImSpielfeld returns false until
        /// values are assigned; copy builds its result through this constructor.
        /// </summary>
        public Stein()
        {
        }

        public Stein(int id, int w1x, int w1y, int w2x, int w2y, int w3x, int w3y, int w4x, int w4y, int w5x, int w5y, int w6x, int w6y, int w7x, int w7y, int w8x, int w8y)
        {
            Id = id;
            W1x = w1x; W1y = w1y;
            W2x = w2x; W2y = w2y;
            W3x = w3x; W3y = w3y;
            W4x = w4x; W4y = w4y;
            W5x = w5x; W5y = w5y;
            W6x = w6x; W6y = w6y;
            W7x = w7x; W7y = w7y;
            W8x = w8x; W8y = w8y;
            // Without this call the ButtonWn properties would stay 0 and the piece would count as
            // lying off the board.
            ButtonsBerechnen();
        }

        // Buttonnummer = Spalte + (Zeile - 1) * 40, außerhalb des Spielfelds 0
        private static int Buttonnummer(int x, int y)
        {
            // Example: row 3, column 5 gives 5 + 2 * 40 = 85; row 10, column 40 gives 400, the
            // last button; row 0 or column 41 gives 0.
            if (x > 0 && y > 0 && x <= Welt.Zeilenanzahl && y <= Welt.Spaltenanzahl)
            {
                return y + (x - 1) * Welt.Spaltenanzahl;
            }
            return 0;
        }

        /// <summary>
        /// Assigning a Wnx or Wny property directly does not run this, so the button numbers stay
        /// stale until move or the full constructor recomputes them.
        /// </summary>
        private void ButtonsBerechnen()
        {
            ButtonW1 = Buttonnummer(W1x, W1y);
            ButtonW2 = Buttonnummer(W2x, W2y);
            ButtonW3 = Buttonnummer(W3x, W3y);
            ButtonW4 = Buttonnummer(W4x, W4y);
            ButtonW5 = Buttonnummer(W5x, W5y);
            ButtonW6 = Buttonnummer(W6x, W6y);
            ButtonW7 = Buttonnummer(W7x, W7y);
            ButtonW8 = Buttonnummer(W8x, W8y);
        }

        /// <summary>
        /// Schiebt den Stein um ein Quadrat (4 Spalten) nach rechts; am rechten Rand geht es in der
        /// nächsten Zeile weiter, ein Quadrat links von der Startspalte.
        /// </summary>
        public void move()
        {
            int dx = 0;
            int dy = 4;
            // Only triangle 1 decides the wrap, and all eight triangles get the same shift, so the
            // shape is kept. Example: W1y = 38 gives 42 > 40, so dx = 1 and dy = -36, and column
            // 38 becomes column 2 of the next row. Triangles pushed past column 40 or row 10 get
            // button number 0.
            if (W1y + 4 > Welt.Spaltenanzahl)
            {
                dx = 1;
                dy = 4 - Welt.Spaltenanzahl;
            }
            W1x += dx; W2x += dx; W3x += dx; W4x += dx; W5x += dx; W6x += dx; W7x += dx; W8x += dx;
            W1y += dy; W2y += dy; W3y += dy; W4y += dy; W5y += dy; W6y += dy; W7y += dy; W8y += dy;
            ButtonsBerechnen();
        }

        public bool IstImSpielfeld()
        {
            // True only when every triangle has a nonzero button number, that is, it lies in rows
            // 1 to 10 and columns 1 to 40.
            return ButtonW1 > 0 && ButtonW2 > 0 && ButtonW3 > 0 && ButtonW4 > 0
                && ButtonW5 > 0 && ButtonW6 > 0 && ButtonW7 > 0 && ButtonW8 > 0;
        }

        public Stein copy()
        {
            // Button numbers are copied rather than recomputed; every field is an int, so moving
            // the copy leaves the original untouched.
            Stein copyStein = new Stein
            {
                Id = this.Id,
                W1x = this.W1x, W1y = this.W1y,
                W2x = this.W2x, W2y = this.W2y,
                W3x = this.W3x, W3y = this.W3y,
                W4x = this.W4x, W4y = this.W4y,
                W5x = this.W5x, W5y = this.W5y,
                W6x = this.W6x, W6y = this.W6y,
                W7x = this.W7x, W7y = this.W7y,
                W8x = this.W8x, W8y = this.W8y,
                ButtonW1 = this.ButtonW1,
                ButtonW2 = this.ButtonW2,
                ButtonW3 = this.ButtonW3,
                ButtonW4 = this.ButtonW4,
                ButtonW5 = this.ButtonW5,
                ButtonW6 = this.ButtonW6,
                ButtonW7 = this.ButtonW7,
                ButtonW8 = this.ButtonW8
            };
            return copyStein;
        }
    }
}
