/*
 * Builds a fixed-size help dialog with a label holding three lines of usage text and one OK
 * button. The button's DialogResult of OK closes the dialog when it is shown modally, and
 * AcceptButton lets Enter press it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Tetra
{
    /// <summary>
    /// The "Hinweise und Informationen" dialog.
    /// </summary>
    public class Info : Form
    {
        public Info()
        {
            Label lblInfo = new Label
            {
                Text = "Felder anklicken oder eine Beispielfigur wählen: 12 bis 90 Felder, ein Vielfaches von 6.\n" +
                       "START sucht alle Belegungen mit den Steinen (doppelseitig: auch gewendet), STOP bricht ab.\n" +
                       "<< und >> blättern durch die Lösungen. Figuren lassen sich als .tet-Datei speichern und öffnen.",
                Location = new Point(10, 10),
                Size = new Size(560, 70)
            };
            Button btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(250, 90) };
            Controls.Add(lblInfo);
            Controls.Add(btnOK);
            AcceptButton = btnOK;
            Text = "Hinweise und Informationen";
            ClientSize = new Size(580, 130);
        }
    }
}
