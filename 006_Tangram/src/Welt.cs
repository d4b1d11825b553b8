namespace Tangram
{
    /// <summary>
    /// Das Spielfeld: 10 Zeilen zu je 10 Quadraten, jedes Quadrat aus 4 Dreiecken (oben, rechts,
    /// unten, links), also 40 Spalten und 400 Buttons.
    /// </summary>
    public static class Welt
    {
        public static int Zeilenanzahl = 10;
        public static int Spaltenanzahl = 40;
        public static int Buttonanzahl = Zeilenanzahl * Spaltenanzahl;
    }
}
