/*
 * Builds a fixed-size help dialog entirely in code: a label holding the usage text and an OK
 * button that ends the dialog either through its DialogResult or through its Click handler calling
 * Close.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Hexia
{
    /// <summary>
    /// Hinweise und Informationen: ein Text und ein OK-Button.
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
            // The label spans x 12 to 472 and y 12 to 212, so it fits inside the 484 by 260 client
            // area with the button below it.
            lblInfo.Size = new Size(460, 200);
            lblInfo.Text = "Hexia legt die 12 Hexiamanten (je 6 Dreiecke) in eine Figur.\n\n"
                + "Dreiecke anklicken, um die Figur zu setzen, oder eine Beispielfigur wählen. "
                + "Die Figur braucht 12, 18, ... oder 72 Felder (2 bis 12 Steine) und einen "
                + "Paritätswert von 0, 2, -2, 4 oder -4 (bei 72 Feldern 0, 4 oder -4); dann wird START grün.\n\n"
                + "START sucht alle Lösungen, STOP bricht ab, << und >> blättern durch die Lösungen. "
                + "oben, links und rechts verschieben die Figur. Figuren lassen sich als .pzn "
                + "speichern und öffnen.";
            btnOK.Location = new Point(200, 220);
            btnOK.Size = new Size(80, 28);
            btnOK.Text = "OK";
            // With ShowDialog, this DialogResult alone closes the form; the Click handler's Close
            // also ends a form shown without it.
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Click += new EventHandler(btnOK_Click);
            // Pressing Enter anywhere in the dialog triggers the OK button.
            AcceptButton = btnOK;
            ClientSize = new Size(484, 260);
            Controls.Add(lblInfo);
            Controls.Add(btnOK);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Hinweise und Informationen";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
