namespace Tetra
{
    public class Welt
    {
        public static int Zeilenanzahl = 10; // Nur im Quellcode anpassbar
        public static int Spaltenanzahl = 60; // Nur im Quellcode anpassbar
        /// <summary>
        /// 10 * 60 = 600 buttons, numbered 1..600.
        /// </summary>
        public static int Buttonanzahl = Zeilenanzahl * Spaltenanzahl;
    }
}
