namespace Tetra
{
    /// <summary>
    /// A six-cell piece. Wnx/Wny are the row (1..10) and column (1..60) of cell n, and ButtonWn is
    /// that cell's button number.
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
        public int ButtonW1 { get; set; }
        public int ButtonW2 { get; set; }
        public int ButtonW3 { get; set; }
        public int ButtonW4 { get; set; }
        public int ButtonW5 { get; set; }
        public int ButtonW6 { get; set; }

        public Stein()
        {
        }

        public Stein(int id, int w1x, int w1y, int w2x, int w2y, int w3x, int w3y, int w4x, int w4y, int w5x, int w5y, int w6x, int w6y)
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
            W5x = w5x;
            W5y = w5y;
            W6x = w6x;
            W6y = w6y;
            Buttonnummern();
        }

        /// <summary>
        /// Button number = column + (row - 1) * 60, so row 2, column 3 gives 63. Any cell outside
        /// the board gets 0.
        /// </summary>
        static int Buttonnummer(int x, int y)
        {
            if (x > 0 && y > 0 && x <= Welt.Zeilenanzahl && y <= Welt.Spaltenanzahl)
            {
                return y + (x - 1) * Welt.Spaltenanzahl;
            }
            return 0;
        }

        void Buttonnummern()
        {
            ButtonW1 = Buttonnummer(W1x, W1y);
            ButtonW2 = Buttonnummer(W2x, W2y);
            ButtonW3 = Buttonnummer(W3x, W3y);
            ButtonW4 = Buttonnummer(W4x, W4y);
            ButtonW5 = Buttonnummer(W5x, W5y);
            ButtonW6 = Buttonnummer(W6x, W6y);
        }

        /// <summary>
        /// Steps the piece one hexagon on: six columns to the right, and at the end of the row
        /// back to the first such column and two rows down. All six cells shift by the same
        /// offset, so the shape is kept.
        /// </summary>
        public void move()
        {
            if (W1x <= Welt.Zeilenanzahl)
            {
                int dx = 0;
                int dy = 6;
                if (W1y + 6 > Welt.Spaltenanzahl)
                {
                    dx = 2;
                    dy = -((W1y - 1) / 6) * 6;
                }
                W1x += dx; W2x += dx; W3x += dx; W4x += dx; W5x += dx; W6x += dx;
                W1y += dy; W2y += dy; W3y += dy; W4y += dy; W5y += dy; W6y += dy;
                Buttonnummern();
            }
        }

        /// <summary>
        /// True only when all six cells are on the board, because off-board cells carry button 0.
        /// </summary>
        public bool IstImSpielfeld()
        {
            return ButtonW1 > 0 && ButtonW2 > 0 && ButtonW3 > 0 && ButtonW4 > 0 && ButtonW5 > 0 && ButtonW6 > 0;
        }

        /// <summary>
        /// Copies the stored button numbers as they are, so the copy matches this piece even where
        /// they were set by hand.
        /// </summary>
        public Stein copy()
        {
            return new Stein
            {
                Id = Id,
                W1x = W1x, W1y = W1y, W2x = W2x, W2y = W2y, W3x = W3x, W3y = W3y,
                W4x = W4x, W4y = W4y, W5x = W5x, W5y = W5y, W6x = W6x, W6y = W6y,
                ButtonW1 = ButtonW1, ButtonW2 = ButtonW2, ButtonW3 = ButtonW3,
                ButtonW4 = ButtonW4, ButtonW5 = ButtonW5, ButtonW6 = ButtonW6
            };
        }
    }
}
