/*
 * Lets the user edit, load, save and shift the figure held in Spielfeld, and browse the stored
 * solutions. Spielfeld holds one bool per grid cell, indexed row by row with Welt.Spaltenanzahl
 * cells per row. Every click handler does nothing unless LoesenIstFertig is true. Loading, the
 * example figures and the shift buttons rewrite Spielfeld, recount the set cells into
 * AnzahlGesetzterFelder and call clear2. Figures are stored as text with one '1' or '0' per cell,
 * the same format the example buttons pass to beispielfigur, and ButtonnummernUmrechnen and
 * SteinIstInFigur relate the set cells to the six cells of a Stein.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

namespace Tetra
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Recounts the set cells from scratch and colours both the counter label and btnStart.
        /// They turn green when the count is a multiple of six from 12 to 90 and dark red
        /// otherwise. Six matches the six cells SteinIstInFigur checks per Stein, so only such
        /// counts can be covered exactly; for example 36 turns green, while 35 or 96 stay dark red.
        /// </summary>
        public void FelderZaehlen()
        {           
            AnzahlGesetzterFelder = 0;
            for (int i = 0; i < Welt.Buttonanzahl; i++)
            {
                if (Spielfeld[i] == true) AnzahlGesetzterFelder++;
            }
            lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
            // The upper bound of 90 is also the capacity of Buttonnummern in
            // ButtonnummernUmrechnen.
            if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
            {
                lblGesetzteFelder.ForeColor = Color.Green;
                btnStart.BackColor = Color.Green;
            }
            else
            {
                lblGesetzteFelder.ForeColor = Color.DarkRed;
                btnStart.BackColor = Color.DarkRed;
            }
        }

        /// <summary>
        /// Serialises Spielfeld as one '1' or '0' per cell in index order, so the text is exactly
        /// Welt.Buttonanzahl characters long. It is written as a single line to the file chosen in
        /// the dialog, and cancelling the dialog writes nothing.
        /// </summary>
        public void SpeichernUnter() 
        {
            string s = "";
            
            for (int i = 0; i < Welt.Buttonanzahl; i++)
            {
                if (Spielfeld[i]) s = s + "1";
                else s = s + "0";
            }
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.DefaultExt = "*.tet";
            saveFileDialog1.Filter = "TET Dateien|*.tet";
            
            if (saveFileDialog1.ShowDialog() == DialogResult.OK && saveFileDialog1.Filter.Length > 0)
            {
                // File.CreateText overwrites an existing file of the same name; the writer is
                // closed right after the one line, which flushes and releases the file.
                StreamWriter SW = File.CreateText(saveFileDialog1.FileName);

                SW.WriteLine(s);
                SW.Close();
            }

        }

        /// <summary>
        /// Loads a figure saved by SpeichernUnter. The file is read whole, so the length check
        /// below also sees the trailing line break. A file of the wrong length leaves Spielfeld
        /// unchanged and only shows a message.
        /// </summary>
        public void Oeffnen()
        {
            OpenFileDialog FileDialog = new OpenFileDialog();
            FileDialog.DefaultExt = "*.tet";
            FileDialog.Filter = "TET Dateien|*.tet";
            if (FileDialog.ShowDialog() == DialogResult.OK)
            {
                string s = File.ReadAllText(FileDialog.FileName);
                
                // SpeichernUnter writes one character per cell followed by WriteLine's line break,
                // "\r\n" on Windows and "\n" elsewhere. With that break trimmed, a saved file has exactly
                // Buttonanzahl characters. Any other length is rejected as a whole.
                if (s.TrimEnd('\r', '\n').Length == Welt.Buttonanzahl)
                {
                    // The loop below only increments AnzahlGesetzterFelder and never sets it to
                    // zero, so the count it ends with builds on whatever clear leaves.
                    clear();
                    
                    for (int i = 0; i < Welt.Buttonanzahl; i++)
                    {
                        // Only the character '1' sets a cell; '0' or any other character clears
                        // it, so a file of the right length with stray characters still loads.
                        if (s[i].ToString().Equals("1"))
                        {
                            Spielfeld[i] = true;
                            AnzahlGesetzterFelder++;
                        }
                        else
                        {
                            Spielfeld[i] = false;
                        }
                    }
                    // clear2 runs only after Spielfeld is fully rewritten. The label and its
                    // colour are updated here rather than through FelderZaehlen, so btnStart keeps
                    // its colour.
                    clear2();
                    lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                    {
                        lblGesetzteFelder.ForeColor = Color.Green;
                    }
                    else
                    {
                        lblGesetzteFelder.ForeColor = Color.DarkRed;
                    }
                }
                else
                {
                    MessageBox.Show("Die Datei konnte nicht geöffnet werden!");
                }

            }

        }

        /// <summary>
        /// Follows the same loading steps as Oeffnen, but from a string held in code. figur must
        /// have at least Welt.Buttonanzahl characters, otherwise indexing it throws. Characters
        /// beyond that count are ignored, and there is no length check or message.
        /// </summary>
        public void beispielfigur(string figur)
        {            
            clear();

            for (int i = 0; i < Welt.Buttonanzahl; i++)
            {
                if (figur[i].ToString().Equals("1"))
                {
                    Spielfeld[i] = true;
                    AnzahlGesetzterFelder++;
                }
                else
                {
                    Spielfeld[i] = false;
                }
            }
            clear2();
            lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
            if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
            {
                lblGesetzteFelder.ForeColor = Color.Green;
            }
            else
            {
                lblGesetzteFelder.ForeColor = Color.DarkRed;
            }
        }
        private void öffnenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // clear2 is called again after Oeffnen, including when the dialog was cancelled or the
            // file was rejected.
            if (LoesenIstFertig == true) 
            {
                Oeffnen();                
                clear2();
            }
        }

        private void SpeichernToolStripMenu_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                SpeichernUnter();
            }
        }

        private void hinweiseUndInformationenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                Info frmInfo = new Info();
                frmInfo.ShowDialog();
            }
        }

        private void beendenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Like every handler here, quitting is ignored while LoesenIstFertig is false.
            if (LoesenIstFertig == true)
            {
                Application.Exit();
            }
        }
        
        private void btnZuruecksetzten_Click(object sender, EventArgs e)
        {
            if(LoesenIstFertig == true)
            {
                clear();
            }
        }

        private void btnZurueck_Click(object sender, EventArgs e)
        {
            // AngezeigteLoesung is zero-based and cannot go below 0. The label shows it one-based,
            // so index 0 of 12 solutions reads "Lösung 1 von 12".
            if (LoesenIstFertig == true && AngezeigteLoesung > 0)
            {
                AngezeigteLoesung--;
                angezeigenLoesung(AngezeigteLoesung);                
                lblGefundeneLoesungen.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + AnzahlLoesungen.ToString();
                btnZurueck.Visible = true;
                btnVor.Visible = true;
            }
        }

        private void btnVor_Click(object sender, EventArgs e)
        {
            // Stepping forward stops at the last stored solution: index AnzahlLoesungen - 1, or 999
            // when more than the 1000 stored were found.
            if (LoesenIstFertig == true && AngezeigteLoesung < Math.Min(AnzahlLoesungen, 1000) - 1 && AnzahlLoesungen != 0)
            {
                AngezeigteLoesung++;
                angezeigenLoesung(AngezeigteLoesung);
                // AnzahlLoesungen is the total found, so with 1500 found the last reachable entry
                // reads "Lösung 1000 von 1500".
                lblGefundeneLoesungen.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + AnzahlLoesungen.ToString();
                btnZurueck.Visible = true;
                btnVor.Visible = true;
            }
        }

        private void btnFigur1_Click(object sender, EventArgs e)
        {
            // Each example button hands a fixed figure string to beispielfigur, which sets cell i
            // from character i.
            if (LoesenIstFertig == true)
            {
                string S = "000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000001100111111000110000000000000000000000000000000000000111111111111111111111111000000000000000000000000000000000000011000111111111111111111000011000000000000000000000000000000111111111111111111111111000000000000000000000000000000000000000000110000111111100001000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
                beispielfigur(S);
            }
        }

        private void btnFigur2_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                string S = "000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000110000000000000000000000000000000000000000000000000011110111111000000000000000000000000000000000000011110111111111111100111000000000000000000000000000000011000111111111111111111111111000000000000000000000000000000000000111001111111111111100111000000000000000000000000000000000000000000000000111001111111000000000000000000000000000000000000000000000000000000100001000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
                beispielfigur(S);
            }
        }

        private void btnFigur3_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                string S = "000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000011110111111000000000000000000000000000000000000000000111111111111111111111111000000000000000000000000000000000000000000111111111111111111100111000000000000000000000000000000111111111111111111111111000000000000000000000000000000000000000000111001111111000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
                beispielfigur(S);
            }
        }

        private void btnFigur4_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                string S = "000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000001100000110000000000000000000000000000000000000000000000000111111111111000011000000000000000000000000000000000000111111111111111111000000000000000000000000000000000000000000111111111111111111000000000000000000000000000000000000111111111111111111000000000000000000000000000000000000000000011000111111111111000000000000000000000000000000000000000000110000100001000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
                beispielfigur(S);
            }
        }

        private void btnFigur5_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                string S = "000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000111111000000000000000000000000000000000000000000000000111111111111111111111111000000000000000000000000000000000000111111111111111111000000000000000000000000000000000000000000111111111111111111111111000000000000000000000000000000000000000000111111000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
                beispielfigur(S);
            }
        }

        private void btnFigur6_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                string S = "000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000111111111111000000000000000000000000000000000000000000000000111111111111111111000000000000000000000000000000000000000000111111111111000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
                beispielfigur(S);
            }
        }

        private void btnFigur7_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                string S = "000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000111111111111000000000000000000000000000000000000000000000000111111111111111111000000000000000000000000000000000000000000111111111111000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
                beispielfigur(S);
            }
        }

        private void btnFigur8_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)            
            {
                string S = "000000000000000000000000000000000010010010000000010110100000000001010100000000001111000000000000111000000000000110000000000000010000000000000110000000000000111000000000001111000000000001101100000000011001100000000000000000000";
                // This pattern is shorter than the grid, so PadRight fills the remaining cells
                // with '0' to meet beispielfigur's length requirement. The pattern itself fills
                // the first cells in index order.
                beispielfigur(S.PadRight(Welt.Buttonanzahl, '0'));
            }
        }

        private void btnoben_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)            
            {
                bool[] Spielfeld_neu = new bool[Welt.Buttonanzahl];
                
                // Moves the figure up two rows: cell i takes the value of cell i +
                // 2*Spaltenanzahl. Spielfeld_neu starts all false, so the bottom two rows end up
                // empty and whatever was in the top two rows is lost.
                for(int i = 0;i<Welt.Buttonanzahl-2*Welt.Spaltenanzahl;i++)
                {
                    Spielfeld_neu[i] = Spielfeld[i+2*Welt.Spaltenanzahl];                    
                }
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    Spielfeld[i] = Spielfeld_neu[i];
                }

                // The count is rebuilt inline as in FelderZaehlen, but only the label text
                // changes, not its colour or btnStart's. Cells moved off the edge are no longer
                // counted.
                AnzahlGesetzterFelder = 0;
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    if (Spielfeld[i] == true) AnzahlGesetzterFelder++;
                }
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                clear2();
            }            
        }

        private void btnunten_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // Shifting down in place with a forward loop would read cells this same loop had
                // already overwritten, repeating the top rows down the grid; the separate array
                // avoids that.
                bool[] Spielfeld_neu = new bool[Welt.Buttonanzahl];
                
                // Moves the figure down two rows. The top two rows become empty and whatever was
                // in the bottom two rows is lost.
                for (int i = 2*Welt.Spaltenanzahl; i < Welt.Buttonanzahl; i++)
                {
                    Spielfeld_neu[i] = Spielfeld[i - 2*Welt.Spaltenanzahl];                    
                }
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    Spielfeld[i] = Spielfeld_neu[i];
                }

                // Recounted because cells pushed out of the bottom rows have vanished; as with the
                // upward shift, only the label text is updated.
                AnzahlGesetzterFelder =0;
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    if (Spielfeld[i] == true) AnzahlGesetzterFelder++;
                }
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                clear2();
            }
        }

        private void btnuntenlinks_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                bool[] Spielfeld_neu = new bool[Welt.Buttonanzahl];
                
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    // Moves the figure six columns to the left. Only cells with i %
                    // Spaltenanzahl of 6 or more are copied, so the first six columns are dropped. That
                    // condition also implies i >= 6, so i-6 never goes below zero.
                    if (i % Welt.Spaltenanzahl >= 6)
                    {
                        Spielfeld_neu[i-6] = Spielfeld[i];
                    }                                        
                }
                // The rightmost six columns end up empty, because no source cell is copied there.
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    Spielfeld[i] = Spielfeld_neu[i];
                }

                AnzahlGesetzterFelder = 0;
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    if (Spielfeld[i] == true) AnzahlGesetzterFelder++;
                }
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                clear2();
            }
        }

        private void btnuntenrechts_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                bool[] Spielfeld_neu = new bool[Welt.Buttonanzahl];
                
                // Moves the figure six columns to the right.
                for (int i = 0; i < Welt.Buttonanzahl-1; i++)
                {
                    // The six tests require the target column (i + 6) % Spaltenanzahl to be 6 or
                    // more. A target that wrapped into the next row has a column below 6 and is
                    // skipped. So the rightmost six columns are dropped instead of reappearing on
                    // the left, and columns 0 to 5 stay empty.
                    if ((i + 6) % Welt.Spaltenanzahl != 0 && (i + 6) % Welt.Spaltenanzahl != 1 && (i + 6) % Welt.Spaltenanzahl != 2 && (i + 6) % Welt.Spaltenanzahl != 3 && (i + 6) % Welt.Spaltenanzahl != 4 && (i + 6) % Welt.Spaltenanzahl != 5)
                    {
                        Spielfeld_neu[i + 6] = Spielfeld[i];
                    }
                }
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    Spielfeld[i] = Spielfeld_neu[i];
                }

                // As with the other shifts, cells pushed past the edge are gone, so the count can
                // drop.
                AnzahlGesetzterFelder = 0;
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    if (Spielfeld[i] == true) AnzahlGesetzterFelder++;
                }
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                clear2();
            }
        }
        
        public void ButtonnummernUmrechnen()            //Funktion zur Umrechnung der Buttonnummerierung
        {
            // Numbers the set cells 0, 1, 2 and so on in index order. Buttonnummern maps that
            // number to the cell index, and ButtonnummernReverse maps the cell index back. With
            // cells 5, 9 and 12 set, Buttonnummern starts 5, 9, 12 and ButtonnummernReverse[9] is
            // 1. Only the first 90 set cells are numbered, and any later ones are skipped.
            Buttonnummern = new int[90];
            // Unset cells keep 0 in ButtonnummernReverse, the same value as the first set cell, so
            // a lookup is only meaningful for set cells. Unused Buttonnummern entries also stay 0.
            ButtonnummernReverse = new int[Welt.Buttonanzahl];            
            int z = 0;
            for (int i = 0; i < Welt.Zeilenanzahl * Welt.Spaltenanzahl; i++)
            {
                if (Spielfeld[i] == true)
                {
                    if (z < 90)
                    {
                        Buttonnummern[z] = i;
                        ButtonnummernReverse[i] = z;
                        z++;
                    }
                }
            }
        }

        public bool SteinIstInFigur(Stein Stein)        //Funktion, die nur dann wahr ist, wenn sich eine Spielkarte komplett im gesetzten Feld befindet
        {
            // ButtonW1 to ButtonW6 are one-based, hence the -1 on each. The result is true only
            // when all six cells are set; a single unset cell, such as ButtonW4 pointing at an
            // empty cell, makes it false.
            if (Spielfeld[Stein.ButtonW1-1] == true && Spielfeld[Stein.ButtonW2-1] == true && Spielfeld[Stein.ButtonW3-1] == true && Spielfeld[Stein.ButtonW4-1] == true && Spielfeld[Stein.ButtonW5-1] == true && Spielfeld[Stein.ButtonW6-1] == true)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
