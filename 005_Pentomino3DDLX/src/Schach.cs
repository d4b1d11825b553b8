/*
 * Shows a modal dialog with one checkbox for each of the twelve pentacubes, which sets the
 * chessboard pattern. The choices are published through public static fields, so other code can
 * read them without holding the dialog. OK writes all twelve fields and sets schachbrettmuster.
 * Abbrechen closes with DialogResult.Cancel and leaves every field as it was.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pentomino3D_DLX
{
    /// <summary>
    /// Dialog für das Schachbrettmuster: je Stein, ob sein erster Würfel auf einem Feld mit gerader
    /// Summe aus Zeile, Spalte und Schicht liegt. OK schaltet das Muster ein.
    /// </summary>
    public class Schach : Form
    {
        /// <summary>
        /// Only OK sets this to true, and the dialog never sets it back to false.
        /// </summary>
        public static bool schachbrettmuster;
        /// <summary>
        /// There is one flag per piece, and each is filled from the checkbox with the same letter.
        /// </summary>
        public static bool x_paritaet, i_paritaet, t_paritaet, u_paritaet, v_paritaet, w_paritaet;
        public static bool z_paritaet, f_paritaet, l_paritaet, n_paritaet, p_paritaet, y_paritaet;

        /// <summary>
        /// The index order matches namen and the assignments in btnOK_Click, from 0 = X through 11
        /// = Y.
        /// </summary>
        private CheckBox[] checkBoxen = new CheckBox[12];
        private Button btnOK;
        private Button btnAbbrechen;

        public Schach()
        {
            string[] namen = { "X", "I", "T", "U", "V", "W", "Z", "F", "L", "N", "P", "Y" };
            // New checkboxes start unchecked, because the constructor does not load the current
            // static values.
            for (int i = 0; i < 12; i++)
            {
                checkBoxen[i] = new CheckBox();
                checkBoxen[i].Text = namen[i];
                // The boxes form two rows of six: i % 6 picks the column and i / 6 picks the row,
                // so box 7 (F) sits at (62, 40).
                checkBoxen[i].Location = new Point(12 + (i % 6) * 50, 12 + (i / 6) * 28);
                checkBoxen[i].Size = new Size(45, 24);
                Controls.Add(checkBoxen[i]);
            }
            btnOK = new Button();
            btnOK.Text = "OK";
            btnOK.Location = new Point(12, 76);
            btnOK.Click += new EventHandler(btnOK_Click);
            Controls.Add(btnOK);
            btnAbbrechen = new Button();
            btnAbbrechen.Text = "Abbrechen";
            btnAbbrechen.Location = new Point(100, 76);
            // Cancel closes the dialog without running any handler, so no static field changes.
            btnAbbrechen.DialogResult = DialogResult.Cancel;
            Controls.Add(btnAbbrechen);
            AcceptButton = btnOK;
            CancelButton = btnAbbrechen;
            ClientSize = new Size(320, 112);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Schachbrettmuster";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            x_paritaet = checkBoxen[0].Checked;
            i_paritaet = checkBoxen[1].Checked;
            t_paritaet = checkBoxen[2].Checked;
            u_paritaet = checkBoxen[3].Checked;
            v_paritaet = checkBoxen[4].Checked;
            w_paritaet = checkBoxen[5].Checked;
            z_paritaet = checkBoxen[6].Checked;
            f_paritaet = checkBoxen[7].Checked;
            l_paritaet = checkBoxen[8].Checked;
            n_paritaet = checkBoxen[9].Checked;
            p_paritaet = checkBoxen[10].Checked;
            y_paritaet = checkBoxen[11].Checked;
            schachbrettmuster = true;
            // Setting DialogResult closes the modal dialog and returns OK to ShowDialog.
            DialogResult = DialogResult.OK;
        }
    }
}
