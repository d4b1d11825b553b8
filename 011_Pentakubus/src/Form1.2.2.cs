using System.Windows.Forms;

namespace Pentakubus
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// One entry per board cell. buttonN writes index N - 1, so index 317 must exist.
        /// </summary>
        public bool[] Spielfeld;
        /// <summary>
        /// While this is false, every cell click is ignored.
        /// </summary>
        public bool LoesenIstFertig;
        /// <summary>
        /// Must equal the number of cells whose button is not White.
        /// </summary>
        public int AnzahlGesetzterFelder;

     private System.Windows.Forms.Button button308;
private System.Windows.Forms.Button button309;
private System.Windows.Forms.Button button310;
private System.Windows.Forms.Button button311;
private System.Windows.Forms.Button button312;
private System.Windows.Forms.Button button313;
private System.Windows.Forms.Button button314;
private System.Windows.Forms.Button button315;
private System.Windows.Forms.Button button316;
private System.Windows.Forms.Button button317;
private System.Windows.Forms.Button button318;
private System.Windows.Forms.Label lbl_gesetzte_Felder;
private System.Windows.Forms.Button btnloesung;
    }
}
