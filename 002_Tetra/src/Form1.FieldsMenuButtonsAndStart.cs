/*
 * Holds the editable board of Form1 as one bool per grid cell, together with the handlers for the
 * file menu, the sample-shape buttons, the shift buttons, solution paging and the start button.
 * Boards are saved to and read from a text file of one '0' or '1' per cell in grid order, and
 * sample layouts are loaded from fixed strings using the same per-character rule. The loaders and
 * the shift buttons recount the set cells, and the loaders and FelderZaehlen also colour the
 * counter. The counter turns green only for the multiples of six from 12 to 60, which are the
 * counts btnStart hands to a solver. Each event handler here acts only while LoesenIstFertig is
 * true; btnStart is the exception, becoming a stop request while it is false.
 * ButtonnummernUmrechnen and SteinIstInFigur give the set cells compact numbers and test whether a
 * six-cell Stein lies fully inside the shape.
 */
using Common;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Tetra
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Number of true entries in Spielfeld; recounted from scratch by FelderZaehlen and the
        /// shift buttons, and built up by incrementing in Oeffnen and beispielfigur.
        /// </summary>
        public int AnzahlGesetzterFelder = 0;
        /// <summary>
        /// One entry per grid cell, indexed row * Welt.Spaltenanzahl + column, as the shift
        /// handlers assume: adding Spaltenanzahl moves down one row and i mod Spaltenanzahl is the
        /// column.
        /// </summary>
        public bool[] Spielfeld;
        /// <summary>
        /// While false, every handler in this file ignores clicks, except btnStart, which then sets
        /// Stop.
        /// </summary>
        public bool LoesenIstFertig = true;
        public int AnzahlLoesungen;
        /// <summary>
        /// Set to false before each solver start and to true by a click on btnStart while solving
        /// is unfinished.
        /// </summary>
        public bool Stop = false;
        /// <summary>
        /// Zero-based index of the solution on display; the label shows it plus one.
        /// </summary>
        public int AngezeigteLoesung;
        /// <summary>
        /// Maps compact numbers 0 to 59 to grid indices; filled by ButtonnummernUmrechnen.
        /// </summary>
        public int[] Buttonnummern;
        /// <summary>
        /// Inverse map from grid index to compact number, sized to the whole grid.
        /// </summary>
        public int[] ButtonnummernReverse;

        /// <summary>
        /// Recounts the set cells and colours both the counter label and the start button: green
        /// when the count is one btnStart accepts, dark red otherwise.
        /// </summary>
        public void FelderZaehlen()
        {

            AnzahlGesetzterFelder = 0;
            for (int i = 0; i < Welt.Buttonanzahl; i++)
            {
                if (Spielfeld[i])
                {
                    AnzahlGesetzterFelder++;
                }
            }
            lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
            // The accepted counts are the multiples of six from 12 to 60; for example 42 turns
            // green, while 43 or 6 turns dark red.
            if(AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 
                || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18
                || AnzahlGesetzterFelder == 12)
            {
                lblGesetzteFelder.ForeColor = Color.Green;
                btnStart.BackColor = Color.Green;
                
            }
            else{
                lblGesetzteFelder.ForeColor = Color.DarkRed;
                btnStart.BackColor = Color.DarkRed;
            }
        }

        /// <summary>
        /// Writes the board as a single line of '0' and '1' characters, one per cell in grid order,
        /// to a .tet file the user picks; nothing is written if the dialog is cancelled.
        /// </summary>
        public void SpeichernUnter()
        {
            string zeile = "";
            for (int i = 0; i < Welt.Buttonanzahl; i++)
            {
                if (Spielfeld[i])
                {
                    zeile += "1";
                }
                else
                {
                    zeile += "0";
                }
            }
            // The filter limits the dialog listing to .tet files.
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.DefaultExt = "*.tet";
            dlg.Filter = "TET Dateien|*.tet";
            if (dlg.ShowDialog() == DialogResult.OK && dlg.Filter.Length > 0)
            {
                // File.CreateText overwrites an existing file of the same name.
                StreamWriter sw = File.CreateText(dlg.FileName);
                // WriteLine adds a line break after the cells, which Oeffnen counts in its length
                // check.
                sw.WriteLine(zeile);
                sw.Close();
            }
        }

        /// <summary>
        /// Reads a board saved by SpeichernUnter and rebuilds Spielfeld and the counter from it.
        /// </summary>
        public void Oeffnen()
        {
            OpenFileDialog opendialog = new OpenFileDialog();
            opendialog.DefaultExt = "*.tet";
            opendialog.Filter = "TET Dateien|*.tet";
            if (opendialog.ShowDialog() == DialogResult.OK)
            {
                string lines = File.ReadAllText(opendialog.FileName);

                // A valid file is Buttonanzahl cell characters plus the two-character CR LF line
                // break that WriteLine writes on Windows. Any other total length, such as a file
                // saved without its final line break, is rejected and Spielfeld is left unchanged.
                if (lines.Length == (Welt.Buttonanzahl + 2))
                {
                    clear();
                    for (int i = 0; i < Welt.Buttonanzahl; i++)
                    {

                        // Only '1' sets a cell; any other character, not just '0', leaves it
                        // empty.
                        if (lines[i].ToString().Equals("1"))
                        {

                            Spielfeld[i] = true;

                            // Counts the set cells while reading, so no separate recount pass is
                            // needed below.
                            AnzahlGesetzterFelder++;
                        }
                        else
                        {
                            Spielfeld[i] = false;
                        }


                    }
                    clear2();
                    lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                    // Same accepted counts as in FelderZaehlen; here only the label is coloured,
                    // not btnStart.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42
                        || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18
                        || AnzahlGesetzterFelder == 12)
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
                    // Reached on a wrong file length, whatever the content.
                    MessageBox.Show("Die Datei konnte nicht geöffnet werden!");
                }
            }
        }

        /// <summary>
        /// Loads a built-in sample shape. figur holds one character per cell in grid order, with
        /// '1' for a set cell; cells beyond the end of figur stay empty.
        /// </summary>
        public void beispielfigur(string figur)
        {
            // As in Oeffnen, clear() runs before any cell is written and clear2() only after all
            // cells are set.
            clear();
            for (int i = 0; i < Welt.Buttonanzahl; i++)
            {

                // The index is checked first so a short figur is never read past its end.
                if (i < figur.Length && figur[i].ToString().Equals("1"))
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
            if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42
                || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18
                || AnzahlGesetzterFelder == 12)
            {
                lblGesetzteFelder.ForeColor = Color.Green;
                
            }
            else
            {
                lblGesetzteFelder.ForeColor = Color.DarkRed;
            }
        }

        /// <summary>
        /// clear2() runs after Oeffnen even when the dialog was cancelled or the file rejected.
        /// </summary>
        private void öffnenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                Oeffnen();
                clear2();
            }
        }

        private void SpeichernToolStripMenu_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                SpeichernUnter();
            }
        }

        private void hinweiseUndInformationenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // ShowDialog opens Info modally, so the main form is blocked until it closes.
                Info info = new Info();
                info.ShowDialog();
            }
        }

        private void beendenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // Application.Exit closes all forms of the application.
                Application.Exit();
            }
        }

        private void btnZuruecksetzten_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear();
            }
        }

        /// <summary>
        /// Steps back one solution; at index 0 the click does nothing. Both paging buttons are made
        /// visible after each step.
        /// </summary>
        private void btnZurueck_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                if (AngezeigteLoesung > 0)
                {
                    AngezeigteLoesung--;
                    angezeigenLoesung(AngezeigteLoesung);
                    lblGefundeneLoesungen.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + AnzahlLoesungen.ToString();
                    btnZurueck.Visible = true;
                    btnVor.Visible = true;
                }
            }
        }

        /// <summary>
        /// Steps forward while a later solution exists. With AnzahlLoesungen = 3 the index runs
        /// from 0 to 2 and the label ends at "Lösung 3 von 3"; with no solutions nothing happens.
        /// </summary>
        private void btnVor_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                if (AngezeigteLoesung < AnzahlLoesungen - 1 && AnzahlLoesungen != 0)
                {
                    AngezeigteLoesung++;
                    angezeigenLoesung(AngezeigteLoesung);
                    lblGefundeneLoesungen.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + AnzahlLoesungen.ToString();
                    btnZurueck.Visible = true;
                    btnVor.Visible = true;
                }
            }
        }

        /// <summary>
        /// Each sample button passes a fixed layout string, in the same '0'/'1' cell order as a
        /// .tet file, to beispielfigur.
        /// </summary>
        private void btnFigur1_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                string zeile = "000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000011011111111101101000000000000000000000000000000000000011011111111111111101101000000000000000000000000000000000000000000111111111111111111000000000000000000000000000000000000000000110110110110000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
                beispielfigur(zeile);
            }

        }

        private void btnFigur2_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                string zeile = "000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000001000000000000000000000000000000000000000011011111111111111000000000000000000000000000000000000000000011011111111111111101101000000000000000000000000000000010110111111111111110110000000000000000000000000000000000000000000000000110110000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
                beispielfigur(zeile);
            }

        }

        private void btnFigur3_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                string zeile = "000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000011011111111101101000000000000000000000000000000000000011111111111111111101101000000000000000000000000000000000000010000110111111111111111000000000000000000000000000000000000000000010000110111100000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
                beispielfigur(zeile);
            }

        }

        private void btnFigur4_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                string zeile = "000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000011011111111101101000000000000000000000000000000000000010010111111111111101101000000000000000000000000000000000000000000011111111111111111000000000000000000000000000000000000000000110110100000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
                beispielfigur(zeile);
            }
        }

        private void btnFigur5_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                string zeile = "000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000001111000000000000000000000000000000000000000000000000011011101101000000000000000000000000000000000000000000000000011011111111101101000000000000000000000000000000000000000000111111111111000000000000000000000000000000000000000000000000010010111111100100000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
                beispielfigur(zeile);
            }

        }

        private void btnFigur6_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                string zeile = "000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000011011101111001000000000000000000000000000000000000000010010111111111111101101000000000000000000000000000000000000000000010010111111111111000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
                beispielfigur(zeile);
            }

        }

        /// <summary>
        /// This layout string is shorter than those of the first six sample buttons; beispielfigur
        /// leaves any cells past its end empty.
        /// </summary>
        private void btnFigur7_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                string zeile = "000000000000000000000000000000000000010000000000000110000000000000111000000000000110000000000000101000000000001111000000000001010100000000111111110000000111000111000001110000111000000000000000000000000000000000000000000000000";
                beispielfigur(zeile);
            }
        }

        private void btnFigur8_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                string zeile = "000000000000000000000000000000000010010010000000010110100000000001010100000000001111000000000000111000000000000110000000000000010000000000000110000000000000111000000000001111000000000001101100000000011001100000000000000000000";
                beispielfigur(zeile);
            }
        }

        /// <summary>
        /// Count 60 runs LoesungErrechnen. For 12 to 54, the method number is the count divided by
        /// six; for example 42 / 6 = 7 runs loesung7.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // Cleared before each start; only a click during a run sets it again.
                Stop = false;
                if (AnzahlGesetzterFelder == 60)
                {
                    LoesungErrechnen();
                }
                else if (AnzahlGesetzterFelder == 54)
                {
                    loesung9();
                }
                else if (AnzahlGesetzterFelder == 48)
                {
                    loesung8();
                }
                else if (AnzahlGesetzterFelder == 42)
                {
                    loesung7();
                }
                else if (AnzahlGesetzterFelder == 36)
                {
                    loesung6();
                }
                else if (AnzahlGesetzterFelder == 30)
                {
                    loesung5();
                }
                else if (AnzahlGesetzterFelder == 24)
                {
                    loesung4();
                }
                else if (AnzahlGesetzterFelder == 18)
                {
                    loesung3();
                }
                else if (AnzahlGesetzterFelder == 12)
                {
                    loesung2();
                }
                else
                {
                    MessageBox.Show(" Die Anzahl gesetzter Felder muss 60 oder 54 oder 48 oder 42 oder 36  oder 30 oder 24 oder 18 oder 12 betragen!");
                    clear2();
                }
            }
            else
            {
                // While LoesenIstFertig is false, the click is a stop request. It sets Stop and
                // shows a waiting message, and DoEvents processes pending window messages so the
                // new label text is painted at once.
                Stop = true;
                lblGefundeneLoesungen.Text = "Bitte warten...";
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Shifts the shape up two rows. Each cell takes the value from 2 * Spaltenanzahl places
        /// further on, so the top two rows are dropped; for example, the cell at index 2 *
        /// Spaltenanzahl + 3 moves to index 3.
        /// </summary>
        private void btnoben_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // The fresh array starts all false, which leaves the bottom two rows empty after
                // the copy.
                bool[] zwischen = new bool[Welt.Buttonanzahl];
                for (int i = 0; i < Welt.Buttonanzahl - 2 * Welt.Spaltenanzahl; i++)
                {
                    zwischen[i] = Spielfeld[i + 2 * Welt.Spaltenanzahl];
                }

                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    Spielfeld[i] = zwischen[i];
                }

                // Recounts because cells shifted off the grid are lost; the counter colour and
                // btnStart colour are not updated here.
                AnzahlGesetzterFelder = 0;
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    if (Spielfeld[i])
                    {
                        AnzahlGesetzterFelder++;
                    }
                }
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                clear2();
            }
        }

        /// <summary>
        /// Shifts the shape down two rows; the bottom two rows are dropped and the top two rows
        /// come in empty.
        /// </summary>
        private void btnunten_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // Copying through a fresh array keeps each read on the old board. An in-place loop
                // from low to high indices would read cells it had already moved down.
                bool[] zwischen = new bool[Welt.Buttonanzahl];
                for (int i = 2 * Welt.Spaltenanzahl; i < Welt.Buttonanzahl; i++)
                {
                    zwischen[i] = Spielfeld[i - 2 * Welt.Spaltenanzahl];
                }
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    Spielfeld[i] = zwischen[i];
                }

                AnzahlGesetzterFelder = 0;
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    if (Spielfeld[i])
                    {
                        AnzahlGesetzterFelder++;
                    }
                }
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                clear2();
            }
        }

        /// <summary>
        /// Shifts the shape six columns left within each row; the six rightmost columns come in
        /// empty.
        /// </summary>
        private void btnuntenlinks_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                bool[] zwischen = new bool[Welt.Buttonanzahl];
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    // Cell i moves six places left, to i-6. It moves only if its column i mod
                    // Spaltenanzahl is 6 or more. Cells nearer the left edge are dropped rather
                    // than wrapped onto the row above.
                    if (i % Welt.Spaltenanzahl >= 6)
                    {
                        zwischen[i - 6] = Spielfeld[i];
                    }
                }
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    Spielfeld[i] = zwischen[i];
                }

                // The recount takes in the cells dropped at the left edge.
                AnzahlGesetzterFelder = 0;
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    if (Spielfeld[i])
                    {
                        AnzahlGesetzterFelder++;
                    }
                }
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                clear2();
            }
        }

        /// <summary>
        /// Shifts the shape six columns right within each row; the six leftmost columns come in
        /// empty.
        /// </summary>
        private void btnuntenrechts_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                bool[] zwischen = new bool[Welt.Buttonanzahl];
                for (int i = 0; i < Welt.Buttonanzahl - 1; i++)
                {
                    // True exactly when the target column (i + 6) mod Spaltenanzahl is 6 or more.
                    // A target column of 0 to 5 means the cell sat in one of the last six columns
                    // and would wrap onto the next row, so it is dropped.
                    if ((i + 6) % Welt.Spaltenanzahl != 0 && (i + 6) % Welt.Spaltenanzahl != 1 && (i + 6) % Welt.Spaltenanzahl != 2 && (i + 6) % Welt.Spaltenanzahl != 3 && (i + 6) % Welt.Spaltenanzahl != 4 && (i + 6) % Welt.Spaltenanzahl != 5)
                    {
                        zwischen[i + 6] = Spielfeld[i];
                    }
                }
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    Spielfeld[i] = zwischen[i];
                }

                AnzahlGesetzterFelder = 0;
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    if (Spielfeld[i])
                    {
                        AnzahlGesetzterFelder++;
                    }
                }
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                clear2();
            }
        }

        /// <summary>
        /// Numbers the set cells 0, 1, 2, ... in grid order, keeping at most the first 60. Example:
        /// with set cells at grid indices 5, 9 and 12, Buttonnummern starts 5, 9, 12 and
        /// ButtonnummernReverse[9] is 1. Reverse entries of unset cells stay 0, so that table is
        /// meaningful only for set cells.
        /// </summary>
        public void ButtonnummernUmrechnen()
        {

            // Fixed at 60 entries; the jj < 60 test keeps the loop from writing past it when more
            // cells are set.
            Buttonnummern = new int[60];
            ButtonnummernReverse = new int[Welt.Buttonanzahl];
            int jj = 0;

            for (int ii = 0; ii < Welt.Zeilenanzahl * Welt.Spaltenanzahl; ii++)
            {

                if (Spielfeld[ii] == true && jj < 60)
                {

                    Buttonnummern[jj] = ii;
                    ButtonnummernReverse[ii] = jj;
                    jj++;
                }
            }
        }

        /// <summary>
        /// True only when all six cells named by the Stein are set in Spielfeld. The ButtonW values
        /// are one-based, so ButtonW1 = 1 tests Spielfeld[0].
        /// </summary>
        public bool SteinIstInFigur(Stein Stein)
        {
            return ((Spielfeld[Stein.ButtonW1 - 1] && Spielfeld[Stein.ButtonW2 - 1] && Spielfeld[Stein.ButtonW3 - 1] &&
                    Spielfeld[Stein.ButtonW4 - 1] && Spielfeld[Stein.ButtonW5 - 1] && Spielfeld[Stein.ButtonW6 - 1]));
        }
    }
}
