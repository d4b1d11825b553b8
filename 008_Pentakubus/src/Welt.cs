using System.Windows.Forms;

namespace Pentakubus
{
    public class Welt
	{
        /// <summary>
        /// Nur im Quellcode anpassbar, wie die beiden Größen darunter.
        /// </summary>
        public static int Zeilenanzahl = 10; // Nur im Quellcode anpassbar
        public static int Spaltenanzahl = 16; // Nur im Quellcode anpassbar
        public static int Schichtenanzahl = 8; // Nur im Quellcode anpassbar
        /// <summary>
        /// Computed once during static initialisation; changing a dimension at runtime does not
        /// update this value.
        /// </summary>
        public static int Buttonanzahl = Zeilenanzahl * Spaltenanzahl * Schichtenanzahl;
	}
}
