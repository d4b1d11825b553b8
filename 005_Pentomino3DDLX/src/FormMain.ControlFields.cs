/*
 * Declares the button and label fields that the cell click handlers read and recolor: thirteen
 * cell buttons, the count label and btnloesung, whose background follows the label's color.
 */
using System.Windows.Forms;

namespace Pentomino3D_DLX
{
    partial class FormMain
    {
        #region Buttons
        private System.Windows.Forms.Button button197;
        private System.Windows.Forms.Button button198;
        private System.Windows.Forms.Button button199;
        private System.Windows.Forms.Button button200;
        private System.Windows.Forms.Button button201;
        private System.Windows.Forms.Button button202;
        private System.Windows.Forms.Button button203;
        private System.Windows.Forms.Button button204;
        private System.Windows.Forms.Button button205;
        private System.Windows.Forms.Button button206;
        private System.Windows.Forms.Button button207;
        private System.Windows.Forms.Button button208;
        private System.Windows.Forms.Button button209; 
        #endregion
        #region labels
        /// <summary>
        /// Shows AnzahlGesetzterFelder as text; its ForeColor turns green or dark red on each cell
        /// toggle.
        /// </summary>
        private System.Windows.Forms.Label lbl_gesetzte_Felder; 
        #endregion
        #region misc
        private System.Windows.Forms.Button btnloesung; 
        #endregion
    }
}
