/*
 * Turns one found solution into an EineLoesung and stores it in Loesung at the given index. For
 * each of the first 18 entries of LoesungenNode, it reads that entry's row of Matrix. The first 18
 * columns pick the piece Id, and the remaining columns collect button numbers through
 * Buttonnummern. The filled Stein is then copied into the matching piece slot of the stored
 * solution.
 */
using System.Windows.Forms;

namespace Pentakubus
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Solutions indexed by solution number; the array must already exist and be long enough
        /// for the index passed to LoesungSpeichern.
        /// </summary>
        public EineLoesung[] Loesung;

        public void LoesungSpeichern(int loesungsnummer) {

            // Collects up to twelve button numbers for the row being read; a row with more than
            // twelve set button columns would throw an IndexOutOfRangeException.
            int[] Buttons = new int[12];

            // Eighteen empty placeholders, so every piece slot of the new solution holds an object
            // even if no row later assigns it.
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

            // Replaces whatever solution was stored at this index before.
            Loesung[loesungsnummer] = new EineLoesung(Stein1, Stein2, Stein3, Stein4, Stein5, Stein6, Stein7, Stein8, Stein9, Stein10, Stein11, Stein12, Stein13, Stein14, Stein15, Stein16, Stein17, Stein18);

            // Each of the first 18 LoesungenNode entries names one Matrix row that belongs to the
            // solution.
            for (int i = 0; i < 18; i++) {

                Stein Stein_eingabe = new Stein();

                int Anzahl_Buttons = 0;

                // Columns 0 to 17 mark the piece, and Id is the column plus one, so a 1 in column
                // 4 gives Id 5; if several are set the last one wins, and if none is set Id keeps
                // the Stein default.
                for (int j = 0; j < 18; j++) {
                    if (Matrix[LoesungenNode[i].row, j] == 1) Stein_eingabe.Id = j + 1;
                }

                // Columns 18 to 233 (216 columns) map to Buttonnummern by subtracting 18, and each
                // stored value is that entry plus one; a 1 in column 20 reads Buttonnummern[2].
                for (int j = 18; j < 234; j++)
                {
                    if (Matrix[LoesungenNode[i].row, j] == 1) {
                        Buttons[Anzahl_Buttons] = Buttonnummern[j-18] + 1;
                        Anzahl_Buttons++;
                    }
                }
                
                    // The twelve button fields receive the collected numbers in column order.
                    Stein_eingabe.ButtonW1 = Buttons[0];
                    Stein_eingabe.ButtonW2 = Buttons[1];
                    Stein_eingabe.ButtonW3 = Buttons[2];
                    Stein_eingabe.ButtonW4 = Buttons[3];
                    Stein_eingabe.ButtonW5 = Buttons[4];
                    Stein_eingabe.ButtonW6 = Buttons[5];
                    Stein_eingabe.ButtonW7 = Buttons[6];
                    Stein_eingabe.ButtonW8 = Buttons[7];
                    Stein_eingabe.ButtonW9 = Buttons[8];
                    Stein_eingabe.ButtonW10 = Buttons[9];
                    Stein_eingabe.ButtonW11 = Buttons[10];
                    Stein_eingabe.ButtonW12 = Buttons[11];

                // The Id picks which slot receives a copy; an Id outside 1 to 18 matches no case,
                // leaving that slot's placeholder in place.
                switch(Stein_eingabe.Id) {
                    case 1:
                        Loesung[loesungsnummer].Stein1 = Stein_eingabe.copy();
                        break;

                    case 2:
                        Loesung[loesungsnummer].Stein2 = Stein_eingabe.copy();
                        break;

                    case 3:
                        Loesung[loesungsnummer].Stein3 = Stein_eingabe.copy();
                        break;

                    case 4:
                        Loesung[loesungsnummer].Stein4 = Stein_eingabe.copy();
                        break;

                    case 5:
                        Loesung[loesungsnummer].Stein5 = Stein_eingabe.copy();
                        break;

                    case 6:
                        Loesung[loesungsnummer].Stein6 = Stein_eingabe.copy();
                        break;

                    case 7:
                        Loesung[loesungsnummer].Stein7 = Stein_eingabe.copy();
                        break;

                    case 8:
                        Loesung[loesungsnummer].Stein8 = Stein_eingabe.copy();
                        break;

                    case 9:
                        Loesung[loesungsnummer].Stein9 = Stein_eingabe.copy();
                        break;

                    case 10:
                        Loesung[loesungsnummer].Stein10 = Stein_eingabe.copy();
                        break;

                    case 11:
                        Loesung[loesungsnummer].Stein11 = Stein_eingabe.copy();
                        break;

                    case 12:
                        Loesung[loesungsnummer].Stein12 = Stein_eingabe.copy();
                        break;

                    case 13:
                        Loesung[loesungsnummer].Stein13 = Stein_eingabe.copy();
                        break;

                    case 14:
                        Loesung[loesungsnummer].Stein14 = Stein_eingabe.copy();
                        break;

                    case 15:
                        Loesung[loesungsnummer].Stein15 = Stein_eingabe.copy();
                        break;

                    case 16:
                        Loesung[loesungsnummer].Stein16 = Stein_eingabe.copy();
                        break;

                    case 17:
                        Loesung[loesungsnummer].Stein17 = Stein_eingabe.copy();
                        break;

                    case 18:
                        Loesung[loesungsnummer].Stein18 = Stein_eingabe.copy();
                        break;

                }

                       
            }

        }
        
    }
}
