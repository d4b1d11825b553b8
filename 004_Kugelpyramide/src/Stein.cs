namespace Kugelpyramide
{
    /// <summary>
    /// Ein Kugelstein aus fünf Kugeln; Steine mit drei oder vier Kugeln wiederholen ihre letzte
    /// Kugel. Die Koordinaten beginnen bei 1: x ist die Zeile, y die Spalte, z die Schicht.
    /// ButtonWn ist die Buttonnummer der Kugel n, 0 außerhalb der Welt.
    /// </summary>
    public class Stein
    {
        /// <summary>
        /// Die Nummer des Steins.
        /// </summary>
        public int Id;

        public int W1x;
        public int W1y;
        public int W1z;
        public int W2x;
        public int W2y;
        public int W2z;
        public int W3x;
        public int W3y;
        public int W3z;
        public int W4x;
        public int W4y;
        public int W4z;
        public int W5x;
        public int W5y;
        public int W5z;

        public int ButtonW1;
        public int ButtonW2;
        public int ButtonW3;
        public int ButtonW4;
        public int ButtonW5;

        public Stein()
        {
        }

        public Stein(int id, int w1x, int w1y, int w1z, int w2x, int w2y, int w2z, int w3x, int w3y, int w3z, int w4x, int w4y, int w4z, int w5x, int w5y, int w5z)
        {
            Id = id;
            W1x = w1x; W1y = w1y; W1z = w1z;
            W2x = w2x; W2y = w2y; W2z = w2z;
            W3x = w3x; W3y = w3y; W3z = w3z;
            W4x = w4x; W4y = w4y; W4z = w4z;
            W5x = w5x; W5y = w5y; W5z = w5z;
            ButtonsBerechnen();
        }

        /// <summary>
        /// Wandelt eine Koordinate in eine Buttonnummer um: y + (x - 1) * 6 + (z - 1) * 72; liegt
        /// sie außerhalb der Welt, wird 0 zurückgegeben.
        /// </summary>
        private int KoordinateZuButton(int x, int y, int z)
        {
            int button = 0;

            if (x >= 1 && y >= 1 && z >= 1 && x <= Welt.Zeilenanzahl && y <= Welt.Spaltenanzahl && z <= Welt.Schichtenanzahl)
                button = y + (x - 1) * Welt.Spaltenanzahl + (z - 1) * Welt.Zeilenanzahl * Welt.Spaltenanzahl;

            return button;
        }

        private void ButtonsBerechnen()
        {
            ButtonW1 = KoordinateZuButton(W1x, W1y, W1z);
            ButtonW2 = KoordinateZuButton(W2x, W2y, W2z);
            ButtonW3 = KoordinateZuButton(W3x, W3y, W3z);
            ButtonW4 = KoordinateZuButton(W4x, W4y, W4z);
            ButtonW5 = KoordinateZuButton(W5x, W5y, W5z);
        }

        public void move() // Schiebt den Stein so, dass Kugel 1 auf den nächsten Button rückt: erst entlang y, dann in x, dann in die nächste Schicht.
        {
            if (W1x * W1y * W1z < Welt.Buttonanzahl)
            {
                if (W1y < Welt.Spaltenanzahl)
                {
                    W1y++; W2y++; W3y++; W4y++; W5y++;
                }
                else if (W1x < Welt.Zeilenanzahl)
                {
                    W1y = W1y - (Welt.Spaltenanzahl - 1); W2y = W2y - (Welt.Spaltenanzahl - 1); W3y = W3y - (Welt.Spaltenanzahl - 1); W4y = W4y - (Welt.Spaltenanzahl - 1); W5y = W5y - (Welt.Spaltenanzahl - 1);
                    W1x++; W2x++; W3x++; W4x++; W5x++;
                }
                else
                {
                    W1y = W1y - (Welt.Spaltenanzahl - 1); W2y = W2y - (Welt.Spaltenanzahl - 1); W3y = W3y - (Welt.Spaltenanzahl - 1); W4y = W4y - (Welt.Spaltenanzahl - 1); W5y = W5y - (Welt.Spaltenanzahl - 1);
                    W1x = W1x - (Welt.Zeilenanzahl - 1); W2x = W2x - (Welt.Zeilenanzahl - 1); W3x = W3x - (Welt.Zeilenanzahl - 1); W4x = W4x - (Welt.Zeilenanzahl - 1); W5x = W5x - (Welt.Zeilenanzahl - 1);
                    W1z++; W2z++; W3z++; W4z++; W5z++;
                }
                ButtonsBerechnen();
            }
        }

        public bool IstImSpielfeld() // Prüft, ob alle fünf Kugeln des Steins in der Welt liegen.
        {
            bool islegal = false;

            if (ButtonW1 > 0 && ButtonW2 > 0 && ButtonW3 > 0 && ButtonW4 > 0 && ButtonW5 > 0)
            {
                islegal = true;
            }
            return islegal;
        }

        public Stein copy() // Gibt eine Kopie des Steins zurück.
        {
            return new Stein { Id = Id, W1x = W1x, W1y = W1y, W1z = W1z, W2x = W2x, W2y = W2y, W2z = W2z, W3x = W3x, W3y = W3y, W3z = W3z, W4x = W4x, W4y = W4y, W4z = W4z, W5x = W5x, W5y = W5y, W5z = W5z, ButtonW1 = ButtonW1, ButtonW2 = ButtonW2, ButtonW3 = ButtonW3, ButtonW4 = ButtonW4, ButtonW5 = ButtonW5 };
        }
    }
}
