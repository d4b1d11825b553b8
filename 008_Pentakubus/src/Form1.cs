/*
 * Turns the user's choices on the form into a 0/1 matrix with one column per selected piece and
 * one per set grid cell. A piece counts as selected only while its button's BackColor is
 * PaleGreen, and its ID is the number after the "btntetrarhon_" prefix in the button name.
 * matrixErzeugen runs the steps in a fixed order: it reads the selected IDs, builds the
 * ID-to-column mappings, numbers the set cells through ButtonnummernUmrechnen, then slides each
 * selected base piece through the grid and writes one row for every placement that lies fully
 * inside the figure. Spielfeld, AnzahlGesetzterFelder, Matrix, MatrixZeilen, AnzahlZeilen and both
 * mappings are form fields shared by these steps. The other methods build the hexagonal grid
 * buttons and their backdrop panels, write the instructions, update the START button, shift piece
 * orientations and drop duplicate orientations.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using Pentakubus.Properties;

namespace Pentakubus
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Compares the cells the selected pieces need with AnzahlGesetzterFelder. IDs 1–14 add 4
        /// cells and IDs 15–19 add 3. For example, selecting pieces 3 and 16 gives 4 + 3 = 7, so
        /// the button turns green and is enabled only when exactly 7 cells are set. A selected
        /// button whose ID is outside 1–19 is still counted but adds no cells; this includes the 0
        /// returned for a name that does not parse.
        /// </summary>
        private void AktualisiereLoesungsButtonStatus()
        {
            int anzahlAusgewaehlterSteine = 0;
            int anzahlBenoetigterFelder = 0;

            // Returns before touching btnloesung, so the button keeps whatever state it had until
            // the stone buttons exist.
            if (spielsteinButtons == null) return;

            foreach (Button btn in spielsteinButtons)
            {
                // Selection state lives only in this colour, so any other background, DarkRed
                // included, means not selected.
                if (btn.BackColor == Color.PaleGreen) // Check if button is green
                {
                    anzahlAusgewaehlterSteine++;
                    int steinID = GetIdFromSpielsteinButton(btn);
                    if (steinID >= 1 && steinID <= 14) // Tetrarhon stones
                    {
                        anzahlBenoetigterFelder += 4;
                    }
                    else if (steinID >= 15 && steinID <= 19) // Triarhon stones
                    {
                        anzahlBenoetigterFelder += 3;
                    }
                }
            }

            // Unselected stones add no cells, so this branch is reached exactly when no stone is
            // green. The button is reset to neutral and disabled, and the label colour is left
            // unchanged.
            if (anzahlAusgewaehlterSteine == 0 && anzahlBenoetigterFelder == 0)
            {
                btnloesung.BackColor = SystemColors.Control;
                btnloesung.Enabled = false;
                return;
            }
            // The greater-than-zero guard keeps the button red when only stones outside both ID
            // ranges are selected, even if no cells are set either.
            if (AnzahlGesetzterFelder == anzahlBenoetigterFelder && anzahlBenoetigterFelder > 0)
            {
                btnloesung.BackColor = Color.Green;
                btnloesung.Enabled = true;
                lbl_gesetzte_Felder.ForeColor = Color.Green;
            }
            else
            {
                btnloesung.BackColor = Color.DarkRed;
                btnloesung.Enabled = false;
                lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
            }
        }

        /// <summary>
        /// RichTextBox formatting applies only to text appended after SelectionFont or
        /// SelectionColor is set. Each bold or coloured word is therefore wrapped by a switch to
        /// the style and a switch back to regular black; dropping a reset would carry the style
        /// into all following text. The fonts built with new Font(rtbAnleitung.Font, …) start from
        /// the control's own font, not from the Arial 9 set first, so later text uses the control's
        /// family and size.
        /// </summary>
        private void SetupAnleitungText()
        {
            // Clearing first keeps repeated calls from appending a second copy of the
            // instructions.
            rtbAnleitung.Clear(); // Clear any existing text

            rtbAnleitung.SelectionFont = new Font("Arial", 9, FontStyle.Regular);

            // INTRO
            rtbAnleitung.SelectionColor = Color.Black;
            rtbAnleitung.AppendText("Die oben abgebildeten Ebenen (1-8) stellen einen 10x10x8-Quader dar.\n\n");

            // STEP 1
            rtbAnleitung.SelectionFont = new Font(rtbAnleitung.Font, FontStyle.Bold);
            rtbAnleitung.AppendText("1. Spielsteine auswählen:\n");
            rtbAnleitung.SelectionFont = new Font(rtbAnleitung.Font, FontStyle.Regular);

            rtbAnleitung.AppendText("   • Klicke auf die Abbildungen der Tetrarhon-Spielsteine (01-14), um sie für das Puzzle an- oder abzuwählen.\n");
            rtbAnleitung.AppendText("   • Ausgewählte Steine sind ");
            rtbAnleitung.SelectionFont = new Font(rtbAnleitung.Font, FontStyle.Bold);
            rtbAnleitung.SelectionColor = Color.Green;
            rtbAnleitung.AppendText("grün");
            rtbAnleitung.SelectionFont = new Font(rtbAnleitung.Font, FontStyle.Regular);
            rtbAnleitung.SelectionColor = Color.Black;
            rtbAnleitung.AppendText(" hinterlegt, abgewählte ");
            rtbAnleitung.SelectionColor = Color.DarkRed;
            rtbAnleitung.SelectionFont = new Font(rtbAnleitung.Font, FontStyle.Bold);
            rtbAnleitung.AppendText("rot");
            rtbAnleitung.SelectionFont = new Font(rtbAnleitung.Font, FontStyle.Regular);
            rtbAnleitung.SelectionColor = Color.Black;
            rtbAnleitung.AppendText(".\n");
            rtbAnleitung.AppendText("   • Die \"Anzahl benötigter Felder\" wird automatisch angepasst.\n\n");

            // STEP 2
            rtbAnleitung.SelectionFont = new Font(rtbAnleitung.Font, FontStyle.Bold);
            rtbAnleitung.AppendText("2. Form definieren:\n");
            rtbAnleitung.SelectionFont = new Font(rtbAnleitung.Font, FontStyle.Regular);
            rtbAnleitung.AppendText("   • Klicke auf die Felder im 10x10x8-Quader, um deine gewünschte Figur zu erstellen. Erneutes Klicken wählt ab.\n");
            rtbAnleitung.AppendText("   • Die \"Anzahl gesetzter Felder\" zeigt deine aktuelle Auswahl.\n");
            rtbAnleitung.AppendText("   • Alternativ: Wähle eine der \"Beispielfiguren\". Diese können ebenfalls verändert werden.\n\n");

            // STEP 3
            rtbAnleitung.SelectionFont = new Font(rtbAnleitung.Font, FontStyle.Bold);
            rtbAnleitung.AppendText("3. Lösung starten:\n");
            rtbAnleitung.SelectionFont = new Font(rtbAnleitung.Font, FontStyle.Regular);
            rtbAnleitung.AppendText("   • Wenn \"Anzahl benötigter Felder\" und \"Anzahl gesetzter Felder\" übereinstimmen, wird der ");
            rtbAnleitung.SelectionFont = new Font(rtbAnleitung.Font, FontStyle.Bold);
            rtbAnleitung.SelectionColor = Color.Green;
            rtbAnleitung.AppendText("START");
            rtbAnleitung.SelectionColor = Color.Black;
            rtbAnleitung.SelectionFont = new Font(rtbAnleitung.Font, FontStyle.Regular);
            rtbAnleitung.AppendText("-Button grün und ist klickbar.\n");
            rtbAnleitung.AppendText("   • Klicke auf ");
            rtbAnleitung.SelectionFont = new Font(rtbAnleitung.Font, FontStyle.Bold);
            rtbAnleitung.AppendText("START");
            rtbAnleitung.SelectionFont = new Font(rtbAnleitung.Font, FontStyle.Regular);
            rtbAnleitung.AppendText(", um die Lösungen zu berechnen.\n");
            rtbAnleitung.AppendText("   • Mit ");
            rtbAnleitung.SelectionFont = new Font(rtbAnleitung.Font, FontStyle.Bold);
            rtbAnleitung.AppendText("STOP");
            rtbAnleitung.SelectionFont = new Font(rtbAnleitung.Font, FontStyle.Regular);
            rtbAnleitung.AppendText(" kann die Berechnung abgebrochen werden.\n\n");

            // STEP 4
            rtbAnleitung.SelectionFont = new Font(rtbAnleitung.Font, FontStyle.Bold);
            rtbAnleitung.AppendText("4. Lösung ansehen:\n");
            rtbAnleitung.SelectionFont = new Font(rtbAnleitung.Font, FontStyle.Regular);
            rtbAnleitung.AppendText("   • Die Zahlen in der Lösungsfigur entsprechen den Nummern der Tetrarhon-Steine. Vergleiche sie mit den Abbildungen zum Nachbauen.\n");
            rtbAnleitung.AppendText("   • Mit den Pfeiltasten (falls mehrere Lösungen existieren) zwischen den Lösungen wechseln.\n");

            // Scroll to top
            rtbAnleitung.Select(0, 0);
            // AppendText leaves the view at the end. The caret was just moved to position 0, so
            // scrolling to it shows the beginning of the text.
            rtbAnleitung.ScrollToCaret();
        }

        /// <summary>
        /// Uses the same PaleGreen test as the other selection code, and returns 0 before the
        /// button list exists.
        /// </summary>
        public int GetAnzahlAusgewaehlterSteine()
        {
            if (spielsteinButtons == null) return 0;
            return spielsteinButtons.Count(btn => btn.BackColor == Color.PaleGreen);
        }

        /// <summary>
        /// Collects IDs in button-list order, which need not be ascending; ErstelleSteinIDMappings
        /// sorts them later. Parsing checks only that the name is longer than the 13-character
        /// prefix and that the remaining text is an integer. For example, "btntetrarhon_07" yields
        /// 7.
        /// </summary>
        public List<int> GetIDsAusgewaehlterSteine()
        {
            List<int> ausgewaehlteIDs = new List<int>();
            if (spielsteinButtons == null) return ausgewaehlteIDs;

            for (int i = 0; i < spielsteinButtons.Count; i++)
            {
                if (spielsteinButtons[i].BackColor == Color.PaleGreen)
                {
                    string buttonName = spielsteinButtons[i].Name;
                    int steinID;
                    if (buttonName.Length > ("btntetrarhon_").Length && int.TryParse(buttonName.Substring(("btntetrarhon_").Length), out steinID))
                    {
                        ausgewaehlteIDs.Add(steinID);
                    }
                    else
                    {
                        // A green button whose name does not parse is logged and skipped, so the
                        // list can be shorter than GetAnzahlAusgewaehlterSteine.
                        Console.WriteLine("Warnung: Konnte Stein-ID für Button " + buttonName + " nicht ermitteln.");
                    }
                }
            }
            return ausgewaehlteIDs;
        }

        /// <summary>
        /// Gives each selected piece ID a matrix column in ascending ID order, stored both ways.
        /// For example, input [14, 3, 16] gives 3→0, 14→1, 16→2 and the list [3, 14, 16]. Both
        /// fields are replaced by new instances, so mappings from an earlier run are discarded.
        /// </summary>
        public void ErstelleSteinIDMappings(List<int> ausgewaehlteOriginalSteinIDs)
        {
            _originalSteinID_zu_MatrixSpaltenIndex = new Dictionary<int, int>();
            _matrixSpaltenIndex_zu_OriginalSteinID = new List<int>();
            int matrixSpaltenZaehler = 0;

            foreach (int originalId in ausgewaehlteOriginalSteinIDs.OrderBy(id => id)) // Ensure consistent mapping
            {
                _originalSteinID_zu_MatrixSpaltenIndex[originalId] = matrixSpaltenZaehler;
                _matrixSpaltenIndex_zu_OriginalSteinID.Add(originalId);
                matrixSpaltenZaehler++;
            }
        }

        /// <summary>
        /// Returns 0 for a null or unnamed button, a name without the prefix, or a suffix that is
        /// not an integer. Callers' range checks treat 0 as no piece. For example,
        /// "btntetrarhon_16" returns 16.
        /// </summary>
        private int GetIdFromSpielsteinButton(Button btnSpielstein)
        {
            if (btnSpielstein == null || string.IsNullOrEmpty(btnSpielstein.Name))
            {
                Console.WriteLine("Warnung: GetIdFromSpielsteinButton erhielt null oder unbenannten Button.");
                return 0;
            }
            string buttonName = btnSpielstein.Name;
            string prefix = "btntetrarhon_";

            if (buttonName.StartsWith(prefix))
            {
                string idSubstring = buttonName.Substring(prefix.Length);
                int parsedId;
                if (int.TryParse(idSubstring, out parsedId))
                {
                    return parsedId;
                }
                else
                {
                    Console.WriteLine("Warnung: Konnte ID-Teil nicht aus Button-Namen '" + buttonName + "' parsen (Teil: '" + idSubstring + "').");
                }
            }
            else
            {
                Console.WriteLine("Warnung: Button-Name '" + buttonName + "' entspricht nicht dem erwarteten Präfix '" + prefix + "'.");
            }
            return 0;
        }

        /// <summary>
        /// Clips the button to a six-point polygon with its top and bottom points at x = 13, its
        /// side edges at x = 0 and x = 26, and its corners at y = 8 and y = 23. This gives a
        /// pointy-topped hexagon about 27 by 32 pixels, and clicks outside it do not reach the
        /// button. The Region is built from the path's data, so the path is disposed straight away.
        /// </summary>
        private void ApplyHexagonShapeToButton(Button button)
        {
            GraphicsPath path = new GraphicsPath();
            Point[] points = new Point[]
            {
                new Point(13, 0),
                new Point(26, 8),
                new Point(26, 23),
                new Point(13, 31),
                new Point(0, 23),
                new Point(0, 8)
            };
            path.AddPolygon(points);
            button.Region = new Region(path);
            path.Dispose();
        }

        /// <summary>
        /// Looks up the designer buttons button1 … buttonN (N = Welt.Buttonanzahl), searching
        /// nested controls, so list index i holds "button{i+1}". If one button is missing, it shows
        /// an error and returns at once. The list is then left partial, and no styling or panels
        /// are applied.
        /// </summary>
        private void InitializeDiamondButtons()
        {
            _diamondGridButtons = new List<Button>(Welt.Buttonanzahl);
            for (int i = 1; i <= Welt.Buttonanzahl; i++)
            {
                Button btn = this.Controls.Find(string.Format("button{0}", i), true).FirstOrDefault() as Button;
                if (btn != null)
                    _diamondGridButtons.Add(btn);
                else
                {
                    MessageBox.Show(string.Format("Button 'button{0}' wurde nicht gefunden. Bitte überprüfen Sie den Designer.", i), "Initialisierungsfehler", MessageBoxButtons.OK, MessageBoxIcon.Error); return;
                }
            }
            Image buttonBgImage = null;
            // A resource failure only shows a message, and the buttons keep their existing
            // background.
            try { buttonBgImage = Resources.buttonHintergrund_4; }
            catch (Exception ex) { MessageBox.Show("Fehler beim Laden des Hintergrundbildes aus den Ressourcen: " + ex.Message, "Ressourcenfehler", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            foreach (Button btn in _diamondGridButtons)
            {
                // Removing the handler before adding it keeps exactly one subscription when this
                // method runs more than once.
                btn.Click -= GridButton_Click_Gemeinsam; btn.Click += GridButton_Click_Gemeinsam;
                ApplyHexagonShapeToButton(btn);
                if (buttonBgImage != null) { btn.BackgroundImage = buttonBgImage; btn.BackgroundImageLayout = ImageLayout.Zoom; }
                btn.ForeColor = Color.Navy;
            }

            int marginTopSchicht1 = 35;
            int marginXFirst = 50;
            int buttonWidth = 36; int buttonHeight = 22;
            // The horizontal gap works out to 14 − 13 = 1 pixel.
            int buttonSpacingXinRow = 14 - 13; int buttonSpacingYinCol = 12;
            int panelXOffsetBase = 25;
            int interlayerSpacing = 50; int interlayerSpacingTo6 = 30; int interlayerSpacingTo7 = 50;
            // This is N buttons plus N − 1 gaps. For example, 10 columns give 10 × 37 − 1 = 369.
            int totalBlocksWidth = Welt.Spaltenanzahl * (buttonWidth + buttonSpacingXinRow) - buttonSpacingXinRow;
            int totalBlocksHeight = Welt.Zeilenanzahl * (buttonHeight + buttonSpacingYinCol) - buttonSpacingYinCol;
            // Despite its name, blockStartY holds the left x positions passed to CreatePanel as
            // blockX_start. Each block advances by totalBlocksWidth plus a gap of 50, 30 or 50
            // pixels. With a width of 369 the values are 35, 454, 853 and 1272. Writing indices
            // 1–3 requires Welt.Schichtenanzahl to be at least 4.
            int[] blockStartY = new int[Welt.Schichtenanzahl]; blockStartY[0] = marginTopSchicht1;
            blockStartY[1] = blockStartY[0] + totalBlocksWidth + interlayerSpacing; blockStartY[2] = blockStartY[1] + totalBlocksWidth + interlayerSpacingTo6;
            blockStartY[3] = blockStartY[2] + totalBlocksWidth + interlayerSpacingTo7;
            // Layers 5–8 reuse the x positions of layers 1–4; they form a second row because they
            // use a different vertical position.
            if (Welt.Schichtenanzahl > 4) { blockStartY[4] = blockStartY[0]; blockStartY[5] = blockStartY[1]; blockStartY[6] = blockStartY[2]; blockStartY[7] = blockStartY[3]; }
            // Panels alternate between shifts of −5 and −15 pixels.
            int[] panelSpecificXOffset = new int[] { -5, -15, -5, -15, -5, -15, -5, -15 };
            int panelPaddingX = 5;
            // panelHeight is the grid height plus 25, and every first-row panel sits at y = 50 − 5
            // = 45. With 10 rows the grid height is 10 × 34 − 12 = 328, giving panelHeight 353 and
            // a second row at 45 + 353 + 25 = 423.
            int panelHeight = totalBlocksHeight + panelPaddingX + 20;
            int panelY = marginXFirst - panelPaddingX;
            int startXRightSchicht5 = panelY + panelHeight + panelXOffsetBase;

            // Removes panels left by an earlier call so repeated setup does not stack backdrops.
            // The search covers only direct children of the form, which is where CreatePanel adds
            // them.
            for (int pNum = 1; pNum <= Welt.Schichtenanzahl; pNum++)
            {
                Panel oldPanel = this.Controls.Find(string.Format("panel{0}", pNum), false).FirstOrDefault() as Panel;
                if (oldPanel != null) { this.Controls.Remove(oldPanel); }
            }

            CreatePanel(1, blockStartY[0], panelY, totalBlocksWidth, panelHeight, Color.LightBlue, panelSpecificXOffset[0]);
            CreatePanel(2, blockStartY[1], panelY, totalBlocksWidth, panelHeight, Color.LightBlue, panelSpecificXOffset[1]);
            CreatePanel(3, blockStartY[2], panelY, totalBlocksWidth, panelHeight, Color.LightBlue, panelSpecificXOffset[2]);
            CreatePanel(4, blockStartY[3], panelY, totalBlocksWidth, panelHeight, Color.LightBlue, panelSpecificXOffset[3]);

            if (Welt.Schichtenanzahl > 4)
            {
                CreatePanel(5, blockStartY[4], startXRightSchicht5, totalBlocksWidth, panelHeight, Color.LightBlue, panelSpecificXOffset[4]);
                CreatePanel(6, blockStartY[5], startXRightSchicht5, totalBlocksWidth, panelHeight, Color.LightBlue, panelSpecificXOffset[5]);
                CreatePanel(7, blockStartY[6], startXRightSchicht5, totalBlocksWidth, panelHeight, Color.LightBlue, panelSpecificXOffset[6]);
                CreatePanel(8, blockStartY[7], startXRightSchicht5, totalBlocksWidth, panelHeight, Color.LightBlue, panelSpecificXOffset[7]);
            }
        }

        /// <summary>
        /// Places a coloured backdrop at blockX_start plus the per-panel shift, 35 pixels wider
        /// than the button block. SendToBack puts it behind the form's other controls, so the grid
        /// buttons stay clickable on top of it.
        /// </summary>
        private void CreatePanel(int panelNumber, int blockX_start, int panelY, int panelContentWidth, int panelActualHeight, Color panelColor, int xOffsetPanel)
        {
            Panel panel = new Panel(); panel.Name = string.Format("panel{0}", panelNumber); panel.BackColor = panelColor; panel.BorderStyle = BorderStyle.FixedSingle;
            int panelXPosition = blockX_start + xOffsetPanel;
            int actualPanelWidth = panelContentWidth + 10 + 25;

            panel.Location = new Point(panelXPosition, panelY);
            panel.Size = new Size(actualPanelWidth, panelActualHeight);
            this.Controls.Add(panel); panel.SendToBack();
        }

        /// <summary>
        /// Returns true only when all four cell numbers lie in 1..Welt.Buttonanzahl and each
        /// matching Spielfeld entry (number minus 1) is set. Any number of 0 or less, or above the
        /// button count, gives false without indexing Spielfeld.
        /// </summary>
        public bool SteinIstInFigur(Stein Stein1)
        {
            bool steinIstInFigur = false;

            // Stein1.ButtonW1 etc. are 1-based IDs up to Welt.Buttonanzahl.
            // Spielfeld is a 0-indexed boolean array.
            bool gueltigeButtons = false;
            if (Stein1.ButtonW1 > 0 && Stein1.ButtonW2 > 0 && Stein1.ButtonW3 > 0 && Stein1.ButtonW4 > 0 &&
                Stein1.ButtonW1 <= Welt.Buttonanzahl && Stein1.ButtonW2 <= Welt.Buttonanzahl && Stein1.ButtonW3 <= Welt.Buttonanzahl && Stein1.ButtonW4 <= Welt.Buttonanzahl)
            {
                gueltigeButtons = true;
            }

            if (gueltigeButtons)
            {
                steinIstInFigur = Spielfeld[Stein1.ButtonW1 - 1] && Spielfeld[Stein1.ButtonW2 - 1] &&
                                  Spielfeld[Stein1.ButtonW3 - 1] && Spielfeld[Stein1.ButtonW4 - 1];
            }

            return steinIstInFigur;
        }

        /// <summary>
        /// Gives the set cells consecutive numbers in grid order. For example, if Spielfeld is true
        /// at indices 4, 9 and 12, Buttonnummern becomes [4, 9, 12] and ButtonnummernReverse[4],
        /// [9] and [12] become 0, 1 and 2. Entries for unset cells keep their earlier values, which
        /// are 0 in freshly allocated arrays. Both arrays must be allocated first, as
        /// matrixErzeugen does.
        /// </summary>
        public void ButtonnummernUmrechnen()
        {
            int Zahl = 0;
            for (int i = 0; i < Welt.Buttonanzahl; i++)
            {
                if (Spielfeld[i])
                {
                    // Stops if more cells are set than AnzahlGesetzterFelder, so writes stay
                    // inside Buttonnummern.
                    if (Zahl >= AnzahlGesetzterFelder) break;
                    Buttonnummern[Zahl] = i;
                    ButtonnummernReverse[i] = Zahl;
                    Zahl++;
                }
            }
        }
        /// <summary>
        /// The columns are the selected pieces first, then one column per set cell. For example,
        /// with mapping [3, 14] and 7 set cells there are 9 columns. A placement of piece 14
        /// covering compact cells 0, 2, 3 and 5 gets a row with 1s in columns 1, 2, 4, 5 and 7.
        /// MatrixZeilen[r] keeps the placed piece for row r.
        /// </summary>
        public void matrixErzeugen()
        {
            List<int> ausgewaehlteOriginalIDsAusGUI = GetIDsAusgewaehlterSteine();
            if (ausgewaehlteOriginalIDsAusGUI.Count == 0 && this.AnzahlGesetzterFelder == 0)
            {
                // With nothing selected and no cells set, Matrix becomes null and AnzahlZeilen 0,
                // so consumers must check these before reading rows.
                AnzahlZeilen = 0; Matrix = null; MatrixZeilen = new Stein[100000]; return;
            }
            ErstelleSteinIDMappings(ausgewaehlteOriginalIDsAusGUI);
            AnzahlZeilen = 0;
            // ButtonnummernReverse always covers the whole grid because it is indexed by raw cell
            // index, not by compact number.
            if (AnzahlGesetzterFelder > 0) { Buttonnummern = new int[AnzahlGesetzterFelder]; ButtonnummernReverse = new int[Welt.Buttonanzahl]; }
            else { Buttonnummern = new int[0]; ButtonnummernReverse = new int[Welt.Buttonanzahl]; }
            this.ButtonnummernUmrechnen();
            int anzahlMatrixSpaltenStein = _originalSteinID_zu_MatrixSpaltenIndex.Count;
            int gesamtSpaltenAnzahl_Matrix = anzahlMatrixSpaltenStein + AnzahlGesetzterFelder;
            // Rows have a fixed capacity of 200000. The width is at least 1 even when there are no
            // columns.
            if (gesamtSpaltenAnzahl_Matrix == 0) Matrix = new int[200000, 1]; else Matrix = new int[200000, gesamtSpaltenAnzahl_Matrix];
            MatrixZeilen = new Stein[100000];
            // Only base pieces whose Id has a column in the mapping produce rows below; the rest
            // are skipped.
            Stein[] alleAusgangsSteineZuInspielendInGUI = this.AusgangsSteineErzeugen();

            foreach (Stein steinBasisGUI in alleAusgangsSteineZuInspielendInGUI)
            {
                // Only stones whose ID was selected in the GUI get matrix rows
                if (_originalSteinID_zu_MatrixSpaltenIndex.ContainsKey(steinBasisGUI.Id))
                {
                    // Works on a copy so that moving it never changes the base piece.
                    Stein aktuellerLogischerSteinGrid = steinBasisGUI.copy();

                    // Tries at most Welt.Buttonanzahl positions, testing each one before calling
                    // move.
                    for (int k = 1; k <= Welt.Buttonanzahl; k++)
                    {
                        // A row is written only when both checks pass, so every 1 in a cell column
                        // refers to a cell of the figure.
                        if (aktuellerLogischerSteinGrid.IstImSpielfeld() && this.SteinIstInFigur(aktuellerLogischerSteinGrid))
                        {
                            // When capacity is reached, it sets Stop and returns, leaving the rows
                            // written so far and AnzahlZeilen at the limit.
                            if (AnzahlZeilen >= Matrix.GetLength(0)) { MessageBox.Show("Maximale Matrixzeilenanzahl erreicht!"); Stop = true; return; }

                            int originalID_aktuellerLogischerSteinGrid_IstT6 = aktuellerLogischerSteinGrid.Id;

                            if (_originalSteinID_zu_MatrixSpaltenIndex.TryGetValue(originalID_aktuellerLogischerSteinGrid_IstT6, out int steinInhaltsIndex))
                            {
                                Matrix[AnzahlZeilen, steinInhaltsIndex] = 1;
                                // Subtracting 1 turns the 1-based cell number into a Spielfeld
                                // index. ButtonnummernReverse then gives its compact number, and
                                // adding anzahlMatrixSpaltenStein skips past the piece columns.
                                if (aktuellerLogischerSteinGrid.ButtonW1 > 0) Matrix[AnzahlZeilen, this.ButtonnummernReverse[aktuellerLogischerSteinGrid.ButtonW1 - 1] + anzahlMatrixSpaltenStein] = 1;
                                if (aktuellerLogischerSteinGrid.ButtonW2 > 0) Matrix[AnzahlZeilen, this.ButtonnummernReverse[aktuellerLogischerSteinGrid.ButtonW2 - 1] + anzahlMatrixSpaltenStein] = 1;
                                if (aktuellerLogischerSteinGrid.ButtonW3 > 0) Matrix[AnzahlZeilen, this.ButtonnummernReverse[aktuellerLogischerSteinGrid.ButtonW3 - 1] + anzahlMatrixSpaltenStein] = 1;
                                if (aktuellerLogischerSteinGrid.ButtonW4 > 0) Matrix[AnzahlZeilen, this.ButtonnummernReverse[aktuellerLogischerSteinGrid.ButtonW4 - 1] + anzahlMatrixSpaltenStein] = 1;
                                // Stores a copy because the working piece keeps moving after this
                                // row.
                                MatrixZeilen[AnzahlZeilen] = aktuellerLogischerSteinGrid.copy();
                                AnzahlZeilen++;
                            }
                        }
                        aktuellerLogischerSteinGrid.move();
                        // The sweep ends early once move leaves all four cell numbers at 0.
                        if (aktuellerLogischerSteinGrid.ButtonW1 == 0 && aktuellerLogischerSteinGrid.ButtonW2 == 0 && aktuellerLogischerSteinGrid.ButtonW3 == 0 && aktuellerLogischerSteinGrid.ButtonW4 == 0) break;
                    }
                }
            }
            Console.WriteLine(string.Format("Matrix erzeugt: {0} Zeilen, {1} Spalten.", AnzahlZeilen, gesamtSpaltenAnzahl_Matrix));
        }

        /// <summary>
        /// Reads the first steinArrayLaenge entries, which must not be null, and groups them by Id.
        /// For each Id it keeps the first instance of every distinct set of block coordinates.
        /// Within an Id the input order is kept, and the output is grouped by Id.
        /// </summary>
        private Stein[] DoppelteSteineAussortieren(Stein[] steinArray, int steinArrayLaenge)
        {
            Dictionary<int, List<Stein>> zwischenspeicher = new Dictionary<int, List<Stein>>();

            for (int i = 0; i < steinArrayLaenge; i++)
            {
                Stein bereinigterStein = steinArray[i];

                if (!zwischenspeicher.ContainsKey(bereinigterStein.Id))
                {
                    zwischenspeicher[bereinigterStein.Id] = new List<Stein>();
                }
                zwischenspeicher[bereinigterStein.Id].Add(bereinigterStein);
            }

            List<Stein> bereinigteSteineFlach = new List<Stein>();

            foreach (int currentSteinId in zwischenspeicher.Keys)
            {
                List<Stein> instancesOfId = zwischenspeicher[currentSteinId];

                // For each unique Stein ID...
                HashSet<string> uniqueShapesForId = new HashSet<string>(); // To keep track of unique 3D shapes for THIS ID
                // Pieces 15–19 leave out their fourth block, so unused W4 coordinates cannot make
                // two equal shapes look different.
                bool istTriarhon = currentSteinId >= 15 && currentSteinId <= 19;

                foreach (Stein singleInstance in instancesOfId)
                {
                    // Create a canonical string representation of the 3D shape
                    // Sort the block coordinates to make it order-independent
                    List<int[]> blockCoords = new List<int[]>();
                    blockCoords.Add(new int[] { singleInstance.W1x, singleInstance.W1y, singleInstance.W1z });
                    blockCoords.Add(new int[] { singleInstance.W2x, singleInstance.W2y, singleInstance.W2z });
                    blockCoords.Add(new int[] { singleInstance.W3x, singleInstance.W3y, singleInstance.W3z });
                    if (!istTriarhon) // Triarhon stones (IDs 15-19) have only three blocks
                    {
                        blockCoords.Add(new int[] { singleInstance.W4x, singleInstance.W4y, singleInstance.W4z });
                    }


                    // Sort by x, then y, then z
                    int[][] sortedBlockCoords = blockCoords.ToArray();
                
                    // The lexicographic sort makes the signature independent of block order. For
                    // example, blocks (1,0,0), (0,0,0) and (0,1,0) in any order give
                    // "0,0,0|0,1,0|1,0,0".
                    Array.Sort(sortedBlockCoords, (a, b) =>
                    {
                        if (a[0] != b[0]) return a[0].CompareTo(b[0]);
                        if (a[1] != b[1]) return a[1].CompareTo(b[1]);
                        return a[2].CompareTo(b[2]);
                    });

                    // Create a unique string identifier for the 3D shape's coordinates
                    string shapeSignature = string.Join("|", sortedBlockCoords.Select(t => $"{t[0]},{t[1]},{t[2]}"));

                    // The set is rebuilt for each Id, so the same shape under two different Ids is
                    // kept once for each.
                    if (!uniqueShapesForId.Contains(shapeSignature))
                    {
                        uniqueShapesForId.Add(shapeSignature);
                        bereinigteSteineFlach.Add(singleInstance); // Add this shape instance to our new unique list
                    }
                }
            }
            return bereinigteSteineFlach.ToArray();
        }

        /// <summary>
        /// Shifts each orientation in place, one axis at a time. First move_x, move_y and move_z
        /// are called until no coordinate on that axis is negative. Then the minus moves pull the
        /// piece back while every block is above the threshold: x stops once some block has x ≤ 1,
        /// and y and z stop once some block reaches 0 or below. Each loop ends only if the called
        /// move actually changes the coordinates in its direction.
        /// </summary>
        private void SteineVerschieben(Stein[] SteinLagenArray)
        {
            for (int i = 0; i < SteinLagenArray.Length; i++)
            {
                if (SteinLagenArray[i].W1x < 0 || SteinLagenArray[i].W2x < 0 || SteinLagenArray[i].W3x < 0 || SteinLagenArray[i].W4x < 0)
                {
                    while (SteinLagenArray[i].W1x < 0 || SteinLagenArray[i].W2x < 0 || SteinLagenArray[i].W3x < 0 || SteinLagenArray[i].W4x < 0)
                    {
                        SteinLagenArray[i].move_x();
                    }
                }
                if (SteinLagenArray[i].W1y < 0 || SteinLagenArray[i].W2y < 0 || SteinLagenArray[i].W3y < 0 || SteinLagenArray[i].W4y < 0)
                {
                    while (SteinLagenArray[i].W1y < 0 || SteinLagenArray[i].W2y < 0 || SteinLagenArray[i].W3y < 0 || SteinLagenArray[i].W4y < 0)
                    {
                        SteinLagenArray[i].move_y();
                    }
                }
                if (SteinLagenArray[i].W1z < 0 || SteinLagenArray[i].W2z < 0 || SteinLagenArray[i].W3z < 0 || SteinLagenArray[i].W4z < 0)
                {
                    while (SteinLagenArray[i].W1z < 0 || SteinLagenArray[i].W2z < 0 || SteinLagenArray[i].W3z < 0 || SteinLagenArray[i].W4z < 0)
                    {
                        SteinLagenArray[i].move_z();
                    }
                }
                while (SteinLagenArray[i].W1x > 1 && SteinLagenArray[i].W2x > 1 && SteinLagenArray[i].W3x > 1 && SteinLagenArray[i].W4x > 1)
                {
                    SteinLagenArray[i].move_minus_x();
                }
                while (SteinLagenArray[i].W1y > 0 && SteinLagenArray[i].W2y > 0 && SteinLagenArray[i].W3y > 0 && SteinLagenArray[i].W4y > 0)
                {
                    SteinLagenArray[i].move_minus_y();
                }
                while (SteinLagenArray[i].W1z > 0 && SteinLagenArray[i].W2z > 0 && SteinLagenArray[i].W3z > 0 && SteinLagenArray[i].W4z > 0)
                {
                    SteinLagenArray[i].move_minus_z();
                }
            }
        }

        private Stein[] AlleSteinlagenErzeugen(Stein Stein1)
        {
            Stein[] SteinLagenArray = new Stein[24];
            // Every slot receives its own copy, so the input piece is never changed by later edits
            // to an orientation.
            Stein SteinX = Stein1.copy();
            Stein Steinspiegel = SteinX.copy();
            SteinLagenArray[0] = Steinspiegel.copy();
            Steinspiegel = SteinX.copy();
            SteinLagenArray[4] = Steinspiegel.copy();
            return SteinLagenArray;
        }
    }
}
