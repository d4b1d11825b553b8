/*
 * Turns pentomino-style piece buttons on and off, each piece tied to a fixed set of five cells in
 * the shared bool array Spielfeld. Each Click handler acts only while LoesenIstFertig is true,
 * then reads the piece's own bool flag to choose between its _an and _aus method. The _an method
 * sets the piece's five cells to true, sets the flag and paints the button Brown; the _aus method
 * sets the same five cells to false, clears the flag and paints it LimeGreen. Both end by calling
 * clear2, after the array and flag are already updated. The file ends with the form's Dispose
 * override.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Kugelpyramide
{
    public partial class Form1 : Form
    {
        public void btn5I_an()
        {
            Spielfeld[138] = true;
            Spielfeld[139] = true;
            Spielfeld[140] = true;
            Spielfeld[141] = true;
            Spielfeld[142] = true;
            // The flag is what the click handlers test, so it must match the cells just written or
            // the next click takes the wrong branch.
            button5I = true;
            btn5I.BackColor = Color.Brown;
            // Called last so that clear2 runs with the new cell values, flag and colour already in
            // place.
            clear2();
        }

        /// <summary>
        /// Toggles the Y piece: with LoesenIstFertig true and button5Y false a click runs btn5Y_an,
        /// and a second click runs btn5Y_aus; with LoesenIstFertig false the click does nothing.
        /// </summary>
        private void btn5Y_Click(object sender, System.EventArgs e)
        {
            // While this is false, clicks leave Spielfeld, the flag and the button colour
            // untouched.
            if (LoesenIstFertig)
            {
                if (button5Y)
                {
                    btn5Y_aus();
                }
                else
                {
                    btn5Y_an();
                }
            }
        }

        /// <summary>
        /// Exact inverse of btn5Y_an over the same indices 402, 408, 409, 414 and 420; if a piece's
        /// cells change, both methods must be edited alike, or switching off leaves cells set or
        /// clears foreign ones.
        /// </summary>
        public void btn5Y_aus()
        {
            // Cells are written false unconditionally, without looking at their current value or
            // at other pieces' flags.
            Spielfeld[402] = false;
            Spielfeld[408] = false;
            Spielfeld[409] = false;
            Spielfeld[414] = false;
            Spielfeld[420] = false;
            button5Y = false;
            btn5Y.BackColor = Color.LimeGreen;
            clear2();
        }

        /// <summary>
        /// For example, from button5Y false this sets 402, 408, 409, 414 and 420 to true, button5Y
        /// to true and the button to Brown.
        /// </summary>
        public void btn5Y_an()
        {
            Spielfeld[402] = true;
            Spielfeld[408] = true;
            Spielfeld[409] = true;
            Spielfeld[414] = true;
            Spielfeld[420] = true;
            button5Y = true;
            btn5Y.BackColor = Color.Brown;
            clear2();
        }

        /// <summary>
        /// Same guarded toggle as the other pieces, driven by button5N, not by reading Spielfeld.
        /// </summary>
        private void btn5N_Click(object sender, System.EventArgs e)
        {
            if (LoesenIstFertig)
            {
                if (button5N)
                {
                    btn5N_aus();
                }
                else
                {
                    btn5N_an();
                }
            }
        }

        /// <summary>
        /// Clears 376, 382, 388, 389 and 395, the same five cells btn5N_an sets.
        /// </summary>
        public void btn5N_aus()
        {
            Spielfeld[376] = false;
            Spielfeld[382] = false;
            Spielfeld[388] = false;
            Spielfeld[389] = false;
            Spielfeld[395] = false;
            button5N = false;
            btn5N.BackColor = Color.LimeGreen;
            clear2();
        }

        public void btn5N_an()
        {
            Spielfeld[376] = true;
            Spielfeld[382] = true;
            Spielfeld[388] = true;
            Spielfeld[389] = true;
            Spielfeld[395] = true;
            button5N = true;
            btn5N.BackColor = Color.Brown;
            clear2();
        }

        /// <summary>
        /// Same toggle pattern for the L piece, switching between btn5L_aus and btn5L_an.
        /// </summary>
        private void btn5L_Click(object sender, System.EventArgs e)
        {
            if (LoesenIstFertig)
            {
                if (button5L)
                {
                    btn5L_aus();
                }
                else
                {
                    btn5L_an();
                }
            }
        }

        /// <summary>
        /// Four consecutive cells 362 to 365 plus 368 are cleared here and set again by btn5L_an.
        /// </summary>
        public void btn5L_aus()
        {
            Spielfeld[362] = false;
            Spielfeld[363] = false;
            Spielfeld[364] = false;
            Spielfeld[365] = false;
            Spielfeld[368] = false;
            button5L = false;
            btn5L.BackColor = Color.LimeGreen;
            clear2();
        }

        public void btn5L_an()
        {
            Spielfeld[362] = true;
            Spielfeld[363] = true;
            Spielfeld[364] = true;
            Spielfeld[365] = true;
            Spielfeld[368] = true;
            button5L = true;
            btn5L.BackColor = Color.Brown;
            clear2();
        }

        /// <summary>
        /// Guarded toggle for F, choosing the method from button5F.
        /// </summary>
        private void btn5F_Click(object sender, System.EventArgs e)
        {
            if (LoesenIstFertig)
            {
                if (button5F)
                {
                    btn5F_aus();
                }
                else
                {
                    btn5F_an();
                }
            }
        }

        public void btn5F_aus()
        {
            Spielfeld[243] = false;
            Spielfeld[244] = false;
            Spielfeld[250] = false;
            Spielfeld[251] = false;
            Spielfeld[256] = false;
            button5F = false;
            btn5F.BackColor = Color.LimeGreen;
            clear2();
        }

        /// <summary>
        /// Sets 243, 244, 250, 251 and 256, the cells btn5F_aus clears.
        /// </summary>
        public void btn5F_an()
        {
            Spielfeld[243] = true;
            Spielfeld[244] = true;
            Spielfeld[250] = true;
            Spielfeld[251] = true;
            Spielfeld[256] = true;
            button5F = true;
            btn5F.BackColor = Color.Brown;
            clear2();
        }

        /// <summary>
        /// Guarded toggle for P based on button5P.
        /// </summary>
        private void btn5P_Click(object sender, System.EventArgs e)
        {
            if (LoesenIstFertig)
            {
                if (button5P)
                {
                    btn5P_aus();
                }
                else
                {
                    btn5P_an();
                }
            }
        }

        /// <summary>
        /// Clears 419, 424, 425, 430 and 431; LimeGreen is the colour every _aus method uses for an
        /// inactive button.
        /// </summary>
        public void btn5P_aus()
        {
            Spielfeld[419] = false;
            Spielfeld[424] = false;
            Spielfeld[425] = false;
            Spielfeld[430] = false;
            Spielfeld[431] = false;
            button5P = false;
            btn5P.BackColor = Color.LimeGreen;
            clear2();
        }

        public void btn5P_an()
        {
            Spielfeld[419] = true;
            Spielfeld[424] = true;
            Spielfeld[425] = true;
            Spielfeld[430] = true;
            Spielfeld[431] = true;
            button5P = true;
            btn5P.BackColor = Color.Brown;
            clear2();
        }

        /// <summary>
        /// Guarded toggle for T based on button5T.
        /// </summary>
        private void btn5T_Click(object sender, System.EventArgs e)
        {
            if (LoesenIstFertig)
            {
                if (button5T)
                {
                    btn5T_aus();
                }
                else
                {
                    btn5T_an();
                }
            }
        }

        public void btn5T_aus()
        {
            Spielfeld[266] = false;
            Spielfeld[267] = false;
            Spielfeld[268] = false;
            Spielfeld[273] = false;
            Spielfeld[279] = false;
            button5T = false;
            btn5T.BackColor = Color.LimeGreen;
            clear2();
        }

        /// <summary>
        /// Sets 266, 267, 268, 273 and 279; Brown is the colour every _an method uses for an active
        /// button.
        /// </summary>
        public void btn5T_an()
        {
            Spielfeld[266] = true;
            Spielfeld[267] = true;
            Spielfeld[268] = true;
            Spielfeld[273] = true;
            Spielfeld[279] = true;
            button5T = true;
            btn5T.BackColor = Color.Brown;
            clear2();
        }

        /// <summary>
        /// Guarded toggle for U based on button5U.
        /// </summary>
        private void btn5U_Click(object sender, System.EventArgs e)
        {
            if (LoesenIstFertig)
            {
                if (button5U)
                {
                    btn5U_aus();
                }
                else
                {
                    btn5U_an();
                }
            }
        }

        /// <summary>
        /// Clears 246, 247, 252, 258 and 259, mirroring btn5U_an.
        /// </summary>
        public void btn5U_aus()
        {
            Spielfeld[246] = false;
            Spielfeld[247] = false;
            Spielfeld[252] = false;
            Spielfeld[258] = false;
            Spielfeld[259] = false;
            button5U = false;
            btn5U.BackColor = Color.LimeGreen;
            clear2();
        }

        public void btn5U_an()
        {
            Spielfeld[246] = true;
            Spielfeld[247] = true;
            Spielfeld[252] = true;
            Spielfeld[258] = true;
            Spielfeld[259] = true;
            button5U = true;
            btn5U.BackColor = Color.Brown;
            clear2();
        }

        /// <summary>
        /// Guarded toggle for V based on button5V.
        /// </summary>
        private void btn5V_Click(object sender, System.EventArgs e)
        {
            if (LoesenIstFertig)
            {
                if (button5V)
                {
                    btn5V_aus();
                }
                else
                {
                    btn5V_an();
                }
            }
        }

        public void btn5V_aus()
        {
            Spielfeld[270] = false;
            Spielfeld[276] = false;
            Spielfeld[282] = false;
            Spielfeld[283] = false;
            Spielfeld[284] = false;
            button5V = false;
            btn5V.BackColor = Color.LimeGreen;
            clear2();
        }

        /// <summary>
        /// Sets 270, 276, 282, 283 and 284, the cells btn5V_aus clears.
        /// </summary>
        public void btn5V_an()
        {
            Spielfeld[270] = true;
            Spielfeld[276] = true;
            Spielfeld[282] = true;
            Spielfeld[283] = true;
            Spielfeld[284] = true;
            button5V = true;
            btn5V.BackColor = Color.Brown;
            clear2();
        }

        /// <summary>
        /// Guarded toggle for W based on button5W.
        /// </summary>
        private void btn5W_Click(object sender, System.EventArgs e)
        {
            if (LoesenIstFertig)
            {
                if (button5W)
                {
                    btn5W_aus();
                }
                else
                {
                    btn5W_an();
                }
            }
        }

        /// <summary>
        /// Clears 384, 390, 391, 397 and 398, mirroring btn5W_an.
        /// </summary>
        public void btn5W_aus()
        {
            Spielfeld[384] = false;
            Spielfeld[390] = false;
            Spielfeld[391] = false;
            Spielfeld[397] = false;
            Spielfeld[398] = false;
            button5W = false;
            btn5W.BackColor = Color.LimeGreen;
            clear2();
        }

        public void btn5W_an()
        {
            Spielfeld[384] = true;
            Spielfeld[390] = true;
            Spielfeld[391] = true;
            Spielfeld[397] = true;
            Spielfeld[398] = true;
            button5W = true;
            btn5W.BackColor = Color.Brown;
            clear2();
        }

        /// <summary>
        /// Guarded toggle for X based on button5X.
        /// </summary>
        private void btn5X_Click(object sender, System.EventArgs e)
        {
            if (LoesenIstFertig)
            {
                if (button5X)
                {
                    btn5X_aus();
                }
                else
                {
                    btn5X_an();
                }
            }
        }

        public void btn5X_aus()
        {
            Spielfeld[400] = false;
            Spielfeld[405] = false;
            Spielfeld[406] = false;
            Spielfeld[407] = false;
            Spielfeld[412] = false;
            button5X = false;
            btn5X.BackColor = Color.LimeGreen;
            clear2();
        }

        /// <summary>
        /// Sets 400, 405, 406, 407 and 412, the cells btn5X_aus clears.
        /// </summary>
        public void btn5X_an()
        {
            Spielfeld[400] = true;
            Spielfeld[405] = true;
            Spielfeld[406] = true;
            Spielfeld[407] = true;
            Spielfeld[412] = true;
            button5X = true;
            btn5X.BackColor = Color.Brown;
            clear2();
        }

        /// <summary>
        /// Guarded toggle for Z based on button5Z.
        /// </summary>
        private void btn5Z_Click(object sender, System.EventArgs e)
        {
            if (LoesenIstFertig)
            {
                if (button5Z)
                {
                    btn5Z_aus();
                }
                else
                {
                    btn5Z_an();
                }
            }
        }

        /// <summary>
        /// Clears 416, 417, 422, 427 and 428, mirroring btn5Z_an.
        /// </summary>
        public void btn5Z_aus()
        {
            Spielfeld[416] = false;
            Spielfeld[417] = false;
            Spielfeld[422] = false;
            Spielfeld[427] = false;
            Spielfeld[428] = false;
            button5Z = false;
            btn5Z.BackColor = Color.LimeGreen;
            clear2();
        }

        public void btn5Z_an()
        {
            Spielfeld[416] = true;
            Spielfeld[417] = true;
            Spielfeld[422] = true;
            Spielfeld[427] = true;
            Spielfeld[428] = true;
            button5Z = true;
            btn5Z.BackColor = Color.Brown;
            clear2();
        }

        /// <summary>
        /// Releases the designer's component container when the form is disposed explicitly.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false the call comes from finalization, so other managed objects
            // are not touched; a null components means there is nothing to release.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Runs in every case so the base Form can free its own window handle and controls.
            base.Dispose(disposing);
        }
    }
}
