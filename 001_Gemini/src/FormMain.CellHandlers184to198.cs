using System;
using System.Drawing;
using System.Windows.Forms;

namespace Gemini
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Toggles cell 184 while LoesenIstFertig is true. The button color, Spielfeld[183] and
        /// AnzahlGesetzterFelder always change together in one click, so the counter keeps matching
        /// the set cells while they stay in step.
        /// </summary>
        private void button184_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false, the click does nothing: no count, no color and no
            // Spielfeld change.
            if (LoesenIstFertig == true) // Lösung angezeigt?
            {
                // Keep this call before the White test below. The handler decides set or unset
                // from this button's BackColor, not from Spielfeld, so the colors clear2 leaves
                // behind decide which branch runs.
                clear2(); //Farbe der Buttons aller nicht gesetzten Felder auf weiß
                //Wenn andere Zelle gesetzt oder verändert werden soll, zuerst diese Methode aufrufen

                if (button184.BackColor == Color.White) //Feld184 noch nicht gesetzt?
                {
                    button184.BackColor = Color.DimGray; //Farbe ändern auf Grau
                    AnzahlGesetzterFelder++; // Anzahl gesetzter Felder erhöhen
                    // Spielfeld is zero-based, so button184 writes index 183. Every buttonN
                    // handler uses index N minus one.
                    Spielfeld[183] = true; // Zelle auf geseetzt
                    // The label is written after the count changes, so it shows the new value
                    // before the color test runs.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString(); //Anzahl der gesetzten Felder in Anzeig Label setzen
                    // Only the exact values from 16 to 80 in steps of eight give green. A count of
                    // 0, 8 or 88 is a multiple of eight but still shows dark red.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                    // Wenn eine der angegebenen Zahlen erreicht wurde dann die Anzeige und den Button btnloesung auf grün
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else // wenn nicht dann Anzeige und den Button btnloesung auf dunkelrot, da es nichts bringt zu lösen
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else //Wenn gesetzt, also jetzt gelöscht wird
                {
                    // das ganze für löschen des Feldes
                    // die Zahl soll nicht im Spielfeld eingetragen sein.
                    button184.BackColor = Color.White; //Farbe ändern auf Weiß
                    // Every BackColor other than White ends up here, not only DimGray. A cell
                    // showing any other color is treated as set, so the count drops by one and the
                    // cell turns white.
                    AnzahlGesetzterFelder--; //AnzahlGesetzterFelder vermindern
                    Spielfeld[183] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // This is the same list as in the set branch. Both copies, here and in every
                    // other cell handler, must stay equal, or the color after a click would depend
                    // on whether it set or cleared a cell.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                    {// Wenn eine der angegebenen Zahlen erreicht wurde dann die Anzeige und den Button btnloesung auf grün
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else // wenn nicht dann Anzeige und den Button btnloesung auf dunkelrot, da es nichts bringt zu lösen
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles cell 185 while LoesenIstFertig is true. Color, Spielfeld[184] and the counter change
        /// together.
        /// </summary>
        private void button185_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true) // Lösung angezeigt?
            {
                // Must come before the White test: the branch taken follows the color clear2
                // leaves on button185, not Spielfeld[184].
                clear2(); //Farbe der Buttons aller nicht gesetzten Felder auf weiß
                //Wenn andere Zelle gesetzt oder verändert werden soll, zuerst diese Methode aufrufen

                if (button185.BackColor == Color.White) //Feld185 noch nicht gesetzt?
                {
                    button185.BackColor = Color.DimGray; //Farbe ändern auf Grau
                    AnzahlGesetzterFelder++; // Anzahl gesetzter Felder erhöhen
                    // button185 maps to index 184 because Spielfeld is zero-based.
                    Spielfeld[184] = true; // Zelle auf geseetzt
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString(); //Anzahl der gesetzten Felder in Anzeig Label setzen
                    // Only 16, 24, ... 80 give green; 8 and 88 give dark red.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                    // Wenn eine der angegebenen Zahlen erreicht wurde dann die Anzeige und den Button btnloesung auf grün
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else // wenn nicht dann Anzeige und den Button btnloesung auf dunkelrot, da es nichts bringt zu lösen
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else //Wenn gesetzt, also jetzt gelöscht wird
                {
                    // das ganze für löschen des Feldes
                    // die Zahl soll nicht im Spielfeld eingetragen sein.
                    button185.BackColor = Color.White; //Farbe ändern auf Weiß
                    // Any color other than White counts as set here, so the count drops by one.
                    AnzahlGesetzterFelder--; //AnzahlGesetzterFelder vermindern
                    Spielfeld[184] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                    {// Wenn eine der angegebenen Zahlen erreicht wurde dann die Anzeige und den Button btnloesung auf grün
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else // wenn nicht dann Anzeige und den Button btnloesung auf dunkelrot, da es nichts bringt zu lösen
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles cell 186 while LoesenIstFertig is true. Color, Spielfeld[185] and the counter change
        /// together.
        /// </summary>
        private void button186_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true) // Lösung angezeigt?
            {
                // Must precede the White test; set or unset is read from button186's color as
                // clear2 leaves it.
                clear2(); //Farbe der Buttons aller nicht gesetzten Felder auf weiß
                //Wenn andere Zelle gesetzt oder verändert werden soll, zuerst diese Methode aufrufen

                if (button186.BackColor == Color.White) //Feld186 noch nicht gesetzt?
                {
                    button186.BackColor = Color.DimGray; //Farbe ändern auf Grau
                    AnzahlGesetzterFelder++; // Anzahl gesetzter Felder erhöhen
                    // button186 maps to index 185 because Spielfeld is zero-based.
                    Spielfeld[185] = true; // Zelle auf geseetzt
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString(); //Anzahl der gesetzten Felder in Anzeig Label setzen
                    // Only 16, 24, ... 80 give green; 8 and 88 give dark red.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                    // Wenn eine der angegebenen Zahlen erreicht wurde dann die Anzeige und den Button btnloesung auf grün
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else // wenn nicht dann Anzeige und den Button btnloesung auf dunkelrot, da es nichts bringt zu lösen
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else //Wenn gesetzt, also jetzt gelöscht wird
                {
                    // das ganze für löschen des Feldes
                    // die Zahl soll nicht im Spielfeld eingetragen sein.
                    button186.BackColor = Color.White; //Farbe ändern auf Weiß
                    // Any color other than White counts as set here, so the count drops by one.
                    AnzahlGesetzterFelder--; //AnzahlGesetzterFelder vermindern
                    Spielfeld[185] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                    {// Wenn eine der angegebenen Zahlen erreicht wurde dann die Anzeige und den Button btnloesung auf grün
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else // wenn nicht dann Anzeige und den Button btnloesung auf dunkelrot, da es nichts bringt zu lösen
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles cell 187 while LoesenIstFertig is true. Color, Spielfeld[186] and the counter change
        /// together.
        /// </summary>
        private void button187_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true) // Lösung angezeigt?
            {
                // Must precede the White test; the state of button187 is taken from its color
                // after clear2 has run.
                clear2(); //Farbe der Buttons aller nicht gesetzten Felder auf weiß
                //Wenn andere Zelle gesetzt oder verändert werden soll, zuerst diese Methode aufrufen

                if (button187.BackColor == Color.White) //Feld187 noch nicht gesetzt?
                {
                    button187.BackColor = Color.DimGray; //Farbe ändern auf Grau
                    AnzahlGesetzterFelder++; // Anzahl gesetzter Felder erhöhen
                    // button187 maps to index 186 because Spielfeld is zero-based.
                    Spielfeld[186] = true; // Zelle auf geseetzt
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString(); //Anzahl der gesetzten Felder in Anzeig Label setzen
                    // Only 16, 24, ... 80 give green; 8 and 88 give dark red.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                    // Wenn eine der angegebenen Zahlen erreicht wurde dann die Anzeige und den Button btnloesung auf grün
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else // wenn nicht dann Anzeige und den Button btnloesung auf dunkelrot, da es nichts bringt zu lösen
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else //Wenn gesetzt, also jetzt gelöscht wird
                {
                    // das ganze für löschen des Feldes
                    // die Zahl soll nicht im Spielfeld eingetragen sein.
                    button187.BackColor = Color.White; //Farbe ändern auf Weiß
                    // Any color other than White counts as set here, so the count drops by one.
                    AnzahlGesetzterFelder--; //AnzahlGesetzterFelder vermindern
                    Spielfeld[186] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                    {// Wenn eine der angegebenen Zahlen erreicht wurde dann die Anzeige und den Button btnloesung auf grün
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else // wenn nicht dann Anzeige und den Button btnloesung auf dunkelrot, da es nichts bringt zu lösen
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles cell 188 while LoesenIstFertig is true. Color, Spielfeld[187] and the counter change
        /// together.
        /// </summary>
        private void button188_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true) // Lösung angezeigt?
            {
                // Must precede the White test; button188's state comes from its color as left by
                // clear2.
                clear2(); //Farbe der Buttons aller nicht gesetzten Felder auf weiß
                //Wenn andere Zelle gesetzt oder verändert werden soll, zuerst diese Methode aufrufen

                if (button188.BackColor == Color.White) //Feld188 noch nicht gesetzt?
                {
                    button188.BackColor = Color.DimGray; //Farbe ändern auf Grau
                    AnzahlGesetzterFelder++; // Anzahl gesetzter Felder erhöhen
                    // button188 maps to index 187 because Spielfeld is zero-based.
                    Spielfeld[187] = true; // Zelle auf geseetzt
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString(); //Anzahl der gesetzten Felder in Anzeig Label setzen
                    // Only 16, 24, ... 80 give green; 8 and 88 give dark red.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                    // Wenn eine der angegebenen Zahlen erreicht wurde dann die Anzeige und den Button btnloesung auf grün
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else // wenn nicht dann Anzeige und den Button btnloesung auf dunkelrot, da es nichts bringt zu lösen
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else //Wenn gesetzt, also jetzt gelöscht wird
                {
                    // das ganze für löschen des Feldes
                    // die Zahl soll nicht im Spielfeld eingetragen sein.
                    button188.BackColor = Color.White; //Farbe ändern auf Weiß
                    // Any color other than White counts as set here, so the count drops by one.
                    AnzahlGesetzterFelder--; //AnzahlGesetzterFelder vermindern
                    Spielfeld[187] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                    {// Wenn eine der angegebenen Zahlen erreicht wurde dann die Anzeige und den Button btnloesung auf grün
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else // wenn nicht dann Anzeige und den Button btnloesung auf dunkelrot, da es nichts bringt zu lösen
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles cell 189 while LoesenIstFertig is true. Color, Spielfeld[188] and the counter change
        /// together.
        /// </summary>
        private void button189_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true) // Lösung angezeigt?
            {
                // Must precede the White test; button189's state is read from its color after
                // clear2.
                clear2(); //Farbe der Buttons aller nicht gesetzten Felder auf weiß
                //Wenn andere Zelle gesetzt oder verändert werden soll, zuerst diese Methode aufrufen

                if (button189.BackColor == Color.White) //Feld189 noch nicht gesetzt?
                {
                    button189.BackColor = Color.DimGray; //Farbe ändern auf Grau
                    AnzahlGesetzterFelder++; // Anzahl gesetzter Felder erhöhen
                    // button189 maps to index 188 because Spielfeld is zero-based.
                    Spielfeld[188] = true; // Zelle auf geseetzt
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString(); //Anzahl der gesetzten Felder in Anzeig Label setzen
                    // Only 16, 24, ... 80 give green; 8 and 88 give dark red.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                    // Wenn eine der angegebenen Zahlen erreicht wurde dann die Anzeige und den Button btnloesung auf grün
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else // wenn nicht dann Anzeige und den Button btnloesung auf dunkelrot, da es nichts bringt zu lösen
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else //Wenn gesetzt, also jetzt gelöscht wird
                {
                    // das ganze für löschen des Feldes
                    // die Zahl soll nicht im Spielfeld eingetragen sein.
                    button189.BackColor = Color.White; //Farbe ändern auf Weiß
                    // Any color other than White counts as set here, so the count drops by one.
                    AnzahlGesetzterFelder--; //AnzahlGesetzterFelder vermindern
                    Spielfeld[188] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                    {// Wenn eine der angegebenen Zahlen erreicht wurde dann die Anzeige und den Button btnloesung auf grün
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else // wenn nicht dann Anzeige und den Button btnloesung auf dunkelrot, da es nichts bringt zu lösen
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles cell 190 while LoesenIstFertig is true. Color, Spielfeld[189] and the counter change
        /// together.
        /// </summary>
        private void button190_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true) // Lösung angezeigt?
            {
                // Must precede the White test; button190's state is read from its color after
                // clear2.
                clear2(); //Farbe der Buttons aller nicht gesetzten Felder auf weiß
                //Wenn andere Zelle gesetzt oder verändert werden soll, zuerst diese Methode aufrufen

                if (button190.BackColor == Color.White) //Feld190 noch nicht gesetzt?
                {
                    button190.BackColor = Color.DimGray; //Farbe ändern auf Grau
                    AnzahlGesetzterFelder++; // Anzahl gesetzter Felder erhöhen
                    // button190 maps to index 189 because Spielfeld is zero-based.
                    Spielfeld[189] = true; // Zelle auf geseetzt
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString(); //Anzahl der gesetzten Felder in Anzeig Label setzen
                    // Only 16, 24, ... 80 give green; 8 and 88 give dark red.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                    // Wenn eine der angegebenen Zahlen erreicht wurde dann die Anzeige und den Button btnloesung auf grün
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else // wenn nicht dann Anzeige und den Button btnloesung auf dunkelrot, da es nichts bringt zu lösen
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else //Wenn gesetzt, also jetzt gelöscht wird
                {
                    // das ganze für löschen des Feldes
                    // die Zahl soll nicht im Spielfeld eingetragen sein.
                    button190.BackColor = Color.White; //Farbe ändern auf Weiß
                    // Any color other than White counts as set here, so the count drops by one.
                    AnzahlGesetzterFelder--; //AnzahlGesetzterFelder vermindern
                    Spielfeld[189] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                    {// Wenn eine der angegebenen Zahlen erreicht wurde dann die Anzeige und den Button btnloesung auf grün
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else // wenn nicht dann Anzeige und den Button btnloesung auf dunkelrot, da es nichts bringt zu lösen
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles cell 191 while LoesenIstFertig is true. Color, Spielfeld[190] and the counter change
        /// together.
        /// </summary>
        private void button191_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true) // Lösung angezeigt?
            {
                // Must precede the White test; button191's state is read from its color after
                // clear2.
                clear2(); //Farbe der Buttons aller nicht gesetzten Felder auf weiß
                //Wenn andere Zelle gesetzt oder verändert werden soll, zuerst diese Methode aufrufen

                if (button191.BackColor == Color.White) //Feld191 noch nicht gesetzt?
                {
                    button191.BackColor = Color.DimGray; //Farbe ändern auf Grau
                    AnzahlGesetzterFelder++; // Anzahl gesetzter Felder erhöhen
                    // button191 maps to index 190 because Spielfeld is zero-based.
                    Spielfeld[190] = true; // Zelle auf geseetzt
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString(); //Anzahl der gesetzten Felder in Anzeig Label setzen
                    // Only 16, 24, ... 80 give green; 8 and 88 give dark red.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                    // Wenn eine der angegebenen Zahlen erreicht wurde dann die Anzeige und den Button btnloesung auf grün
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else // wenn nicht dann Anzeige und den Button btnloesung auf dunkelrot, da es nichts bringt zu lösen
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else //Wenn gesetzt, also jetzt gelöscht wird
                {
                    // das ganze für löschen des Feldes
                    // die Zahl soll nicht im Spielfeld eingetragen sein.
                    button191.BackColor = Color.White; //Farbe ändern auf Weiß
                    // Any color other than White counts as set here, so the count drops by one.
                    AnzahlGesetzterFelder--; //AnzahlGesetzterFelder vermindern
                    Spielfeld[190] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                    {// Wenn eine der angegebenen Zahlen erreicht wurde dann die Anzeige und den Button btnloesung auf grün
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else // wenn nicht dann Anzeige und den Button btnloesung auf dunkelrot, da es nichts bringt zu lösen
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles cell 192 while LoesenIstFertig is true. Color, Spielfeld[191] and the counter change
        /// together.
        /// </summary>
        private void button192_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true) // Lösung angezeigt?
            {
                // Must precede the White test; button192's state is read from its color after
                // clear2.
                clear2(); //Farbe der Buttons aller nicht gesetzten Felder auf weiß
                //Wenn andere Zelle gesetzt oder verändert werden soll, zuerst diese Methode aufrufen

                if (button192.BackColor == Color.White) //Feld192 noch nicht gesetzt?
                {
                    button192.BackColor = Color.DimGray; //Farbe ändern auf Grau
                    AnzahlGesetzterFelder++; // Anzahl gesetzter Felder erhöhen
                    // button192 maps to index 191 because Spielfeld is zero-based.
                    Spielfeld[191] = true; // Zelle auf geseetzt
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString(); //Anzahl der gesetzten Felder in Anzeig Label setzen
                    // Only 16, 24, ... 80 give green; 8 and 88 give dark red.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                    // Wenn eine der angegebenen Zahlen erreicht wurde dann die Anzeige und den Button btnloesung auf grün
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else // wenn nicht dann Anzeige und den Button btnloesung auf dunkelrot, da es nichts bringt zu lösen
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else //Wenn gesetzt, also jetzt gelöscht wird
                {
                    // das ganze für löschen des Feldes
                    // die Zahl soll nicht im Spielfeld eingetragen sein.
                    button192.BackColor = Color.White; //Farbe ändern auf Weiß
                    // Any color other than White counts as set here, so the count drops by one.
                    AnzahlGesetzterFelder--; //AnzahlGesetzterFelder vermindern
                    Spielfeld[191] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                    {// Wenn eine der angegebenen Zahlen erreicht wurde dann die Anzeige und den Button btnloesung auf grün
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else // wenn nicht dann Anzeige und den Button btnloesung auf dunkelrot, da es nichts bringt zu lösen
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles cell 193 while LoesenIstFertig is true. Color, Spielfeld[192] and the counter change
        /// together.
        /// </summary>
        private void button193_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true) // Lösung angezeigt?
            {
                // Must precede the White test; button193's state is read from its color after
                // clear2.
                clear2(); //Farbe der Buttons aller nicht gesetzten Felder auf weiß
                //Wenn andere Zelle gesetzt oder verändert werden soll, zuerst diese Methode aufrufen

                if (button193.BackColor == Color.White) //Feld193 noch nicht gesetzt?
                {
                    button193.BackColor = Color.DimGray; //Farbe ändern auf Grau
                    AnzahlGesetzterFelder++; // Anzahl gesetzter Felder erhöhen
                    // button193 maps to index 192 because Spielfeld is zero-based.
                    Spielfeld[192] = true; // Zelle auf geseetzt
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString(); //Anzahl der gesetzten Felder in Anzeig Label setzen
                    // Only 16, 24, ... 80 give green; 8 and 88 give dark red.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                    // Wenn eine der angegebenen Zahlen erreicht wurde dann die Anzeige und den Button btnloesung auf grün
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else // wenn nicht dann Anzeige und den Button btnloesung auf dunkelrot, da es nichts bringt zu lösen
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else //Wenn gesetzt, also jetzt gelöscht wird
                {
                    // das ganze für löschen des Feldes
                    // die Zahl soll nicht im Spielfeld eingetragen sein.
                    button193.BackColor = Color.White; //Farbe ändern auf Weiß
                    // Any color other than White counts as set here, so the count drops by one.
                    AnzahlGesetzterFelder--; //AnzahlGesetzterFelder vermindern
                    Spielfeld[192] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                    {// Wenn eine der angegebenen Zahlen erreicht wurde dann die Anzeige und den Button btnloesung auf grün
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else // wenn nicht dann Anzeige und den Button btnloesung auf dunkelrot, da es nichts bringt zu lösen
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles cell 194 while LoesenIstFertig is true. Color, Spielfeld[193] and the counter change
        /// together.
        /// </summary>
        private void button194_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true) // Lösung angezeigt?
            {
                // Must precede the White test; button194's state is read from its color after
                // clear2.
                clear2(); //Farbe der Buttons aller nicht gesetzten Felder auf weiß
                //Wenn andere Zelle gesetzt oder verändert werden soll, zuerst diese Methode aufrufen

                if (button194.BackColor == Color.White) //Feld194 noch nicht gesetzt?
                {
                    button194.BackColor = Color.DimGray; //Farbe ändern auf Grau
                    AnzahlGesetzterFelder++; // Anzahl gesetzter Felder erhöhen
                    // button194 maps to index 193 because Spielfeld is zero-based.
                    Spielfeld[193] = true; // Zelle auf geseetzt
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString(); //Anzahl der gesetzten Felder in Anzeig Label setzen
                    // Only 16, 24, ... 80 give green; 8 and 88 give dark red.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                    // Wenn eine der angegebenen Zahlen erreicht wurde dann die Anzeige und den Button btnloesung auf grün
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else // wenn nicht dann Anzeige und den Button btnloesung auf dunkelrot, da es nichts bringt zu lösen
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else //Wenn gesetzt, also jetzt gelöscht wird
                {
                    // das ganze für löschen des Feldes
                    // die Zahl soll nicht im Spielfeld eingetragen sein.
                    button194.BackColor = Color.White; //Farbe ändern auf Weiß
                    // Any color other than White counts as set here, so the count drops by one.
                    AnzahlGesetzterFelder--; //AnzahlGesetzterFelder vermindern
                    Spielfeld[193] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                    {// Wenn eine der angegebenen Zahlen erreicht wurde dann die Anzeige und den Button btnloesung auf grün
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else // wenn nicht dann Anzeige und den Button btnloesung auf dunkelrot, da es nichts bringt zu lösen
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles cell 195 while LoesenIstFertig is true. Color, Spielfeld[194] and the counter change
        /// together.
        /// </summary>
        private void button195_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true) // Lösung angezeigt?
            {
                // Must precede the White test; button195's state is read from its color after
                // clear2.
                clear2(); //Farbe der Buttons aller nicht gesetzten Felder auf weiß
                //Wenn andere Zelle gesetzt oder verändert werden soll, zuerst diese Methode aufrufen

                if (button195.BackColor == Color.White) //Feld195 noch nicht gesetzt?
                {
                    button195.BackColor = Color.DimGray; //Farbe ändern auf Grau
                    AnzahlGesetzterFelder++; // Anzahl gesetzter Felder erhöhen
                    // button195 maps to index 194 because Spielfeld is zero-based.
                    Spielfeld[194] = true; // Zelle auf geseetzt
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString(); //Anzahl der gesetzten Felder in Anzeig Label setzen
                    // Only 16, 24, ... 80 give green; 8 and 88 give dark red.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                    // Wenn eine der angegebenen Zahlen erreicht wurde dann die Anzeige und den Button btnloesung auf grün
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else // wenn nicht dann Anzeige und den Button btnloesung auf dunkelrot, da es nichts bringt zu lösen
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else //Wenn gesetzt, also jetzt gelöscht wird
                {
                    // das ganze für löschen des Feldes
                    // die Zahl soll nicht im Spielfeld eingetragen sein.
                    button195.BackColor = Color.White; //Farbe ändern auf Weiß
                    // Any color other than White counts as set here, so the count drops by one.
                    AnzahlGesetzterFelder--; //AnzahlGesetzterFelder vermindern
                    Spielfeld[194] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                    {// Wenn eine der angegebenen Zahlen erreicht wurde dann die Anzeige und den Button btnloesung auf grün
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else // wenn nicht dann Anzeige und den Button btnloesung auf dunkelrot, da es nichts bringt zu lösen
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles cell 196 while LoesenIstFertig is true. Color, Spielfeld[195] and the counter change
        /// together.
        /// </summary>
        private void button196_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true) // Lösung angezeigt?
            {
                // Must precede the White test; button196's state is read from its color after
                // clear2.
                clear2(); //Farbe der Buttons aller nicht gesetzten Felder auf weiß
                //Wenn andere Zelle gesetzt oder verändert werden soll, zuerst diese Methode aufrufen

                if (button196.BackColor == Color.White) //Feld196 noch nicht gesetzt?
                {
                    button196.BackColor = Color.DimGray; //Farbe ändern auf Grau
                    AnzahlGesetzterFelder++; // Anzahl gesetzter Felder erhöhen
                    // button196 maps to index 195 because Spielfeld is zero-based.
                    Spielfeld[195] = true; // Zelle auf geseetzt
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString(); //Anzahl der gesetzten Felder in Anzeig Label setzen
                    // Only 16, 24, ... 80 give green; 8 and 88 give dark red.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                    // Wenn eine der angegebenen Zahlen erreicht wurde dann die Anzeige und den Button btnloesung auf grün
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else // wenn nicht dann Anzeige und den Button btnloesung auf dunkelrot, da es nichts bringt zu lösen
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else //Wenn gesetzt, also jetzt gelöscht wird
                {
                    // das ganze für löschen des Feldes
                    // die Zahl soll nicht im Spielfeld eingetragen sein.
                    button196.BackColor = Color.White; //Farbe ändern auf Weiß
                    // Any color other than White counts as set here, so the count drops by one.
                    AnzahlGesetzterFelder--; //AnzahlGesetzterFelder vermindern
                    Spielfeld[195] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                    {// Wenn eine der angegebenen Zahlen erreicht wurde dann die Anzeige und den Button btnloesung auf grün
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else // wenn nicht dann Anzeige und den Button btnloesung auf dunkelrot, da es nichts bringt zu lösen
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles cell 197 while LoesenIstFertig is true. Color, Spielfeld[196] and the counter change
        /// together.
        /// </summary>
        private void button197_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true) // Lösung angezeigt?
            {
                // Must precede the White test; button197's state is read from its color after
                // clear2.
                clear2(); //Farbe der Buttons aller nicht gesetzten Felder auf weiß
                //Wenn andere Zelle gesetzt oder verändert werden soll, zuerst diese Methode aufrufen

                if (button197.BackColor == Color.White) //Feld197 noch nicht gesetzt?
                {
                    button197.BackColor = Color.DimGray; //Farbe ändern auf Grau
                    AnzahlGesetzterFelder++; // Anzahl gesetzter Felder erhöhen
                    // button197 maps to index 196 because Spielfeld is zero-based.
                    Spielfeld[196] = true; // Zelle auf geseetzt
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString(); //Anzahl der gesetzten Felder in Anzeig Label setzen
                    // Only 16, 24, ... 80 give green; 8 and 88 give dark red.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                    // Wenn eine der angegebenen Zahlen erreicht wurde dann die Anzeige und den Button btnloesung auf grün
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else // wenn nicht dann Anzeige und den Button btnloesung auf dunkelrot, da es nichts bringt zu lösen
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else //Wenn gesetzt, also jetzt gelöscht wird
                {
                    // das ganze für löschen des Feldes
                    // die Zahl soll nicht im Spielfeld eingetragen sein.
                    button197.BackColor = Color.White; //Farbe ändern auf Weiß
                    // Any color other than White counts as set here, so the count drops by one.
                    AnzahlGesetzterFelder--; //AnzahlGesetzterFelder vermindern
                    Spielfeld[196] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                    {// Wenn eine der angegebenen Zahlen erreicht wurde dann die Anzeige und den Button btnloesung auf grün
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else // wenn nicht dann Anzeige und den Button btnloesung auf dunkelrot, da es nichts bringt zu lösen
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles cell 198 while LoesenIstFertig is true. Color, Spielfeld[197] and the counter change
        /// together.
        /// </summary>
        private void button198_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true) // Lösung angezeigt?
            {
                // Must precede the White test; button198's state is read from its color after
                // clear2.
                clear2(); //Farbe der Buttons aller nicht gesetzten Felder auf weiß
                //Wenn andere Zelle gesetzt oder verändert werden soll, zuerst diese Methode aufrufen

                if (button198.BackColor == Color.White) //Feld198 noch nicht gesetzt?
                {
                    button198.BackColor = Color.DimGray; //Farbe ändern auf Grau
                    AnzahlGesetzterFelder++; // Anzahl gesetzter Felder erhöhen
                    // button198 maps to index 197 because Spielfeld is zero-based.
                    Spielfeld[197] = true; // Zelle auf geseetzt
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString(); //Anzahl der gesetzten Felder in Anzeig Label setzen
                    // Only 16, 24, ... 80 give green; 8 and 88 give dark red.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                    // Wenn eine der angegebenen Zahlen erreicht wurde dann die Anzeige und den Button btnloesung auf grün
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else // wenn nicht dann Anzeige und den Button btnloesung auf dunkelrot, da es nichts bringt zu lösen
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else //Wenn gesetzt, also jetzt gelöscht wird
                {
                    // das ganze für löschen des Feldes
                    // die Zahl soll nicht im Spielfeld eingetragen sein.
                    button198.BackColor = Color.White; //Farbe ändern auf Weiß
                    // Any color other than White counts as set here, so the count drops by one.
                    AnzahlGesetzterFelder--; //AnzahlGesetzterFelder vermindern
                    Spielfeld[197] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                    {// Wenn eine der angegebenen Zahlen erreicht wurde dann die Anzeige und den Button btnloesung auf grün
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else // wenn nicht dann Anzeige und den Button btnloesung auf dunkelrot, da es nichts bringt zu lösen
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }
    }

}
