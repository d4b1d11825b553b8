using System.Windows.Forms;

namespace Pentakubus
{
    public partial class Form1 : Form
    {
        #region Felder
        private Label lblLoesungenGefunden;
        private Button btnZurueck;
        private Button btnVor;
        private Button btnloesung;
        /// <summary>
        /// Drives the stopwatch fields while a solver runs.
        /// </summary>
        private Timer timer1;

        #endregion
    }
}
