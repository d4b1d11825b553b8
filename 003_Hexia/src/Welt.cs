namespace Hexia
{
    /// <summary>
    /// Das Spielfeld: 16 Zeilen zu 25 Dreiecken, 400 Buttons.
    /// </summary>
    public class Welt
    {
        public static int Zeilenanzahl = 16;
        public static int Spaltenanzahl = 25;
        public static int Buttonanzahl = Zeilenanzahl * Spaltenanzahl;
    }
}
