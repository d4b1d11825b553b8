namespace Kugelpyramide
{
    /// <summary>
    /// Die Größe der Welt: 6 Schichten zu 12 Zeilen und 6 Spalten. Die Zeilen 7 bis 12 jeder
    /// Schicht sind die verdeckten Parkfelder der nicht verwendeten Steine.
    /// </summary>
    public class Welt
    {
        public static int Zeilenanzahl = 12; // Nur im Quellcode anpassbar
        public static int Spaltenanzahl = 6; // Nur im Quellcode anpassbar
        public static int Schichtenanzahl = 6; // Nur im Quellcode anpassbar
        public static int Buttonanzahl = Zeilenanzahl * Spaltenanzahl * Schichtenanzahl;
    }
}
