/*
 * Loads, saves, shifts and solves a figure held in the bool array Spielfeld. Each index is one
 * cell of a grid with Welt.Spaltenanzahl cells per row and Welt.Zeilenanzahl rows per layer,
 * followed by further layers. Figures travel as strings of '0' and '1' digits, one per cell: the
 * example buttons and Oeffnen parse such strings into Spielfeld, and SpeichernUnter writes one
 * back. The shift buttons move every set cell one step along an axis and recount
 * AnzahlGesetzterFelder, and that count selects both the solver started by btnloesung_Click and
 * the display routine used by angezeigenLoesung. The reset, example, shift and navigation buttons
 * act only while LoesenIstFertig is true, and Stop lets the solve button end a run early. For 204
 * cells, loesung17 runs the solver once for each of the 18 ways to leave out one stone, each time
 * building a 0/1 matrix with one row per stone placement.
 */
namespace Pentakubus
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// Beschreibung von Form1.
    /// </summary>
    public partial class Form1 : Form
    {
		/// <summary>
        /// Die Methode setzt die Spielfeldfelder anhand der übergebenen Binärzahl, die das Aussehen der Figur als Binärzahl angibt.
        /// </summary>
        /// <param name="figur">Die Binärzahl der gesetzten Figur</param>
        public void beispielfigur(string figur)
        {
            // clear() runs before the loop so the new figure replaces the old one. Every cell is
            // then written from one character, so figur needs at least Welt.Buttonanzahl
            // characters or indexing throws IndexOutOfRangeException, and characters beyond that
            // are ignored.
            clear();
            for (int i = 0; i < Welt.Buttonanzahl; i++)
            {
                // Only the character '1' sets a cell and adds one to AnzahlGesetzterFelder. A '0'
                // or any other character leaves the cell empty, so it does not count.
                if (figur[i].ToString().Equals("1"))
                {
                    this.Spielfeld[i] = true;
                    this.AnzahlGesetzterFelder++;
                }
                else
                {
                    this.Spielfeld[i] = false;
                }
            }

            this.clear2();

            this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

            // Each listed count is 12 times a whole number of stones, from 24 (2 stones) to 216
            // (18 stones), since a stone covers twelve cells (the twelve ButtonW values compared
            // in sindgleich). These are exactly the counts btnloesung_Click dispatches on: green
            // means the solve button will start a run, dark red means it will only show the error
            // message. Example: 60 cells gives green, 61 gives dark red.
            if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180
                || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132
                || this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84
                || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36
                || this.AnzahlGesetzterFelder == 24)
            {
                lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
            }
            else
            {
                lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
            }
        }

        /// <summary>
        /// So kann eine Datei geöffnet werden. Da es im OpenFileDialog eine Abbrechenmöglichkeit gibt, wird die Methode zur Auswertung dessen
        /// in eine extra Methode ausgelagert. Die Binärzahl als Figur wird aus der Datei ausgelesen. Die Position der gesetzten Felder ist in
        /// der Binärzahl codiert.
        /// </summary>
        /// <param name="sender">ToolStripMenuItem zum Öffnen</param>
        /// <param name="e">caller</param>
        private void öffnenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Delegates to Oeffnen, which holds the dialog and parsing logic.
            Oeffnen();
        }

        /// <summary>
        /// Die Methode zum Öffnen einer Datei, die eine Figur als Binärzahl gespeichert hat.
        /// </summary>
        public void Oeffnen()
        {
            // The dialog lists only .pzn files. If the user cancels, ShowDialog does not return
            // OK, and the figure, the counter and the label all stay as they were.
            OpenFileDialog Fileopener = new OpenFileDialog();
            Fileopener.DefaultExt = "*.pzn";
            Fileopener.Filter = "PZN Dateien|*.pzn";

            if (Fileopener.ShowDialog() == DialogResult.OK)
            {
                string binaer = File.ReadAllText(Fileopener.FileName);

                // ReadAllText returns the saved digits plus the line break that WriteLine added in
                // SpeichernUnter ("\r\n" on Windows, "\n" elsewhere); the trailing break is not
                // counted. The check runs before clear(), so a rejected file leaves the current
                // figure untouched.
                if (binaer.TrimEnd('\r', '\n').Length == Welt.Buttonanzahl)
                {
                    this.clear();

                    // This is the same parse as in beispielfigur, reading index i of the file text
                    // as cell i. The length check above guarantees there are enough digits, and
                    // the trailing line break lies beyond index Welt.Buttonanzahl - 1, so it is
                    // never read.
                    for (int i = 0; i < Welt.Buttonanzahl; i++)
                    {
                        if (binaer[i].ToString().Equals("1"))
                        {
                            this.Spielfeld[i] = true;
                            this.AnzahlGesetzterFelder++;
                        }
                        else
                        {
                            this.Spielfeld[i] = false;
                        }
                    }

                    this.clear2();

                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                    // This applies the same colour rule as beispielfigur: green only for the
                    // counts that btnloesung_Click can solve.
                    if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180
                        || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132
                        || this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84
                        || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36
                        || this.AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    // This message appears when the digit count after trimming differs from
                    // Welt.Buttonanzahl. In that case nothing has been cleared or changed.
                    MessageBox.Show("Die Datei konnte nicht geöffnet werden!");
                }
            }
        }

        /// <summary>
        /// Die Methode speichert eine Figur als Binärzahl in einer Datei ab.
        /// </summary>
        public void SpeichernUnter()
        {
            // Builds one digit per cell in index order, which is the format that Oeffnen and
            // beispielfigur parse. Example: if the cells start true, false, true, the string
            // starts "101".
            String binaer = "";

            for (int i = 0; i < Welt.Buttonanzahl; i++)
            {
                if (Spielfeld[i] == true)
                {
                    binaer += "1";
                }
                else
                {
                    binaer += "0";
                }
            }
            
            // The digits are built before the dialog opens, so cancelling simply discards them
            // without creating or touching any file.
            SaveFileDialog Filesaver = new SaveFileDialog();
            Filesaver.DefaultExt = "*.pzn";
            Filesaver.Filter = "PZN Dateien|*.pzn";
			
            if (Filesaver.ShowDialog() == DialogResult.OK && Filesaver.Filter.Length > 0)
            {
                // File.CreateText creates the chosen file or overwrites an existing one. WriteLine
                // appends a line break that Oeffnen removes again with TrimEnd before it checks
                // the length.
                StreamWriter sw = File.CreateText(Filesaver.FileName);
                sw.WriteLine(binaer);
                sw.Close();
            }
        }

        /// <summary>
        /// ToolStripItem, zum Speichern einer aktuellen Figur.
        /// </summary>
        /// <param name="sender">ToolStripMenuItem zum Speichern</param>
        /// <param name="e">caller</param>
        private void speichernUnterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SpeichernUnter();
        }

        /// <summary>
        /// Die Methode ruft je nach Anzahl gesetzter Felder die Methode loesung auf (hier wird der Lösungsalgorithmus ausgeführt).
        /// </summary>
        /// <param name="sender">Startbutton für den Lösungsalgorithmus</param>
        /// <param name="e">caller</param>
        private void btnloesung_Click(object sender, EventArgs e)
        {
            // The button works as a toggle. When no run is active it starts one. During a run
            // LoesenIstFertig is false, and a click only sets Stop and changes the label text.
            if (LoesenIstFertig == true)
            {
                // Stop is cleared before a new run starts, so a stop request from an earlier run
                // cannot end this one. loesung17 reads Stop after each of its 18 combinations.
                Stop = false;

                // The count selects the solver: the count divided by 12 gives the suffix of the
                // loesungN method. Example: 120 / 12 = 10 calls loesung10, 24 / 12 = 2 calls
                // loesung2, 204 / 12 = 17 calls loesung17, and 216 (18 stones) calls loesung
                // without a suffix.
                if (AnzahlGesetzterFelder == 216)
                {
                    loesung();
                }
                else if (AnzahlGesetzterFelder == 204)
                {
                    loesung17();
                }
                else if (AnzahlGesetzterFelder == 192)
                {
                    loesung16();
                }
                else if (AnzahlGesetzterFelder == 180)
                {
                    loesung15();
                }
                else if (AnzahlGesetzterFelder == 168)
                {
                    loesung14();
                }
                else if (AnzahlGesetzterFelder == 156)
                {
                    loesung13();
                }
                else if (AnzahlGesetzterFelder == 144)
                {
                    loesung12();
                }
                else if (AnzahlGesetzterFelder == 132)
                {
                    loesung11();
                }
                else if (AnzahlGesetzterFelder == 120)
                {
                    loesung10();
                }
                else if (AnzahlGesetzterFelder == 108)
                {
                    loesung9();
                }
                else if (AnzahlGesetzterFelder == 96)
                {
                    loesung8();
                }
                else if (AnzahlGesetzterFelder == 84)
                {
                    loesung7();
                }
                else if (AnzahlGesetzterFelder == 72)
                {
                    loesung6();
                }
                else if (AnzahlGesetzterFelder == 60)
                {
                    loesung5();
                }
                else if (AnzahlGesetzterFelder == 48)
                {
                    loesung4();
                }
                else if (AnzahlGesetzterFelder == 36)
                {
                    loesung3();
                }
                else if (AnzahlGesetzterFelder == 24)
                {
                    loesung2();
                }
                else
                {
                    // Any other count ends up here, including 0 and counts that are not multiples
                    // of 12. The message lists the accepted counts, and no solver runs.
                    MessageBox.Show(" Die Anzahl gesetzter Felder muss 216, 204, 192, 180, 168, 156, 144, 132, 120, 108, 96, 84, 72, 60, 48, 36 oder 24 betragen!");
                    this.clear2();
                }
            }
            else
            {
                // This sets the stop request for the running solver. "Bitte warten..." stays in
                // lblLoesungenGefunden until the run ends and the result handling replaces it with
                // the solution count or the no-solution text.
                Stop = true;
                lblLoesungenGefunden.Text = "Bitte warten...";
            }
        }

        /// <summary>
        /// Die Methode setzt das Spielfeld zurück.
        /// </summary>
        /// <param name="sender">Button zum Zurücksetzen</param>
        /// <param name="e">caller</param>
        private void btnzuruecksetzen_Click(object sender, EventArgs e)
        {
            // The field is cleared only between runs. During a run the click has no effect.
            if (LoesenIstFertig == true)
            {
                clear();
            }
        }

        /// <summary>
        /// Die Methode schließt das Programm.
        /// </summary>
        /// <param name="sender">ToolStripItem zum Beenden</param>
        /// <param name="e">caller</param>
        private void beendenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Application.Exit closes the application's forms and ends its message loop.
            Application.Exit();
        }

        /// <summary>
        /// Die Methode generiert eine Beispielfigur.
        /// </summary>
        /// <param name="sender">Beispielbutton 1</param>
        /// <param name="e">caller</param>
        private void btnbeispielfigur1_Click(object sender, EventArgs e)
        {
            // Example figures load only between runs. The digit string goes to beispielfigur,
            // which reads one character per cell, so its length must be at least
            // Welt.Buttonanzahl.
            if (LoesenIstFertig == true)
            {
                string figur = "11111100000000001111110000000000111111000000000011111100000000001111110000000000111111000000000000000000000000000000000000000000000000000000000000000000000000001111110000000000111111000000000011111100000000001111110000000000111111000000000011111100000000000000000000000000000000000000000000000000000000000000000000000000111111000000000011111100000000001111110000000000111111000000000011111100000000001111110000000000000000000000000000000000000000000000000000000000000000000000000011111100000000001111110000000000111111000000000011111100000000001111110000000000111111000000000000000000000000000000000000000000000000000000000000000000000000001111110000000000111111000000000011111100000000001111110000000000111111000000000011111100000000000000000000000000000000000000000000000000000000000000000000000000111111000000000011111100000000001111110000000000111111000000000011111100000000001111110000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";

                beispielfigur(figur);
            }
        }

        /// <summary>
        /// Die Methode generiert eine Beispielfigur.
        /// </summary>
        /// <param name="sender">Beispielbutton 2</param>
        /// <param name="e">caller</param>
        private void btnbeispielfigur2_Click(object sender, EventArgs e)
        {
            // This has the same gate and flow as the first example button. Only the digit string
            // passed to beispielfigur differs.
            if (LoesenIstFertig == true)
            {
                string figur = "00001100000000000000110000000000000011000000000000001100000000001111111111000000111111111100000000001100000000000000110000000000000011000000000000001100000000000000110000000000000011000000000000001100000000000000110000000000111111111100000011111111110000000000110000000000000011000000000000001100000000000000110000000000000011000000000000001100000000000000110000000000000011000000000011111111110000001111111111000000000011000000000000001100000000000000110000000000000011000000000000001100000000000000110000000000000011000000000000001100000000001111111111000000111111111100000000001100000000000000110000000000000011000000000000001100000000000000110000000000000011000000000000001100000000000000110000000000111111111100000011111111110000000000110000000000000011000000000000001100000000000000110000000000000011000000000000001100000000000000110000000000000011000000000011111111110000001111111111000000000011000000000000001100000000000000110000000000000011000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";

                beispielfigur(figur);
            }
        }

        /// <summary>
        /// Die Methode generiert eine Beispielfigur.
        /// </summary>
        /// <param name="sender">Beispielbutton 3</param>
        /// <param name="e">caller</param>
        private void btnbeispielfigur3_Click(object sender, EventArgs e)
        {
            // This has the same gate and flow as the other example buttons. The string is parsed
            // one digit per cell by beispielfigur.
            if (LoesenIstFertig == true)
            {
                string figur = "11111100000000001111110000000000111111000000000011111100000000001111110000000000111111000000000000000000000000000000000000000000000000000000000000000000000000001111110000000000111111000000000011111100000000001111110000000000111111000000000011111100000000000000000000000000000000000000000000000000000000000000000000000000111111000000000011111100000000001111110000000000111111000000000011111100000000001111110000000000000000000000000000000000000000000000000000000000000000000000000011111100000000001111110000000000111111000000000011111100000000001111110000000000111111000000000000000000000000000000000000000000000000000000000000000000000000001111110000000000111111000000000011111100000000001111110000000000111111000000000011111100000000000000000000000000000000000000000000000000000000000000000000000000111100000000000011110000000000001100110000000000110011000000000000111100000000000011110000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000110000000000000011000000000000001100000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000011000000000000001100000000000000110";

                beispielfigur(figur);
            }
        }

        /// <summary>
        /// Die Methode zeigt die vorherige Lösung an.
        /// </summary>
        /// <param name="sender">Button zum Anzeigen der vorherigen Lösung</param>
        /// <param name="e">caller</param>
        private void btnZurueck_Click(object sender, EventArgs e)
        {
            // AngezeigteLoesung is zero-based, and the guard stops at the first solution. Example:
            // while showing index 2 of 5 solutions, a click moves to index 1 and the label reads
            // "Lösung 2 von 5".
            if (LoesenIstFertig && AngezeigteLoesung > 0)
            {
                this.AngezeigteLoesung--;
                // angezeigenLoesung chooses its display routine from the current
                // AnzahlGesetzterFelder, so that count must still match the one the solver ran
                // with.
                this.angezeigenLoesung(this.AngezeigteLoesung);
                this.lblLoesungenGefunden.Text = "Lösung " + (this.AngezeigteLoesung + 1) + " von " + this.AnzahlLoesungen;
                btnZurueck.Visible = true;
                btnVor.Visible = true;
            }
        }

        /// <summary>
        /// Die Methode zeigt die nächste Lösung an.
        /// </summary>
        /// <param name="sender">Button zum Anzeigen der nächsten Lösung</param>
        /// <param name="e">caller</param>
        private void btnVor_Click(object sender, EventArgs e)
        {
            // The last valid index is AnzahlLoesungen - 1. With zero solutions, the
            // AnzahlLoesungen != 0 test also blocks the click. Example: at index 3 of 5, a click
            // shows index 4 as "Lösung 5 von 5", and a further click does nothing.
            if (LoesenIstFertig && AngezeigteLoesung < AnzahlLoesungen - 1 && AnzahlLoesungen != 0)
            {
                this.AngezeigteLoesung++;
                this.angezeigenLoesung(this.AngezeigteLoesung);
                this.lblLoesungenGefunden.Text = "Lösung " + (this.AngezeigteLoesung + 1) + " von " + this.AnzahlLoesungen;
                btnZurueck.Visible = true;
                btnVor.Visible = true;
            }
        }

        /// <summary>
        /// Die Methode bewegt die Spielfigur auf dem Spielfeld nach oben.
        /// </summary>
        /// <param name="sender">Hoch-Bewegung</param>
        /// <param name="e">caller</param>
        private void btnoben_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // The shift writes into a fresh array that starts all false, so cells that are
                // vacated end up empty. Every source value is read from the unchanged Spielfeld.
                bool[] neuesSpielfeld = new bool[Welt.Buttonanzahl];
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    // (i + 1) % (Spaltenanzahl * Zeilenanzahl) is the 1-based position within the
                    // layer, and 0 stands for the layer's last cell. A position above
                    // Spaltenanzahl, or 0, means the cell is not in the first row, so it moves one
                    // row up. Example with 4 columns and 4 rows: i = 4 goes to 0, i = 15 goes to
                    // 11, and i = 3 is dropped.
                    if ((i + 1) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl) > Welt.Spaltenanzahl || (i + 1) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl) == 0)
                    {
                        neuesSpielfeld[i - Welt.Spaltenanzahl] = this.Spielfeld[i];
                    }
                }
                // Values are copied back element by element into the existing Spielfeld array
                // rather than replacing the array object.
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    this.Spielfeld[i] = neuesSpielfeld[i];
                }

                // A recount is needed because cells shifted past the border are lost. Example: a
                // figure touching the first row loses those cells on this move. Only the label
                // text is updated here, and its colour is left as it was.
                this.AnzahlGesetzterFelder = 0;
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    if (this.Spielfeld[i])
                    {
                        this.AnzahlGesetzterFelder++;
                    }
                }
                this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                this.clear2();
            }
        }

        /// <summary>
        /// Die Methode bewegt die Spielfigur auf dem Spielfeld nach rechts.
        /// </summary>
        /// <param name="sender">Rechts-Bewegung</param>
        /// <param name="e">caller</param>
        private void btnrechts_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                bool[] neuesSpielfeld = new bool[Welt.Buttonanzahl];
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    // (i + 1) % Spaltenanzahl == 0 marks the last column, whose cells are dropped.
                    // Every other cell moves one index right. Example with 4 columns: i = 2 goes
                    // to 3, and i = 3 disappears.
                    if ((i + 1) % Welt.Spaltenanzahl != 0)
                    {
                        neuesSpielfeld[i + 1] = this.Spielfeld[i];
                    }
                }
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    this.Spielfeld[i] = neuesSpielfeld[i];
                }

                // This recount is needed because cells in the last column were discarded, so the
                // total can fall below the previous value.
                this.AnzahlGesetzterFelder = 0;
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    if (this.Spielfeld[i])
                    {
                        this.AnzahlGesetzterFelder++;
                    }
                }
                this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                this.clear2();
            }
        }

        /// <summary>
        /// Die Methode bewegt die Spielfigur auf dem Spielfeld nach unten.
        /// </summary>
        /// <param name="sender">Unten-Bewegung</param>
        /// <param name="e">caller</param>
        private void btnunten_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                bool[] neuesSpielfeld = new bool[Welt.Buttonanzahl];
                for (int i = 0; i < Welt.Buttonanzahl - Welt.Spaltenanzahl; i++)
                {
                    // Only cells outside the last row of their layer move down one row. With 4
                    // columns and 4 rows, positions 12..15 of each layer are dropped. The loop
                    // bound Welt.Buttonanzahl - Spaltenanzahl keeps i + Spaltenanzahl inside the array.
                    if (i % (Welt.Spaltenanzahl * Welt.Zeilenanzahl) < Welt.Spaltenanzahl * Welt.Zeilenanzahl - Welt.Spaltenanzahl)
                    {
                        neuesSpielfeld[i + Welt.Spaltenanzahl] = this.Spielfeld[i];
                    }
                }
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    this.Spielfeld[i] = neuesSpielfeld[i];
                }

                // This recount is needed because cells in each layer's last row were discarded.
                this.AnzahlGesetzterFelder = 0;
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    if (this.Spielfeld[i])
                    {
                        this.AnzahlGesetzterFelder++;
                    }
                }
                this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                this.clear2();
            }
        }

        /// <summary>
        /// Die Methode bewegt die Spielfigur auf dem Spielfeld nach links.
        /// </summary>
        /// <param name="sender">Links-Bewegung</param>
        /// <param name="e">caller</param>
        private void btnlinks_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                bool[] neuesSpielfeld = new bool[Welt.Buttonanzahl];
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    // i % Spaltenanzahl == 0 marks the first column, whose cells are dropped.
                    // Every other cell moves one index left. Example with 4 columns: i = 5 goes to
                    // 4, and i = 4 disappears.
                    if (i % Welt.Spaltenanzahl != 0)
                    {
                        neuesSpielfeld[i - 1] = this.Spielfeld[i];
                    }
                }
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    this.Spielfeld[i] = neuesSpielfeld[i];
                }

                // This recount is needed because cells in the first column were discarded.
                this.AnzahlGesetzterFelder = 0;
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    if (this.Spielfeld[i])
                    {
                        this.AnzahlGesetzterFelder++;
                    }
                }
                this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                this.clear2();
            }
        }
        
        /// <summary>
        /// Die Methode bewegt die Spielfigur auf dem Spielfeld nach hinten.
        /// </summary>
        /// <param name="sender">Tiefe-Bewegung</param>
        /// <param name="e">caller</param>
        private void btnhoch_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                bool[] neuesSpielfeld = new bool[Welt.Buttonanzahl];
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    // Cells outside the last layer move one whole layer, Spaltenanzahl *
                    // Zeilenanzahl indices, further on, and the last layer's cells are dropped.
                    // Example with 4×4 layers and 64 cells: i = 10 goes to 26, and i = 50
                    // disappears.
                    if (i < Welt.Buttonanzahl - Welt.Spaltenanzahl * Welt.Zeilenanzahl)
                    {
                        neuesSpielfeld[i + Welt.Spaltenanzahl * Welt.Zeilenanzahl] = this.Spielfeld[i];
                    }
                }
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    this.Spielfeld[i] = neuesSpielfeld[i];
                }

                // This recount is needed because cells in the last layer were discarded.
                this.AnzahlGesetzterFelder = 0;
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    if (this.Spielfeld[i])
                    {
                        this.AnzahlGesetzterFelder++;
                    }
                }
                this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                this.clear2();
            }
        }

        /// <summary>
        /// Die Methode bewegt die Spielfigur auf dem Spielfeld nach vorne.
        /// </summary>
        /// <param name="sender">Höhen-Bewegung</param>
        /// <param name="e">caller</param>
        private void btnrunter_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                bool[] neuesSpielfeld = new bool[Welt.Buttonanzahl];
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    // i + 1 > Spaltenanzahl * Zeilenanzahl means i is past the first layer, so the
                    // cell moves back one layer, and cells in the first layer are dropped. Example
                    // with 4×4 layers: i = 16 goes to 0, and i = 15 disappears.
                    if (i + 1 > Welt.Spaltenanzahl * Welt.Zeilenanzahl)
                    {
                        neuesSpielfeld[i - Welt.Spaltenanzahl * Welt.Zeilenanzahl] = this.Spielfeld[i];
                    }
                }
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    this.Spielfeld[i] = neuesSpielfeld[i];
                }

                // This recount is needed because cells in the first layer were discarded.
                this.AnzahlGesetzterFelder = 0;
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    if (this.Spielfeld[i])
                    {
                        this.AnzahlGesetzterFelder++;
                    }
                }
                this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                this.clear2();
            }
        }

        /// <summary>
        /// Wird bei 216 gesetzten Feldern aufgerufen und erzeugt die Matrix zum Lösen der aktuellen Figur.
        /// Auch wird der Algorithmus aufgerufen.
        /// </summary>
        public void loesung()
        {
            // Before the search starts, the state is reset: LoesenIstFertig false turns the solve
            // button into a stop button and blocks the edit and navigation buttons. LoesungenNode
            // gets 18 slots, matching 216 / 12 = 18 stones.
            this.clear2();
            this.btnloesung.BackColor = System.Drawing.Color.Yellow;
            this.LoesenIstFertig = false;
            this.btnVor.Visible = false;
            this.btnZurueck.Visible = false;
            this.lblLoesungenGefunden.Visible = true;
            this.lblLoesungenGefunden.Text = "0";
            this.AngezeigteLoesung = 0;
            this.btnloesung.Text = "STOP";
            this.AnzahlLoesungen = 0;
            this.LoesungenNode = new Node[18];
            // This chained assignment zeroes all three counters that timer1_Tick advances, so
            // lbltimer starts again from zero.
            this.sekunden = minuten = stunden = 0;
            this.timer1.Start();

            // Building the matrix, building the nodes and solving run in this order, one after
            // another. The result handling below starts only once solve returns and reads the
            // AnzahlLoesungen that the search left.
            this.matrixErzeugen();
            this.knotenErzeugen();
            this.solve();

            this.btnloesung.BackColor = System.Drawing.Color.Green;
            // With exactly one solution it is shown without navigation buttons. With more than
            // one, the Vor and Zurück buttons appear. In both cases AngezeigteLoesung is 0, so the
            // label reads "Lösung 1 von N".
            if (this.AnzahlLoesungen == 1)
            {
                this.LoesungAnzeigen(0);
                this.lblLoesungenGefunden.Visible = true;
                this.lblLoesungenGefunden.Text = "Lösung " + (this.AngezeigteLoesung + 1) + " von " + this.AnzahlLoesungen;
            }
            else if (this.AnzahlLoesungen > 1)
            {
                this.btnVor.Visible = true;
                this.btnZurueck.Visible = true;
                this.lblLoesungenGefunden.Visible = true;
                this.LoesungAnzeigen(0);
                this.lblLoesungenGefunden.Text = "Lösung " + (this.AngezeigteLoesung + 1) + " von " + this.AnzahlLoesungen;
            }
            else
            {
                this.lblLoesungenGefunden.Visible = true;
                this.lblLoesungenGefunden.Text = "Diese Figur hat keine Lösung!";
            }


            // Clears a pending stop request so Stop is false once the run is over.
            if (Stop == true)
            {
                Stop = false;
                this.btnloesung.Text = "START";
            }
            this.btnloesung.Text = "START";
            // Setting LoesenIstFertig to true enables the other buttons again. Stopping the timer
            // freezes lbltimer at the elapsed time of this run.
            this.LoesenIstFertig = true;
            this.timer1.Stop();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Der Timer stellt die Zeit beim Lösungsalgorithmus dar (hours:minutes:seconds)
        /// </summary>
        /// <param name="sender">Timer für den Zeitablauf</param>
        /// <param name="e">caller</param>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Each tick adds one to sekunden. At 60, sekunden carries into minuten, and minuten
            // carries into stunden the same way. Example: at 0:09:59, a tick gives sekunden 0 and
            // minuten 10, and the label shows "0:10:00".
            sekunden++;
            if (sekunden == 60)
            {
                sekunden = 0;
                minuten++;
            }

            if (minuten == 60)
            {
                minuten = 0;
                stunden++;
            }

            // Seconds and minutes are padded to two digits, so 5 seconds shows as "05". Hours are
            // not padded and can grow past two digits.
            if (sekunden < 10)
            {
                seconds = "0";
                seconds += sekunden.ToString();
            }
            else
            {
                seconds = sekunden.ToString();
            }

            if (minuten < 10)
            {
                minutes = "0";
                minutes += minuten.ToString();
            }
            else
            {
                minutes = minuten.ToString();
            }

            hours = stunden.ToString();

            lbltimer.Text = hours + ":" + minutes + ":" + seconds;
        }

        /// <summary>
        /// Sortiert die Steinnummerierung. Liefert ein Array zurück, das Informationen darüber gibt, wie die Steine zu sortieren sind.
        /// </summary>
        /// <param name="i">Zaehler für die Binärzahlen</param>
        /// <returns>Sortierte Integer-Zahlen</returns>
        public int[] sortstring(int i)
        {
            // Numbers the stones that the selection bin[i] keeps: every '1' digit gets the next
            // number from 1 upward, and every '0' digit keeps 0. Example: for
            // "011111111111111111", sort[0] is 0, sort[1] is 1 and sort[17] is 17.
            int[] sort = new int[18];
            int helper = 1;
            for (int j = 0; j < 18; j++)
            {
                if (Convert.ToInt32(bin[i][j].ToString()) == 1)
                {
                    sort[j] = helper;
                    helper++;
                }
            }
            return sort;
        }

        /// <summary>
        /// Welcher Node, welche Lösung und welche Figur ist anzuzeigen ist, wird hier geprüft. Zeigt dann die Lösung(en) im Spielfeld an.
        /// </summary>
        /// <param name="i">Nummer der erzeugten Lösung</param>
        public void angezeigenLoesung(int i)
        {
            // The display routine must match the solver that ran, so it is chosen from the same
            // count that btnloesung_Click used. Counts outside the list do nothing.
            switch (AnzahlGesetzterFelder)
            {
                case 24:
                    LoesungAnzeigen2(i);
                    break;

                case 36:
                    LoesungAnzeigen3(i);
                    break;

                case 48:
                    LoesungAnzeigen4(i);
                    break;

                case 60:
                    LoesungAnzeigen5(i);
                    break;

                case 72:
                    LoesungAnzeigen6(i);
                    break;

                case 84:
                    LoesungAnzeigen7(i);
                    break;

                case 96:
                    LoesungAnzeigen8(i);
                    break;

                case 108:
                    LoesungAnzeigen9(i);
                    break;

                case 120:
                    LoesungAnzeigen10(i);
                    break;

                case 132:
                    LoesungAnzeigen11(i);
                    break;

                case 144:
                    LoesungAnzeigen12(i);
                    break;

                case 156:
                    LoesungAnzeigen13(i);
                    break;

                case 168:
                    LoesungAnzeigen14(i);
                    break;

                case 180:
                    LoesungAnzeigen15(i);
                    break;

                case 204:
                    LoesungAnzeigen17(i);
                    break;

                case 192:
                    LoesungAnzeigen16(i);
                    break;

                case 216:
                    LoesungAnzeigen(i);
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Vergleichsmethode für Steine. Ist für die 17 nötig. Gibt true zurück, wenn die Steine gleich sind.
        /// </summary>
        /// <param name="Stein1">Stein 1 zum Vergleich</param>
        /// <param name="Stein2">Stein 2 zum Vergleich</param>
        /// <returns>wahr oder falsch, ob gleich oder nicht</returns>
        public bool sindgleich(Stein Stein1, Stein Stein2)
        {
            // The twelve cell numbers are copied into local arrays and sorted, so the stones
            // compare equal when they cover the same cells in any order. Example: cells {9, 2, 5,
            // …} and {2, 5, 9, …} match.
            bool tmp = true;
            int[] Stein1i = { Stein1.ButtonW1, Stein1.ButtonW2, Stein1.ButtonW3, Stein1.ButtonW4, Stein1.ButtonW5, Stein1.ButtonW6,
                                Stein1.ButtonW7, Stein1.ButtonW8, Stein1.ButtonW9, Stein1.ButtonW10, Stein1.ButtonW11, Stein1.ButtonW12 };
            int[] Stein2i = { Stein2.ButtonW1, Stein2.ButtonW2, Stein2.ButtonW3, Stein2.ButtonW4, Stein2.ButtonW5, Stein2.ButtonW6,
                                Stein2.ButtonW7, Stein2.ButtonW8, Stein2.ButtonW9, Stein2.ButtonW10, Stein2.ButtonW11, Stein2.ButtonW12 };
            Array.Sort(Stein1i);
            Array.Sort(Stein2i);

            for (int i = 0; i < Stein1i.Length; i++)
            {
                if (Stein1i[i] != Stein2i[i])
                {
                    tmp = false;
                    break;
                }
            }

            return tmp;
        }

        /// <summary>
        /// Die Methode ermittelt die Nummer zum Sortieren der Steine, indem der übergebene Stein mit allen Ausgangssteinen verglichen wird.
        /// </summary>
        /// <param name="loesungsstein">Stein, dessen Nummer gesucht wird.</param>
        /// <returns>Id des gleichen Ausgangssteins.</returns>
        public int reId(Stein loesungsstein)
        {
            int Idreturn = 0;
            // Each call builds a fresh set of starting stones and pushes every one of them through
            // all positions with move().
            Stein[] vergleichsaussteine = AusgangsSteineErzeugen();

            for (int i = 0; i < vergleichsaussteine.Length; i++)
            {
                // This inner loop only counts Welt.Buttonanzahl moves. The stone moves after every
                // test, including at positions that fail the checks.
                for (int j = 1; j <= Welt.Buttonanzahl; j++)
                {
                    // Only placements that lie inside the field and inside the figure are
                    // compared. A later match overwrites an earlier one, and 0 is returned when no
                    // stone matches.
                    if (vergleichsaussteine[i].IstImSpielfeld() && this.SteinIstInFigur(vergleichsaussteine[i]) && this.sindgleich(loesungsstein, vergleichsaussteine[i]))
                    {
                        Idreturn = vergleichsaussteine[i].Id;
                    }
                    vergleichsaussteine[i].move();
                }
            }

            return Idreturn;
        }

        /// <summary>
        /// Wird bei 204 gesetzten Feldern (17 Steine) aufgerufen und läuft den gesamten Binärzahlkonstruktor zur Lösung der 17-er Figuren ab. Die Methode
        /// ist sehr zeitintensiv.
        /// </summary>
        public void loesung17()
        {
            // This uses the same run setup as loesung, but with 17 Node slots because 204 / 12 =
            // 17 stones.
            this.clear2();
            this.btnloesung.BackColor = System.Drawing.Color.Yellow;
            this.LoesenIstFertig = false;
            this.btnVor.Visible = false;
            this.btnZurueck.Visible = false;
            this.lblLoesungenGefunden.Visible = true;
            this.lblLoesungenGefunden.Text = "0";
            this.AngezeigteLoesung = 0;
            this.btnloesung.Text = "STOP";
            this.AnzahlLoesungen = 0;
            this.LoesungenNode = new Node[17];
            this.sekunden = minuten = stunden = 0;
            this.timer1.Start();

            // nueberk17 fills bin with the 18 selections of 17 out of 18 stones. Each pass
            // rebuilds sortId, the matrix and the nodes for one selection before calling solve17.
            // AnzahlLoesungen is not reset between passes, so solutions from all selections add
            // up.
            nueberk17();
            for (int i = 0; i < bin.Length; i++)
            {
                this.sortId = sortstring(i);
                this.MatrixErzeugen17(i);
                this.knotenErzeugen17();
                this.solve17();

                // Stop is read only after solve17 returns, so a stop request takes effect at the
                // end of the current selection.
                if (Stop)
                {
                    break;
                }
            }

            if (Stop == true)
            {
                Stop = false;
            }
            this.btnloesung.BackColor = System.Drawing.Color.Green;
            if (this.AnzahlLoesungen == 1)
            {
                this.LoesungAnzeigen17(0);
                this.lblLoesungenGefunden.Visible = true;
                this.lblLoesungenGefunden.Text = "Lösung " + (this.AngezeigteLoesung + 1) + " von " + this.AnzahlLoesungen;
            }
            else if (this.AnzahlLoesungen > 1)
            {
                this.btnVor.Visible = true;
                this.btnZurueck.Visible = true;
                this.lblLoesungenGefunden.Visible = true;
                this.LoesungAnzeigen17(0);
                this.lblLoesungenGefunden.Text = "Lösung " + (this.AngezeigteLoesung + 1) + " von " + this.AnzahlLoesungen;
            }
            else
            {
                this.lblLoesungenGefunden.Visible = true;
                this.lblLoesungenGefunden.Text = "Diese Figur hat keine Lösung!";
            }

            this.LoesenIstFertig = true;
            this.btnloesung.Text = "START";
            this.timer1.Stop();
        }

        /// <summary>
        /// Erzeugt alle Binärzahlen aus den Zahlen von 0 bis 262143, da diese Zahlen die Auswahl der Steine als Binärzahl darstellen.
        /// Es gibt hier 18 Steine. Alle Zahlen, die 17 Einsen in der binären Darstellung haben, werden auf 18 Stellen aufgefüllt
        /// in das Array bin gelegt. Der Binärzahlkonstruktor.
        /// </summary>
        private void nueberk17()
        {
            // bin has 18 slots because exactly 18 numbers of 18 binary digits contain seventeen
            // ones, one for each position of the single zero. This keeps j within 0..17.
            bin = new string[18];
            int j = 0;

            string[] helper = new string[262144];
            // 262144 is 2^18, so i covers every 18-digit binary value. Convert.ToString(i, 2)
            // writes no leading zeros, so these strings are padded further down.
            for (int i = 0; i < 262144; i++)
            {
                helper[i] = Convert.ToString(i, 2);
            }

            for (int i = 0; i < helper.Length; i++)
            {
                // This LINQ count keeps only the strings with seventeen '1' digits, in ascending
                // numeric order.
                if (helper[i].Count(c => c == '1') == 17)
                {
                    bin[j] = helper[i];
                    j++;
                }
            }

            // Pads each string on the left to 18 digits so that digit k always stands for stone Id
            // k + 1. Example: 131071 has 17 digits, becomes "011111111111111111" as bin[0] and
            // leaves out stone 1; 262142 is "111111111111111110" as bin[17] and leaves out stone
            // 18.
            for (int i = 0; i < bin.Length; i++)
            {
                while (bin[i].Length < 18)
                {
                    bin[i] = "0" + bin[i];
                }
            }
        }

        /// <summary>
        /// Die Methode erzeugt die Matrix im Lösungsalgorithmus bei Spielfeldfiguren mit 17 gesetzten Steinen. Diese wird nachher an den Lösungsalgorithmus
        /// für die 17 gesendet.
        /// </summary>
        /// <param name="binzaehler">Ein Zähler zum Durchiterieren der Binärzahlen</param>
        public void MatrixErzeugen17(int binzaehler)
        {
            // This must run first, because the cell columns below are looked up in
            // ButtonnummernReverse, which it fills for the current figure.
            this.ButtonnummernUmrechnen17();

            Stein[] austeine = AusgangsSteineErzeugen();
            this.AnzahlZeilen = 0;
            // The matrix has 221 columns: 17 stone columns (0..16) followed by 204 cell columns
            // (17..220). A new matrix is created for each selection, so rows from the previous
            // selection do not remain, and AnzahlZeilen counts the rows written from 0.
            this.Matrix = new int[200000, 221];
            // j counts how many entries of steine are filled, and the loops further down stop at
            // j.
            Stein[] steine = new Stein[1000];
            int j = 0;

            #region Steine der Binärzahl an sortierter Stelle im Stein-Array positionieren

                        // There is one block per digit of the selection. Digit k adds the copy()
                        // of every starting stone with Id k + 1, possibly several per Id. Because
                        // the blocks run in Id order, steine ends up sorted by Id.
                        if (Convert.ToInt32(bin[binzaehler][0].ToString()) == 1)
                        {
                            for (int i = 0; i < austeine.Length; i++)
                            {
                                if (austeine[i].Id == 1)
                                {
                                    steine[j] = austeine[i].copy();
                                    j++;
                                }
                            }
                        }

                        if (Convert.ToInt32(bin[binzaehler][1].ToString()) == 1)
                        {
                            for (int i = 0; i < austeine.Length; i++)
                            {
                                if (austeine[i].Id == 2)
                                {
                                    steine[j] = austeine[i].copy();
                                    j++;
                                }
                            }
                        }

                        if (Convert.ToInt32(bin[binzaehler][2].ToString()) == 1)
                        {
                            for (int i = 0; i < austeine.Length; i++)
                            {
                                if (austeine[i].Id == 3)
                                {
                                    steine[j] = austeine[i].copy();
                                    j++;
                                }
                            }
                        }

                        if (Convert.ToInt32(bin[binzaehler][3].ToString()) == 1)
                        {
                            for (int i = 0; i < austeine.Length; i++)
                            {
                                if (austeine[i].Id == 4)
                                {
                                    steine[j] = austeine[i].copy();
                                    j++;
                                }
                            }
                        }

                        if (Convert.ToInt32(bin[binzaehler][4].ToString()) == 1)
                        {
                            for (int i = 0; i < austeine.Length; i++)
                            {
                                if (austeine[i].Id == 5)
                                {
                                    steine[j] = austeine[i].copy();
                                    j++;
                                }
                            }
                        }

                        if (Convert.ToInt32(bin[binzaehler][5].ToString()) == 1)
                        {
                            for (int i = 0; i < austeine.Length; i++)
                            {
                                if (austeine[i].Id == 6)
                                {
                                    steine[j] = austeine[i].copy();
                                    j++;
                                }
                            }
                        }
          
                        if (Convert.ToInt32(bin[binzaehler][6].ToString()) == 1)
                        {
                            for (int i = 0; i < austeine.Length; i++)
                            {
                                if (austeine[i].Id == 7)
                                {
                                    steine[j] = austeine[i].copy();
                                    j++;
                                }
                            }
                        }

                        if (Convert.ToInt32(bin[binzaehler][7].ToString()) == 1)
                        {
                            for (int i = 0; i < austeine.Length; i++)
                            {
                                if (austeine[i].Id == 8)
                                {
                                    steine[j] = austeine[i].copy();
                                    j++;
                                }
                            }
                        }

                        if (Convert.ToInt32(bin[binzaehler][8].ToString()) == 1)
                        {
                            for (int i = 0; i < austeine.Length; i++)
                            {
                                if (austeine[i].Id == 9)
                                {
                                    steine[j] = austeine[i].copy();
                                    j++;
                                }
                            }
                        }

                        if (Convert.ToInt32(bin[binzaehler][9].ToString()) == 1)
                        {
                            for (int i = 0; i < austeine.Length; i++)
                            {
                                if (austeine[i].Id == 10)
                                {
                                    steine[j] = austeine[i].copy();
                                    j++;
                                }
                            }
                        }

                        if (Convert.ToInt32(bin[binzaehler][10].ToString()) == 1)
                        {
                            for (int i = 0; i < austeine.Length; i++)
                            {
                                if (austeine[i].Id == 11)
                                {
                                    steine[j] = austeine[i].copy();
                                    j++;
                                }
                            }
                        }

                        if (Convert.ToInt32(bin[binzaehler][11].ToString()) == 1)
                        {
                            for (int i = 0; i < austeine.Length; i++)
                            {
                                if (austeine[i].Id == 12)
                                {
                                    steine[j] = austeine[i].copy();
                                    j++;
                                }
                            }
                        }

                        if (Convert.ToInt32(bin[binzaehler][12].ToString()) == 1)
                        {
                            for (int i = 0; i < austeine.Length; i++)
                            {
                                if (austeine[i].Id == 13)
                                {
                                    steine[j] = austeine[i].copy();
                                    j++;
                                }
                            }
                        }

                        if (Convert.ToInt32(bin[binzaehler][13].ToString()) == 1)
                        {
                            for (int i = 0; i < austeine.Length; i++)
                            {
                                if (austeine[i].Id == 14)
                                {
                                    steine[j] = austeine[i].copy();
                                    j++;
                                }
                            }
                        }

                        if (Convert.ToInt32(bin[binzaehler][14].ToString()) == 1)
                        {
                            for (int i = 0; i < austeine.Length; i++)
                            {
                                if (austeine[i].Id == 15)
                                {
                                    steine[j] = austeine[i].copy();
                                    j++;
                                }
                            }
                        }

                        if (Convert.ToInt32(bin[binzaehler][15].ToString()) == 1)
                        {
                            for (int i = 0; i < austeine.Length; i++)
                            {
                                if (austeine[i].Id == 16)
                                {
                                    steine[j] = austeine[i].copy();
                                    j++;
                                }
                            }
                        }

                        if (Convert.ToInt32(bin[binzaehler][16].ToString()) == 1)
                        {
                            for (int i = 0; i < austeine.Length; i++)
                            {
                                if (austeine[i].Id == 17)
                                {
                                    steine[j] = austeine[i].copy();
                                    j++;
                                }
                            }
                        }

                        // 017 is the decimal literal 17 in C#, which makes this the last of the 18
                        // digits.
                        if (Convert.ToInt32(bin[binzaehler][017].ToString()) == 1)
                        {
                            for (int i = 0; i < austeine.Length; i++)
                            {
                                if (austeine[i].Id == 18)
                                {
                                    steine[j] = austeine[i].copy();
                                    j++;
                                }
                            }
                        }
            #endregion

            #region Matrix erzeugen aus sortierten Steinen
            // Every selected stone is tested at Welt.Buttonanzahl positions, with move() after
            // each test, whether or not that position gave a row.
            for (int i = 0; i < j; i++)
            {
                for (int k = 1; k <= Welt.Buttonanzahl; k++)
                {
                    // A placement gets a matrix row only if it lies inside the field and inside
                    // the figure.
                    if (steine[i].IstImSpielfeld() && this.SteinIstInFigur(steine[i]))
                    {
                        // The stone's column comes from sortId. Example with selection
                        // "011111111111111111": Id 2 gives sortId[1] = 1, so column 0; Id 18 gives
                        // sortId[17] = 17, so column 16.
                        Matrix[this.AnzahlZeilen, this.sortId[steine[i].Id - 1] - 1] = 1;
                        // ButtonW values are 1-based field numbers, hence the -1. Adding 17 places
                        // the compact cell number after the stone columns. Example: the first set
                        // cell has compact number 0, so its column is 17; the 204th has 203, so
                        // 220.
                        Matrix[this.AnzahlZeilen, this.ButtonnummernReverse[steine[i].ButtonW1 - 1] + 17] = 1;
                        Matrix[this.AnzahlZeilen, this.ButtonnummernReverse[steine[i].ButtonW2 - 1] + 17] = 1;
                        Matrix[this.AnzahlZeilen, this.ButtonnummernReverse[steine[i].ButtonW3 - 1] + 17] = 1;
                        Matrix[this.AnzahlZeilen, this.ButtonnummernReverse[steine[i].ButtonW4 - 1] + 17] = 1;
                        Matrix[this.AnzahlZeilen, this.ButtonnummernReverse[steine[i].ButtonW5 - 1] + 17] = 1;
                        Matrix[this.AnzahlZeilen, this.ButtonnummernReverse[steine[i].ButtonW6 - 1] + 17] = 1;
                        Matrix[this.AnzahlZeilen, this.ButtonnummernReverse[steine[i].ButtonW7 - 1] + 17] = 1;
                        Matrix[this.AnzahlZeilen, this.ButtonnummernReverse[steine[i].ButtonW8 - 1] + 17] = 1;
                        Matrix[this.AnzahlZeilen, this.ButtonnummernReverse[steine[i].ButtonW9 - 1] + 17] = 1;
                        Matrix[this.AnzahlZeilen, this.ButtonnummernReverse[steine[i].ButtonW10 - 1] + 17] = 1;
                        Matrix[this.AnzahlZeilen, this.ButtonnummernReverse[steine[i].ButtonW11 - 1] + 17] = 1;
                        Matrix[this.AnzahlZeilen, this.ButtonnummernReverse[steine[i].ButtonW12 - 1] + 17] = 1;

                        // A row is complete only after the stone column and all twelve cell
                        // columns are set.
                        this.AnzahlZeilen++;
                    }
                    steine[i].move();
                }
            }
            #endregion
        }

        /// <summary>
        /// Rechnet die Buttonnummern speziell für die Lösungsschritte bei 17 Steinen um.
        /// </summary>
        public void ButtonnummernUmrechnen17()
        {
            // Gives the set cells compact numbers in index order. Example: if fields 3 and 7 are
            // the first two set cells, Buttonnummern[0] = 3, ButtonnummernReverse[3] = 0,
            // Buttonnummern[1] = 7 and ButtonnummernReverse[7] = 1.
            int j = 0;
            for (int i = 0; i < Welt.Buttonanzahl; i++)
            {
                // The j < 204 limit caps the compact numbers at 0..203, matching the 204 cell
                // columns of the matrix. Entries of ButtonnummernReverse for empty cells are not
                // written here.
                if (Spielfeld[i] == true && j < 204)
                {
                    Buttonnummern[j] = i;
                    ButtonnummernReverse[i] = j;
                    j++;
                }
            }
        }
    }
}
