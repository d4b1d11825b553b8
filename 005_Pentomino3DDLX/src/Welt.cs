using System.Windows.Forms;

namespace Pentomino3D_DLX
{
    public class Welt
	{
        /// <summary>
        /// Nur im Quellcode anpassbar; the same rule applies to the two sizes below.
        /// </summary>
        public static int Zeilenanzahl = 12; // Nur im Quellcode anpassbar
        public static int Spaltenanzahl = 8; // Nur im Quellcode anpassbar
        public static int Schichtenanzahl = 5; // Nur im Quellcode anpassbar
        /// <summary>
        /// 12 * 8 * 5 = 480 buttons, numbered 1..480.
        /// </summary>
        public static int Buttonanzahl = Zeilenanzahl * Spaltenanzahl * Schichtenanzahl;
	}
}
