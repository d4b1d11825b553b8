#region Namespaces
//==================
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
//==================
#endregion Namespaces

namespace Pentakubus
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Recomputes how many grid cells the chosen stones need and compares that total with
        /// AnzahlGesetzterFelder to drive the start button btnloesung and the colour of
        /// lbl_gesetzte_Felder. A stone counts as chosen only when its button background is exactly
        /// Color.PaleGreen. Example: stones 3 and 16 are green, which gives 4 + 3 = 7 needed cells.
        /// If AnzahlGesetzterFelder is 7, the button turns green and is enabled. If it is 6 or 8,
        /// the button turns dark red and is disabled.
        /// </summary>
        private void AktualisiereLoesungsButtonStatus()
        {
            // Counts green stone buttons, including those whose ID cannot be read. It is needed
            // only to tell "nothing selected" apart from "selected but mismatched".
            int aktuellAusgewaehlteAnzahl = 0;
            // Running total of cells the selection occupies, built from the ID ranges below.
            int benoetigteAnzahl = 0;

            // Before the stone buttons exist, the method returns at once and leaves btnloesung and
            // the label exactly as they were.
            if (spielsteinButtons == null) return;

            foreach (Button spielsteinButton in this.spielsteinButtons)
            {
                // Selection state is never stored separately: the background colour is the only
                // record. Any colour other than PaleGreen, such as the red used for deselected
                // stones, counts as not selected.
                if (spielsteinButton.BackColor == Color.PaleGreen)
                {
                    // Incremented before the ID is read, so a green button with an unreadable name
                    // still counts as selected.
                    aktuellAusgewaehlteAnzahl++;
                    // Returns 0 when the button name is missing, has the wrong prefix or has a
                    // non-numeric suffix. 0 lies in neither range below, so such a button adds no
                    // cells.
                    int steinID = GetIdFromSpielsteinButton(spielsteinButton);
                    // IDs 1 to 14 each add four cells. Example: three of them selected gives 12.
                    if (steinID >= 1 && steinID <= 14) // Tetrarhon
                    {
                        // Four cells per stone in this range, matching the piece size used for the
                        // needed-cell count.
                        benoetigteAnzahl += 4;
                    }
                    else if (steinID >= 15 && steinID <= 19) // Drimino
                    {
                        // IDs 15 to 19 each add three cells. Any other ID, such as 0 from a failed
                        // parse or 20, adds nothing and leaves the total unchanged.
                        benoetigteAnzahl += 3;
                    }
                }
            }

            // The needed total can only grow while a green button is found, so this branch is
            // taken exactly when no stone is green. It resets the button to the neutral system
            // colour and disables it, but does not recolour lbl_gesetzte_Felder.
            if (aktuellAusgewaehlteAnzahl == 0 && benoetigteAnzahl == 0)
            {
                // SystemColors.Control restores the default look rather than the red used for a
                // mismatch.
                this.btnloesung.BackColor = SystemColors.Control;
                this.btnloesung.Enabled = false;
                return;
            }
            //---------------------------------------------------------------------------------
            if (AnzahlGesetzterFelder == benoetigteAnzahl && benoetigteAnzahl > 0)
            {
                // Reached only when the needed total is positive and equals the placed cells.
                // Example: two stones from 1 to 14 and one from 15 to 19 give 4 + 4 + 3 = 11, so
                // 11 placed cells enable the start. Zero placed cells never enable it, because
                // benoetigteAnzahl must exceed 0.
                this.btnloesung.BackColor = Color.Green;
                this.btnloesung.Enabled = true;
                // The label shares the button's colour, so the user sees at a glance that the two
                // counts match.
                lbl_gesetzte_Felder.ForeColor = Color.Green;
            }
            //---------------------------------------------------------------------------------
            else
            {
                // Covers both too few and too many placed cells. It also covers green buttons
                // whose IDs all fell outside 1 to 19: there benoetigteAnzahl stays 0, the equality
                // check above fails, and the button is disabled.
                this.btnloesung.BackColor = Color.DarkRed;
                this.btnloesung.Enabled = false;
                lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
            }
            //---------------------------------------------------------------------------------
        }
        /// <summary>
        /// Rebuilds the instructions in rtbAnleitung as formatted text. Each SelectionFont or
        /// SelectionColor assignment takes effect for the text appended right after it, and it
        /// stays in force until it is reassigned. For that reason, every coloured or bold fragment
        /// is followed by a reset to regular black. Without the resets, all following text would
        /// keep the last colour or weight.
        /// </summary>
        private void SetupAnleitungText()
        {
            // Clearing first means a second call replaces the text instead of appending a
            // duplicate copy.
            rtbAnleitung.Clear();

            // Arial 9 applies only to the opening sentence. Every later Font(rtbAnleitung.Font,
            // style) is built from the control's own Font property, which this assignment does not
            // change.
            rtbAnleitung.SelectionFont = new Font("Arial", 9);
            rtbAnleitung.SelectionColor = Color.Black;
            // The text is German, and the paragraph break here separates the intro from the
            // numbered steps.
            rtbAnleitung.AppendText("Die oben abgebildeten Ebenen (1-8) stellen einen 10x10x8-Quader dar.\n\n");

            // Bold is derived from the control's base font, so step headings use its family and
            // size with only the style changed.
            rtbAnleitung.SelectionFont = new Font(rtbAnleitung.Font, FontStyle.Bold);
            rtbAnleitung.AppendText("1. Spielsteine auswählen:\n");
            rtbAnleitung.SelectionFont = new Font(rtbAnleitung.Font, FontStyle.Regular);
            // The help text's ID range 01 to 14 matches the four-cell range in
            // AktualisiereLoesungsButtonStatus.
            rtbAnleitung.AppendText("   • Klicke auf die Abbildungen der Tetrarhon-Spielsteine (01-14), um sie für das Puzzle an- oder abzuwählen.\n");
            rtbAnleitung.AppendText("   • Ausgewählte Steine sind ");
            rtbAnleitung.SelectionFont = new Font(rtbAnleitung.Font, FontStyle.Bold);
            // Colour and font are both switched for the single word, and both are reset on the
            // next two lines.
            rtbAnleitung.SelectionColor = Color.Green; rtbAnleitung.AppendText("grün");
            rtbAnleitung.SelectionFont = new Font(rtbAnleitung.Font, FontStyle.Regular);
            // Resetting to Black here is what keeps the rest of the sentence from turning green.
            rtbAnleitung.SelectionColor = Color.Black; rtbAnleitung.AppendText(" hinterlegt, abgewählte ");
            // Colour and bold are set before the word "rot" is appended. Their order relative to
            // each other does not matter, as long as both come before AppendText.
            rtbAnleitung.SelectionColor = Color.DarkRed;
            rtbAnleitung.SelectionFont = new Font(rtbAnleitung.Font, FontStyle.Bold);
            rtbAnleitung.AppendText("rot");
            rtbAnleitung.SelectionFont = new Font(rtbAnleitung.Font, FontStyle.Regular);
            // Colour is reset before the closing punctuation so the next bullet starts in black
            // regular text.
            rtbAnleitung.SelectionColor = Color.Black; rtbAnleitung.AppendText(".\n");
            rtbAnleitung.AppendText("   • Die \"Anzahl benötigter Felder\" wird automatisch angepasst.\n\n");

            rtbAnleitung.SelectionFont = new Font(rtbAnleitung.Font, FontStyle.Bold);
            rtbAnleitung.AppendText("2. Form definieren:\n");
            rtbAnleitung.SelectionFont = new Font(rtbAnleitung.Font, FontStyle.Regular);
            // Describes the toggle behaviour handled by GridButton_Click_Gemeinsam, which is wired
            // to every grid button in InitializeSquareButtons.
            rtbAnleitung.AppendText("   • Klicke auf die Felder im 10x10x8-Quader, um deine gewünschte Figur zu erstellen. Erneutes Klicken wählt ab.\n");
            rtbAnleitung.AppendText("   • Die \"Anzahl gesetzter Felder\" zeigt deine aktuelle Auswahl.\n");
            rtbAnleitung.AppendText("   • Alternativ: Wähle eine der \"Beispielfiguren\". Diese können ebenfalls verändert werden.\n\n");

            rtbAnleitung.SelectionFont = new Font(rtbAnleitung.Font, FontStyle.Bold);
            rtbAnleitung.AppendText("3. Lösung starten:\n");
            rtbAnleitung.SelectionFont = new Font(rtbAnleitung.Font, FontStyle.Regular);
            // States the rule that AktualisiereLoesungsButtonStatus enforces. The bold switch at
            // the end of the line applies to the word START appended on the next line.
            rtbAnleitung.AppendText("   • Wenn \"Anzahl benötigter Felder\" und \"Anzahl gesetzter Felder\" übereinstimmen, wird der "); rtbAnleitung.SelectionFont = new Font(rtbAnleitung.Font, FontStyle.Bold);
            // Several statements share this line: green START, then black, then regular.
            // Reordering them would leave the following text green or bold.
            rtbAnleitung.SelectionColor = Color.Green; rtbAnleitung.AppendText("START"); rtbAnleitung.SelectionColor = Color.Black; rtbAnleitung.SelectionFont = new Font(rtbAnleitung.Font, FontStyle.Regular);
            rtbAnleitung.AppendText("-Button grün und ist klickbar.\n");
            rtbAnleitung.AppendText("   • Klicke auf ");
            rtbAnleitung.SelectionFont = new Font(rtbAnleitung.Font, FontStyle.Bold);
            // This second START is bold but not recoloured, so it stays black.
            rtbAnleitung.AppendText("START");
            rtbAnleitung.SelectionFont = new Font(rtbAnleitung.Font, FontStyle.Regular);
            rtbAnleitung.AppendText(", um die Lösungen zu berechnen.\n");
            rtbAnleitung.AppendText("   • Mit ");
            rtbAnleitung.SelectionFont = new Font(rtbAnleitung.Font, FontStyle.Bold);
            rtbAnleitung.AppendText("STOP");
            rtbAnleitung.SelectionFont = new Font(rtbAnleitung.Font, FontStyle.Regular);
            // The double line break ends step 3 before the step 4 heading.
            rtbAnleitung.AppendText(" kann die Berechnung abgebrochen werden.\n\n");

            rtbAnleitung.SelectionFont = new Font(rtbAnleitung.Font, FontStyle.Bold);
            rtbAnleitung.AppendText("4. Lösung ansehen:\n");
            rtbAnleitung.SelectionFont = new Font(rtbAnleitung.Font, FontStyle.Regular);
            // Ties the numbers shown in the solution figure to the stone IDs parsed from the stone
            // button names.
            rtbAnleitung.AppendText("   • Die Zahlen in der Lösungsfigur entsprechen den Nummern der Tetrarhon-Steine. Vergleiche sie mit den Abbildungen zum Nachbauen.\n");
            rtbAnleitung.AppendText("   • Mit den Pfeiltasten (falls mehrere Lösungen existieren) zwischen den Lösungen wechseln.\n");

            // Appending leaves the caret at the end of the text. Selecting position 0 and
            // scrolling to the caret shows the top of the instructions instead of the last line.
            rtbAnleitung.Select(0, 0);
            rtbAnleitung.ScrollToCaret();
        }

        /// <summary>
        /// Uses the same PaleGreen test as AktualisiereLoesungsButtonStatus and returns 0 before
        /// the buttons exist. The count can exceed the length of GetIDsAusgewaehlterSteine when
        /// some green button names do not parse.
        /// </summary>
        public int GetAnzahlAusgewaehlterSteine()
        {
            if (spielsteinButtons == null) return 0;
            return spielsteinButtons.Count(btn => btn.BackColor == Color.PaleGreen);
        }
        /// <summary>
        /// Collects the IDs of green stone buttons in the order of spielsteinButtons, unsorted. The
        /// ID is the number after the first 13 characters of the name. Example: "btntetrarhon_16"
        /// gives 16. A null button list yields an empty list rather than null.
        /// </summary>
        public List<int> GetIDsAusgewaehlterSteine()
        {
            List<int> auswahl = new List<int>();
            // Returning the empty list lets callers iterate without a null check.
            if (spielsteinButtons == null) return auswahl;

            for (int i = 0; i < this.spielsteinButtons.Count; i++)
            {
                if (this.spielsteinButtons[i].BackColor == Color.PaleGreen)
                {
                    string buttonName = this.spielsteinButtons[i].Name;
                    int idIndex;
                    // The length check guarantees a non-empty suffix. It also keeps Substring from
                    // throwing on names shorter than the prefix. Unlike GetIdFromSpielsteinButton,
                    // this check looks only at the length and does not compare the first 13
                    // characters.
                    if (buttonName.Length > "btntetrarhon_".Length && int.TryParse(buttonName.Substring("btntetrarhon_".Length), out idIndex))
                    {
                        auswahl.Add(idIndex);
                    }
                    else
                    {
                        // Failures are only written to the console. The button is skipped and
                        // nothing is shown to the user.
                        Console.WriteLine("Warnung: Konnte Stein-ID für Button " + buttonName + " nicht ermitteln.");
                    }
                }
            }
            return auswahl;
        }
        /// <summary>
        /// Assigns consecutive zero-based column indices to the chosen stone IDs and keeps both
        /// directions of the mapping in the form's fields. Example: input [16, 3, 9] is sorted to
        /// 3, 9, 16. The dictionary becomes 3→0, 9→1, 16→2, and the list becomes [3, 9, 16], so
        /// list[index] reverses the dictionary. Empty input leaves both empty.
        /// </summary>
        public void ErstelleSteinIDMappings(List<int> ausgewaehlteOriginalSteinIDs)
        {
            // Both fields are replaced with fresh objects on every call, so mappings from an
            // earlier selection never survive.
            _originalSteinID_zu_MatrixSpaltenIndex = new Dictionary<int, int>();
            _matrixSpaltenIndex_zu_OriginalSteinID = new List<int>();

            int aktuellerMatrixSpaltenIndex = 0;
            // Sorting makes the column order depend only on which IDs are chosen, not on button
            // order or click order.
            foreach (int originalID in ausgewaehlteOriginalSteinIDs.OrderBy(id => id)) // Sortieren für konsistente Reihenfolge
            {
                // The dictionary value and the list position are written in the same step, which
                // keeps the two fields mutual inverses.
                _originalSteinID_zu_MatrixSpaltenIndex[originalID] = aktuellerMatrixSpaltenIndex;
                _matrixSpaltenIndex_zu_OriginalSteinID.Add(originalID);
                aktuellerMatrixSpaltenIndex++;
            }
        }
        /// <summary>
        /// Turns a stone button's name into its numeric ID. Example: "btntetrarhon_15" gives 15.
        /// Every failure returns 0 and writes a console warning: a null button, an empty name, a
        /// missing prefix, or a suffix int.TryParse rejects, such as "btntetrarhon_x".
        /// </summary>
        private int GetIdFromSpielsteinButton(Button btnSpielstein)
        {
            // Checked before Name is read, so a null button does not throw.
            if (btnSpielstein == null || string.IsNullOrEmpty(btnSpielstein.Name))
            {
                Console.WriteLine("Warnung: GetIdFromSpielsteinButton erhielt null oder unbenannten Button.");
                return 0;
            }
            string buttonName = btnSpielstein.Name;
            string prefix = "btntetrarhon_";
            // Unlike GetIDsAusgewaehlterSteine, the prefix is verified here and not just skipped
            // by length.
            if (buttonName.StartsWith(prefix))
            {
                string idPart = buttonName.Substring(prefix.Length);
                int id;
                // TryParse avoids an exception on non-numeric suffixes. Leading zeros parse
                // normally, so "07" gives 7.
                if (int.TryParse(idPart, out id))
                {
                    return id;
                }
                else
                {
                    Console.WriteLine("Warnung: Konnte ID-Teil nicht aus Button-Namen '" + buttonName + "' parsen (Teil: '" + idPart + "').");
                }
            }
            else
            {
                Console.WriteLine("Warnung: Button-Name '" + buttonName + "' entspricht nicht dem erwarteten Präfix '" + prefix + "'.");
            }
            // 0 serves as the failure value because valid IDs start at 1, and callers treat it as
            // matching no stone range.
            return 0; // Fehlerfall oder nicht parsbar
        }
        /// <summary>
        /// Puts the designer's grid buttons into _squareButtonsList in a fixed order, gives each
        /// one the shared click handler, and lays out the layer panels. Later code maps list
        /// positions to cube coordinates, so the order of the Add calls is itself data.
        /// Welt.Buttonanzahl only sets the list's initial capacity, so the final count is the
        /// number of Add calls whatever that value is.
        /// </summary>
        private void InitializeSquareButtons()
        {
            // Stelle sicher, dass Welt.Buttonanzahl korrekt gesetzt ist, bevor dies aufgerufen wird.
            _squareButtonsList = new List<Button>(Welt.Buttonanzahl);

            // WICHTIG: Die Reihenfolge hier muss mit den Koordinaten in Welt.GetButtonCoordinates übereinstimmen!
            _squareButtonsList.Add(this.button1);
            // With button1 at index 0, list index n always holds button n+1. Any reordering here
            // shifts every coordinate lookup after it.
            _squareButtonsList.Add(this.button2);
            _squareButtonsList.Add(this.button3);
            _squareButtonsList.Add(this.button4);
            _squareButtonsList.Add(this.button5);
            _squareButtonsList.Add(this.button6);
            _squareButtonsList.Add(this.button7);
            _squareButtonsList.Add(this.button8);
            _squareButtonsList.Add(this.button9);
            _squareButtonsList.Add(this.button10);
            _squareButtonsList.Add(this.button11);
            _squareButtonsList.Add(this.button12);
            _squareButtonsList.Add(this.button13);
            _squareButtonsList.Add(this.button14);
            _squareButtonsList.Add(this.button15);
            _squareButtonsList.Add(this.button16);
            _squareButtonsList.Add(this.button17);
            _squareButtonsList.Add(this.button18);
            _squareButtonsList.Add(this.button19);
            _squareButtonsList.Add(this.button20);
            _squareButtonsList.Add(this.button21);
            _squareButtonsList.Add(this.button22);
            _squareButtonsList.Add(this.button23);
            _squareButtonsList.Add(this.button24);
            _squareButtonsList.Add(this.button25);
            _squareButtonsList.Add(this.button26);
            _squareButtonsList.Add(this.button27);
            _squareButtonsList.Add(this.button28);
            _squareButtonsList.Add(this.button29);
            _squareButtonsList.Add(this.button30);
            _squareButtonsList.Add(this.button31);
            _squareButtonsList.Add(this.button32);
            _squareButtonsList.Add(this.button33);
            _squareButtonsList.Add(this.button34);
            _squareButtonsList.Add(this.button35);
            _squareButtonsList.Add(this.button36);
            _squareButtonsList.Add(this.button37);
            _squareButtonsList.Add(this.button38);
            _squareButtonsList.Add(this.button39);
            _squareButtonsList.Add(this.button40);
            _squareButtonsList.Add(this.button41);
            _squareButtonsList.Add(this.button42);
            _squareButtonsList.Add(this.button43);
            _squareButtonsList.Add(this.button44);
            _squareButtonsList.Add(this.button45);
            _squareButtonsList.Add(this.button46);
            _squareButtonsList.Add(this.button47);
            _squareButtonsList.Add(this.button48);
            _squareButtonsList.Add(this.button49);
            _squareButtonsList.Add(this.button50);
            _squareButtonsList.Add(this.button51);
            _squareButtonsList.Add(this.button52);
            _squareButtonsList.Add(this.button53);
            _squareButtonsList.Add(this.button54);
            _squareButtonsList.Add(this.button55);
            _squareButtonsList.Add(this.button56);
            _squareButtonsList.Add(this.button57);
            _squareButtonsList.Add(this.button58);
            _squareButtonsList.Add(this.button59);
            _squareButtonsList.Add(this.button60);
            _squareButtonsList.Add(this.button61);
            _squareButtonsList.Add(this.button62);
            _squareButtonsList.Add(this.button63);
            _squareButtonsList.Add(this.button64);
            _squareButtonsList.Add(this.button65);
            _squareButtonsList.Add(this.button66);
            _squareButtonsList.Add(this.button67);
            _squareButtonsList.Add(this.button68);
            _squareButtonsList.Add(this.button69);
            _squareButtonsList.Add(this.button70);
            _squareButtonsList.Add(this.button71);
            _squareButtonsList.Add(this.button72);
            _squareButtonsList.Add(this.button73);
            _squareButtonsList.Add(this.button74);
            _squareButtonsList.Add(this.button75);
            _squareButtonsList.Add(this.button76);
            _squareButtonsList.Add(this.button77);
            _squareButtonsList.Add(this.button78);
            _squareButtonsList.Add(this.button79);
            _squareButtonsList.Add(this.button80);
            _squareButtonsList.Add(this.button81);
            _squareButtonsList.Add(this.button82);
            _squareButtonsList.Add(this.button83);
            _squareButtonsList.Add(this.button84);
            _squareButtonsList.Add(this.button85);
            _squareButtonsList.Add(this.button86);
            _squareButtonsList.Add(this.button87);
            _squareButtonsList.Add(this.button88);
            _squareButtonsList.Add(this.button89);
            _squareButtonsList.Add(this.button90);
            _squareButtonsList.Add(this.button91);
            _squareButtonsList.Add(this.button92);
            _squareButtonsList.Add(this.button93);
            _squareButtonsList.Add(this.button94);
            _squareButtonsList.Add(this.button95);
            _squareButtonsList.Add(this.button96);
            _squareButtonsList.Add(this.button97);
            _squareButtonsList.Add(this.button98);
            _squareButtonsList.Add(this.button99);
            // Index 99 holds button100, the last of the first hundred entries.
            _squareButtonsList.Add(this.button100);
            _squareButtonsList.Add(this.button101);
            _squareButtonsList.Add(this.button102);
            _squareButtonsList.Add(this.button103);
            _squareButtonsList.Add(this.button104);
            _squareButtonsList.Add(this.button105);
            _squareButtonsList.Add(this.button106);
            _squareButtonsList.Add(this.button107);
            _squareButtonsList.Add(this.button108);
            _squareButtonsList.Add(this.button109);
            _squareButtonsList.Add(this.button110);
            _squareButtonsList.Add(this.button111);
            _squareButtonsList.Add(this.button112);
            _squareButtonsList.Add(this.button113);
            _squareButtonsList.Add(this.button114);
            _squareButtonsList.Add(this.button115);
            _squareButtonsList.Add(this.button116);
            _squareButtonsList.Add(this.button117);
            _squareButtonsList.Add(this.button118);
            _squareButtonsList.Add(this.button119);
            _squareButtonsList.Add(this.button120);
            _squareButtonsList.Add(this.button121);
            _squareButtonsList.Add(this.button122);
            _squareButtonsList.Add(this.button123);
            _squareButtonsList.Add(this.button124);
            _squareButtonsList.Add(this.button125);
            _squareButtonsList.Add(this.button126);
            _squareButtonsList.Add(this.button127);
            _squareButtonsList.Add(this.button128);
            _squareButtonsList.Add(this.button129);
            _squareButtonsList.Add(this.button130);
            _squareButtonsList.Add(this.button131);
            _squareButtonsList.Add(this.button132);
            _squareButtonsList.Add(this.button133);
            _squareButtonsList.Add(this.button134);
            _squareButtonsList.Add(this.button135);
            _squareButtonsList.Add(this.button136);
            _squareButtonsList.Add(this.button137);
            _squareButtonsList.Add(this.button138);
            _squareButtonsList.Add(this.button139);
            _squareButtonsList.Add(this.button140);
            _squareButtonsList.Add(this.button141);
            _squareButtonsList.Add(this.button142);
            _squareButtonsList.Add(this.button143);
            _squareButtonsList.Add(this.button144);
            _squareButtonsList.Add(this.button145);
            _squareButtonsList.Add(this.button146);
            _squareButtonsList.Add(this.button147);
            _squareButtonsList.Add(this.button148);
            _squareButtonsList.Add(this.button149);
            _squareButtonsList.Add(this.button150);
            _squareButtonsList.Add(this.button151);
            _squareButtonsList.Add(this.button152);
            _squareButtonsList.Add(this.button153);
            _squareButtonsList.Add(this.button154);
            _squareButtonsList.Add(this.button155);
            _squareButtonsList.Add(this.button156);
            _squareButtonsList.Add(this.button157);
            _squareButtonsList.Add(this.button158);
            _squareButtonsList.Add(this.button159);
            _squareButtonsList.Add(this.button160);
            _squareButtonsList.Add(this.button161);
            _squareButtonsList.Add(this.button162);
            _squareButtonsList.Add(this.button163);
            _squareButtonsList.Add(this.button164);
            _squareButtonsList.Add(this.button165);
            _squareButtonsList.Add(this.button166);
            _squareButtonsList.Add(this.button167);
            _squareButtonsList.Add(this.button168);
            _squareButtonsList.Add(this.button169);
            _squareButtonsList.Add(this.button170);
            _squareButtonsList.Add(this.button171);
            _squareButtonsList.Add(this.button172);
            _squareButtonsList.Add(this.button173);
            _squareButtonsList.Add(this.button174);
            _squareButtonsList.Add(this.button175);
            _squareButtonsList.Add(this.button176);
            _squareButtonsList.Add(this.button177);
            _squareButtonsList.Add(this.button178);
            _squareButtonsList.Add(this.button179);
            _squareButtonsList.Add(this.button180);
            _squareButtonsList.Add(this.button181);
            _squareButtonsList.Add(this.button182);
            _squareButtonsList.Add(this.button183);
            _squareButtonsList.Add(this.button184);
            _squareButtonsList.Add(this.button185);
            _squareButtonsList.Add(this.button186);
            _squareButtonsList.Add(this.button187);
            _squareButtonsList.Add(this.button188);
            _squareButtonsList.Add(this.button189);
            _squareButtonsList.Add(this.button190);
            _squareButtonsList.Add(this.button191);
            _squareButtonsList.Add(this.button192);
            _squareButtonsList.Add(this.button193);
            _squareButtonsList.Add(this.button194);
            _squareButtonsList.Add(this.button195);
            _squareButtonsList.Add(this.button196);
            _squareButtonsList.Add(this.button197);
            _squareButtonsList.Add(this.button198);
            _squareButtonsList.Add(this.button199);
            _squareButtonsList.Add(this.button200);
            _squareButtonsList.Add(this.button201);
            _squareButtonsList.Add(this.button202);
            _squareButtonsList.Add(this.button203);
            _squareButtonsList.Add(this.button204);
            _squareButtonsList.Add(this.button205);
            _squareButtonsList.Add(this.button206);
            _squareButtonsList.Add(this.button207);
            _squareButtonsList.Add(this.button208);
            _squareButtonsList.Add(this.button209);
            _squareButtonsList.Add(this.button210);
            _squareButtonsList.Add(this.button211);
            _squareButtonsList.Add(this.button212);
            _squareButtonsList.Add(this.button213);
            _squareButtonsList.Add(this.button214);
            _squareButtonsList.Add(this.button215);
            _squareButtonsList.Add(this.button216);
            _squareButtonsList.Add(this.button217);
            _squareButtonsList.Add(this.button218);
            _squareButtonsList.Add(this.button219);
            _squareButtonsList.Add(this.button220);
            _squareButtonsList.Add(this.button221);
            _squareButtonsList.Add(this.button222);
            _squareButtonsList.Add(this.button223);
            _squareButtonsList.Add(this.button224);
            _squareButtonsList.Add(this.button225);
            _squareButtonsList.Add(this.button226);
            _squareButtonsList.Add(this.button227);
            _squareButtonsList.Add(this.button228);
            _squareButtonsList.Add(this.button229);
            _squareButtonsList.Add(this.button230);
            _squareButtonsList.Add(this.button231);
            _squareButtonsList.Add(this.button232);
            _squareButtonsList.Add(this.button233);
            _squareButtonsList.Add(this.button234);
            _squareButtonsList.Add(this.button235);
            _squareButtonsList.Add(this.button236);
            _squareButtonsList.Add(this.button237);
            _squareButtonsList.Add(this.button238);
            _squareButtonsList.Add(this.button239);
            _squareButtonsList.Add(this.button240);
            _squareButtonsList.Add(this.button241);
            _squareButtonsList.Add(this.button242);
            _squareButtonsList.Add(this.button243);
            _squareButtonsList.Add(this.button244);
            _squareButtonsList.Add(this.button245);
            _squareButtonsList.Add(this.button246);
            _squareButtonsList.Add(this.button247);
            _squareButtonsList.Add(this.button248);
            _squareButtonsList.Add(this.button249);
            _squareButtonsList.Add(this.button250);
            _squareButtonsList.Add(this.button251);
            _squareButtonsList.Add(this.button252);
            _squareButtonsList.Add(this.button253);
            _squareButtonsList.Add(this.button254);
            _squareButtonsList.Add(this.button255);
            _squareButtonsList.Add(this.button256);
            _squareButtonsList.Add(this.button257);
            _squareButtonsList.Add(this.button258);
            _squareButtonsList.Add(this.button259);
            _squareButtonsList.Add(this.button260);
            _squareButtonsList.Add(this.button261);
            _squareButtonsList.Add(this.button262);
            _squareButtonsList.Add(this.button263);
            _squareButtonsList.Add(this.button264);
            _squareButtonsList.Add(this.button265);
            _squareButtonsList.Add(this.button266);
            _squareButtonsList.Add(this.button267);
            _squareButtonsList.Add(this.button268);
            _squareButtonsList.Add(this.button269);
            _squareButtonsList.Add(this.button270);
            _squareButtonsList.Add(this.button271);
            _squareButtonsList.Add(this.button272);
            _squareButtonsList.Add(this.button273);
            _squareButtonsList.Add(this.button274);
            _squareButtonsList.Add(this.button275);
            _squareButtonsList.Add(this.button276);
            _squareButtonsList.Add(this.button277);
            _squareButtonsList.Add(this.button278);
            _squareButtonsList.Add(this.button279);
            _squareButtonsList.Add(this.button280);
            _squareButtonsList.Add(this.button281);
            _squareButtonsList.Add(this.button282);
            _squareButtonsList.Add(this.button283);
            _squareButtonsList.Add(this.button284);
            _squareButtonsList.Add(this.button285);
            _squareButtonsList.Add(this.button286);
            _squareButtonsList.Add(this.button287);
            _squareButtonsList.Add(this.button288);
            _squareButtonsList.Add(this.button289);
            _squareButtonsList.Add(this.button290);
            _squareButtonsList.Add(this.button291);
            _squareButtonsList.Add(this.button292);
            _squareButtonsList.Add(this.button293);
            _squareButtonsList.Add(this.button294);
            _squareButtonsList.Add(this.button295);
            _squareButtonsList.Add(this.button296);
            _squareButtonsList.Add(this.button297);
            _squareButtonsList.Add(this.button298);
            _squareButtonsList.Add(this.button299);
            // Index 299 holds button300. The numbering continues with no gaps.
            _squareButtonsList.Add(this.button300);
            _squareButtonsList.Add(this.button301);
            _squareButtonsList.Add(this.button302);
            _squareButtonsList.Add(this.button303);
            _squareButtonsList.Add(this.button304);
            _squareButtonsList.Add(this.button305);
            _squareButtonsList.Add(this.button306);
            _squareButtonsList.Add(this.button307);
            _squareButtonsList.Add(this.button308);
            _squareButtonsList.Add(this.button309);
            _squareButtonsList.Add(this.button310);
            _squareButtonsList.Add(this.button311);
            _squareButtonsList.Add(this.button312);
            _squareButtonsList.Add(this.button313);
            _squareButtonsList.Add(this.button314);
            _squareButtonsList.Add(this.button315);
            _squareButtonsList.Add(this.button316);
            _squareButtonsList.Add(this.button317);
            _squareButtonsList.Add(this.button318);
            _squareButtonsList.Add(this.button319);
            _squareButtonsList.Add(this.button320);
            _squareButtonsList.Add(this.button321);
            _squareButtonsList.Add(this.button322);
            _squareButtonsList.Add(this.button323);
            _squareButtonsList.Add(this.button324);
            _squareButtonsList.Add(this.button325);
            _squareButtonsList.Add(this.button326);
            _squareButtonsList.Add(this.button327);
            _squareButtonsList.Add(this.button328);
            _squareButtonsList.Add(this.button329);
            _squareButtonsList.Add(this.button330);
            _squareButtonsList.Add(this.button331);
            _squareButtonsList.Add(this.button332);
            _squareButtonsList.Add(this.button333);
            _squareButtonsList.Add(this.button334);
            _squareButtonsList.Add(this.button335);
            _squareButtonsList.Add(this.button336);
            _squareButtonsList.Add(this.button337);
            _squareButtonsList.Add(this.button338);
            _squareButtonsList.Add(this.button339);
            _squareButtonsList.Add(this.button340);
            _squareButtonsList.Add(this.button341);
            _squareButtonsList.Add(this.button342);
            _squareButtonsList.Add(this.button343);
            _squareButtonsList.Add(this.button344);
            _squareButtonsList.Add(this.button345);
            _squareButtonsList.Add(this.button346);
            _squareButtonsList.Add(this.button347);
            _squareButtonsList.Add(this.button348);
            _squareButtonsList.Add(this.button349);
            _squareButtonsList.Add(this.button350);
            _squareButtonsList.Add(this.button351);
            _squareButtonsList.Add(this.button352);
            _squareButtonsList.Add(this.button353);
            _squareButtonsList.Add(this.button354);
            _squareButtonsList.Add(this.button355);
            _squareButtonsList.Add(this.button356);
            _squareButtonsList.Add(this.button357);
            _squareButtonsList.Add(this.button358);
            _squareButtonsList.Add(this.button359);
            _squareButtonsList.Add(this.button360);
            _squareButtonsList.Add(this.button361);
            _squareButtonsList.Add(this.button362);
            _squareButtonsList.Add(this.button363);
            _squareButtonsList.Add(this.button364);
            _squareButtonsList.Add(this.button365);
            _squareButtonsList.Add(this.button366);
            _squareButtonsList.Add(this.button367);
            _squareButtonsList.Add(this.button368);
            _squareButtonsList.Add(this.button369);
            _squareButtonsList.Add(this.button370);
            _squareButtonsList.Add(this.button371);
            _squareButtonsList.Add(this.button372);
            _squareButtonsList.Add(this.button373);
            _squareButtonsList.Add(this.button374);
            _squareButtonsList.Add(this.button375);
            _squareButtonsList.Add(this.button376);
            _squareButtonsList.Add(this.button377);
            _squareButtonsList.Add(this.button378);
            _squareButtonsList.Add(this.button379);
            _squareButtonsList.Add(this.button380);
            _squareButtonsList.Add(this.button381);
            _squareButtonsList.Add(this.button382);
            _squareButtonsList.Add(this.button383);
            _squareButtonsList.Add(this.button384);
            _squareButtonsList.Add(this.button385);
            _squareButtonsList.Add(this.button386);
            _squareButtonsList.Add(this.button387);
            _squareButtonsList.Add(this.button388);
            _squareButtonsList.Add(this.button389);
            _squareButtonsList.Add(this.button390);
            _squareButtonsList.Add(this.button391);
            _squareButtonsList.Add(this.button392);
            _squareButtonsList.Add(this.button393);
            _squareButtonsList.Add(this.button394);
            _squareButtonsList.Add(this.button395);
            _squareButtonsList.Add(this.button396);
            _squareButtonsList.Add(this.button397);
            _squareButtonsList.Add(this.button398);
            _squareButtonsList.Add(this.button399);
            _squareButtonsList.Add(this.button400);
            _squareButtonsList.Add(this.button401);
            _squareButtonsList.Add(this.button402);
            _squareButtonsList.Add(this.button403);
            _squareButtonsList.Add(this.button404);
            _squareButtonsList.Add(this.button405);
            _squareButtonsList.Add(this.button406);
            _squareButtonsList.Add(this.button407);
            _squareButtonsList.Add(this.button408);
            _squareButtonsList.Add(this.button409);
            _squareButtonsList.Add(this.button410);
            _squareButtonsList.Add(this.button411);
            _squareButtonsList.Add(this.button412);
            _squareButtonsList.Add(this.button413);
            _squareButtonsList.Add(this.button414);
            _squareButtonsList.Add(this.button415);
            _squareButtonsList.Add(this.button416);
            _squareButtonsList.Add(this.button417);
            _squareButtonsList.Add(this.button418);
            _squareButtonsList.Add(this.button419);
            _squareButtonsList.Add(this.button420);
            _squareButtonsList.Add(this.button421);
            _squareButtonsList.Add(this.button422);
            _squareButtonsList.Add(this.button423);
            _squareButtonsList.Add(this.button424);
            _squareButtonsList.Add(this.button425);
            _squareButtonsList.Add(this.button426);
            _squareButtonsList.Add(this.button427);
            _squareButtonsList.Add(this.button428);
            _squareButtonsList.Add(this.button429);
            _squareButtonsList.Add(this.button430);
            _squareButtonsList.Add(this.button431);
            _squareButtonsList.Add(this.button432);
            _squareButtonsList.Add(this.button433);
            _squareButtonsList.Add(this.button434);
            _squareButtonsList.Add(this.button435);
            _squareButtonsList.Add(this.button436);
            _squareButtonsList.Add(this.button437);
            _squareButtonsList.Add(this.button438);
            _squareButtonsList.Add(this.button439);
            _squareButtonsList.Add(this.button440);
            _squareButtonsList.Add(this.button441);
            _squareButtonsList.Add(this.button442);
            _squareButtonsList.Add(this.button443);
            _squareButtonsList.Add(this.button444);
            _squareButtonsList.Add(this.button445);
            _squareButtonsList.Add(this.button446);
            _squareButtonsList.Add(this.button447);
            _squareButtonsList.Add(this.button448);
            _squareButtonsList.Add(this.button449);
            _squareButtonsList.Add(this.button450);
            _squareButtonsList.Add(this.button451);
            _squareButtonsList.Add(this.button452);
            _squareButtonsList.Add(this.button453);
            _squareButtonsList.Add(this.button454);
            _squareButtonsList.Add(this.button455);
            _squareButtonsList.Add(this.button456);
            _squareButtonsList.Add(this.button457);
            _squareButtonsList.Add(this.button458);
            _squareButtonsList.Add(this.button459);
            _squareButtonsList.Add(this.button460);
            _squareButtonsList.Add(this.button461);
            _squareButtonsList.Add(this.button462);
            _squareButtonsList.Add(this.button463);
            _squareButtonsList.Add(this.button464);
            _squareButtonsList.Add(this.button465);
            _squareButtonsList.Add(this.button466);
            _squareButtonsList.Add(this.button467);
            _squareButtonsList.Add(this.button468);
            _squareButtonsList.Add(this.button469);
            _squareButtonsList.Add(this.button470);
            _squareButtonsList.Add(this.button471);
            _squareButtonsList.Add(this.button472);
            _squareButtonsList.Add(this.button473);
            _squareButtonsList.Add(this.button474);
            _squareButtonsList.Add(this.button475);
            _squareButtonsList.Add(this.button476);
            _squareButtonsList.Add(this.button477);
            _squareButtonsList.Add(this.button478);
            _squareButtonsList.Add(this.button479);
            _squareButtonsList.Add(this.button480);
            _squareButtonsList.Add(this.button481);
            _squareButtonsList.Add(this.button482);
            _squareButtonsList.Add(this.button483);
            _squareButtonsList.Add(this.button484);
            _squareButtonsList.Add(this.button485);
            _squareButtonsList.Add(this.button486);
            _squareButtonsList.Add(this.button487);
            _squareButtonsList.Add(this.button488);
            _squareButtonsList.Add(this.button489);
            _squareButtonsList.Add(this.button490);
            _squareButtonsList.Add(this.button491);
            _squareButtonsList.Add(this.button492);
            _squareButtonsList.Add(this.button493);
            _squareButtonsList.Add(this.button494);
            _squareButtonsList.Add(this.button495);
            _squareButtonsList.Add(this.button496);
            _squareButtonsList.Add(this.button497);
            _squareButtonsList.Add(this.button498);
            _squareButtonsList.Add(this.button499);
            _squareButtonsList.Add(this.button500);
            _squareButtonsList.Add(this.button501);
            _squareButtonsList.Add(this.button502);
            _squareButtonsList.Add(this.button503);
            _squareButtonsList.Add(this.button504);
            _squareButtonsList.Add(this.button505);
            _squareButtonsList.Add(this.button506);
            _squareButtonsList.Add(this.button507);
            _squareButtonsList.Add(this.button508);
            _squareButtonsList.Add(this.button509);
            _squareButtonsList.Add(this.button510);
            _squareButtonsList.Add(this.button511);
            // The final entry, button512, lands at index 511, so the list holds 512 buttons.
            _squareButtonsList.Add(this.button512);


            // Sicherstellen, dass alle Buttons Click-Ereignisse haben
            foreach (Button feldButton in _squareButtonsList)
            {
                // A null entry means the designer field was never created. It is reported, not
                // skipped silently, and the loop carries on with the remaining buttons.
                if (feldButton != null)
                {
                    // Zuerst alten Handler entfernen, falls vorhanden, um doppelte Ausführung zu vermeiden
                    feldButton.Click -= new EventHandler(this.GridButton_Click_Gemeinsam);
                    // Removing a delegate that was never added does nothing. Since delegates with
                    // the same target and method compare equal, this remove-then-add pair leaves
                    // exactly one subscription even if InitializeSquareButtons runs more than
                    // once.
                    feldButton.Click += new EventHandler(this.GridButton_Click_Gemeinsam);
                }
                else
                {
                    // The message box is modal and appears once per null entry, so several missing
                    // buttons produce several dialogs in a row.
                    MessageBox.Show("Ein Button in der Initialisierungsliste war null.", "Fehler");
                }
               
            }

            // Erstelle die Panel-Container für die Ebenen Name="Grid_CenterPanel_1" bis "Grid_CenterPanel_8"

            int panelStartX = 56; // Start X-Position des ersten Panels
            // Y offset of the top panel row relative to the form's client area.
            int panelStartY = 50; // Start Y-Position des ersten Panels //auf dem Formular
            // 280 pixels wide, room for ten 28-pixel buttons side by side.
            int panelWidth = 280;     // Breite eines Panels (Platz für 10 Buttons á 28px Breite)
            // Same reasoning as the width: ten 28-pixel rows fit in 280 pixels.
            int panelHeight = 280;    // Höhe eines Panels (Platz für 10 Buttons á 28px Höhe)
            // Added to the width when stepping to the next column, giving a column pitch of 280 +
            // 50 = 330 pixels.
            int panelHorizontalSpacing = 50; // Horizontaler Abstand zwischen den Panels
            // Added to the height when stepping to the next row, giving a row pitch of 280 + 16 =
            // 296 pixels.
            int panelVerticalSpacing = 16; // Vertikaler Abstand zwischen den Panels

            // Creates one panel per layer from Welt.Schichtenanzahl and passes the 1-based layer
            // number to CreateOrUpdatePanel.
            for (int i = 0; i < Welt.Schichtenanzahl; i++) // Erzeugt Panels für die Ebenen 1-8
                {
                    // Four panels per row: i modulo 4 picks the column and i divided by 4 picks
                    // the row. Example: i = 5 gives column 1, row 1. With eight layers, this
                    // yields two rows of four.
                    int col = i % 4; // Spalte in der Panel-Matrix
                    int row = i / 4; // Zeile in der Panel-Matrix

                    // Example for i = 5: 56 + 1 × 330 = 386.
                    int panelX = panelStartX + col * (panelWidth + panelHorizontalSpacing);
                    // Example for i = 5: 50 + 1 × 296 = 346. Together with 386 from the X formula,
                    // this is the top-left corner of the panel for layer 6.
                    int panelY = panelStartY + row * (panelHeight + panelVerticalSpacing);

                    // Verwende die vorhandene CreateOrUpdatePanel Methode
                    CreateOrUpdatePanel(i + 1, panelX, panelY, panelWidth, panelHeight, Color.LightSteelBlue);
                }
            
        }
    }
}
