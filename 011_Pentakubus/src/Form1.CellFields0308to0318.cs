/*
 * Declares eleven button fields, button308 through button318. The click handlers in the matching
 * partial class read and recolour these buttons, and each button maps to the Spielfeld slot whose
 * index is one below its number.
 */
using System.Windows.Forms;

namespace Pentakubus
{
    public partial class Form1 : Form
    {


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
    }
}
