namespace Tangram
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Form1 : Form
    {
        /// <summary>
        /// Button105: Nur wenn bis jetzt 112 (bei optionaler 2.Lösung: 104, 96, 88, 80, 72, 64, 56, 48, 40, 32, 24, 16) Felder gesetzt sind, kann man starten
        /// Sonst blockiert der Start-Button.
        /// Der Button ist grün bei 112 (und optional den vorher aufgezählten Zahlen(2. Lösung)) gesetzten bzw. genutzten Feldern.
        /// Beim Button105 wird ein "true" beim Feld #104 im Spielfeld gesetzt, damit der Algorithmus schließen kann, dass ein Feld genutzt wird.
        /// Grauer Button für "besetzt"
        /// Außerdem: 
        /// - Wenn zu wenig oder zu viele Felder besetzt werden, ist die Schrift des Labels rot
        /// - Bei jeder Berührung wird der gesamte eventuelle Outcome der Vorgänger-Aktivität entfernt durch clear2()
        /// </summary>
        private void button105_Click(object sender, EventArgs e)
        {
            //Die clear-Funktion löscht die alten Ergebnisse falls der User vor "Anwenden" noch was ändert

            this.clear2();
            //Manuelles Hinzufügen. Ergebnis: graues Feld
            if (this.button105.BackColor == Color.White)
            {
                // A cell's state lives only in this button's BackColor. White means free. Any
                // other colour means marked, so the next click takes the removal branch. If
                // anything else recolours button105, the next click decrements the counter even
                // though this handler never incremented it.
                this.button105.BackColor = Color.DimGray;
                // The counter only moves by one per click and is never recomputed from Spielfeld.
                // It stays equal to the number of true cells only while every colour flip on a
                // cell button comes with exactly one ++ or --.
                this.AnzahlGesetzterFelder++;
                //Spielfeld #104 ist jetzt besetzt
                this.Spielfeld[104] = true;
                // The label text is updated before the colour test. This way the shown number and
                // its colour always describe the same count.
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                //Nur die zulässigen Feldanzahlen dürfen den Start-Button grün einfärben.
                if ((((this.AnzahlGesetzterFelder == 112) || (this.AnzahlGesetzterFelder == 104)) || ((this.AnzahlGesetzterFelder == 96) || (this.AnzahlGesetzterFelder == 88))) || ((((this.AnzahlGesetzterFelder == 80) || (this.AnzahlGesetzterFelder == 72)) || ((this.AnzahlGesetzterFelder == 64) || (this.AnzahlGesetzterFelder == 56))) || ((((this.AnzahlGesetzterFelder == 48) || (this.AnzahlGesetzterFelder == 40)) || ((this.AnzahlGesetzterFelder == 32) || (this.AnzahlGesetzterFelder == 24))) || (this.AnzahlGesetzterFelder == 16))))
                {
                    // Green counts are the multiples of 8 from 16 to 112 inclusive, which equals n
                    // % 8 == 0 && n >= 16 && n <= 112. For example, 112, 104 and 16 give green,
                    // while 0, 8, 113 and 120 do not.
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    // Label and start button are always set to the same colour. Only colours
                    // change here; btnStart.Enabled is never touched in these handlers.
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    // Every other count falls through to here: 0 to 15, non-multiples of 8, and
                    // anything above 112. A count of 120, for example, therefore shows dark
                    // red.
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    // Both controls must stay in step. Changing the rule means changing both
                    // branches of every cell handler, because the condition is repeated in each
                    // of them with no shared method.
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                //Manuelle Wegnahme, weiß      
                this.button105.BackColor = Color.White;
                // This runs only when button105 is not White, so it assumes the matching increment
                // for this cell already happened. clear2() has run first on this branch too, so
                // marking and unmarking both drop any earlier result.
                this.AnzahlGesetzterFelder--;
                // The Spielfeld index is the button number minus one, so button105 maps to
                // Spielfeld[104]. Counter, colour and array entry must all flip together, or the
                // counter and the board disagree.
                this.Spielfeld[104] = false;
                // The label is refreshed after the decrement, so it never shows the count from
                // before the click.
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                //Nur die zulässigen Feldanzahlen dürfen den Start-Button grün einfärben.
                if ((((this.AnzahlGesetzterFelder == 112) || (this.AnzahlGesetzterFelder == 104)) || ((this.AnzahlGesetzterFelder == 96) || (this.AnzahlGesetzterFelder == 88))) || ((((this.AnzahlGesetzterFelder == 80) || (this.AnzahlGesetzterFelder == 72)) || ((this.AnzahlGesetzterFelder == 64) || (this.AnzahlGesetzterFelder == 56))) || ((((this.AnzahlGesetzterFelder == 48) || (this.AnzahlGesetzterFelder == 40)) || ((this.AnzahlGesetzterFelder == 32) || (this.AnzahlGesetzterFelder == 24))) || (this.AnzahlGesetzterFelder == 16))))
                {
                    // The same test is needed after unmarking, because a decrement can also land
                    // on an allowed count. Going from 113 to 112 turns green, and going from 112
                    // to 111 turns dark red.
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    // A removal that leaves an off-count board must turn the start button dark red
                    // again. Otherwise a green colour left from the previous click would remain.
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
        }
        /// <summary>
        /// Button106: Nur wenn bis jetzt 112 (bei optionaler 2.Lösung: 104, 96, 88, 80, 72, 64, 56, 48, 40, 32, 24, 16) Felder gesetzt sind, kann man starten
        /// Sonst blockiert der Start-Button.
        /// Der Button ist grün bei 112 (und optional den vorher aufgezählten Zahlen(2. Lösung)) gesetzten bzw. genutzten Feldern.
        /// Beim Button106 wird ein "true" beim Feld #105 im Spielfeld gesetzt, damit der Algorithmus schließen kann, dass ein Feld genutzt wird.
        /// Grauer Button für "besetzt"
        /// Außerdem: 
        /// - Wenn zu wenig oder zu viele Felder besetzt werden, ist die Schrift des Labels rot
        /// - Bei jeder Berührung wird der gesamte eventuelle Outcome der Vorgänger-Aktivität entfernt durch clear2()
        /// </summary>        
        private void button106_Click(object sender, EventArgs e)
        {
            //Die clear-Funktion löscht die alten Ergebnisse falls der User vor "Anwenden" noch was ändert
            this.clear2();
            //Manuelles Hinzufügen. Ergebnis: graues Feld
            if (this.button106.BackColor == Color.White)
            {
                // Same toggle as button105, with button106 mapped to Spielfeld[105]. White means
                // free, and any other colour means marked.
                this.button106.BackColor = Color.DimGray;
                // The counter rises by exactly one per marking click. Marking the same cell twice
                // is impossible, because the second click sees DimGray and takes the removal
                // branch.
                this.AnzahlGesetzterFelder++;
                //Spielfeld #105 ist jetzt besetzt
                this.Spielfeld[105] = true;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                //Nur die zulässigen Feldanzahlen dürfen den Start-Button grün einfärben.
                if ((((this.AnzahlGesetzterFelder == 112) || (this.AnzahlGesetzterFelder == 104)) || ((this.AnzahlGesetzterFelder == 96) || (this.AnzahlGesetzterFelder == 88))) || ((((this.AnzahlGesetzterFelder == 80) || (this.AnzahlGesetzterFelder == 72)) || ((this.AnzahlGesetzterFelder == 64) || (this.AnzahlGesetzterFelder == 56))) || ((((this.AnzahlGesetzterFelder == 48) || (this.AnzahlGesetzterFelder == 40)) || ((this.AnzahlGesetzterFelder == 32) || (this.AnzahlGesetzterFelder == 24))) || (this.AnzahlGesetzterFelder == 16))))
                {
                    // Green only for 16, 24, …, 104, 112, so a board where a click reaches 112
                    // here turns green.
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    // Counts outside that set, including 113 after one click too many, show dark
                    // red.
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                //Manuelle Wegnahme, weiß      
                this.button106.BackColor = Color.White;
                // This branch is taken whenever button106 is not White. It undoes the earlier
                // increment for Spielfeld[105].
                this.AnzahlGesetzterFelder--;
                // Index 105 is button106 minus one. Keep this mapping if the button is renamed or
                // renumbered.
                this.Spielfeld[105] = false;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                //Nur die zulässigen Feldanzahlen dürfen den Start-Button grün einfärben.
                if ((((this.AnzahlGesetzterFelder == 112) || (this.AnzahlGesetzterFelder == 104)) || ((this.AnzahlGesetzterFelder == 96) || (this.AnzahlGesetzterFelder == 88))) || ((((this.AnzahlGesetzterFelder == 80) || (this.AnzahlGesetzterFelder == 72)) || ((this.AnzahlGesetzterFelder == 64) || (this.AnzahlGesetzterFelder == 56))) || ((((this.AnzahlGesetzterFelder == 48) || (this.AnzahlGesetzterFelder == 40)) || ((this.AnzahlGesetzterFelder == 32) || (this.AnzahlGesetzterFelder == 24))) || (this.AnzahlGesetzterFelder == 16))))
                {
                    // Reached by unmarking, for example going from 105 to 104.
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
        }
        /// <summary>
        /// Button107: Nur wenn bis jetzt 112 (bei optionaler 2.Lösung: 104, 96, 88, 80, 72, 64, 56, 48, 40, 32, 24, 16) Felder gesetzt sind, kann man starten
        /// Sonst blockiert der Start-Button.
        /// Der Button ist grün bei 112 (und optional den vorher aufgezählten Zahlen(2. Lösung)) gesetzten bzw. genutzten Feldern.
        /// Beim Button107 wird ein "true" beim Feld #106 im Spielfeld gesetzt, damit der Algorithmus schließen kann, dass ein Feld genutzt wird.
        /// Grauer Button für "besetzt"
        /// Außerdem: 
        /// - Wenn zu wenig oder zu viele Felder besetzt werden, ist die Schrift des Labels rot
        /// - Bei jeder Berührung wird der gesamte eventuelle Outcome der Vorgänger-Aktivität entfernt durch clear2()
        /// </summary>
        private void button107_Click(object sender, EventArgs e)
        {
            //Die clear-Funktion löscht die alten Ergebnisse falls der User vor "Anwenden" noch was ändert
            this.clear2();
            //Manuelles Hinzufügen. Ergebnis: graues Feld
            if (this.button107.BackColor == Color.White)
            {
                // button107 maps to Spielfeld[106]. As everywhere, the colour tested above alone
                // decides between marking and unmarking.
                this.button107.BackColor = Color.DimGray;
                // Each marking click adds one, so the count goes up in steps of one while green
                // needs a multiple of 8. For example, seven more clicks from 105 reach 112.
                this.AnzahlGesetzterFelder++;
                //Spielfeld #106 ist jetzt besetzt
                this.Spielfeld[106] = true;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                //Nur die zulässigen Feldanzahlen dürfen den Start-Button grün einfärben.
                if ((((this.AnzahlGesetzterFelder == 112) || (this.AnzahlGesetzterFelder == 104)) || ((this.AnzahlGesetzterFelder == 96) || (this.AnzahlGesetzterFelder == 88))) || ((((this.AnzahlGesetzterFelder == 80) || (this.AnzahlGesetzterFelder == 72)) || ((this.AnzahlGesetzterFelder == 64) || (this.AnzahlGesetzterFelder == 56))) || ((((this.AnzahlGesetzterFelder == 48) || (this.AnzahlGesetzterFelder == 40)) || ((this.AnzahlGesetzterFelder == 32) || (this.AnzahlGesetzterFelder == 24))) || (this.AnzahlGesetzterFelder == 16))))
                {
                    // Uses the same allowed counts as the other handlers; this copy must match
                    // them exactly.
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    // Any count not in the set ends here, so the start button turns dark red on
                    // most single clicks.
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                //Manuelle Wegnahme, weiß      
                this.button107.BackColor = Color.White;
                // The decrement belongs to the cell whose button is not White, so it keeps counter
                // and Spielfeld[106] in step.
                this.AnzahlGesetzterFelder--;
                // button107 minus one gives 106.
                this.Spielfeld[106] = false;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                //Nur die zulässigen Feldanzahlen dürfen den Start-Button grün einfärben.
                if ((((this.AnzahlGesetzterFelder == 112) || (this.AnzahlGesetzterFelder == 104)) || ((this.AnzahlGesetzterFelder == 96) || (this.AnzahlGesetzterFelder == 88))) || ((((this.AnzahlGesetzterFelder == 80) || (this.AnzahlGesetzterFelder == 72)) || ((this.AnzahlGesetzterFelder == 64) || (this.AnzahlGesetzterFelder == 56))) || ((((this.AnzahlGesetzterFelder == 48) || (this.AnzahlGesetzterFelder == 40)) || ((this.AnzahlGesetzterFelder == 32) || (this.AnzahlGesetzterFelder == 24))) || (this.AnzahlGesetzterFelder == 16))))
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
        }
        /// <summary>
        /// Button108: Nur wenn bis jetzt 112 (bei optionaler 2.Lösung: 104, 96, 88, 80, 72, 64, 56, 48, 40, 32, 24, 16) Felder gesetzt sind, kann man starten
        /// Sonst blockiert der Start-Button.
        /// Der Button ist grün bei 112 (und optional den vorher aufgezählten Zahlen(2. Lösung)) gesetzten bzw. genutzten Feldern.
        /// Beim Button108 wird ein "true" beim Feld #107 im Spielfeld gesetzt, damit der Algorithmus schließen kann, dass ein Feld genutzt wird.
        /// Grauer Button für "besetzt"
        /// Außerdem: 
        /// - Wenn zu wenig oder zu viele Felder besetzt werden, ist die Schrift des Labels rot
        /// - Bei jeder Berührung wird der gesamte eventuelle Outcome der Vorgänger-Aktivität entfernt durch clear2()
        /// </summary>
        private void button108_Click(object sender, EventArgs e)
        {
            //Die clear-Funktion löscht die alten Ergebnisse falls der User vor "Anwenden" noch was ändert
            this.clear2();
            //Manuelles Hinzufügen. Ergebnis: graues Feld
            if (this.button108.BackColor == Color.White)
            {
                // button108 maps to Spielfeld[107]. The state comes from the button colour;
                // Spielfeld is only written here, never read.
                this.button108.BackColor = Color.DimGray;
                // Paired with the colour change above. One click always moves the count by exactly
                // one.
                this.AnzahlGesetzterFelder++;
                //Spielfeld #107 ist jetzt besetzt
                this.Spielfeld[107] = true;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                //Nur die zulässigen Feldanzahlen dürfen den Start-Button grün einfärben.
                if ((((this.AnzahlGesetzterFelder == 112) || (this.AnzahlGesetzterFelder == 104)) || ((this.AnzahlGesetzterFelder == 96) || (this.AnzahlGesetzterFelder == 88))) || ((((this.AnzahlGesetzterFelder == 80) || (this.AnzahlGesetzterFelder == 72)) || ((this.AnzahlGesetzterFelder == 64) || (this.AnzahlGesetzterFelder == 56))) || ((((this.AnzahlGesetzterFelder == 48) || (this.AnzahlGesetzterFelder == 40)) || ((this.AnzahlGesetzterFelder == 32) || (this.AnzahlGesetzterFelder == 24))) || (this.AnzahlGesetzterFelder == 16))))
                {
                    // Allowed counts step by 8 from 16 up to 112.
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    // Both 8 and 120 land here as well as all counts that are not multiples of 8.
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                //Manuelle Wegnahme, weiß      
                this.button108.BackColor = Color.White;
                // Only a non-White button108 gets here, so this undoes its earlier increment.
                this.AnzahlGesetzterFelder--;
                // Index 107 is button108 minus one.
                this.Spielfeld[107] = false;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                //Nur die zulässigen Feldanzahlen dürfen den Start-Button grün einfärben.
                if ((((this.AnzahlGesetzterFelder == 112) || (this.AnzahlGesetzterFelder == 104)) || ((this.AnzahlGesetzterFelder == 96) || (this.AnzahlGesetzterFelder == 88))) || ((((this.AnzahlGesetzterFelder == 80) || (this.AnzahlGesetzterFelder == 72)) || ((this.AnzahlGesetzterFelder == 64) || (this.AnzahlGesetzterFelder == 56))) || ((((this.AnzahlGesetzterFelder == 48) || (this.AnzahlGesetzterFelder == 40)) || ((this.AnzahlGesetzterFelder == 32) || (this.AnzahlGesetzterFelder == 24))) || (this.AnzahlGesetzterFelder == 16))))
                {
                    // Reached when unmarking brings the count down to an allowed value, for
                    // example from 97 to 96.
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
        }
        /// <summary>
        /// Button109: Nur wenn bis jetzt 112 (bei optionaler 2.Lösung: 104, 96, 88, 80, 72, 64, 56, 48, 40, 32, 24, 16) Felder gesetzt sind, kann man starten
        /// Sonst blockiert der Start-Button.
        /// Der Button ist grün bei 112 (und optional den vorher aufgezählten Zahlen(2. Lösung)) gesetzten bzw. genutzten Feldern.
        /// Beim Button109 wird ein "true" beim Feld #108 im Spielfeld gesetzt, damit der Algorithmus schließen kann, dass ein Feld genutzt wird.
        /// Grauer Button für "besetzt"
        /// Außerdem: 
        /// - Wenn zu wenig oder zu viele Felder besetzt werden, ist die Schrift des Labels rot
        /// - Bei jeder Berührung wird der gesamte eventuelle Outcome der Vorgänger-Aktivität entfernt durch clear2()
        /// </summary>
        private void button109_Click(object sender, EventArgs e)
        {
            //Die clear-Funktion löscht die alten Ergebnisse falls der User vor "Anwenden" noch was ändert
            this.clear2();
            //Manuelles Hinzufügen. Ergebnis: graues Feld
            if (this.button109.BackColor == Color.White)
            {
                // button109 maps to Spielfeld[108]. The colour test above is the only guard
                // against counting this cell twice.
                this.button109.BackColor = Color.DimGray;
                // One click adds exactly one.
                this.AnzahlGesetzterFelder++;
                //Spielfeld #108 ist jetzt besetzt
                this.Spielfeld[108] = true;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                //Nur die zulässigen Feldanzahlen dürfen den Start-Button grün einfärben.
                if ((((this.AnzahlGesetzterFelder == 112) || (this.AnzahlGesetzterFelder == 104)) || ((this.AnzahlGesetzterFelder == 96) || (this.AnzahlGesetzterFelder == 88))) || ((((this.AnzahlGesetzterFelder == 80) || (this.AnzahlGesetzterFelder == 72)) || ((this.AnzahlGesetzterFelder == 64) || (this.AnzahlGesetzterFelder == 56))) || ((((this.AnzahlGesetzterFelder == 48) || (this.AnzahlGesetzterFelder == 40)) || ((this.AnzahlGesetzterFelder == 32) || (this.AnzahlGesetzterFelder == 24))) || (this.AnzahlGesetzterFelder == 16))))
                {
                    // Green for counts 16 to 112 in steps of 8.
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    // Dark red for every other count, so label and start button always agree.
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                //Manuelle Wegnahme, weiß      
                this.button109.BackColor = Color.White;
                // This reverses the increment made when button109 was turned DimGray.
                this.AnzahlGesetzterFelder--;
                // Index 108 is button109 minus one.
                this.Spielfeld[108] = false;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                //Nur die zulässigen Feldanzahlen dürfen den Start-Button grün einfärben.
                if ((((this.AnzahlGesetzterFelder == 112) || (this.AnzahlGesetzterFelder == 104)) || ((this.AnzahlGesetzterFelder == 96) || (this.AnzahlGesetzterFelder == 88))) || ((((this.AnzahlGesetzterFelder == 80) || (this.AnzahlGesetzterFelder == 72)) || ((this.AnzahlGesetzterFelder == 64) || (this.AnzahlGesetzterFelder == 56))) || ((((this.AnzahlGesetzterFelder == 48) || (this.AnzahlGesetzterFelder == 40)) || ((this.AnzahlGesetzterFelder == 32) || (this.AnzahlGesetzterFelder == 24))) || (this.AnzahlGesetzterFelder == 16))))
                {
                    // Unmarking can make the board valid again, for example going from 89 to 88.
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
        }
        /// <summary>
        /// Button110: Nur wenn bis jetzt 112 (bei optionaler 2.Lösung: 104, 96, 88, 80, 72, 64, 56, 48, 40, 32, 24, 16) Felder gesetzt sind, kann man starten
        /// Sonst blockiert der Start-Button.
        /// Der Button ist grün bei 112 (und optional den vorher aufgezählten Zahlen(2. Lösung)) gesetzten bzw. genutzten Feldern.
        /// Beim Button110 wird ein "true" beim Feld #109 im Spielfeld gesetzt, damit der Algorithmus schließen kann, dass ein Feld genutzt wird.
        /// Grauer Button für "besetzt"
        /// Außerdem: 
        /// - Wenn zu wenig oder zu viele Felder besetzt werden, ist die Schrift des Labels rot
        /// - Bei jeder Berührung wird der gesamte eventuelle Outcome der Vorgänger-Aktivität entfernt durch clear2()
        /// </summary>
        private void button110_Click(object sender, EventArgs e)
        {
            //Die clear-Funktion löscht die alten Ergebnisse falls der User vor "Anwenden" noch was ändert
            this.clear2();
            //Manuelles Hinzufügen. Ergebnis: graues Feld
            if (this.button110.BackColor == Color.White)
            {
                // button110 maps to Spielfeld[109]. Marking turns the button DimGray, and that
                // colour sends the next click into the removal branch.
                this.button110.BackColor = Color.DimGray;
                // The increment must stay next to the colour change, or the counter and the
                // visible board drift apart.
                this.AnzahlGesetzterFelder++;
                //Spielfeld #109 ist jetzt besetzt
                this.Spielfeld[109] = true;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                //Nur die zulässigen Feldanzahlen dürfen den Start-Button grün einfärben.
                if ((((this.AnzahlGesetzterFelder == 112) || (this.AnzahlGesetzterFelder == 104)) || ((this.AnzahlGesetzterFelder == 96) || (this.AnzahlGesetzterFelder == 88))) || ((((this.AnzahlGesetzterFelder == 80) || (this.AnzahlGesetzterFelder == 72)) || ((this.AnzahlGesetzterFelder == 64) || (this.AnzahlGesetzterFelder == 56))) || ((((this.AnzahlGesetzterFelder == 48) || (this.AnzahlGesetzterFelder == 40)) || ((this.AnzahlGesetzterFelder == 32) || (this.AnzahlGesetzterFelder == 24))) || (this.AnzahlGesetzterFelder == 16))))
                {
                    // Allowed counts are the multiples of 8 from 16 to 112.
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    // Any other count, including 0 to 15 and above 112, gives dark red.
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                //Manuelle Wegnahme, weiß      
                this.button110.BackColor = Color.White;
                // Runs only for a non-White button110.
                this.AnzahlGesetzterFelder--;
                // Index 109 is button110 minus one.
                this.Spielfeld[109] = false;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                //Nur die zulässigen Feldanzahlen dürfen den Start-Button grün einfärben.
                if ((((this.AnzahlGesetzterFelder == 112) || (this.AnzahlGesetzterFelder == 104)) || ((this.AnzahlGesetzterFelder == 96) || (this.AnzahlGesetzterFelder == 88))) || ((((this.AnzahlGesetzterFelder == 80) || (this.AnzahlGesetzterFelder == 72)) || ((this.AnzahlGesetzterFelder == 64) || (this.AnzahlGesetzterFelder == 56))) || ((((this.AnzahlGesetzterFelder == 48) || (this.AnzahlGesetzterFelder == 40)) || ((this.AnzahlGesetzterFelder == 32) || (this.AnzahlGesetzterFelder == 24))) || (this.AnzahlGesetzterFelder == 16))))
                {
                    // Example: unmarking from 81 reaches 80 and turns green.
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
        }
        /// <summary>
        /// Button111: Nur wenn bis jetzt 112 (bei optionaler 2.Lösung: 104, 96, 88, 80, 72, 64, 56, 48, 40, 32, 24, 16) Felder gesetzt sind, kann man starten
        /// Sonst blockiert der Start-Button.
        /// Der Button ist grün bei 112 (und optional den vorher aufgezählten Zahlen(2. Lösung)) gesetzten bzw. genutzten Feldern.
        /// Beim Button111 wird ein "true" beim Feld #110 im Spielfeld gesetzt, damit der Algorithmus schließen kann, dass ein Feld genutzt wird.
        /// Grauer Button für "besetzt"
        /// Außerdem: 
        /// - Wenn zu wenig oder zu viele Felder besetzt werden, ist die Schrift des Labels rot
        /// - Bei jeder Berührung wird der gesamte eventuelle Outcome der Vorgänger-Aktivität entfernt durch clear2()
        /// </summary>
        private void button111_Click(object sender, EventArgs e)
        {
            //Die clear-Funktion löscht die alten Ergebnisse falls der User vor "Anwenden" noch was ändert
            this.clear2();
            //Manuelles Hinzufügen. Ergebnis: graues Feld
            if (this.button111.BackColor == Color.White)
            {
                // button111 maps to Spielfeld[110]. Same colour-based toggle as the other
                // handlers.
                this.button111.BackColor = Color.DimGray;
                // The counter changes by exactly one per click; nothing else in these handlers
                // changes it.
                this.AnzahlGesetzterFelder++;
                //Spielfeld #110 ist jetzt besetzt
                this.Spielfeld[110] = true;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                //Nur die zulässigen Feldanzahlen dürfen den Start-Button grün einfärben.
                if ((((this.AnzahlGesetzterFelder == 112) || (this.AnzahlGesetzterFelder == 104)) || ((this.AnzahlGesetzterFelder == 96) || (this.AnzahlGesetzterFelder == 88))) || ((((this.AnzahlGesetzterFelder == 80) || (this.AnzahlGesetzterFelder == 72)) || ((this.AnzahlGesetzterFelder == 64) || (this.AnzahlGesetzterFelder == 56))) || ((((this.AnzahlGesetzterFelder == 48) || (this.AnzahlGesetzterFelder == 40)) || ((this.AnzahlGesetzterFelder == 32) || (this.AnzahlGesetzterFelder == 24))) || (this.AnzahlGesetzterFelder == 16))))
                {
                    // The allowed set must stay identical in every handler, or the colour would
                    // depend on which cell was clicked last.
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    // Dark red for counts outside 16, 24, …, 112.
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                //Manuelle Wegnahme, weiß      
                this.button111.BackColor = Color.White;
                // This undoes the increment from when button111 was marked.
                this.AnzahlGesetzterFelder--;
                // Index 110 is button111 minus one.
                this.Spielfeld[110] = false;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                //Nur die zulässigen Feldanzahlen dürfen den Start-Button grün einfärben.
                if ((((this.AnzahlGesetzterFelder == 112) || (this.AnzahlGesetzterFelder == 104)) || ((this.AnzahlGesetzterFelder == 96) || (this.AnzahlGesetzterFelder == 88))) || ((((this.AnzahlGesetzterFelder == 80) || (this.AnzahlGesetzterFelder == 72)) || ((this.AnzahlGesetzterFelder == 64) || (this.AnzahlGesetzterFelder == 56))) || ((((this.AnzahlGesetzterFelder == 48) || (this.AnzahlGesetzterFelder == 40)) || ((this.AnzahlGesetzterFelder == 32) || (this.AnzahlGesetzterFelder == 24))) || (this.AnzahlGesetzterFelder == 16))))
                {
                    // Example: unmarking from 73 reaches 72 and turns green.
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
        }
        /// <summary>
        /// Button112: Nur wenn bis jetzt 112 (bei optionaler 2.Lösung: 104, 96, 88, 80, 72, 64, 56, 48, 40, 32, 24, 16) Felder gesetzt sind, kann man starten
        /// Sonst blockiert der Start-Button.
        /// Der Button ist grün bei 112 (und optional den vorher aufgezählten Zahlen(2. Lösung)) gesetzten bzw. genutzten Feldern.
        /// Beim Button112 wird ein "true" beim Feld #111 im Spielfeld gesetzt, damit der Algorithmus schließen kann, dass ein Feld genutzt wird.
        /// Grauer Button für "besetzt"
        /// Außerdem: 
        /// - Wenn zu wenig oder zu viele Felder besetzt werden, ist die Schrift des Labels rot
        /// - Bei jeder Berührung wird der gesamte eventuelle Outcome der Vorgänger-Aktivität entfernt durch clear2()
        /// </summary>
        private void button112_Click(object sender, EventArgs e)
        {
            //Die clear-Funktion löscht die alten Ergebnisse falls der User vor "Anwenden" noch was ändert
            this.clear2();
            //Manuelles Hinzufügen. Ergebnis: graues Feld
            if (this.button112.BackColor == Color.White)
            {
                // button112 maps to Spielfeld[111]. White means free; any other colour counts as
                // marked.
                this.button112.BackColor = Color.DimGray;
                // One marking click adds exactly one.
                this.AnzahlGesetzterFelder++;
                //Spielfeld #111 ist jetzt besetzt
                this.Spielfeld[111] = true;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                //Nur die zulässigen Feldanzahlen dürfen den Start-Button grün einfärben.
                if ((((this.AnzahlGesetzterFelder == 112) || (this.AnzahlGesetzterFelder == 104)) || ((this.AnzahlGesetzterFelder == 96) || (this.AnzahlGesetzterFelder == 88))) || ((((this.AnzahlGesetzterFelder == 80) || (this.AnzahlGesetzterFelder == 72)) || ((this.AnzahlGesetzterFelder == 64) || (this.AnzahlGesetzterFelder == 56))) || ((((this.AnzahlGesetzterFelder == 48) || (this.AnzahlGesetzterFelder == 40)) || ((this.AnzahlGesetzterFelder == 32) || (this.AnzahlGesetzterFelder == 24))) || (this.AnzahlGesetzterFelder == 16))))
                {
                    // Green at 16 to 112 in steps of 8.
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    // Every other count gives dark red.
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                //Manuelle Wegnahme, weiß      
                this.button112.BackColor = Color.White;
                // Only a non-White button112 reaches this branch.
                this.AnzahlGesetzterFelder--;
                // Index 111 is button112 minus one.
                this.Spielfeld[111] = false;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                //Nur die zulässigen Feldanzahlen dürfen den Start-Button grün einfärben.
                if ((((this.AnzahlGesetzterFelder == 112) || (this.AnzahlGesetzterFelder == 104)) || ((this.AnzahlGesetzterFelder == 96) || (this.AnzahlGesetzterFelder == 88))) || ((((this.AnzahlGesetzterFelder == 80) || (this.AnzahlGesetzterFelder == 72)) || ((this.AnzahlGesetzterFelder == 64) || (this.AnzahlGesetzterFelder == 56))) || ((((this.AnzahlGesetzterFelder == 48) || (this.AnzahlGesetzterFelder == 40)) || ((this.AnzahlGesetzterFelder == 32) || (this.AnzahlGesetzterFelder == 24))) || (this.AnzahlGesetzterFelder == 16))))
                {
                    // Example: unmarking from 65 reaches 64 and turns green.
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
        }
        /// <summary>
        /// Button113: Nur wenn bis jetzt 112 (bei optionaler 2.Lösung: 104, 96, 88, 80, 72, 64, 56, 48, 40, 32, 24, 16) Felder gesetzt sind, kann man starten
        /// Sonst blockiert der Start-Button.
        /// Der Button ist grün bei 112 (und optional den vorher aufgezählten Zahlen(2. Lösung)) gesetzten bzw. genutzten Feldern.
        /// Beim Button113 wird ein "true" beim Feld #112 im Spielfeld gesetzt, damit der Algorithmus schließen kann, dass ein Feld genutzt wird.
        /// Grauer Button für "besetzt"
        /// Außerdem: 
        /// - Wenn zu wenig oder zu viele Felder besetzt werden, ist die Schrift des Labels rot
        /// - Bei jeder Berührung wird der gesamte eventuelle Outcome der Vorgänger-Aktivität entfernt durch clear2()
        /// </summary>
        private void button113_Click(object sender, EventArgs e)
        {
            //Die clear-Funktion löscht die alten Ergebnisse falls der User vor "Anwenden" noch was ändert
            this.clear2();
            //Manuelles Hinzufügen. Ergebnis: graues Feld
            if (this.button113.BackColor == Color.White)
            {
                // button113 maps to Spielfeld[112]. Here the index happens to equal the largest
                // allowed count, 112, but the two values are unrelated.
                this.button113.BackColor = Color.DimGray;
                // One marking click adds exactly one.
                this.AnzahlGesetzterFelder++;
                //Spielfeld #112 ist jetzt besetzt
                this.Spielfeld[112] = true;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                //Nur die zulässigen Feldanzahlen dürfen den Start-Button grün einfärben.
                if ((((this.AnzahlGesetzterFelder == 112) || (this.AnzahlGesetzterFelder == 104)) || ((this.AnzahlGesetzterFelder == 96) || (this.AnzahlGesetzterFelder == 88))) || ((((this.AnzahlGesetzterFelder == 80) || (this.AnzahlGesetzterFelder == 72)) || ((this.AnzahlGesetzterFelder == 64) || (this.AnzahlGesetzterFelder == 56))) || ((((this.AnzahlGesetzterFelder == 48) || (this.AnzahlGesetzterFelder == 40)) || ((this.AnzahlGesetzterFelder == 32) || (this.AnzahlGesetzterFelder == 24))) || (this.AnzahlGesetzterFelder == 16))))
                {
                    // Green only when the count is a multiple of 8 between 16 and 112.
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    // Any other count gives dark red.
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                //Manuelle Wegnahme, weiß      
                this.button113.BackColor = Color.White;
                // This reverses the earlier increment for this cell.
                this.AnzahlGesetzterFelder--;
                // Index 112 is button113 minus one.
                this.Spielfeld[112] = false;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                //Nur die zulässigen Feldanzahlen dürfen den Start-Button grün einfärben.
                if ((((this.AnzahlGesetzterFelder == 112) || (this.AnzahlGesetzterFelder == 104)) || ((this.AnzahlGesetzterFelder == 96) || (this.AnzahlGesetzterFelder == 88))) || ((((this.AnzahlGesetzterFelder == 80) || (this.AnzahlGesetzterFelder == 72)) || ((this.AnzahlGesetzterFelder == 64) || (this.AnzahlGesetzterFelder == 56))) || ((((this.AnzahlGesetzterFelder == 48) || (this.AnzahlGesetzterFelder == 40)) || ((this.AnzahlGesetzterFelder == 32) || (this.AnzahlGesetzterFelder == 24))) || (this.AnzahlGesetzterFelder == 16))))
                {
                    // Example: unmarking from 57 reaches 56 and turns green.
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
        }
        /// <summary>
        /// Button114: Nur wenn bis jetzt 112 (bei optionaler 2.Lösung: 104, 96, 88, 80, 72, 64, 56, 48, 40, 32, 24, 16) Felder gesetzt sind, kann man starten
        /// Sonst blockiert der Start-Button.
        /// Der Button ist grün bei 112 (und optional den vorher aufgezählten Zahlen(2. Lösung)) gesetzten bzw. genutzten Feldern.
        /// Beim Button114 wird ein "true" beim Feld #113 im Spielfeld gesetzt, damit der Algorithmus schließen kann, dass ein Feld genutzt wird.
        /// Grauer Button für "besetzt"
        /// Außerdem: 
        /// - Wenn zu wenig oder zu viele Felder besetzt werden, ist die Schrift des Labels rot
        /// - Bei jeder Berührung wird der gesamte eventuelle Outcome der Vorgänger-Aktivität entfernt durch clear2()
        /// </summary>
        private void button114_Click(object sender, EventArgs e)
        {
            //Die clear-Funktion löscht die alten Ergebnisse falls der User vor "Anwenden" noch was ändert
            this.clear2();
            //Manuelles Hinzufügen. Ergebnis: graues Feld
            if (this.button114.BackColor == Color.White)
            {
                // button114 maps to Spielfeld[113]. The toggle works the same way as in every
                // other cell handler.
                this.button114.BackColor = Color.DimGray;
                // One marking click adds exactly one.
                this.AnzahlGesetzterFelder++;
                //Spielfeld #113 ist jetzt besetzt
                this.Spielfeld[113] = true;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                //Nur die zulässigen Feldanzahlen dürfen den Start-Button grün einfärben.
                if ((((this.AnzahlGesetzterFelder == 112) || (this.AnzahlGesetzterFelder == 104)) || ((this.AnzahlGesetzterFelder == 96) || (this.AnzahlGesetzterFelder == 88))) || ((((this.AnzahlGesetzterFelder == 80) || (this.AnzahlGesetzterFelder == 72)) || ((this.AnzahlGesetzterFelder == 64) || (this.AnzahlGesetzterFelder == 56))) || ((((this.AnzahlGesetzterFelder == 48) || (this.AnzahlGesetzterFelder == 40)) || ((this.AnzahlGesetzterFelder == 32) || (this.AnzahlGesetzterFelder == 24))) || (this.AnzahlGesetzterFelder == 16))))
                {
                    // Green at 16 to 112 in steps of 8.
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    // Every other count gives dark red.
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                //Manuelle Wegnahme, weiß      
                this.button114.BackColor = Color.White;
                // Only a non-White button114 reaches this branch.
                this.AnzahlGesetzterFelder--;
                // Index 113 is button114 minus one.
                this.Spielfeld[113] = false;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                //Nur die zulässigen Feldanzahlen dürfen den Start-Button grün einfärben.
                if ((((this.AnzahlGesetzterFelder == 112) || (this.AnzahlGesetzterFelder == 104)) || ((this.AnzahlGesetzterFelder == 96) || (this.AnzahlGesetzterFelder == 88))) || ((((this.AnzahlGesetzterFelder == 80) || (this.AnzahlGesetzterFelder == 72)) || ((this.AnzahlGesetzterFelder == 64) || (this.AnzahlGesetzterFelder == 56))) || ((((this.AnzahlGesetzterFelder == 48) || (this.AnzahlGesetzterFelder == 40)) || ((this.AnzahlGesetzterFelder == 32) || (this.AnzahlGesetzterFelder == 24))) || (this.AnzahlGesetzterFelder == 16))))
                {
                    // Example: unmarking from 49 reaches 48 and turns green.
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
        }
        /// <summary>
        /// Button115: Nur wenn bis jetzt 112 (bei optionaler 2.Lösung: 104, 96, 88, 80, 72, 64, 56, 48, 40, 32, 24, 16) Felder gesetzt sind, kann man starten
        /// Sonst blockiert der Start-Button.
        /// Der Button ist grün bei 112 (und optional den vorher aufgezählten Zahlen(2. Lösung)) gesetzten bzw. genutzten Feldern.
        /// Beim Button115 wird ein "true" beim Feld #114 im Spielfeld gesetzt, damit der Algorithmus schließen kann, dass ein Feld genutzt wird.
        /// Grauer Button für "besetzt"
        /// Außerdem: 
        /// - Wenn zu wenig oder zu viele Felder besetzt werden, ist die Schrift des Labels rot
        /// - Bei jeder Berührung wird der gesamte eventuelle Outcome der Vorgänger-Aktivität entfernt durch clear2()
        /// </summary>
        private void button115_Click(object sender, EventArgs e)
        {
            //Die clear-Funktion löscht die alten Ergebnisse falls der User vor "Anwenden" noch was ändert
            this.clear2();
            //Manuelles Hinzufügen. Ergebnis: graues Feld
            if (this.button115.BackColor == Color.White)
            {
                // button115 maps to Spielfeld[114].
                this.button115.BackColor = Color.DimGray;
                // One marking click adds exactly one.
                this.AnzahlGesetzterFelder++;
                //Spielfeld #114 ist jetzt besetzt
                this.Spielfeld[114] = true;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                //Nur die zulässigen Feldanzahlen dürfen den Start-Button grün einfärben.
                if ((((this.AnzahlGesetzterFelder == 112) || (this.AnzahlGesetzterFelder == 104)) || ((this.AnzahlGesetzterFelder == 96) || (this.AnzahlGesetzterFelder == 88))) || ((((this.AnzahlGesetzterFelder == 80) || (this.AnzahlGesetzterFelder == 72)) || ((this.AnzahlGesetzterFelder == 64) || (this.AnzahlGesetzterFelder == 56))) || ((((this.AnzahlGesetzterFelder == 48) || (this.AnzahlGesetzterFelder == 40)) || ((this.AnzahlGesetzterFelder == 32) || (this.AnzahlGesetzterFelder == 24))) || (this.AnzahlGesetzterFelder == 16))))
                {
                    // Allowed counts are the multiples of 8 from 16 to 112.
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    // Any other count gives dark red.
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                //Manuelle Wegnahme, weiß      
                this.button115.BackColor = Color.White;
                // This undoes the increment made when button115 was marked.
                this.AnzahlGesetzterFelder--;
                // Index 114 is button115 minus one.
                this.Spielfeld[114] = false;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                //Nur die zulässigen Feldanzahlen dürfen den Start-Button grün einfärben.
                if ((((this.AnzahlGesetzterFelder == 112) || (this.AnzahlGesetzterFelder == 104)) || ((this.AnzahlGesetzterFelder == 96) || (this.AnzahlGesetzterFelder == 88))) || ((((this.AnzahlGesetzterFelder == 80) || (this.AnzahlGesetzterFelder == 72)) || ((this.AnzahlGesetzterFelder == 64) || (this.AnzahlGesetzterFelder == 56))) || ((((this.AnzahlGesetzterFelder == 48) || (this.AnzahlGesetzterFelder == 40)) || ((this.AnzahlGesetzterFelder == 32) || (this.AnzahlGesetzterFelder == 24))) || (this.AnzahlGesetzterFelder == 16))))
                {
                    // Example: unmarking from 41 reaches 40 and turns green.
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
        }
        /// <summary>
        /// Button116: Nur wenn bis jetzt 112 (bei optionaler 2.Lösung: 104, 96, 88, 80, 72, 64, 56, 48, 40, 32, 24, 16) Felder gesetzt sind, kann man starten
        /// Sonst blockiert der Start-Button.
        /// Der Button ist grün bei 112 (und optional den vorher aufgezählten Zahlen(2. Lösung)) gesetzten bzw. genutzten Feldern.
        /// Beim Button116 wird ein "true" beim Feld #115 im Spielfeld gesetzt, damit der Algorithmus schließen kann, dass ein Feld genutzt wird.
        /// Grauer Button für "besetzt"
        /// Außerdem: 
        /// - Wenn zu wenig oder zu viele Felder besetzt werden, ist die Schrift des Labels rot
        /// - Bei jeder Berührung wird der gesamte eventuelle Outcome der Vorgänger-Aktivität entfernt durch clear2()
        /// </summary>
        private void button116_Click(object sender, EventArgs e)
        {
            //Die clear-Funktion löscht die alten Ergebnisse falls der User vor "Anwenden" noch was ändert
            this.clear2();
            //Manuelles Hinzufügen. Ergebnis: graues Feld
            if (this.button116.BackColor == Color.White)
            {
                // button116 maps to Spielfeld[115].
                this.button116.BackColor = Color.DimGray;
                // One marking click adds exactly one.
                this.AnzahlGesetzterFelder++;
                //Spielfeld #115 ist jetzt besetzt
                this.Spielfeld[115] = true;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                //Nur die zulässigen Feldanzahlen dürfen den Start-Button grün einfärben.
                if ((((this.AnzahlGesetzterFelder == 112) || (this.AnzahlGesetzterFelder == 104)) || ((this.AnzahlGesetzterFelder == 96) || (this.AnzahlGesetzterFelder == 88))) || ((((this.AnzahlGesetzterFelder == 80) || (this.AnzahlGesetzterFelder == 72)) || ((this.AnzahlGesetzterFelder == 64) || (this.AnzahlGesetzterFelder == 56))) || ((((this.AnzahlGesetzterFelder == 48) || (this.AnzahlGesetzterFelder == 40)) || ((this.AnzahlGesetzterFelder == 32) || (this.AnzahlGesetzterFelder == 24))) || (this.AnzahlGesetzterFelder == 16))))
                {
                    // Green at 16 to 112 in steps of 8.
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    // Every other count gives dark red.
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                //Manuelle Wegnahme, weiß      
                this.button116.BackColor = Color.White;
                // Only a non-White button116 reaches this branch.
                this.AnzahlGesetzterFelder--;
                // Index 115 is button116 minus one.
                this.Spielfeld[115] = false;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                //Nur die zulässigen Feldanzahlen dürfen den Start-Button grün einfärben.
                if ((((this.AnzahlGesetzterFelder == 112) || (this.AnzahlGesetzterFelder == 104)) || ((this.AnzahlGesetzterFelder == 96) || (this.AnzahlGesetzterFelder == 88))) || ((((this.AnzahlGesetzterFelder == 80) || (this.AnzahlGesetzterFelder == 72)) || ((this.AnzahlGesetzterFelder == 64) || (this.AnzahlGesetzterFelder == 56))) || ((((this.AnzahlGesetzterFelder == 48) || (this.AnzahlGesetzterFelder == 40)) || ((this.AnzahlGesetzterFelder == 32) || (this.AnzahlGesetzterFelder == 24))) || (this.AnzahlGesetzterFelder == 16))))
                {
                    // Example: unmarking from 33 reaches 32 and turns green.
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
        }
        /// <summary>
        /// Button117: Nur wenn bis jetzt 112 (bei optionaler 2.Lösung: 104, 96, 88, 80, 72, 64, 56, 48, 40, 32, 24, 16) Felder gesetzt sind, kann man starten
        /// Sonst blockiert der Start-Button.
        /// Der Button ist grün bei 112 (und optional den vorher aufgezählten Zahlen(2. Lösung)) gesetzten bzw. genutzten Feldern.
        /// Beim Button117 wird ein "true" beim Feld #116 im Spielfeld gesetzt, damit der Algorithmus schließen kann, dass ein Feld genutzt wird.
        /// Grauer Button für "besetzt"
        /// Außerdem: 
        /// - Wenn zu wenig oder zu viele Felder besetzt werden, ist die Schrift des Labels rot
        /// - Bei jeder Berührung wird der gesamte eventuelle Outcome der Vorgänger-Aktivität entfernt durch clear2()
        /// </summary>
        private void button117_Click(object sender, EventArgs e)
        {
            //Die clear-Funktion löscht die alten Ergebnisse falls der User vor "Anwenden" noch was ändert
            this.clear2();
            //Manuelles Hinzufügen. Ergebnis: graues Feld
            if (this.button117.BackColor == Color.White)
            {
                // button117 maps to Spielfeld[116], the highest index set by the handlers in this
                // file.
                this.button117.BackColor = Color.DimGray;
                // One marking click adds exactly one.
                this.AnzahlGesetzterFelder++;
                //Spielfeld #116 ist jetzt besetzt
                this.Spielfeld[116] = true;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                //Nur die zulässigen Feldanzahlen dürfen den Start-Button grün einfärben.
                if ((((this.AnzahlGesetzterFelder == 112) || (this.AnzahlGesetzterFelder == 104)) || ((this.AnzahlGesetzterFelder == 96) || (this.AnzahlGesetzterFelder == 88))) || ((((this.AnzahlGesetzterFelder == 80) || (this.AnzahlGesetzterFelder == 72)) || ((this.AnzahlGesetzterFelder == 64) || (this.AnzahlGesetzterFelder == 56))) || ((((this.AnzahlGesetzterFelder == 48) || (this.AnzahlGesetzterFelder == 40)) || ((this.AnzahlGesetzterFelder == 32) || (this.AnzahlGesetzterFelder == 24))) || (this.AnzahlGesetzterFelder == 16))))
                {
                    // Green only for the multiples of 8 from 16 to 112.
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    // Any other count gives dark red.
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                //Manuelle Wegnahme, weiß      
                this.button117.BackColor = Color.White;
                // This reverses the earlier increment for button117.
                this.AnzahlGesetzterFelder--;
                // Index 116 is button117 minus one.
                this.Spielfeld[116] = false;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                //Nur die zulässigen Feldanzahlen dürfen den Start-Button grün einfärben.
                if ((((this.AnzahlGesetzterFelder == 112) || (this.AnzahlGesetzterFelder == 104)) || ((this.AnzahlGesetzterFelder == 96) || (this.AnzahlGesetzterFelder == 88))) || ((((this.AnzahlGesetzterFelder == 80) || (this.AnzahlGesetzterFelder == 72)) || ((this.AnzahlGesetzterFelder == 64) || (this.AnzahlGesetzterFelder == 56))) || ((((this.AnzahlGesetzterFelder == 48) || (this.AnzahlGesetzterFelder == 40)) || ((this.AnzahlGesetzterFelder == 32) || (this.AnzahlGesetzterFelder == 24))) || (this.AnzahlGesetzterFelder == 16))))
                {
                    // Examples: unmarking from 25 reaches 24, and from 17 reaches 16, the smallest
                    // green count. One step further, at 15, the colours turn dark red.
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    // From 15 down to 0 every count lands here, so an empty board is never green.
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
        }
    }
}
