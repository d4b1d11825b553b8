/*
 * Shows a fixed-size help dialog with one label of instructions and an OK button. The button
 * carries DialogResult.OK and is the AcceptButton, so clicking it or pressing Enter closes the
 * form when it is shown with ShowDialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Tangram
{
    /// <summary>
    /// Fenster "Hinweise und Informationen".
    /// </summary>
    public class Info : Form
    {
        private Label lblInfo;
        private Button btnOK;

        public Info()
        {
            lblInfo = new Label();
            btnOK = new Button();
            lblInfo.Location = new Point(12, 12);
            lblInfo.Size = new Size(400, 130);
            // The label keeps its 400 by 130 size, so this text wraps inside that area and
            // anything beyond it is cut off.
            lblInfo.Text = "Felder anklicken, bis eine Figur aus 16 bis 112 Feldern (ein Vielfaches von 8) gesetzt ist, "
                + "oder eine Beispielfigur laden. START sucht alle Zerlegungen der Figur in Tangram-Steine, "
                + "<< und >> blättern durch die Lösungen. Figuren lassen sich als .pzn-Datei speichern und öffnen.";
            btnOK.Location = new Point(337, 150);
            btnOK.Text = "OK";
            btnOK.DialogResult = DialogResult.OK;
            Text = "Hinweise und Informationen";
            ClientSize = new Size(424, 185);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            AcceptButton = btnOK;
            Controls.Add(lblInfo);
            Controls.Add(btnOK);
        }
    }
}
