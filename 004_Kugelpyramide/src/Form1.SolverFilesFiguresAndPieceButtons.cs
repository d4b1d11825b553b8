/*
 * Runs the puzzle form's solver, file loading and saving, preset figures and piece toggles, all
 * through shared Form1 state: the Spielfeld cell flags, the AnzahlGesetzterFelder counter,
 * nineteen piece flags named buttonXY, and the LoesenIstFertig and Stop switches. Loading a file
 * or a preset fills Spielfeld and the piece flags from a string of '1' and '0' characters,
 * recolours the piece buttons and updates the remaining-cells label. Saving writes the same layout
 * back. Starting the solver builds an exact-cover matrix, links it into a circular node grid and
 * runs a recursive dancing-links search, which stores up to 1000 solutions for paging. The search
 * runs on the UI thread and calls Application.DoEvents, so clicks are handled during it; most
 * handlers check LoesenIstFertig and ignore them, and the start button sets Stop to end the
 * search.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Kugelpyramide
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Works as a start/stop toggle. When the form is idle, a click starts a solve. While a
        /// solve is running, the same click is handled through the DoEvents calls inside the search
        /// and only sets Stop.
        /// </summary>
        private void btnloesung_Click(object sender, EventArgs e)
        {

            if (LoesenIstFertig) //wenn das Lösen fertig ist = weiss oder true.
            {
               
                // Clears any stop request left over from an earlier run. Otherwise
                // GetShortestColumn would return 0 at once and the new search would end before
                // choosing a column.
                Stop = false;

                // Solving starts only when the counter is exactly 86. With 80 set cells the label
                // reads 6, and the message below appears instead.
                if (AnzahlGesetzterFelder == 86)
                {
                    loesung_DLX();
                }
                else
                {
                    MessageBox.Show(" Die Anzahl gesetzter Felder muss 0 betragen!");
                    // The Spielfeld flags and the counter are not changed by this method after the
                    // message.
                    clear2();
                }

            }
            else //wenn das Lösen noch nicht fertig ist = rot oder false
            {
                // The running search sees this on its next GetShortestColumn call. That call then
                // returns 0, so every deeper call returns at once, the remaining loops run out,
                // and loesung_DLX finishes with the solutions found so far.
                Stop = true;
            }

        }

        private void beendenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // No LoesenIstFertig check guards this handler, so exiting is allowed even while a
            // solve runs.
            Application.Exit();

        }
 
        private void öffnenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opening is ignored while a solve runs, because it would replace the field and piece
            // flags in the middle of a run.
            if (LoesenIstFertig) //wenn das Lösen fertig ist = weiss = true
            {
                Oeffnen();


            }
        }

        private void speichernUnterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saving is also ignored during a solve.
            if (LoesenIstFertig) //wenn das Lösen fertig ist = weiss = true
            {
                SpeichernUnter();
                
            }
        }

        /// <summary>
        ///öffnen 
        /// </summary>


        public void Oeffnen()
        {

            // Loads a field from a .pzn text file in the layout SpeichernUnter writes. Nothing
            // changes if the dialog is cancelled or the length check fails.
            OpenFileDialog openFileDialog = new OpenFileDialog();
                       
            openFileDialog.DefaultExt = "*.pzn";
            // The filter is display text and a pattern separated by '|', so the dialog lists only
            // *.pzn files.
            openFileDialog.Filter = "PZN Dateien|*.pzn";
         

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // If the file cannot be read, ReadAllText throws and the exception leaves this
                // method.
                string text = System.IO.File.ReadAllText(openFileDialog.FileName);

                // A valid file has Buttonanzahl cell flags, then 19 piece flags, then the line
                // break that WriteLine in SpeichernUnter adds ("\r\n" or "\n"). Only the length
                // is checked.
                if (text.TrimEnd('\r', '\n').Length == Welt.Buttonanzahl + 19)
                {
                    // clear runs before any character is read. The counter is only incremented in
                    // the loop below, so its starting value is whatever clear leaves.
                    clear();
                    // Each of the first Buttonanzahl characters is one cell. A '1' sets the cell
                    // and counts it; any other character clears it. For example, '1101' at the
                    // start sets cells 0, 1 and 3 and adds 3 to the counter.
                    for (int i = 0; i < Welt.Buttonanzahl; i++)
                    {

                        if (text[i].ToString().Equals("1"))
                        {

                            Spielfeld[i] = true;
                            AnzahlGesetzterFelder++;

                        }
                        else
                        {

                            Spielfeld[i] = false;

                        }
                    }

                    // The next 19 characters are piece flags in a fixed order, from button3V
                    // through button5Z. SpeichernUnter and beispielfigur use the same order, so
                    // any change must be made in all three. Piece flags do not add to the counter.
                    if (text[Welt.Buttonanzahl].ToString().Equals("1"))
                    {
                        button3V = true;
                    }
                    else
                    {
                        button3V = false;
                    }

                    if (text[Welt.Buttonanzahl + 1].ToString().Equals("1"))
                    {
                        button3I = true;
                    }
                    else
                    {
                        button3I = false;
                    }

                    if (text[Welt.Buttonanzahl + 2].ToString().Equals("1"))
                    {
                        button4L = true;
                    }
                    else
                    {
                        button4L = false;
                    }

                    if (text[Welt.Buttonanzahl + 3].ToString().Equals("1"))
                    {
                        button4I = true;
                    }
                    else
                    {
                        button4I = false;
                    }

                    if (text[Welt.Buttonanzahl + 4].ToString().Equals("1"))
                    {
                        button4O = true;
                    }
                    else
                    {
                        button4O = false;
                    }

                    if (text[Welt.Buttonanzahl + 5].ToString().Equals("1"))
                    {
                        button4T = true;
                    }
                    else
                    {
                        button4T = false;
                    }

                    if (text[Welt.Buttonanzahl + 6].ToString().Equals("1"))
                    {
                        button4N = true;
                    }
                    else
                    {
                        button4N = false;
                    }

                    if (text[Welt.Buttonanzahl + 7].ToString().Equals("1"))
                    {
                        button5I = true;
                    }
                    else
                    {
                        button5I = false;
                    }

                    if (text[Welt.Buttonanzahl + 8].ToString().Equals("1"))
                    {
                        button5Y = true;
                    }
                    else
                    {
                        button5Y = false;
                    }

                    if (text[Welt.Buttonanzahl + 9].ToString().Equals("1"))
                    {
                        button5N = true;
                    }
                    else
                    {
                        button5N = false;
                    }

                    if (text[Welt.Buttonanzahl + 10].ToString().Equals("1"))
                    {
                        button5L = true;
                    }
                    else
                    {
                        button5L = false;
                    }

                    if (text[Welt.Buttonanzahl + 11].ToString().Equals("1"))
                    {
                        button5F = true;
                    }
                    else
                    {
                        button5F = false;
                    }

                    if (text[Welt.Buttonanzahl + 12].ToString().Equals("1"))
                    {
                        button5P = true;
                    }
                    else
                    {
                        button5P = false;
                    }

                    if (text[Welt.Buttonanzahl + 13].ToString().Equals("1"))
                    {
                        button5T = true;
                    }
                    else
                    {
                        button5T = false;
                    }

                    if (text[Welt.Buttonanzahl + 14].ToString().Equals("1"))
                    {
                        button5U = true;
                    }
                    else
                    {
                        button5U = false;
                    }

                    if (text[Welt.Buttonanzahl + 15].ToString().Equals("1"))
                    {
                        button5V = true;
                    }
                    else
                    {
                        button5V = false;
                    }

                    if (text[Welt.Buttonanzahl + 16].ToString().Equals("1"))
                    {
                        button5W = true;
                    }
                    else
                    {
                        button5W = false;
                    }

                    if (text[Welt.Buttonanzahl + 17].ToString().Equals("1"))
                    {
                        button5X = true;
                    }
                    else
                    {
                        button5X = false;
                    }

                    if (text[Welt.Buttonanzahl + 18].ToString().Equals("1"))
                    {
                        button5Z = true;
                    }
                    else
                    {
                        button5Z = false;
                    }

                    // After all flags are read, the piece buttons are recoloured to match them,
                    // then clear2 runs.
                    SteinButtonFarbe();
                    clear2();

                    // The label shows how many of the 86 required cells are still missing. A file
                    // with 80 set cells shows 6 in dark red; one with 86 shows 0 in green.
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();

                    if (AnzahlGesetzterFelder == 86)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                    }
                }
                else
                {
                    // A file whose trimmed length differs from Buttonanzahl + 19 is rejected
                    // before clear runs, so the current field stays as it was.
                    MessageBox.Show("Die Datei konnte nicht geöffnet werden!");
                }
            }
        }

        /// <summary>
        /// die Datei Speicher 
        /// </summary>

        public void SpeichernUnter()
        {

            // Builds the save string as Buttonanzahl cell characters followed by 19 piece
            // characters, '1' for true and '0' for false. It then writes that string as one line
            // to a file chosen in a save dialog.
            string text = "";

            // Cells come first, in Spielfeld index order, so character i of the file is
            // Spielfeld[i] when Oeffnen reads it back.
            for (int i = 0; i < Welt.Buttonanzahl; i++)
            {
                if (Spielfeld[i])
                {
                    text = text + "1";
                }
                else
                {
                    text = text + "0";
                }
            }

            // The piece flags follow in the order Oeffnen and beispielfigur read them. Reordering
            // these blocks would load each flag into the wrong piece.
            if (button3V)
            {
                text = text + "1";
            }
            else
            {
                text = text + "0";
            }

            if (button3I)
            {
                text = text + "1";
            }
            else
            {
                text = text + "0";
            }

            if (button4L)
            {
                text = text + "1";
            }
            else
            {
                text = text + "0";
            }

            if (button4I)
            {
                text = text + "1";
            }
            else
            {
                text = text + "0";
            }

            if (button4O)
            {
                text = text + "1";
            }
            else
            {
                text = text + "0";
            }

            if (button4T)
            {
                text = text + "1";
            }
            else
            {
                text = text + "0";
            }

            if (button4N)
            {
                text = text + "1";
            }
            else
            {
                text = text + "0";
            }

            if (button5I)
            {
                text = text + "1";
            }
            else
            {
                text = text + "0";
            }

            if (button5Y)
            {
                text = text + "1";
            }
            else
            {
                text = text + "0";
            }

            if (button5N)
            {
                text = text + "1";
            }
            else
            {
                text = text + "0";
            }

            if (button5L)
            {
                text = text + "1";
            }
            else
            {
                text = text + "0";
            }

            if (button5F)
            {
                text = text + "1";
            }
            else
            {
                text = text + "0";
            }

            if (button5P)
            {
                text = text + "1";
            }
            else
            {
                text = text + "0";
            }

            if (button5T)
            {
                text = text + "1";
            }
            else
            {
                text = text + "0";
            }

            if (button5U)
            {
                text = text + "1";
            }
            else
            {
                text = text + "0";
            }

            if (button5V)
            {
                text = text + "1";
            }
            else
            {
                text = text + "0";
            }

            if (button5W)
            {
                text = text + "1";
            }
            else
            {
                text = text + "0";
            }

            if (button5X)
            {
                text = text + "1";
            }
            else
            {
                text = text + "0";
            }

            if (button5Z)
            {
                text = text + "1";
            }
            else
            {
                text = text + "0";
            }

 
            // The string is complete before the dialog opens. If the dialog is cancelled, nothing
            // is written.
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.DefaultExt = "*.pzn";
            saveFileDialog.Filter = "PZN Dateien|*.pzn";

            if (saveFileDialog.ShowDialog() == DialogResult.OK && saveFileDialog.Filter.Length > 0)
            {
                // CreateText creates the file, or overwrites an existing one, and writes UTF-8
                // text.
                System.IO.StreamWriter file = System.IO.File.CreateText(saveFileDialog.FileName);
                // WriteLine adds a line break after the flags. Oeffnen trims that break before its
                // length check, so the saved file passes that check.
                file.WriteLine(text);
                // Close flushes the writer and releases the file; without it the text could stay
                // buffered.
                file.Close();
            }
        }


        /// <summary>
        /// Loads a preset from a string in the same layout as a .pzn file. Unlike Oeffnen, it does
        /// no length check: a string shorter than Buttonanzahl + 19 characters throws
        /// IndexOutOfRangeException partway through, after clear has already run.
        /// </summary>
        public void beispielfigur(string figur)
        {
             clear();
            
            // Same cell loop as in Oeffnen: a '1' sets and counts a cell, anything else clears it.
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

            // Piece flags start right after the cells, in the order button3V to button5Z, matching
            // the save format.
            if (figur[Welt.Buttonanzahl].ToString().Equals("1"))
            {
                button3V = true;
            }
            else
            {
                button3V = false;
            }

            if (figur[Welt.Buttonanzahl + 1].ToString().Equals("1"))
            {
                button3I = true;
            }
            else
            {
                button3I = false;
            }

            if (figur[Welt.Buttonanzahl + 2].ToString().Equals("1"))
            {
                button4L = true;
            }
            else
            {
                button4L = false;
            }

            if (figur[Welt.Buttonanzahl + 3].ToString().Equals("1"))
            {
                button4I = true;
            }
            else
            {
                button4I = false;
            }

            if (figur[Welt.Buttonanzahl + 4].ToString().Equals("1"))
            {
                button4O = true;
            }
            else
            {
                button4O = false;
            }

            if (figur[Welt.Buttonanzahl + 5].ToString().Equals("1"))
            {
                button4T = true;
            }
            else
            {
                button4T = false;
            }

            if (figur[Welt.Buttonanzahl + 6].ToString().Equals("1"))
            {
                button4N = true;
            }
            else
            {
                button4N = false;
            }

            if (figur[Welt.Buttonanzahl + 7].ToString().Equals("1"))
            {
                button5I = true;
            }
            else
            {
                button5I = false;
            }

            if (figur[Welt.Buttonanzahl + 8].ToString().Equals("1"))
            {
                button5Y = true;
            }
            else
            {
                button5Y = false;
            }

            if (figur[Welt.Buttonanzahl + 9].ToString().Equals("1"))
            {
                button5N = true;
            }
            else
            {
                button5N = false;
            }

            if (figur[Welt.Buttonanzahl + 10].ToString().Equals("1"))
            {
                button5L = true;
            }
            else
            {
                button5L = false;
            }

            if (figur[Welt.Buttonanzahl + 11].ToString().Equals("1"))
            {
                button5F = true;
            }
            else
            {
                button5F = false;
            }

            if (figur[Welt.Buttonanzahl + 12].ToString().Equals("1"))
            {
                button5P = true;
            }
            else
            {
                button5P = false;
            }

            if (figur[Welt.Buttonanzahl + 13].ToString().Equals("1"))
            {
                button5T = true;
            }
            else
            {
                button5T = false;
            }

            if (figur[Welt.Buttonanzahl + 14].ToString().Equals("1"))
            {
                button5U = true;
            }
            else
            {
                button5U = false;
            }

            if (figur[Welt.Buttonanzahl + 15].ToString().Equals("1"))
            {
                button5V = true;
            }
            else
            {
                button5V = false;
            }

            if (figur[Welt.Buttonanzahl + 16].ToString().Equals("1"))
            {
                button5W = true;
            }
            else
            {
                button5W = false;
            }

            if (figur[Welt.Buttonanzahl + 17].ToString().Equals("1"))
            {
                button5X = true;
            }
            else
            {
                button5X = false;
            }

            if (figur[Welt.Buttonanzahl + 18].ToString().Equals("1"))
            {
                button5Z = true;
            }
            else
            {
                button5Z = false;
            }

            // Recolours the piece buttons from the flags just read and runs clear2, in the same
            // order Oeffnen uses.
            SteinButtonFarbe();
            clear2();

            // A preset that sets all 86 cells shows 0 in green and can be solved immediately; any
            // other count shows the shortfall in dark red.
            lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();

            if (AnzahlGesetzterFelder == 86)
            {
                lbl_gesetzte_Felder.ForeColor = Color.Green;
            }
            else
            {
                lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
            }

        }

        /// <summary>
        /// Each preset method only supplies a fixed string in the file layout. All parsing and
        /// display happen in beispielfigur.
        /// </summary>
        public void beispielfigur_5x5()
        {
            string figur = "1111101111101111101111101111100000000000000000000000000000000000000000001111001111001111001111000000000000001100001100010000011110010000011111101110001110001110000000000000000000000000000000000000000000000000000000001100001100000000000000000000000000000000000000000011100001000001000000001000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000100001110000100011000010000110000101100100000100011";
            beispielfigur(figur);
        }

        /// <summary>
        /// Preset string in the same layout, passed unchanged to beispielfigur.
        /// </summary>
        public void beispielfigur_6x6Stumpf()
        {
            string figur = "1111111111111111111111111111111111110000000000000000000000000000000000001111101111101111101111101111100000000000000000000000000000000000000000001111001111001111001111000000000000000000000000000000000000000000000000001110001110001110000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
            beispielfigur(figur);
        }

        public void beispielfigur_6x6Loch()
        {
            string figur = "1111111011011111111111111011011111110000000000000000000000000000000000001111101111101101101111101111100000000000000000000000000000000000000000001111001111001111001111000000000000000000000000000000000000000000000000001110001110001110000000000000000000000000000000000000000000000000000000001100001100000000000000000000000000000000000000000000000000000000000000001000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
            beispielfigur(figur);
        }

        public void beispielfigur_4x4()
        {
            string figur = "1111001111001111001111000000000000000000000000000000000000000000000000001110001110001110000000000000000000000000000000000000001110000000001111101100001100000000000000000000000000000000000000000000000000000000000000001000010000110000010000000001101100111000101100000011101001001001001110000000000000000000000000000000000000000000000000000000000000000000000000000000000000001100000110001000001100000110101001111100101011001010000110000100011110010111111";
            beispielfigur(figur);
        }

        public void beispielfigur_3x3()
        {
            string figur = "1110001110001110000000000000000000000000000000000000000000000000000000001100001100000000000000000000000000000000000000010000010000010000011111101000000000000000000000000000000000000000000000000000000000000000000000000000010000110000010000000001101100111000101100000011101001001001001110000000000000000000000000000000000000000000000000000000000000000000000000000011110010001100100110101000111100010110101001111100101011011010110110110001011111111111111";
            beispielfigur(figur);
        }

        public void beispielfigur_6x5()
        {
            string figur = "1111111111111111111111111111110000000000000000000000000000000000000000001111101111101111101111100000000000001100001100010000011110010000010000001111001111001111000000000000000000000000000000000000000000000000000000001110001110000000000000000000000000000000000000000000000000000000000000001100000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000011000010000110000101100000000000001";
            beispielfigur(figur);
        }




        /// <summary>
        /// The preset buttons are ignored while LoesenIstFertig is false, so the field cannot be
        /// replaced while a search is running.
        /// </summary>
        private void btn6x6Stumpf_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig) //wenn das Lösen fertig ist = weiss oder true
            {
                beispielfigur_6x6Stumpf();
            }
        }

        private void btn5x5_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig) //wenn das Lösen fertig ist = weiss oder true
            {
                beispielfigur_5x5();
            }
        }

        private void btn6x6Loch_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig) //wenn das Lösen fertig ist = weiss oder true
            {
                beispielfigur_6x6Loch();
            }
        }

        private void btn4x4_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig) //wenn das Lösen fertig ist = weiss oder true
            {
                beispielfigur_4x4();
            }
        }

        private void btn3x3_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig) //wenn das Lösen fertig ist = weiss oder true
            {
                beispielfigur_3x3();
            }
        }

        private void btn6x5_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig) //wenn das Lösen fertig ist = weiss oder true
            {
               beispielfigur_6x5();
            }
        }

        /// <summary>
        /// Reset clears the field and then recolours the piece buttons, so their colours follow
        /// whatever piece flags clear leaves.
        /// </summary>
        private void btnzuruecksetzen_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig) //wenn das Lösen fertig ist = weiss oder true
            {
                clear();
                SteinButtonFarbe();
            }
        }

        /// <summary>
        /// die Lösungen Blättern 
        /// </summary>
        
        private void btnZurueck_Click(object sender, EventArgs e)
        {

            // AngezeigteLoesung is zero-based while the label counts from 1, so index 0 reads
            // "Lösung 1 von N". The > 0 test stops paging at the first stored solution.
            if (LoesenIstFertig && AngezeigteLoesung > 0) //wenn das Lösen fertig ist = weiss oder true
            {
                AngezeigteLoesung--;
                lblLoesungenGefunden.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + AnzahlLoesungen.ToString();
                anzeigendeLoesung(AngezeigteLoesung);
            }
        }

        /// <summary>
        /// Pages forward. With 1500 solutions found, the last reachable index is 999, while the
        /// label still reports 1500 as the total.
        /// </summary>
        private void btnVor_Click(object sender, EventArgs e)
        {

            // Stops at the last solution stored; solve keeps only the first 1000.
            if (LoesenIstFertig && AngezeigteLoesung < Math.Min(AnzahlLoesungen, 1000) - 1 && AnzahlLoesungen != 0) //wenn das Lösen fertig ist = weiss oder true
            {
                AngezeigteLoesung++;
                lblLoesungenGefunden.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + AnzahlLoesungen.ToString();
                anzeigendeLoesung(AngezeigteLoesung);
            }
        }

        /// <summary>
        /// i is the zero-based index used by the paging buttons; LoesungAnzeigen receives it
        /// unchanged.
        /// </summary>
        public void anzeigendeLoesung(int i)
        {

            // The stored solution is shown only when all 86 cells are set.
            if (AnzahlGesetzterFelder == 86)
            {
                LoesungAnzeigen(i);
            }

        }

        /// <summary>
        /// DLX-Algorithmus
        /// </summary>
        public void loesung_DLX()
        {
            
            // Runs one complete solve: marks the form busy, builds the matrix and node links,
            // searches, shows the first solution or a no-solution message, and marks the form idle
            // again. LoesenIstFertig being false makes the other handlers ignore clicks that
            // arrive through DoEvents during the search.
            LoesenIstFertig = false;
            
            // The paging buttons are hidden because LoesungSpeichern overwrites Loesung from index
            // 0 during the new search.
            btnVor.Visible = false;
            btnZurueck.Visible = false;
            lblLoesungenGefunden.Visible = true;
            // While the search runs, solve writes the running solution count into this label.
            lblLoesungenGefunden.Text = "0";

            AngezeigteLoesung = 0;
            btnloesung.Text = "STOP";
            btnloesung.BackColor = System.Drawing.Color.Yellow;
            
            // Lets the button's STOP text and yellow colour paint before the long search occupies
            // the UI thread.
            Application.DoEvents();

            AnzahlLoesungen = 0;
            // Holds the row node chosen at each search depth. LoesungSpeichern reads entries 0 to
            // 18, one per piece.
            LoesungenNode = new Node[19]; //für den DLX-Algorithmus

            // knotenErzeugen builds the links from Matrix and AnzahlZeilen as they stand after
            // matrixErzeugen, and solve walks the Header ring that knotenErzeugen creates, so
            // these three calls must stay in this order.
            matrixErzeugen();
            knotenErzeugen();
            solve();

            // After a stop request, AnzahlLoesungen holds only the solutions found before
            // stopping, and the branches below use that value as it is.
            if (AnzahlLoesungen == 1)
            {
                LoesungAnzeigen(0);
                lblLoesungenGefunden.Visible = true;
                lblLoesungenGefunden.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + AnzahlLoesungen.ToString();
            }
            else if (AnzahlLoesungen > 1)
            {
                // Paging is offered only when more than one solution was found.
                btnVor.Visible = true;
                btnZurueck.Visible = true;
                lblLoesungenGefunden.Visible = true;
                LoesungAnzeigen(0);
                lblLoesungenGefunden.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + AnzahlLoesungen.ToString();
            }
            else
            {
                lblLoesungenGefunden.Visible = true;
                // This message also appears when the search was stopped before any solution was
                // found.
                lblLoesungenGefunden.Text = "Diese Figur hat keine Lösung!";
            }

            // Stop is reset so the next start is not cancelled at once. The button text is set to
            // START whether or not a stop was requested.
            if (Stop == true)
            {
                Stop = false;
                btnloesung.Text = "START";
            }
            btnloesung.Text = "START";
            // Setting LoesenIstFertig back to true re-enables the handlers that ignored clicks
            // during the search.
            LoesenIstFertig = true;
            btnloesung.BackColor = System.Drawing.Color.Green;
        }

        /// <summary>
        /// Builds the dancing-links grid. Header[0] is the root, Header[j + 1] heads matrix column
        /// j, and each matrix row becomes a circular ring of nodes, each hung at the bottom of its
        /// column. The row field of a header is reused as that column's node count.
        /// </summary>
        public void knotenErzeugen() //Funktion wird aufgerufen von loesung_DLX()
        {
            // There are 106 headers: the root plus one for each of the 105 matrix columns, so a
            // header's index is its matrix column plus 1.
            Header = new Node[106];
            // last[j] tracks the current bottom node of matrix column j, so new nodes are added
            // below in row order.
            Node[] last = new Node[105];

            int LängeZeile = 0;

            //Knoten für jede Spalte erstellen
            for (int i = 0; i < 106; i++)
            {
                Header[i] = new Node();
                Header[i].col = i;
            }

            //verknüpfung der Header
            Header[0].left = Header[105];
            // The header list is circular. After the loop below, walking right from Header[0]
            // visits Header[1] through Header[105] and comes back to Header[0].
            Header[105].right = Header[0];

            for (int i = 0; i < 105; i++)
            {
                Header[i].right = Header[i + 1];
                Header[i+ 1].left = Header[i];
            }
            //für jeden Knoten den darüber liegenden unter Header speichern (damit es klappt)
            for (int i = 0; i < 105; i++)
            {
                // Each column starts with its header as its bottom node.
                last[i] = Header[i + 1];
            }

            //gehe Zeilenweise und erstelle die Knoten
            for (int i = 0; i < AnzahlZeilen; i++)
            {
                int index = 0; //damit kann man in knoten[] aufsteigend reinspeichern

                // A row's nodes are collected here before they are linked. The array has six
                // slots, so each matrix row may contain at most six ones.
                Node[] knoten = new Node[6]; //Speichert alle in einer Zeile erstellen Knoten

                LängeZeile = 0;

                //erstelle den Knoten an den Stellen wo was in der Matrix steht
                for (int j = 0; j < 105; j++)
                {

                    // For each 1 in row i, a node is added under column j and tagged with row i,
                    // so LoesungSpeichern can look that row up in Matrix. The column's count in
                    // Header[j + 1].row also grows by one.
                    if (Matrix[i, j] == 1)
                    {
                        last[j].insertbottom();
                        // insertbottom adds a node below last[j], and last[j] then moves to that
                        // new node.
                        last[j] = last[j].bottom;
                        last[j].row = i;
                        knoten[index] = last[j];
                        index++;
                        Header[j + 1].row++;
                        LängeZeile++;
                    }

                }
                //Verknüpfe ie ersteln Knoten in der einen Zeile;
                for (int j = 0; j < LängeZeile - 1; j++)
                {
                    // Nodes are linked left to right in column order. A row with ones in columns
                    // 2, 20 and 21 becomes the ring 2 → 20 → 21 → 2.
                    knoten[j].right = knoten[j + 1];
                    knoten[j + 1].left = knoten[j];
                }

                //für den letzten:
                knoten[0].left = knoten[LängeZeile - 1];
                // Closing the ring lets solve walk a row with right or left from any node until it
                // returns to that node. A row with a single node links to itself.
                knoten[LängeZeile - 1].right = knoten[0];



            }

        }

        /// <summary>
        /// sucht nach einer Lösung
        /// </summary>
        public void solve()
        {

            // When the root's right link points back to the root, every column has been covered,
            // so the rows held in LoesungenNode form one solution.
            if (Header[0].right == Header[0])
            {

                // Only the first 1000 solutions are stored, but every solution is counted, so
                // AnzahlLoesungen can exceed what the paging buttons reach.
                if (AnzahlLoesungen < 1000)
                {
                    LoesungSpeichern(AnzahlLoesungen);
                }

                AnzahlLoesungen++;
                // Shows the running count. DoEvents lets the label repaint and lets a STOP click
                // through.
                lblLoesungenGefunden.Text = AnzahlLoesungen.ToString();
                Application.DoEvents();
            }

            // A result of 0 means there is no column to branch on: the ring is empty, Stop is set,
            // or no column has fewer than 1000 nodes. In each case this level simply returns. The
            // scan runs again on the next line to fetch the index, so DoEvents runs twice per
            // level.
            if (GetShortestColumn(Header[0]) != 0)
            {

                Node z = Header[GetShortestColumn(Header[0])];

                // The chosen column is removed first, then each row under it is tried in turn.
                z.remove(Header);

                Node r = z.bottom;

                while (r != z)
                {
                    // The row is recorded at depth i1 before recursing, and i1 is lowered again
                    // after the restores. This keeps LoesungenNode holding the rows chosen from
                    // the top of the search down to the current level.
                    LoesungenNode[i1] = r;
                    i1++;

                    // Every other column this row covers is removed going right. The restore loop
                    // below goes left, so the columns come back in the reverse of the order they
                    // were removed.
                    for (Node j = r.right; j != r; j = j.right)
                    {
                        Header[j.col].remove(Header);
                    }

                    // Searches the smaller problem left after this row's columns are removed.
                    solve();

                    for (Node j = r.left; j != r; j = j.left)
                    {
                        Header[j.col].restore(Header);
                    }
                    // Moves down to the next candidate row; reaching the header z again ends the
                    // loop.
                    r = r.bottom;
                    i1--;
                }

                // Restoring the chosen column last leaves the links as they were when this call
                // began, which the caller's own restores depend on.
                z.restore(Header);
            }

        }

        //gibt nur Spalte mit der geringsten Anzahl von Knoten zurück
        public int GetShortestColumn(Node header)
        {
            // DoEvents runs on every call, so this is where clicks, including STOP, are handled
            // during a search.
            Application.DoEvents();
            // Stays 0 unless a column with fewer nodes than the starting minimum is found. 0 is
            // the root's column number, and solve treats it as "do not branch".
            int SpaltenNummer = 0;

            if (Stop == false)
            {
                // Header[0].row is set to 1000 so that the root's count becomes the starting
                // minimum. A column holding 1000 or more nodes is never chosen.
                Header[0].row = 1000;
                int min = header.row;

                // Scans the remaining headers. Only a strictly smaller count replaces the current
                // choice, so ties keep the first column found: with counts 4, 2, 2, the second
                // column wins.
                for (Node r = header.right; r != header; r = r.right)
                {
                    if (header.row == 0)
                    {
                        SpaltenNummer = 0;
                        break;
                    }
                    else
                    {
                        
                        if (r.row < min)
                        {
                            min = r.row;
                            SpaltenNummer = r.col;
                        }
                    }
                }

            }

            return SpaltenNummer;
        }


        /// <summary>
        /// Turns the 19 rows in LoesungenNode into one EineLoesung stored at
        /// Loesung[loesungsnummer]. For each row, the piece id comes from its 1 in matrix columns 0
        /// to 18, and the cell numbers come from its ones in columns 19 to 104.
        /// </summary>
        public void LoesungSpeichern(int loesungsnummer)
        {

            Stein Stein1 = new Stein();
            Stein Stein2 = new Stein();
            Stein Stein3 = new Stein();
            Stein Stein4 = new Stein();
            Stein Stein5 = new Stein();
            Stein Stein6 = new Stein();
            Stein Stein7 = new Stein();
            Stein Stein8 = new Stein();
            Stein Stein9 = new Stein();
            Stein Stein10 = new Stein();
            Stein Stein11 = new Stein();
            Stein Stein12 = new Stein();
            Stein Stein13 = new Stein();
            Stein Stein14 = new Stein();
            Stein Stein15 = new Stein();
            Stein Stein16 = new Stein();
            Stein Stein17 = new Stein();
            Stein Stein18 = new Stein();
            Stein Stein19 = new Stein();

            // Fresh Stein objects fill every slot first, so a piece whose row is never matched
            // still has an object.
            Loesung[loesungsnummer] = new EineLoesung(Stein1, Stein2, Stein3, Stein4, Stein5, Stein6, Stein7, Stein8, Stein9, Stein10, Stein11, Stein12, Stein13, Stein14, Stein15, Stein16, Stein17, Stein18, Stein19);

            for (int i = 0; i < 19; i++)
            {
                Stein Stein1_copy = new Stein();

                // Holds up to five cell numbers. A three-cell piece fills three slots, and
                // ButtonW4 and ButtonW5 stay 0.
                int[] Buttonnummern_ausgabe = new int[5];
                int AnzahlFelder = 0;

                // The piece id is one-based: a 1 in column 4 gives Id 5, which the switch stores
                // as Stein5. If a row had several ones in these columns, the last one would win.
                for (int j = 0; j < 19; j++) // Stelle für Steinnummer finden
                {
                    if (Matrix[LoesungenNode[i].row, j] == 1)
                    {
                        Stein1_copy.Id = j + 1;
                    }
                }

                // Cell columns start at 19, so column 19 maps to Buttonnummern[0], and the stored
                // value adds 1 to it.
                for (int j = 19; j < 105; j++) // Stelle für Buttonnrmmer finden
                {
                    if (Matrix[LoesungenNode[i].row, j] == 1)
                    {
                        Buttonnummern_ausgabe[AnzahlFelder] = Buttonnummern[j - 19] + 1;

                        AnzahlFelder++;
                    }
                }

                //Kugelnummern einsetzen

                Stein1_copy.ButtonW1 = Buttonnummern_ausgabe[0];
                Stein1_copy.ButtonW2 = Buttonnummern_ausgabe[1];
                Stein1_copy.ButtonW3 = Buttonnummern_ausgabe[2];
                Stein1_copy.ButtonW4 = Buttonnummern_ausgabe[3];
                Stein1_copy.ButtonW5 = Buttonnummern_ausgabe[4];

                // The copy goes into the slot named by Id. An Id outside 1 to 19 matches no case
                // and stores nothing.
                switch (Stein1_copy.Id)
                {
                    case 1:
                        Loesung[loesungsnummer].Stein1 = Stein1_copy.copy();
                        break;
                    case 2:
                        Loesung[loesungsnummer].Stein2 = Stein1_copy.copy();
                        break;
                    case 3:
                        Loesung[loesungsnummer].Stein3 = Stein1_copy.copy();
                        break;
                    case 4:
                        Loesung[loesungsnummer].Stein4 = Stein1_copy.copy();
                        break;
                    case 5:
                        Loesung[loesungsnummer].Stein5 = Stein1_copy.copy();
                        break;
                    case 6:
                        Loesung[loesungsnummer].Stein6 = Stein1_copy.copy();
                        break;
                    case 7:
                        Loesung[loesungsnummer].Stein7 = Stein1_copy.copy();
                        break;
                    case 8:
                        Loesung[loesungsnummer].Stein8 = Stein1_copy.copy();
                        break;
                    case 9:
                        Loesung[loesungsnummer].Stein9 = Stein1_copy.copy();
                        break;
                    case 10:
                        Loesung[loesungsnummer].Stein10 = Stein1_copy.copy();
                        break;
                    case 11:
                        Loesung[loesungsnummer].Stein11 = Stein1_copy.copy();
                        break;
                    case 12:
                        Loesung[loesungsnummer].Stein12 = Stein1_copy.copy();
                        break;
                    case 13:
                        Loesung[loesungsnummer].Stein13 = Stein1_copy.copy();
                        break;
                    case 14:
                        Loesung[loesungsnummer].Stein14 = Stein1_copy.copy();
                        break;
                    case 15:
                        Loesung[loesungsnummer].Stein15 = Stein1_copy.copy();
                        break;
                    case 16:
                        Loesung[loesungsnummer].Stein16 = Stein1_copy.copy();
                        break;
                    case 17:
                        Loesung[loesungsnummer].Stein17 = Stein1_copy.copy();
                        break;
                    case 18:
                        Loesung[loesungsnummer].Stein18 = Stein1_copy.copy();
                        break;
                    case 19:
                        Loesung[loesungsnummer].Stein19 = Stein1_copy.copy();
                        break;
                    default:
                        break;

                }
            }
        }


        //Farben des Baukasten

        public void SteinButtonFarbe()
        {

            // Brown marks a piece whose flag is set, LimeGreen one that is not. The btn*_an and
            // btn*_aus methods set these same colours directly.
            if (button3V)
            {
                btn3V.BackColor = System.Drawing.Color.Brown;
            }
            else
            {
                btn3V.BackColor = System.Drawing.Color.LimeGreen;
            }

            if (button3I)
            {
                btn3I.BackColor = System.Drawing.Color.Brown;
            }
            else
            {
                btn3I.BackColor = System.Drawing.Color.LimeGreen;
            }

            if (button4L)
            {
                btn4L.BackColor = System.Drawing.Color.Brown;
            }
            else
            {
                btn4L.BackColor = System.Drawing.Color.LimeGreen;
            }

            if (button4I)
            {
                btn4I.BackColor = System.Drawing.Color.Brown;
            }
            else
            {
                btn4I.BackColor = System.Drawing.Color.LimeGreen;
            }

            if (button4O)
            {
                btn4O.BackColor = System.Drawing.Color.Brown;
            }
            else
            {
                btn4O.BackColor = System.Drawing.Color.LimeGreen;
            }

            if (button4T)
            {
                btn4T.BackColor = System.Drawing.Color.Brown;
            }
            else
            {
                btn4T.BackColor = System.Drawing.Color.LimeGreen;
            }

            if (button4N)
            {
                btn4N.BackColor = System.Drawing.Color.Brown;
            }
            else
            {
                btn4N.BackColor = System.Drawing.Color.LimeGreen;
            }

            if (button5I)
            {
                btn5I.BackColor = System.Drawing.Color.Brown;
            }
            else
            {
                btn5I.BackColor = System.Drawing.Color.LimeGreen;
            }

            if (button5Y)
            {
                btn5Y.BackColor = System.Drawing.Color.Brown;
            }
            else
            {
                btn5Y.BackColor = System.Drawing.Color.LimeGreen;
            }

            if (button5N)
            {
                btn5N.BackColor = System.Drawing.Color.Brown;
            }
            else
            {
                btn5N.BackColor = System.Drawing.Color.LimeGreen;
            }

            if (button5L)
            {
                btn5L.BackColor = System.Drawing.Color.Brown;
            }
            else
            {
                btn5L.BackColor = System.Drawing.Color.LimeGreen;
            }

            if (button5F)
            {
                btn5F.BackColor = System.Drawing.Color.Brown;
            }
            else
            {
                btn5F.BackColor = System.Drawing.Color.LimeGreen;
            }

            if (button5P)
            {
                btn5P.BackColor = System.Drawing.Color.Brown;
            }
            else
            {
                btn5P.BackColor = System.Drawing.Color.LimeGreen;
            }

            if (button5T)
            {
                btn5T.BackColor = System.Drawing.Color.Brown;
            }
            else
            {
                btn5T.BackColor = System.Drawing.Color.LimeGreen;
            }

            if (button5U)
            {
                btn5U.BackColor = System.Drawing.Color.Brown;
            }
            else
            {
                btn5U.BackColor = System.Drawing.Color.LimeGreen;
            }

            if (button5V)
            {
                btn5V.BackColor = System.Drawing.Color.Brown;
            }
            else
            {
                btn5V.BackColor = System.Drawing.Color.LimeGreen;
            }

            if (button5W)
            {
                btn5W.BackColor = System.Drawing.Color.Brown;
            }
            else
            {
                btn5W.BackColor = System.Drawing.Color.LimeGreen;
            }

            if (button5X)
            {
                btn5X.BackColor = System.Drawing.Color.Brown;
            }
            else
            {
                btn5X.BackColor = System.Drawing.Color.LimeGreen;
            }

            if (button5Z)
            {
                btn5Z.BackColor = System.Drawing.Color.Brown;
            }
            else
            {
                btn5Z.BackColor = System.Drawing.Color.LimeGreen;
            }
        }

        /// <summary>
        /// Einzelkugeln
        /// </summary>

        private void btn3V_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig) //wenn das Lösen fertig ist = weiss oder true
            {
                // Toggles the piece: a set flag is cleared through btn3V_aus, otherwise btn3V_an
                // sets it.
                if(button3V)
                {

                    btn3V_aus();

                }
                else
                {
                    btn3V_an();

                }

                
            }
        }

        /// <summary>
        /// Clears this piece's three Spielfeld entries and its flag. AnzahlGesetzterFelder is not
        /// changed in this method.
        /// </summary>
        public void btn3V_aus()
        {
            Spielfeld[111] = false;
            Spielfeld[112] = false;
            Spielfeld[117] = false;
            button3V = false;
            btn3V.BackColor = System.Drawing.Color.LimeGreen;

            clear2();
        }

        /// <summary>
        /// Sets the same three entries btn3V_aus clears. The two lists must stay identical, or
        /// toggling on and off would leave cells behind.
        /// </summary>
        public void btn3V_an()
        {
            Spielfeld[111] = true;
            Spielfeld[112] = true;
            Spielfeld[117] = true;
            button3V = true;

            btn3V.BackColor = System.Drawing.Color.Brown;

            clear2();
        }

        private void btn3I_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig) //wenn das Lösen fertig ist = weiss oder true
            {
                // Same toggle pattern as btn3V, driven by button3I.
                if (button3I)
                {
                    btn3I_aus();

                }
                else
                {
                    btn3I_an();
                }

                
            }
        }
        /// <summary>
        /// Clears the three entries of this piece; btn3I_an sets the same three.
        /// </summary>
        public void btn3I_aus()
        {
            Spielfeld[126] = false;
            Spielfeld[127] = false;
            Spielfeld[128] = false;
            button3I = false;
            btn3I.BackColor = System.Drawing.Color.LimeGreen;
            clear2();
        }

        /// <summary>
        /// Sets the entries btn3I_aus clears, marks the flag and colours the button brown.
        /// </summary>
        public void btn3I_an()
        {
            Spielfeld[126] = true;
            Spielfeld[127] = true;
            Spielfeld[128] = true;
            button3I = true;
            btn3I.BackColor = System.Drawing.Color.Brown;
            clear2();

        }

        private void btn4L_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig) //wenn das Lösen fertig ist = weiss oder true
            {
                // Toggles the piece through btn4L_aus or btn4L_an, depending on button4L.
                if (button4L)
                {
                    btn4L_aus();
                }
                else
                {
                    btn4L_an();
                }

               
            }

        }

        /// <summary>
        /// Clears the four entries of this piece. The counter is not changed here.
        /// </summary>
        public void btn4L_aus()
        {
            Spielfeld[275] = false;
            Spielfeld[281] = false;
            Spielfeld[286] = false;
            Spielfeld[287] = false;

            button4L = false;
            btn4L.BackColor = System.Drawing.Color.LimeGreen;
            clear2();
        }

        /// <summary>
        /// Sets the same four entries btn4L_aus clears; keep the two index lists in step.
        /// </summary>
        public void btn4L_an()
        {

            Spielfeld[275] = true;
            Spielfeld[281] = true;
            Spielfeld[286] = true;
            Spielfeld[287] = true;

            button4L = true;
            btn4L.BackColor = System.Drawing.Color.Brown;
            clear2();
        }

        private void btn4I_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig) //wenn das Lösen fertig ist = weiss oder true
            {
                // Toggles according to button4I; ignored while a solve runs.
                if (button4I)
                {
                    btn4I_aus();
                }
                else
                {
                    btn4I_an();
                }

                
            }
        }
        /// <summary>
        /// Clears the four Spielfeld entries of this piece and its flag.
        /// </summary>
        public void btn4I_aus()
        {
            Spielfeld[119] = false;
            Spielfeld[125] = false;
            Spielfeld[131] = false;
            Spielfeld[137] = false;

            button4I = false;
            btn4I.BackColor = System.Drawing.Color.LimeGreen;
            clear2();
        }

        /// <summary>
        /// Sets the four entries btn4I_aus clears.
        /// </summary>
        public void btn4I_an()
        {

            Spielfeld[119] = true;
            Spielfeld[125] = true;
            Spielfeld[131] = true;
            Spielfeld[137] = true;

            button4I = true;
            btn4I.BackColor = System.Drawing.Color.Brown;
            clear2();
        }

        private void btn4O_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig) //wenn das Lösen fertig ist = weiss oder true
            {
                // Toggles through btn4O_aus or btn4O_an, depending on button4O.
                if (button4O)
                {
                    btn4O_aus();
                }
                else
                {
                    btn4O_an();
                }

                

            }
        }

        /// <summary>
        /// Clears this piece's four entries, marks it unset and colours it LimeGreen.
        /// </summary>
        public void btn4O_aus()
        {
            Spielfeld[108] = false;
            Spielfeld[109] = false;
            Spielfeld[114] = false;
            Spielfeld[115] = false;

            button4O = false;
            btn4O.BackColor = System.Drawing.Color.LimeGreen;
            clear2();

        }

        /// <summary>
        /// Sets the same four entries btn4O_aus clears and colours the button brown.
        /// </summary>
        public void btn4O_an()
        {

            Spielfeld[108] = true;
            Spielfeld[109] = true;
            Spielfeld[114] = true;
            Spielfeld[115] = true;

            button4O = true;
            btn4O.BackColor = System.Drawing.Color.Brown;
            clear2();

        }

        private void btn4T_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig) //wenn das Lösen fertig ist = weiss oder true
            {
                // Toggles according to button4T.
                if (button4T)
                {
                    btn4T_aus();
                }
                else
                {
                    btn4T_an();
                }

               
            }
        }

        /// <summary>
        /// Clears this piece's four entries and flag.
        /// </summary>
        public void btn4T_aus()
        {
            Spielfeld[221] = false;
            Spielfeld[226] = false;
            Spielfeld[227] = false;
            Spielfeld[233] = false;

            button4T = false;
            btn4T.BackColor = System.Drawing.Color.LimeGreen;
            clear2();
        }

        /// <summary>
        /// Sets the four entries btn4T_aus clears; the lists must match.
        /// </summary>
        public void btn4T_an()
        {
            Spielfeld[221] = true;
            Spielfeld[226] = true;
            Spielfeld[227] = true;
            Spielfeld[233] = true;

            button4T = true;
            btn4T.BackColor = System.Drawing.Color.Brown;
            clear2();
        }

        private void btn4N_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig) //wenn das Lösen fertig ist = weiss oder true
            {
                // Toggles according to button4N.
                if (button4N)
                {
                    btn4N_aus();
                }
                else
                {
                    btn4N_an();
                }

                
            }
        }

        /// <summary>
        /// Clears the four entries of this piece.
        /// </summary>
        public void btn4N_aus()
        {
            Spielfeld[372] = false;
            Spielfeld[373] = false;
            Spielfeld[379] = false;
            Spielfeld[380] = false;

            button4N = false;
            btn4N.BackColor = System.Drawing.Color.LimeGreen;
            clear2();
        }

        /// <summary>
        /// Sets the same four entries btn4N_aus clears.
        /// </summary>
        public void btn4N_an()
        {
            Spielfeld[372] = true;
            Spielfeld[373] = true;
            Spielfeld[379] = true;
            Spielfeld[380] = true;

            button4N = true;
            btn4N.BackColor = System.Drawing.Color.Brown;
            clear2();
        }

        private void btn5I_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig) //wenn das Lösen fertig ist = weiss oder true
            {
                // Toggles according to button5I.
                if (button5I)
                {
                    btn5I_aus();
                }
                else
                {
                    btn5I_an();
                }

                
            }
        }

        /// <summary>
        /// Clears this piece's five Spielfeld entries and its flag, then runs clear2 as every other
        /// toggle does.
        /// </summary>
        public void btn5I_aus()
        {
            Spielfeld[138] = false;
            Spielfeld[139] = false;
            Spielfeld[140] = false;
            Spielfeld[141] = false;
            Spielfeld[142] = false;

            button5I = false;
            btn5I.BackColor = System.Drawing.Color.LimeGreen;
            clear2();
        }
    }
}
