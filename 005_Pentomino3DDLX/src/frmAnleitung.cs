/*
 * Shows the usage instructions in a single label inside a fixed-size dialog, which closes through
 * its OK button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pentomino3D_DLX
{
    /// <summary>
    /// Die Anleitung: ein Text und ein OK-Button.
    /// </summary>
    public class frmAnleitung : Form
    {
        private Label lblAnleitung;
        private Button btnOK;

        public frmAnleitung()
        {
            lblAnleitung = new Label();
            lblAnleitung.Location = new Point(12, 12);
            lblAnleitung.Size = new Size(460, 200);
            // The newlines split the text into paragraphs, and the 460 by 200 size set above fixes
            // the area the text can use.
            lblAnleitung.Text = "Die Figur in den fünf Schichten zu je 12 x 8 Feldern anklicken (oder ein Beispiel wählen).\n\n"
                + "Bei 60, 55, 50, 45, 40, 35, 30, 25, 20, 15 oder 10 gesetzten Feldern wird die Anzahl grün; START sucht dann alle Lösungen "
                + "mit 12, 11, ... 2 Pentakuben. Während der Suche hält STOP sie an.\n\n"
                + "<< und >> blättern durch die Lösungen. oben, unten, links, rechts, runter und hoch verschieben die Figur, zurücksetzen löscht sie.\n\n"
                + "Schachbrettmuster: für jeden Stein die Farbe seines ersten Würfels wählen.\n\n"
                + "Datei: Figur speichern (.pzn) und öffnen.";
            Controls.Add(lblAnleitung);
            btnOK = new Button();
            btnOK.Text = "OK";
            btnOK.Location = new Point(397, 222);
            // DialogResult OK closes the dialog when the button is clicked, and because the button
            // is also the AcceptButton, Enter closes it too.
            btnOK.DialogResult = DialogResult.OK;
            Controls.Add(btnOK);
            AcceptButton = btnOK;
            ClientSize = new Size(484, 257);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Anleitung";
        }
    }
}
