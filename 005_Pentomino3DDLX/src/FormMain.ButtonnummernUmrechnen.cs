using System.Windows.Forms;

namespace Pentomino3D_DLX
{
    /// <summary>
    /// FormMain ist das Hauptfenster mit den Buttons
    /// </summary>
    public partial class FormMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Prüfen, ob der Stein in die eingefärbte Figur hineinpasst
        /// </summary>
        /// <param name="Stein1">der Stein mit den Buttonnummern seiner Würfel</param>
        public bool SteinIstInFigur(Stein Stein1)
        {
            // Button numbers are 1-based, so each is shifted to a 0-based field index; the piece
            // fits only if all five cells are marked.
            return  Spielfeld[Stein1.ButtonW1-1] && 
                    Spielfeld[Stein1.ButtonW2-1] && 
                    Spielfeld[Stein1.ButtonW3-1] && 
                    Spielfeld[Stein1.ButtonW4-1] && 
                    Spielfeld[Stein1.ButtonW5-1];
        }

        public void ButtonnummernUmrechnen()
        {
            Buttonnummern = new int[60];
            // Unmarked positions keep 0 here, the same value as the first numbered cell.
            ButtonnummernReverse = new int[Welt.Buttonanzahl];

            int j = 0;
            for (int i = 0; i < Welt.Buttonanzahl; i++)
            {
                // Marked cells past the sixtieth get no number.
                if (Spielfeld[i] && j < 60)
                {
                    Buttonnummern[j] = i;
                    ButtonnummernReverse[i] = j;
                    j++;
                }
            }
        }

    }
}
