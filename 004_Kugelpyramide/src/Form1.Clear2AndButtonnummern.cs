/*
 * Mirrors the boolean board Spielfeld onto the form's circle buttons and derives lookup data from
 * it. clear2 paints each listed button DimGray for a set entry and White for an unset one. It then
 * recounts the set entries, updates the remaining-count label and the solution button colour, and
 * hides the navigation buttons. SteinIstInFigur tests whether all five fields of a Stein are set,
 * and ButtonnummernUmrechnen builds a dense numbering of the set entries plus its inverse.
 * Spielfeld uses 0-based indices while the button names and the ButtonW fields are 1-based, and 86
 * serves both as the target count and as the capacity of Buttonnummern.
 */
using System.Windows.Forms;

namespace Kugelpyramide
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// setzt die Anzeige des Spielfelds anhand von Spielfeld zurück
        /// </summary>
        public void clear2()
        {
            // Each block maps Spielfeld[i] to buttonCircle(i+1): a true entry paints the button
            // DimGray and a false entry paints it White. Both colours are assigned explicitly, so
            // a button that was set before and is now unset is reset rather than keeping its old
            // colour. The first run covers the 36 consecutive indices 0 to 35.
            if (Spielfeld[0])
                buttonCircle1.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle1.BackColor = System.Drawing.Color.White;
            if (Spielfeld[1])
                buttonCircle2.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle2.BackColor = System.Drawing.Color.White;
            if (Spielfeld[2])
                buttonCircle3.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle3.BackColor = System.Drawing.Color.White;
            if (Spielfeld[3])
                buttonCircle4.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle4.BackColor = System.Drawing.Color.White;
            if (Spielfeld[4])
                buttonCircle5.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle5.BackColor = System.Drawing.Color.White;
            if (Spielfeld[5])
                buttonCircle6.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle6.BackColor = System.Drawing.Color.White;
            if (Spielfeld[6])
                buttonCircle7.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle7.BackColor = System.Drawing.Color.White;
            if (Spielfeld[7])
                buttonCircle8.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle8.BackColor = System.Drawing.Color.White;
            if (Spielfeld[8])
                buttonCircle9.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle9.BackColor = System.Drawing.Color.White;
            if (Spielfeld[9])
                buttonCircle10.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle10.BackColor = System.Drawing.Color.White;
            if (Spielfeld[10])
                buttonCircle11.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle11.BackColor = System.Drawing.Color.White;
            if (Spielfeld[11])
                buttonCircle12.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle12.BackColor = System.Drawing.Color.White;
            if (Spielfeld[12])
                buttonCircle13.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle13.BackColor = System.Drawing.Color.White;
            if (Spielfeld[13])
                buttonCircle14.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle14.BackColor = System.Drawing.Color.White;
            if (Spielfeld[14])
                buttonCircle15.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle15.BackColor = System.Drawing.Color.White;
            if (Spielfeld[15])
                buttonCircle16.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle16.BackColor = System.Drawing.Color.White;
            if (Spielfeld[16])
                buttonCircle17.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle17.BackColor = System.Drawing.Color.White;
            if (Spielfeld[17])
                buttonCircle18.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle18.BackColor = System.Drawing.Color.White;
            if (Spielfeld[18])
                buttonCircle19.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle19.BackColor = System.Drawing.Color.White;
            if (Spielfeld[19])
                buttonCircle20.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle20.BackColor = System.Drawing.Color.White;
            if (Spielfeld[20])
                buttonCircle21.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle21.BackColor = System.Drawing.Color.White;
            if (Spielfeld[21])
                buttonCircle22.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle22.BackColor = System.Drawing.Color.White;
            if (Spielfeld[22])
                buttonCircle23.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle23.BackColor = System.Drawing.Color.White;
            if (Spielfeld[23])
                buttonCircle24.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle24.BackColor = System.Drawing.Color.White;
            if (Spielfeld[24])
                buttonCircle25.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle25.BackColor = System.Drawing.Color.White;
            if (Spielfeld[25])
                buttonCircle26.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle26.BackColor = System.Drawing.Color.White;
            if (Spielfeld[26])
                buttonCircle27.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle27.BackColor = System.Drawing.Color.White;
            if (Spielfeld[27])
                buttonCircle28.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle28.BackColor = System.Drawing.Color.White;
            if (Spielfeld[28])
                buttonCircle29.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle29.BackColor = System.Drawing.Color.White;
            if (Spielfeld[29])
                buttonCircle30.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle30.BackColor = System.Drawing.Color.White;
            if (Spielfeld[30])
                buttonCircle31.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle31.BackColor = System.Drawing.Color.White;
            if (Spielfeld[31])
                buttonCircle32.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle32.BackColor = System.Drawing.Color.White;
            if (Spielfeld[32])
                buttonCircle33.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle33.BackColor = System.Drawing.Color.White;
            if (Spielfeld[33])
                buttonCircle34.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle34.BackColor = System.Drawing.Color.White;
            if (Spielfeld[34])
                buttonCircle35.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle35.BackColor = System.Drawing.Color.White;
            if (Spielfeld[35])
                buttonCircle36.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle36.BackColor = System.Drawing.Color.White;
            // From here the painted indices form shorter runs rather than one block. There are
            // five runs of five, starting at 72, 78, 84, 90 and 96, so each run begins 6 after the
            // previous one. Indices between the runs, such as 77 or 83, are not painted here, and
            // their buttons keep whatever colour they already had.
            if (Spielfeld[72])
                buttonCircle73.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle73.BackColor = System.Drawing.Color.White;
            if (Spielfeld[73])
                buttonCircle74.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle74.BackColor = System.Drawing.Color.White;
            if (Spielfeld[74])
                buttonCircle75.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle75.BackColor = System.Drawing.Color.White;
            if (Spielfeld[75])
                buttonCircle76.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle76.BackColor = System.Drawing.Color.White;
            if (Spielfeld[76])
                buttonCircle77.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle77.BackColor = System.Drawing.Color.White;
            if (Spielfeld[78])
                buttonCircle79.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle79.BackColor = System.Drawing.Color.White;
            if (Spielfeld[79])
                buttonCircle80.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle80.BackColor = System.Drawing.Color.White;
            if (Spielfeld[80])
                buttonCircle81.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle81.BackColor = System.Drawing.Color.White;
            if (Spielfeld[81])
                buttonCircle82.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle82.BackColor = System.Drawing.Color.White;
            if (Spielfeld[82])
                buttonCircle83.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle83.BackColor = System.Drawing.Color.White;
            if (Spielfeld[84])
                buttonCircle85.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle85.BackColor = System.Drawing.Color.White;
            if (Spielfeld[85])
                buttonCircle86.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle86.BackColor = System.Drawing.Color.White;
            if (Spielfeld[86])
                buttonCircle87.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle87.BackColor = System.Drawing.Color.White;
            if (Spielfeld[87])
                buttonCircle88.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle88.BackColor = System.Drawing.Color.White;
            if (Spielfeld[88])
                buttonCircle89.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle89.BackColor = System.Drawing.Color.White;
            if (Spielfeld[90])
                buttonCircle91.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle91.BackColor = System.Drawing.Color.White;
            if (Spielfeld[91])
                buttonCircle92.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle92.BackColor = System.Drawing.Color.White;
            if (Spielfeld[92])
                buttonCircle93.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle93.BackColor = System.Drawing.Color.White;
            if (Spielfeld[93])
                buttonCircle94.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle94.BackColor = System.Drawing.Color.White;
            if (Spielfeld[94])
                buttonCircle95.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle95.BackColor = System.Drawing.Color.White;
            if (Spielfeld[96])
                buttonCircle97.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle97.BackColor = System.Drawing.Color.White;
            if (Spielfeld[97])
                buttonCircle98.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle98.BackColor = System.Drawing.Color.White;
            if (Spielfeld[98])
                buttonCircle99.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle99.BackColor = System.Drawing.Color.White;
            if (Spielfeld[99])
                buttonCircle100.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle100.BackColor = System.Drawing.Color.White;
            if (Spielfeld[100])
                buttonCircle101.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle101.BackColor = System.Drawing.Color.White;
            // Four runs of four start at 144, 150, 156 and 162, again 6 apart. For example,
            // Spielfeld[150] drives buttonCircle151, and index 148 has no block.
            if (Spielfeld[144])
                buttonCircle145.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle145.BackColor = System.Drawing.Color.White;
            if (Spielfeld[145])
                buttonCircle146.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle146.BackColor = System.Drawing.Color.White;
            if (Spielfeld[146])
                buttonCircle147.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle147.BackColor = System.Drawing.Color.White;
            if (Spielfeld[147])
                buttonCircle148.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle148.BackColor = System.Drawing.Color.White;
            if (Spielfeld[150])
                buttonCircle151.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle151.BackColor = System.Drawing.Color.White;
            if (Spielfeld[151])
                buttonCircle152.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle152.BackColor = System.Drawing.Color.White;
            if (Spielfeld[152])
                buttonCircle153.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle153.BackColor = System.Drawing.Color.White;
            if (Spielfeld[153])
                buttonCircle154.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle154.BackColor = System.Drawing.Color.White;
            if (Spielfeld[156])
                buttonCircle157.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle157.BackColor = System.Drawing.Color.White;
            if (Spielfeld[157])
                buttonCircle158.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle158.BackColor = System.Drawing.Color.White;
            if (Spielfeld[158])
                buttonCircle159.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle159.BackColor = System.Drawing.Color.White;
            if (Spielfeld[159])
                buttonCircle160.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle160.BackColor = System.Drawing.Color.White;
            if (Spielfeld[162])
                buttonCircle163.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle163.BackColor = System.Drawing.Color.White;
            if (Spielfeld[163])
                buttonCircle164.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle164.BackColor = System.Drawing.Color.White;
            if (Spielfeld[164])
                buttonCircle165.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle165.BackColor = System.Drawing.Color.White;
            if (Spielfeld[165])
                buttonCircle166.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle166.BackColor = System.Drawing.Color.White;
            // Three runs of three start at 216, 222 and 228, still with a step of 6. Each index
            // again drives the button numbered one higher.
            if (Spielfeld[216])
                buttonCircle217.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle217.BackColor = System.Drawing.Color.White;
            if (Spielfeld[217])
                buttonCircle218.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle218.BackColor = System.Drawing.Color.White;
            if (Spielfeld[218])
                buttonCircle219.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle219.BackColor = System.Drawing.Color.White;
            if (Spielfeld[222])
                buttonCircle223.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle223.BackColor = System.Drawing.Color.White;
            if (Spielfeld[223])
                buttonCircle224.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle224.BackColor = System.Drawing.Color.White;
            if (Spielfeld[224])
                buttonCircle225.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle225.BackColor = System.Drawing.Color.White;
            if (Spielfeld[228])
                buttonCircle229.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle229.BackColor = System.Drawing.Color.White;
            if (Spielfeld[229])
                buttonCircle230.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle230.BackColor = System.Drawing.Color.White;
            if (Spielfeld[230])
                buttonCircle231.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle231.BackColor = System.Drawing.Color.White;
            // Two runs of two start at 288 and 294, and the single index 360 follows below.
            if (Spielfeld[288])
                buttonCircle289.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle289.BackColor = System.Drawing.Color.White;
            if (Spielfeld[289])
                buttonCircle290.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle290.BackColor = System.Drawing.Color.White;
            if (Spielfeld[294])
                buttonCircle295.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle295.BackColor = System.Drawing.Color.White;
            if (Spielfeld[295])
                buttonCircle296.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle296.BackColor = System.Drawing.Color.White;
            if (Spielfeld[360])
                buttonCircle361.BackColor = System.Drawing.Color.DimGray;
            else
                buttonCircle361.BackColor = System.Drawing.Color.White;
            // The counter is reset before counting, because it is a shared field that may still
            // hold the total from an earlier call. This pass scans every index up to
            // Welt.Buttonanzahl, not only the painted ones, so set entries in unpainted gaps are
            // counted too.
            AnzahlGesetzterFelder = 0;
            // Welt.Buttonanzahl is also the length used for ButtonnummernReverse below. Spielfeld
            // is therefore expected to have at least that many entries, or indexing throws
            // IndexOutOfRangeException.
            for (int i = 0; i < Welt.Buttonanzahl; i++)
            {
                if (Spielfeld[i])
                {
                    AnzahlGesetzterFelder++;
                }
            }
            // Called after the board buttons are repainted and the count is updated, so it sees
            // the current state.
            SteinButtonFarbe();
            // The label shows how many fields are still missing from 86. For example, 80 set
            // entries give "6" and exactly 86 give "0".
            lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
            // The solution label is blanked with a single space, and the Vor/Zurueck navigation
            // buttons are hidden. Any previously shown solution browsing is therefore closed
            // whenever the board display is rebuilt.
            lblLoesungenGefunden.Text = " ";
            btnVor.Visible = false;
            btnZurueck.Visible = false;
            // Only an exact count of 86 switches the label text and btnloesung to green. Any other
            // count, lower or higher, shows dark red.
            if (AnzahlGesetzterFelder == 86)
            {
                lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                btnloesung.BackColor = System.Drawing.Color.Green;
            }
            else
            {
                lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                btnloesung.BackColor = System.Drawing.Color.DarkRed;
            }
        }

        /// <summary>
        /// kontrolliert, ob alle Felder des Steins "Stein1" im Spielfeld gesetzt sind
        /// </summary>
        public bool SteinIstInFigur(Stein Stein1)
        {
            // The ButtonW1 to ButtonW5 values are 1-based button numbers, so 1 is subtracted to
            // index Spielfeld; a value of 1 reads Spielfeld[0]. The && chain stops at the first
            // unset field, so later fields are not read once one is false. A number outside 1 to
            // Spielfeld.Length throws IndexOutOfRangeException when it is reached.
            if (Spielfeld[Stein1.ButtonW1 - 1] == true && Spielfeld[Stein1.ButtonW2 - 1] == true && Spielfeld[Stein1.ButtonW3 - 1] == true && Spielfeld[Stein1.ButtonW4 - 1] == true && Spielfeld[Stein1.ButtonW5 - 1] == true)
            {
                // True means all five fields of the stone lie on set board positions, so the stone
                // fits inside the figure described by Spielfeld.
                return true;
            }
            return false;
        }

        /// <summary>
        /// initialisiert die Arrays Buttonnummern und ButtonnummernReverse;
        /// Buttonnummern: welche Buttonnummern sind tatsächlich vorhanden
        /// ButtonnummernReverse: wo ist welche Buttonnummer in Buttonnummern
        /// </summary>
        public void ButtonnummernUmrechnen()
        {
            // Both arrays are replaced with fresh ones on every call. Entries not written in the
            // loop therefore stay 0, so a reverse value of 0 cannot tell "first set index" apart
            // from "not set".
            Buttonnummern = new int[86];
            // Sized over the whole board so it can be indexed directly with a Spielfeld index.
            // Only positions whose Spielfeld entry is true receive a meaningful value.
            ButtonnummernReverse = new int[Welt.Buttonanzahl];
            // j counts how many set entries have been placed so far and is the next free slot in
            // Buttonnummern.
            int j = 0;
            for (int i = 0; i < Welt.Buttonanzahl; i++)
            {
                // The j < 86 guard keeps writes inside Buttonnummern. If more than 86 entries are
                // set, the extra ones are skipped and their reverse entries stay 0. If fewer are
                // set, the tail of Buttonnummern stays 0.
                if (Spielfeld[i] && j < 86)
                {
                    // Scanning i upward fills Buttonnummern in ascending index order. For example,
                    // set entries at 0, 1 and 5 give Buttonnummern = {0, 1, 5, ...}.
                    Buttonnummern[j] = i;
                    // This inverts the previous line, so ButtonnummernReverse[Buttonnummern[j]] ==
                    // j for every recorded j. In the example above, ButtonnummernReverse[5] == 2.
                    // Note that these are 0-based Spielfeld indices, not the 1-based button
                    // numbers used in the control names.
                    ButtonnummernReverse[i] = j;
                    j++;
                }
            }
        }
    }

} // eof
