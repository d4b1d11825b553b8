/*
 * Keeps a board of set and empty cells, held in the bool array Spielfeld, in step with the form.
 * It counts the set cells and their even/odd balance, colours the labels and the start button by
 * whether a solver accepts that combination, and saves or loads the board as one text line of '1'
 * and '0'. Oeffnen and beispielfigur fill Spielfeld, then call clear2 to redraw the buttons and
 * Paritaetbestimmen to recount. The shift buttons call FigurVerschieben and then the same two
 * methods. btnStart_Click reads the two stored counters to pick one of the LoesungErrechnen
 * methods, and the figure, previous/next and start buttons act only when LoesenIstFertig is true.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace Hexia
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Recounts from scratch on every call, so the result does not depend on what callers left
        /// in the two counters; it sets both label texts, the parity label colour and the start
        /// button colour, but not the colour of lblGesetzteFelder.
        /// </summary>
        public void Paritaetbestimmen() //Paritätswert berechnen
        {
            Paritaet = 0; 
            AnzahlGesetzterFelder = 0;

            // The loop visits every cell, so both totals cover the whole board; an empty board
            // gives 0 and 0, which later turns the start button red.
            for (int i=0; i<Welt.Buttonanzahl; i++)
            {
                if (Spielfeld[i] == true)
                {
                    // (i + 3) % 2 is 1 exactly when i is even, so even indices add 1 and odd
                    // indices subtract 1. Example: cells 0, 1 and 2 set gives +1 - 1 + 1 = 1.
                    if ((i + 3) % 2 == 1)
                        Paritaet ++;
                    else
                        Paritaet --;                
                    AnzahlGesetzterFelder++;
                } 
            }
            lblParitaet.Text = Paritaet.ToString(); //Ausgabe Paritaetswert im Label lblParitaet
            lblGesetzteFelder.Text= AnzahlGesetzterFelder.ToString(); //Ausgabe Anzahl gesetzter Felder im Label lblGesetzteFelder

            // The parity label is green for 0, ±2 or ±4, except that 72 set cells with ±2 is red;
            // each of the two bracketed terms after the first && rules out one of those 72 cases.
            // Example: 72 cells with Paritaet 2 is red, 66 cells with Paritaet 2 is green.
            if (((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4))
                && (AnzahlGesetzterFelder != 72 || Paritaet != 2) && (AnzahlGesetzterFelder != 72 || Paritaet != -2))
                lblParitaet.ForeColor = Color.Green;
            else
                lblParitaet.ForeColor = Color.DarkRed;

            // The start button turns green exactly for the combinations that btnStart_Click hands
            // to a solver: a count from 12 to 66 in steps of 6 with parity 0, ±2 or ±4, or 72 with
            // parity 0 or ±4. Every other count, including 0, makes it red.
            if (
                     (AnzahlGesetzterFelder == 66 && ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4)))
                     || (AnzahlGesetzterFelder == 60 && ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4)))
                     || (AnzahlGesetzterFelder == 54 && ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4)))
                     || (AnzahlGesetzterFelder == 48 && ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4)))
                     || (AnzahlGesetzterFelder == 42 && ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4)))
                     || (AnzahlGesetzterFelder == 36 && ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4)))
                     || (AnzahlGesetzterFelder == 30 && ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4)))
                     || (AnzahlGesetzterFelder == 24 && ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4)))
                     || (AnzahlGesetzterFelder == 18 && ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4)))
                     || (AnzahlGesetzterFelder == 12 && ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4)))
                     || (AnzahlGesetzterFelder == 72 && ((Paritaet == 0) || (Paritaet == 4)|| (Paritaet == -4)))
                 )
                btnStart.BackColor = Color.Green;
            else
                btnStart.BackColor = Color.DarkRed;
        }


        public void SpeichernUnter() //Methode um Figur in PZN Datei zu speichern
        {
            // One character per cell in index order, '1' for set and '0' for empty, so the line is
            // Welt.Buttonanzahl characters long; Oeffnen accepts a file only if it holds exactly
            // 400 characters after trimming.
            string buffer = "";
            for (int i = 0; i < Welt.Buttonanzahl; i++ )
            {
                if (Spielfeld[i] == true)
                    buffer += "1";
                else
                    buffer += "0";
            }
            SaveFileDialog saveFileDialog2 = new SaveFileDialog();
            saveFileDialog2.DefaultExt = "*.pzn";
            saveFileDialog2.Filter = "PZN Dateien|*.pzn"; //Bedingung Dateityp PZN
            // Cancelling the dialog writes nothing; the board in memory stays unchanged either
            // way.
            if (saveFileDialog2.ShowDialog() == System.Windows.Forms.DialogResult.OK && saveFileDialog2.Filter.Length > 0)
            {
                // File.CreateText creates the file or overwrites an existing one with UTF-8 text.
                StreamWriter file = File.CreateText(saveFileDialog2.FileName); //Datei speichern
                // WriteLine adds the platform line break ("\r\n" on Windows, "\n" on Linux),
                // which Oeffnen strips again before it checks the 400 characters.
                file.WriteLine(buffer); //inhalt übergeben
                // Close flushes the buffered line to disk; without it the text may never reach the
                // file.
                file.Close();
            }
        }

        public void Oeffnen() //Methode um Datei zu öffnen
        {
            OpenFileDialog openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            openFileDialog1.DefaultExt = "*.pzn";
            openFileDialog1.Filter = "PZN Dateien|*.pzn"; //Bedingung Dateityp PZN
            // Cancelling leaves the current board untouched.
            if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Die Zeilenenden ("\r\n" unter Windows, "\n" sonst) zählen nicht mit.
                string buffer = File.ReadAllText(openFileDialog1.FileName).TrimEnd('\r', '\n');
                // Any other length, whether from a different board size or a damaged file, only
                // shows the message box and keeps the current board.
                if (buffer.Length == 400) //Überprüfung korrektes Dateiformat 400 Zeichen
                {
                    // The board is cleared before reading so nothing from the previous figure
                    // carries over; the count built below is recounted anyway by Paritaetbestimmen
                    // at the end.
                    clear(); //komplette Figur löschen
                    for (int i = 0; i < Welt.Buttonanzahl; i++) //einlesen der Figur im Bool Array Spielfeld
                    {
                        // Only the character '1' sets a cell; '0' and any other character leave it
                        // empty.
                        if (buffer[i].ToString().Equals("1"))
                        {
                            Spielfeld[i] = true;
                            AnzahlGesetzterFelder++;
                        }
                        else
                            Spielfeld[i] = false;
                    }

                    clear2(); //clear2 überträgt das bool Array auf die Buttons

                    lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString(); //Ausgabe gesetzter Felder im Label lblGesetzteFelder
                    // Green for the multiples of 6 from 12 to 72, the counts btnStart_Click can
                    // solve; 42 is green, 43 or 6 red. Parity is not considered here.
                    if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                        lblGesetzteFelder.ForeColor = Color.Green;
                    else
                        lblGesetzteFelder.ForeColor = Color.DarkRed;

                    // Runs last: it recounts the cells, overwrites lblGesetzteFelder.Text with
                    // that count and sets the parity label and start button colours for the loaded
                    // board.
                    Paritaetbestimmen();
                }
                else
                    MessageBox.Show("Die Datei konnte nicht geöffnet werden!");
            }
        }

        /// <summary>
        /// Same steps as Oeffnen, with the board taken from figur instead of a file; figur needs at
        /// least Welt.Buttonanzahl characters, since every index below that is read.
        /// </summary>
        public void beispielfigur(string figur) //Methode um Beispielfiguren anzuordnen
        {
            clear(); //Figur löschen
            for (int i = 0; i < Welt.Buttonanzahl; i++) //einlesen der Figur im Bool Array Spielfeld
            {
                if (figur[i].ToString().Equals("1"))
                {
                    Spielfeld[i] = true;
                    AnzahlGesetzterFelder++;
                }
                else
                    Spielfeld[i] = false;
            }

            clear2(); //clear2 überträgt das bool Array auf die Buttons

            lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();//Ausgabe gesetzter Felder im Label lblGesetzteFelder
            if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                lblGesetzteFelder.ForeColor = Color.Green;
            else
                lblGesetzteFelder.ForeColor = Color.DarkRed;


            // Needed so the parity label and start button match the new figure.
            Paritaetbestimmen();
        }

        //MenutripItems

        #region
        private void btnZuruecksetzen_Click(object sender, EventArgs e)
        {
            clear(); //Brett löschen
        }
        private void speichernUnterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SpeichernUnter();
        }
        private void öffnenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Oeffnen();
        }
        private void beendenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit(); //Beenden
        }

        private void hinweiseUndInformationenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ShowDialog opens the info window modally, so the main form takes no input until it
            // is closed.
            Info FormInfo = new Info();
            FormInfo.ShowDialog();
        }
        #endregion

        //Button für Beispielfiguren
        #region
        private void btnFigur1_Click(object sender, EventArgs e)
        {
            // Each figure below is a 0/1 string read by beispielfigur with one character per cell,
            // in the same index order as a saved file.
            if (LoesenIstFertig == true) //Figuren nur nach Lösungsvorgang anordnen
            {
                string figur = "0000000000000000000000000000000000000000000000000000000000000000000000000000011111111111100000000000000111111111111000000000000001111111111110000000000000011111111111100000000000000111111111111000000000000001111111111110000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
                beispielfigur(figur);
            }
        }

        private void btnFigur2_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true) //Figuren nur nach Lösungsvorgang anordnen
            {
                string figur = "0000000000000000000000000000000000000000000000000000000000000000000000000000000000000011100000000000000000111111111000000000000000011111111111100000000000001111111111110000000000001111111111110000000000000111111111111000000000000000011111111100000000000000000111000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
                beispielfigur(figur);
            }
        }

        private void btnFigur3_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true) //Figuren nur nach Lösungsvorgang anordnen
            {
                string figur = "0000000000000000000000000000000000000000000000000000000000111110000000000000000000111111100000000000000000011111111111100000000000000111111111111000000000000011111111111100000000000011111111111100000000000001111111000000000000000000011111000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
                beispielfigur(figur);
            }
        }

        private void btnFigur4_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true) //Figuren nur nach Lösungsvorgang anordnen
            {
                string figur = "0000000000000000000000000000000000000000000000000000000011111000000000000000000011111110000000000000000001111111100000000000000000011111111000000000000000000111111110000000000000000001111111100000000000000000011111111000000000000000000111111110000000000000000001111111000000000000000000011111000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
                beispielfigur(figur);
            }
        }

        private void btnFigur5_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true) //Figuren nur nach Lösungsvorgang anordnen
            {
                string figur = "0000000000000000000000000000000000000000000000000000000000000000000000000000000000000001111000000000000000001111111110000000000000101111111110000000000000111111111111100000000000011111111111110000000000000101111111110000000000000000011111111100000000000000000000111100000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
                beispielfigur(figur);
            }
        }

        private void btnFigur6_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true) //Figuren nur nach Lösungsvorgang anordnen
            {
                string figur = "0000000000000000000000000000000000000000000000000000000000000000000000000000000000111110111110000000000000011111111111000000000000000111111111000000000000000001110111000000000000000000111011100000000000000000111111111000000000000000111111111110000000000000011111011111000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
                beispielfigur(figur);
            }
        }

        private void btnFigur7_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true) //Figuren nur nach Lösungsvorgang anordnen
            {
                string figur = "0000000000000000000000000000000000000000000000000000000000111111000000000000000011111111100000000000000011111111110000000000000011111111111000000000000000011111111110000000000000000001111111100000000000000000011111111000000000000000000111111100000000000000000001110000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
                beispielfigur(figur);
            }
        }

        private void btnFigur8_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true) //Figuren nur nach Lösungsvorgang anordnen
            {
                string figur = "0000000000000000000000000000000000000000000000000000000000000000000000000000000011111000001111100000000001111110101111110000000000011111111111110000000000000111111111110000000000000001111111110000000000000000011111110000000000000000000111110000000000000000000001110000000000000000000000010000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
                beispielfigur(figur);
            }
        }
        #endregion

        //Buttons vor, zurück und Start des Lösungsvorgangs
        #region
        private void btnZurueck_Click(object sender, EventArgs e)
        {
            // AngezeigteLoesung is zero-based while the label counts from 1. Example: with 3
            // solutions and index 1 shown, a click moves to index 0 and the label reads "Lösung 1
            // von 3"; at index 0 further clicks do nothing.
            if(LoesenIstFertig == true && AngezeigteLoesung > 0) //vor, zurück nur bezüglich Anzahl gefundener lösungen und nach Lösungsvorgang möglich
            {
                AngezeigteLoesung--;
                angezeigenLoesung(AngezeigteLoesung);
                lblGefundeneLoesungen.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + AnzahlLoesungen.ToString();//Anzeige Anzahl der Lösung im label lblGefundeneLoesungen
                btnZurueck.Visible = true; //Buttons vor und zurück sichtwar machen
                btnVor.Visible = true;
            }
        }

        private void btnVor_Click(object sender, EventArgs e)
        {
            // The upper guard stops at the last stored solution. Example: with AnzahlLoesungen 3,
            // index 1 becomes 2 ("Lösung 3 von 3") and further clicks do nothing; with no
            // solutions the click is ignored.
            if(LoesenIstFertig == true && AngezeigteLoesung < AnzahlLoesungen-1 && AnzahlLoesungen != 0)
            {
                AngezeigteLoesung++;
                angezeigenLoesung(AngezeigteLoesung);
                lblGefundeneLoesungen.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + AnzahlLoesungen.ToString(); //Anzeige Anzahl der Lösung im label lblGefundeneLoesungen
                btnZurueck.Visible = true; //Buttons vor und zurück sichtwar machen
                btnVor.Visible = true;
            }

        }

        /// <summary>
        /// The same button starts a solve when LoesenIstFertig is true and otherwise only sets the
        /// Stop flag.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // Dispatch uses the Paritaet and AnzahlGesetzterFelder values stored by the last
                // Paritaetbestimmen or load, not a fresh count. The number in each solver name is
                // the count divided by 6: 66 runs LoesungErrechnen11, 12 runs LoesungErrechnen2,
                // and 72 runs LoesungErrechnen, the only count that refuses parity ±2.
                if ((AnzahlGesetzterFelder == 72) && ((Paritaet == 0) || (Paritaet == 4) || (Paritaet == -4)))
                    LoesungErrechnen();
                else if ((AnzahlGesetzterFelder == 66) && ((Paritaet == 0) || (Paritaet == 2) || (Paritaet == -2) || (Paritaet == 4) || (Paritaet == -4)))
                    LoesungErrechnen11();
                else if ((AnzahlGesetzterFelder == 60) && ((Paritaet == 0) || (Paritaet == 2) || (Paritaet == -2) || (Paritaet == 4) || (Paritaet == -4)))
                    LoesungErrechnen10();
                else if ((AnzahlGesetzterFelder == 54) && ((Paritaet == 0) || (Paritaet == 2) || (Paritaet == -2) || (Paritaet == 4) || (Paritaet == -4)))
                    LoesungErrechnen9();
                else if ((AnzahlGesetzterFelder == 48) && ((Paritaet == 0) || (Paritaet == 2) || (Paritaet == -2) || (Paritaet == 4) || (Paritaet == -4)))
                    LoesungErrechnen8();
                else if ((AnzahlGesetzterFelder == 42) && ((Paritaet == 0) || (Paritaet == 2) || (Paritaet == -2) || (Paritaet == 4) || (Paritaet == -4)))
                    LoesungErrechnen7();
                else if ((AnzahlGesetzterFelder == 36) && ((Paritaet == 0) || (Paritaet == 2) || (Paritaet == -2) || (Paritaet == 4) || (Paritaet == -4)))
                    LoesungErrechnen6();
                else if ((AnzahlGesetzterFelder == 30) && ((Paritaet == 0) || (Paritaet == 2) || (Paritaet == -2) || (Paritaet == 4) || (Paritaet == -4)))
                    LoesungErrechnen5();
                else if ((AnzahlGesetzterFelder == 24) && ((Paritaet == 0) || (Paritaet == 2) || (Paritaet == -2) || (Paritaet == 4) || (Paritaet == -4)))
                    LoesungErrechnen4();
                else if ((AnzahlGesetzterFelder == 18) && ((Paritaet == 0) || (Paritaet == 2) || (Paritaet == -2) || (Paritaet == 4) || (Paritaet == -4)))
                    LoesungErrechnen3();
                else if ((AnzahlGesetzterFelder == 12) && ((Paritaet == 0) || (Paritaet == 2) || (Paritaet == -2) || (Paritaet == 4) || (Paritaet == -4)))
                    LoesungErrechnen2();
                else if ((AnzahlGesetzterFelder == 72))
                {
                    // Reached for 72 cells with any parity other than 0 or ±4, such as 2; clear2
                    // then redraws the buttons from Spielfeld, which is left as it was.
                    MessageBox.Show(" Der Paritätswert muss 0, 4 oder -4 betragen");
                    clear2();
                }
                else if ((AnzahlGesetzterFelder == 66) || (AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 54) || (AnzahlGesetzterFelder == 48) || (AnzahlGesetzterFelder == 42) || (AnzahlGesetzterFelder == 36) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 24) || (AnzahlGesetzterFelder == 18) || (AnzahlGesetzterFelder == 12))
                {
                    // A valid count with parity outside 0, ±2 and ±4, for example 30 cells with
                    // Paritaet 6.
                    MessageBox.Show(" Der Paritätswert muss 0, 2, -2, 4 oder -4 betragen");
                    clear2();
                }
                else
                {
                    // Any count that is not a multiple of 6 between 12 and 72 ends here, including
                    // an empty board.
                    MessageBox.Show("Die Anzahl gesetzter Feld muss 72, 66, 60, 54, 48, 42, 36, 30, 24, 18 oder 12 sein");
                    clear2();
                }
            }
            else
                Stop = true;


        }

        #endregion

        //Richtungsbuttons zum verschieben von Figur
        #region
        private void btnoben_Click(object sender, EventArgs e)
        {
            // The shift comes first, the recount then updates the labels and start button, and
            // clear2 last redraws the buttons from the shifted array; the shift buttons do not
            // check LoesenIstFertig.
            FigurVerschieben(-2, 0); //Methode Verschieben
            Paritaetbestimmen(); //Paritätswert neu Anlegen
            clear2(); //bool Array auf die Buttons übertragen
        }

        private void btnLinks_Click(object sender, EventArgs e)
        {
            // Same order as btnoben_Click, only with the offsets (1, -1).
            FigurVerschieben(1, -1); //Methode Verschieben
            Paritaetbestimmen(); //Paritätswert neu Anlegen
            clear2(); //bool Array auf die Buttons übertragen
        }

        private void btnrechts_Click(object sender, EventArgs e)
        {
            // Same order again, with the offsets (1, 1).
            FigurVerschieben(1, 1); //Methode Verschieben
            Paritaetbestimmen(); //Paritätswert neu Anlegen
            clear2(); //bool Array auf die Buttons übertragen
        }
        #endregion
    }
}
