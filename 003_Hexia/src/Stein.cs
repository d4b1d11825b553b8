namespace Hexia
{
    /// <summary>
    /// Ein Hexiamant aus sechs Dreiecken. WnX/WnY sind Zeile (1..16) und Spalte (1..25) des
    /// Dreiecks n, ButtonWn ist seine Buttonnummer (0, wenn es neben dem Spielfeld liegt).
    /// </summary>
    public class Stein
    {
        public int Id;
        public int W1X, W1Y, W2X, W2Y, W3X, W3Y, W4X, W4Y, W5X, W5Y, W6X, W6Y;
        public int ButtonW1, ButtonW2, ButtonW3, ButtonW4, ButtonW5, ButtonW6;

        public Stein()
        {
        }

        public Stein(int id, int w1x, int w1y, int w2x, int w2y, int w3x, int w3y, int w4x, int w4y, int w5x, int w5y, int w6x, int w6y)
        {
            Id = id;
            W1X = w1x; W1Y = w1y; W2X = w2x; W2Y = w2y; W3X = w3x; W3Y = w3y;
            W4X = w4x; W4Y = w4y; W5X = w5x; W5Y = w5y; W6X = w6x; W6Y = w6y;
            Buttonnummern();
        }

        // Buttonnummer = Spalte + (Zeile - 1) * 25, außerhalb des Spielfeldes 0.
        static int Buttonnummer(int x, int y)
        {
            if (x > 0 && y > 0 && x <= Welt.Zeilenanzahl && y <= Welt.Spaltenanzahl)
                return y + (x - 1) * Welt.Spaltenanzahl;
            return 0;
        }

        void Buttonnummern()
        {
            ButtonW1 = Buttonnummer(W1X, W1Y);
            ButtonW2 = Buttonnummer(W2X, W2Y);
            ButtonW3 = Buttonnummer(W3X, W3Y);
            ButtonW4 = Buttonnummer(W4X, W4Y);
            ButtonW5 = Buttonnummer(W5X, W5Y);
            ButtonW6 = Buttonnummer(W6X, W6Y);
        }

        /// <summary>
        /// Schiebt den Stein so, dass Dreieck 1 zwei Buttons weiter liegt. Ungerade Buttons zeigen
        /// nach oben, gerade nach unten, daher bleibt jedes Dreieck so ausgerichtet wie vorher und
        /// die Form bleibt erhalten; nach Buttonanzahl / 2 Schritten war Dreieck 1 auf jedem
        /// Button seiner Ausrichtung.
        /// </summary>
        public void move()
        {
            int button = W1Y + (W1X - 1) * Welt.Spaltenanzahl + 2;
            if (button <= Welt.Buttonanzahl)
            {
                int dx = (button - 1) / Welt.Spaltenanzahl + 1 - W1X;
                int dy = (button - 1) % Welt.Spaltenanzahl + 1 - W1Y;
                W1X += dx; W2X += dx; W3X += dx; W4X += dx; W5X += dx; W6X += dx;
                W1Y += dy; W2Y += dy; W3Y += dy; W4Y += dy; W5Y += dy; W6Y += dy;
                Buttonnummern();
            }
        }

        public bool IstImSpielfeld()
        {
            return ButtonW1 > 0 && ButtonW2 > 0 && ButtonW3 > 0 && ButtonW4 > 0 && ButtonW5 > 0 && ButtonW6 > 0;
        }
    }
}
