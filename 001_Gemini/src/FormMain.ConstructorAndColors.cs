using System.Drawing;
using System.Windows.Forms;

namespace Gemini
{
    public partial class FormMain : Form
    {
        public EineLoesung[] Loesung;

        /// <summary>
        /// Farbe je Stein, Stein-Id 1 bis 10.
        /// </summary>
        static readonly Color[] Steinfarben = { Color.FromArgb(255, 192, 192), Color.Orange, Color.Yellow, Color.FromArgb(128, 255, 128), Color.Cyan, Color.Blue, Color.Red, Color.Chocolate, Color.Olive, Color.FromArgb(0, 192, 0) };

        public FormMain()
        {
            InitializeComponent();
            btnloesung.BackColor = Color.DarkRed;
            Spielfeld = new bool[423]; // button1 bis button423
            AnzahlGesetzterFelder = 0;
            Loesung = new EineLoesung[10000];
            LoesenIstFertig = true;
        }

        /// <summary>
        /// Farbe aller Felder aus dem Spielfeld neu setzen: gesetzt DimGray, nicht gesetzt weiß.
        /// </summary>
        public void clear2()
        {
            foreach (Control feld in Controls)
            {
                if (!feld.Name.StartsWith("button"))
                    continue;
                if (Spielfeld[int.Parse(feld.Name.Substring(6)) - 1])
                    feld.BackColor = Color.DimGray;
                else
                    feld.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Färbt das Feld mit der Nummer buttonnummer in der Farbe des Steins id; 0 oder eine unbekannte Nummer bleibt ohne Wirkung.
        /// </summary>
        public void anzeige(int id, int buttonnummer)
        {
            Control[] feld = Controls.Find("button" + buttonnummer, false);
            if (feld.Length == 1 && id >= 1 && id <= Steinfarben.Length)
                feld[0].BackColor = Steinfarben[id - 1];
        }
    }
}
