/*
 * Finds every way to cover a figure's cells with 11 pieces drawn from 14 piece types, using an
 * exact-cover search over a 0/1 matrix linked into dancing-links nodes. It also converts a
 * 12-piece search result into a stored solution. LoesungErrechnen11 first has nueberk11 list all
 * 364 type selections. For each selection it then runs MatrixErzeugen11, which calls
 * ButtonnummernUmrechnen11 and writes one matrix row per accepted placement; then
 * knotenErzeugen11, which links those rows under header nodes; then the recursive solve11. Matrix,
 * AnzahlZeilen, Header, LoesungenNode, the depth index i1, the button maps, bin and sortId are
 * shared form fields, so these steps must run in exactly that order for every selection.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Tangram
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Rebuilds solution number loesungsnummer of a 12-piece search from the 12 rows recorded
        /// in LoesungenNode. Each row's piece column gives the slot number, and its cell columns
        /// give eight 1-based button numbers.
        /// </summary>
        public void LoesungSpeichern12(int loesungsnummer) // Für 12 Steine
        {
            // Collects the button numbers of one row's set cell columns in column order. Its eight
            // entries become ButtonW1 to ButtonW8.
            int[] RichtigeAnordnung = new int[8];
            Stein s1 = new Stein();
            Stein s2 = new Stein();
            Stein s3 = new Stein();
            Stein s4 = new Stein();
            Stein s5 = new Stein();
            Stein s6 = new Stein();
            Stein s7 = new Stein();
            Stein s8 = new Stein();
            Stein s9 = new Stein();
            Stein s10 = new Stein();
            Stein s11 = new Stein();
            Stein s12 = new Stein();

            // Every slot starts as a blank Stein. A slot keeps that blank piece if no recorded row
            // carries its Id.
            Loesung12[loesungsnummer] = new EineLoesung12(s1, s2, s3, s4, s5, s6, s7, s8, s9, s10, s11, s12);            

            // One pass per recorded row, since a 12-piece solution holds exactly 12 rows.
            for (int i2 = 0; i2 < 12; i2++)
            {
                Stein s = new Stein();         
                int zaehler2 = 0;

                // Columns 0 to 11 are the piece-slot columns, and a 1 in column k gives Id k+1. If
                // a row had several such ones, the last one found would win.
                for (int i3 = 0; i3 < 12; i3++)
                {
                    if (Matrix[LoesungenNode[i2].row, i3] == 1)
                    {
                        s.Id = i3 + 1;
                    }
                }

                // Columns 12 to 107 are the 96 cell columns. Column c maps to Buttonnummern[c -
                // 12], plus 1 to make it 1-based. For example, column 12 with Buttonnummern[0] = 5
                // yields button 6.
                for (int i3 = 12; i3 < 108; i3++)
                {
                    if (Matrix[LoesungenNode[i2].row, i3] == 1)
                    {
                        RichtigeAnordnung[zaehler2] = Buttonnummern[i3 - 12] + 1;
                        zaehler2++;
                    }
                }

                s.ButtonW1 = RichtigeAnordnung[0];
                s.ButtonW2 = RichtigeAnordnung[1];
                s.ButtonW3 = RichtigeAnordnung[2];
                s.ButtonW4 = RichtigeAnordnung[3];
                s.ButtonW5 = RichtigeAnordnung[4];
                s.ButtonW6 = RichtigeAnordnung[5];
                s.ButtonW7 = RichtigeAnordnung[6];
                s.ButtonW8 = RichtigeAnordnung[7];

                // Stores a copy() of the rebuilt piece in the slot named by its Id. An Id outside
                // 1 to 12, including the 0 left when no piece column is set, changes no slot.
                switch (s.Id)
                {
                    case 1:
                        {
                            Loesung12[loesungsnummer].Stein1 = s.copy();
                            break;
                        }
                    case 2:
                        {
                            Loesung12[loesungsnummer].Stein2 = s.copy();
                            break;
                        }
                    case 3:
                        {
                            Loesung12[loesungsnummer].Stein3 = s.copy();
                            break;
                        }
                    case 4:
                        {
                            Loesung12[loesungsnummer].Stein4 = s.copy();
                            break;
                        }
                    case 5:
                        {
                            Loesung12[loesungsnummer].Stein5 = s.copy();
                            break;
                        }
                    case 6:
                        {
                            Loesung12[loesungsnummer].Stein6 = s.copy();
                            break;
                        }
                    case 7:
                        {
                            Loesung12[loesungsnummer].Stein7 = s.copy();
                            break;
                        }
                    case 8:
                        {
                            Loesung12[loesungsnummer].Stein8 = s.copy();
                            break;
                        }
                    case 9:
                        {
                            Loesung12[loesungsnummer].Stein9 = s.copy();
                            break;
                        }
                    case 10:
                        {
                            Loesung12[loesungsnummer].Stein10 = s.copy();
                            break;
                        }
                    case 11:
                        {
                            Loesung12[loesungsnummer].Stein11 = s.copy();
                            break;
                        }
                    case 12:
                        {
                            Loesung12[loesungsnummer].Stein12 = s.copy();
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Runs the full 11-piece search and then updates the buttons and the result label. All
        /// selections add to the same AnzahlLoesungen counter and the same solution store.
        /// </summary>
        public void LoesungErrechnen11()
        {
            // The start button turns yellow and reads STOP while the search runs. The navigation
            // buttons stay hidden until the count is known.
            btnStart.BackColor = Color.Yellow;
            LoesenIstFertig = false;
            btnVor.Visible = false;
            btnZurueck.Visible = false;
            AnzahlLoesungen = 0;
            AngezeigteLoesung = 0;
            btnStart.Text = "STOP";
            // One slot per search depth. Each chosen row covers exactly one of the 11 piece-slot
            // columns, so a complete solution is 11 rows deep.
            LoesungenNode = new Node[11];
            // Fills bin with the 364 fourteen-character selection strings used as loop bounds
            // below.
            nueberk11();
            // Each pass solves the figure for one selection of piece types. For example,
            // "00011111111111" leaves out types 1 to 3.
            for (int zaehler = 0; zaehler < bin.Length; zaehler++)
            {
                // sortId has to be set before MatrixErzeugen11 runs, because that method reads it
                // to turn a piece type into its slot column.
                sortId = sortstring(zaehler);
                MatrixErzeugen11(zaehler);
                knotenErzeugen11();
                solve11();

                // Stop is only checked between selections, and solve11 never reads it. A selection
                // that has started is always searched to the end.
                if (Stop == true)
                    break;
            }

            // Clears the stop request so the next run starts fresh.
            if (Stop == true)
            {
                Stop = false;
                btnStart.Text = "START";
            }
            btnStart.BackColor = Color.Green;

            // AngezeigteLoesung is 0 here, so the label reads, for example, "Lösung 1 von 3". The
            // back and forward buttons are shown only when more than one solution exists.
            if (AnzahlLoesungen == 1) // wenn genau eine Lösung gefunden wird
            {
                LoesungAnzeigen11(0);
                lblGefundeneLoesungen.Visible = true;
                lblGefundeneLoesungen.Text = "Lösung " + (AngezeigteLoesung + 1) + " von " + AnzahlLoesungen;
            }
            else if (AnzahlLoesungen > 1)   // Bei mehreren Lösungen
            {
                btnVor.Visible = true;
                btnZurueck.Visible = true;
                lblGefundeneLoesungen.Visible = true;
                LoesungAnzeigen11(0);
                lblGefundeneLoesungen.Text = "Lösung " + (AngezeigteLoesung + 1) + " von " + AnzahlLoesungen;
            }
            else
            {
                lblGefundeneLoesungen.Visible = true;
                lblGefundeneLoesungen.Text = "Diese Figur hat keine Lösung!";
            }
            // Marks the search as finished and gives the start button back its START caption.
            LoesenIstFertig = true;
            btnStart.Text = "START";
        }


        /// <summary>
        /// Redraws stored 11-piece solution i. For each piece, reId supplies a value that is passed
        /// to anzeige together with each of that piece's eight button numbers.
        /// </summary>
        public void LoesungAnzeigen11(int i)
        {
            // Entry k holds reId of Stein k+1, and it is paired with that piece's buttons below.
            int[] sortArray = new int[11];
            sortArray[0] = reId(Loesung11[i].Stein1);
            sortArray[1] = reId(Loesung11[i].Stein2);
            sortArray[2] = reId(Loesung11[i].Stein3);
            sortArray[3] = reId(Loesung11[i].Stein4);
            sortArray[4] = reId(Loesung11[i].Stein5);
            sortArray[5] = reId(Loesung11[i].Stein6);
            sortArray[6] = reId(Loesung11[i].Stein7);
            sortArray[7] = reId(Loesung11[i].Stein8);
            sortArray[8] = reId(Loesung11[i].Stein9);
            sortArray[9] = reId(Loesung11[i].Stein10);
            sortArray[10] = reId(Loesung11[i].Stein11);

            // Eight anzeige calls per piece, 88 in total, one for every cell of the figure.
            anzeige(sortArray[0], Loesung11[i].Stein1.ButtonW1);
            anzeige(sortArray[0], Loesung11[i].Stein1.ButtonW2);
            anzeige(sortArray[0], Loesung11[i].Stein1.ButtonW3);
            anzeige(sortArray[0], Loesung11[i].Stein1.ButtonW4);
            anzeige(sortArray[0], Loesung11[i].Stein1.ButtonW5);
            anzeige(sortArray[0], Loesung11[i].Stein1.ButtonW6);
            anzeige(sortArray[0], Loesung11[i].Stein1.ButtonW7);
            anzeige(sortArray[0], Loesung11[i].Stein1.ButtonW8);

            anzeige(sortArray[1], Loesung11[i].Stein2.ButtonW1);
            anzeige(sortArray[1], Loesung11[i].Stein2.ButtonW2);
            anzeige(sortArray[1], Loesung11[i].Stein2.ButtonW3);
            anzeige(sortArray[1], Loesung11[i].Stein2.ButtonW4);
            anzeige(sortArray[1], Loesung11[i].Stein2.ButtonW5);
            anzeige(sortArray[1], Loesung11[i].Stein2.ButtonW6);
            anzeige(sortArray[1], Loesung11[i].Stein2.ButtonW7);
            anzeige(sortArray[1], Loesung11[i].Stein2.ButtonW8);

            anzeige(sortArray[2], Loesung11[i].Stein3.ButtonW1);
            anzeige(sortArray[2], Loesung11[i].Stein3.ButtonW2);
            anzeige(sortArray[2], Loesung11[i].Stein3.ButtonW3);
            anzeige(sortArray[2], Loesung11[i].Stein3.ButtonW4);
            anzeige(sortArray[2], Loesung11[i].Stein3.ButtonW5);
            anzeige(sortArray[2], Loesung11[i].Stein3.ButtonW6);
            anzeige(sortArray[2], Loesung11[i].Stein3.ButtonW7);
            anzeige(sortArray[2], Loesung11[i].Stein3.ButtonW8);

            anzeige(sortArray[3], Loesung11[i].Stein4.ButtonW1);
            anzeige(sortArray[3], Loesung11[i].Stein4.ButtonW2);
            anzeige(sortArray[3], Loesung11[i].Stein4.ButtonW3);
            anzeige(sortArray[3], Loesung11[i].Stein4.ButtonW4);
            anzeige(sortArray[3], Loesung11[i].Stein4.ButtonW5);
            anzeige(sortArray[3], Loesung11[i].Stein4.ButtonW6);
            anzeige(sortArray[3], Loesung11[i].Stein4.ButtonW7);
            anzeige(sortArray[3], Loesung11[i].Stein4.ButtonW8);

            anzeige(sortArray[4], Loesung11[i].Stein5.ButtonW1);
            anzeige(sortArray[4], Loesung11[i].Stein5.ButtonW2);
            anzeige(sortArray[4], Loesung11[i].Stein5.ButtonW3);
            anzeige(sortArray[4], Loesung11[i].Stein5.ButtonW4);
            anzeige(sortArray[4], Loesung11[i].Stein5.ButtonW5);
            anzeige(sortArray[4], Loesung11[i].Stein5.ButtonW6);
            anzeige(sortArray[4], Loesung11[i].Stein5.ButtonW7);
            anzeige(sortArray[4], Loesung11[i].Stein5.ButtonW8);

            anzeige(sortArray[5], Loesung11[i].Stein6.ButtonW1);
            anzeige(sortArray[5], Loesung11[i].Stein6.ButtonW2);
            anzeige(sortArray[5], Loesung11[i].Stein6.ButtonW3);
            anzeige(sortArray[5], Loesung11[i].Stein6.ButtonW4);
            anzeige(sortArray[5], Loesung11[i].Stein6.ButtonW5);
            anzeige(sortArray[5], Loesung11[i].Stein6.ButtonW6);
            anzeige(sortArray[5], Loesung11[i].Stein6.ButtonW7);
            anzeige(sortArray[5], Loesung11[i].Stein6.ButtonW8);

            anzeige(sortArray[6], Loesung11[i].Stein7.ButtonW1);
            anzeige(sortArray[6], Loesung11[i].Stein7.ButtonW2);
            anzeige(sortArray[6], Loesung11[i].Stein7.ButtonW3);
            anzeige(sortArray[6], Loesung11[i].Stein7.ButtonW4);
            anzeige(sortArray[6], Loesung11[i].Stein7.ButtonW5);
            anzeige(sortArray[6], Loesung11[i].Stein7.ButtonW6);
            anzeige(sortArray[6], Loesung11[i].Stein7.ButtonW7);
            anzeige(sortArray[6], Loesung11[i].Stein7.ButtonW8);

            anzeige(sortArray[7], Loesung11[i].Stein8.ButtonW1);
            anzeige(sortArray[7], Loesung11[i].Stein8.ButtonW2);
            anzeige(sortArray[7], Loesung11[i].Stein8.ButtonW3);
            anzeige(sortArray[7], Loesung11[i].Stein8.ButtonW4);
            anzeige(sortArray[7], Loesung11[i].Stein8.ButtonW5);
            anzeige(sortArray[7], Loesung11[i].Stein8.ButtonW6);
            anzeige(sortArray[7], Loesung11[i].Stein8.ButtonW7);
            anzeige(sortArray[7], Loesung11[i].Stein8.ButtonW8);

            anzeige(sortArray[8], Loesung11[i].Stein9.ButtonW1);
            anzeige(sortArray[8], Loesung11[i].Stein9.ButtonW2);
            anzeige(sortArray[8], Loesung11[i].Stein9.ButtonW3);
            anzeige(sortArray[8], Loesung11[i].Stein9.ButtonW4);
            anzeige(sortArray[8], Loesung11[i].Stein9.ButtonW5);
            anzeige(sortArray[8], Loesung11[i].Stein9.ButtonW6);
            anzeige(sortArray[8], Loesung11[i].Stein9.ButtonW7);
            anzeige(sortArray[8], Loesung11[i].Stein9.ButtonW8);

            anzeige(sortArray[9], Loesung11[i].Stein10.ButtonW1);
            anzeige(sortArray[9], Loesung11[i].Stein10.ButtonW2);
            anzeige(sortArray[9], Loesung11[i].Stein10.ButtonW3);
            anzeige(sortArray[9], Loesung11[i].Stein10.ButtonW4);
            anzeige(sortArray[9], Loesung11[i].Stein10.ButtonW5);
            anzeige(sortArray[9], Loesung11[i].Stein10.ButtonW6);
            anzeige(sortArray[9], Loesung11[i].Stein10.ButtonW7);
            anzeige(sortArray[9], Loesung11[i].Stein10.ButtonW8);

            anzeige(sortArray[10], Loesung11[i].Stein11.ButtonW1);
            anzeige(sortArray[10], Loesung11[i].Stein11.ButtonW2);
            anzeige(sortArray[10], Loesung11[i].Stein11.ButtonW3);
            anzeige(sortArray[10], Loesung11[i].Stein11.ButtonW4);
            anzeige(sortArray[10], Loesung11[i].Stein11.ButtonW5);
            anzeige(sortArray[10], Loesung11[i].Stein11.ButtonW6);
            anzeige(sortArray[10], Loesung11[i].Stein11.ButtonW7);
            anzeige(sortArray[10], Loesung11[i].Stein11.ButtonW8);
        }

        /// <summary>
        /// Builds the two-way mapping between board field indices and the compact cell numbers 0 to
        /// 87 used by the matrix columns.
        /// </summary>
        public void ButtonnummernUmrechnen11()
        {
            // 88 is 11 pieces times 8 cells each, the size of the figure an 11-piece solution
            // covers.
            Buttonnummern = new int[88];
            ButtonnummernReverse = new int[Welt.Buttonanzahl];
            int zaehler = 0;

            // Visits the board fields in index order. If fields 0 to 4 are outside the figure and
            // field 5 is inside, then Buttonnummern[0] = 5 and ButtonnummernReverse[5] = 0.
            for (int i = 0; i < Welt.Zeilenanzahl * Welt.Spaltenanzahl; i++)
            {
                // Only the first 88 figure fields get compact numbers. Fields outside the figure
                // keep 0 in ButtonnummernReverse.
                if ((Spielfeld[i] == true) && (zaehler < 88))
                {
                    Buttonnummern[zaehler] = i;
                    ButtonnummernReverse[i] = zaehler;
                    zaehler += 1;
                }
            }
        }

        // Alle Auswahlen von 11 aus 14 Steinarten als Binärstrings.
       private void nueberk11()
       {
            // 364 is the number of ways to pick 11 of 14 types, which matches how many 14-bit
            // values have exactly eleven 1 bits.
            bin = new string[364];
            int i = 0;
            // Convert.ToString(temp, 2) writes no leading zeros, so short strings are padded
            // further down.
            string[] result1 = new string[16384];     // 2^14 Variation fuer BIN

            for (int temp = 0; temp < 16384; temp++)
            {
                result1[temp] = Convert.ToString(temp, 2);
            }

            for (int temp = 0; temp < result1.Length; temp++)
            {
                if (result1[temp].Count(test => test == '1') == 11)    // 11 von 14 haben 1
                {
                    bin[i] = result1[temp];
                    i++;
                }
            }

            // For example, 2047 gives "11111111111", eleven characters long, which is padded to
            // "00011111111111". Character k then always stands for piece type k+1.
            for (int temp = 0; temp < bin.Length; temp++)
            {
                while (bin[temp].Length < 14)       // auf Stringlänge von 14 kommen mit 0
                {
                    bin[temp] = "0" + bin[temp];
                }
            }
        }
       /// <summary>
       /// Fills Matrix with one row for every accepted placement of every variant of the selected
       /// piece types, and sets AnzahlZeilen to the row count.
       /// </summary>
       public void MatrixErzeugen11(int binzaehler)
        {
            // The map is rebuilt on each call, so it always matches the current Spielfeld.
            ButtonnummernUmrechnen11();

            // There are 71 variants in total. The first argument is the type later read back as
            // Id, and types 1 to 14 have 4, 4, 4, 8, 8, 8, 8, 8, 4, 4, 4, 4, 2 and 1 variants. The
            // objects are created anew on each call, so move() calls never carry over from one
            // selection to the next.
            Stein s1 = new Stein(1, 1, 6, 1, 7, 2, 2, 2, 3, 2, 5, 2, 8, 3, 1, 3, 4);
            Stein s2 = new Stein(1, 1, 1, 1, 2, 1, 7, 1, 8, 2, 5, 2, 6, 2, 11, 2, 12);
            Stein s3 = new Stein(1, 1, 3, 1, 4, 2, 1, 2, 2, 2, 7, 2, 8, 3, 5, 3, 6);
            Stein s4 = new Stein(1, 1, 6, 1, 7, 1, 9, 1, 12, 2, 2, 2, 3, 2, 5, 2, 8);

            Stein s5 = new Stein(2, 1, 1, 1, 2, 1, 5, 1, 6, 1, 7, 1, 8, 1, 11, 1, 12);
            Stein s6 = new Stein(2, 1, 2, 1, 3, 2, 1, 2, 2, 2, 3, 2, 4, 3, 1, 3, 4);
            Stein s7 = new Stein(2, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 1, 8, 1, 9, 1, 12);
            Stein s8 = new Stein(2, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 4, 3, 1, 3, 2);

            Stein s9 = new Stein(3, 1, 2, 1, 3, 2, 1, 2, 2, 2, 7, 2, 8, 3, 5, 3, 8);
            Stein s10 = new Stein(3, 1, 6, 1, 7, 1, 11, 1, 12, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein s11 = new Stein(3, 1, 7, 1, 8, 2, 2, 2, 3, 2, 5, 2, 8, 3, 1, 3, 2);
            Stein s12 = new Stein(3, 1, 2, 1, 3, 1, 7, 1, 8, 2, 5, 2, 6, 2, 9, 2, 12);

            Stein s13 = new Stein(4, 1, 2, 1, 3, 2, 1, 2, 2, 2, 7, 2, 8, 3, 5, 3, 6);
            Stein s14 = new Stein(4, 1, 6, 1, 7, 1, 11, 1, 12, 2, 2, 2, 3, 2, 5, 2, 8);
            Stein s15 = new Stein(4, 1, 3, 1, 4, 2, 1, 2, 2, 2, 7, 2, 8, 3, 5, 3, 8);
            Stein s16 = new Stein(4, 1, 6, 1, 7, 1, 9, 1, 12, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein s17 = new Stein(4, 1, 7, 1, 8, 2, 2, 2, 3, 2, 5, 2, 8, 3, 1, 3, 4);
            Stein s18 = new Stein(4, 1, 1, 1, 2, 1, 7, 1, 8, 2, 5, 2, 6, 2, 9, 2, 12);
            Stein s19 = new Stein(4, 1, 6, 1, 7, 2, 2, 2, 3, 2, 5, 2, 8, 3, 1, 3, 2);
            Stein s20 = new Stein(4, 1, 2, 1, 3, 1, 7, 1, 8, 2, 5, 2, 6, 2, 11, 2, 12);

            Stein s21 = new Stein(5, 1, 6, 1, 7, 2, 1, 2, 2, 2, 3, 2, 4, 2, 5, 2, 8);
            Stein s22 = new Stein(5, 1, 1, 1, 2, 1, 3, 1, 4, 2, 1, 2, 2, 2, 7, 2, 8);
            Stein s23 = new Stein(5, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 1, 8, 2, 1, 2, 4);
            Stein s24 = new Stein(5, 1, 1, 1, 2, 1, 7, 1, 8, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein s25 = new Stein(5, 1, 3, 1, 4, 2, 1, 2, 2, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein s26 = new Stein(5, 1, 2, 1, 3, 1, 5, 1, 8, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein s27 = new Stein(5, 1, 1, 1, 2, 1, 3, 1, 4, 1, 7, 1, 8, 2, 5, 2, 6);
            Stein s28 = new Stein(5, 1, 5, 1, 6, 1, 7, 1, 8, 2, 2, 2, 3, 2, 5, 2, 8);

            Stein s29 = new Stein(6, 1, 1, 1, 2, 1, 7, 1, 8, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein s30 = new Stein(6, 1, 2, 1, 3, 1, 6, 1, 7, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein s31 = new Stein(6, 1, 2, 1, 3, 1, 7, 1, 8, 2, 1, 2, 2, 2, 7, 2, 8);
            Stein s32 = new Stein(6, 1, 2, 1, 3, 1, 7, 1, 8, 2, 1, 2, 4, 2, 5, 2, 8);
            Stein s33 = new Stein(6, 1, 2, 1, 3, 1, 5, 1, 8, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein s34 = new Stein(6, 1, 2, 1, 3, 1, 7, 1, 8, 2, 1, 2, 2, 2, 5, 2, 6);
            Stein s35 = new Stein(6, 1, 2, 1, 3, 1, 7, 1, 8, 2, 2, 2, 3, 2, 5, 2, 8);
            Stein s36 = new Stein(6, 1, 3, 1, 4, 1, 7, 1, 8, 2, 1, 2, 2, 2, 5, 2, 8);

            Stein s37 = new Stein(7, 1, 2, 1, 3, 1, 7, 1, 8, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein s38 = new Stein(7, 1, 1, 1, 2, 1, 3, 1, 4, 1, 7, 1, 8, 2, 5, 2, 8);
            Stein s39 = new Stein(7, 1, 5, 1, 6, 1, 7, 1, 8, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein s40 = new Stein(7, 1, 2, 1, 3, 2, 1, 2, 2, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein s41 = new Stein(7, 1, 2, 1, 3, 1, 7, 1, 8, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein s42 = new Stein(7, 1, 7, 1, 8, 2, 1, 2, 2, 2, 3, 2, 4, 2, 5, 2, 8);
            Stein s43 = new Stein(7, 1, 1, 1, 2, 1, 3, 1, 4, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein s44 = new Stein(7, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 1, 8, 2, 1, 2, 2);

            Stein s45 = new Stein(8, 1, 7, 1, 8, 2, 2, 2, 3, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein s46 = new Stein(8, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 4, 2, 5, 2, 8);
            Stein s47 = new Stein(8, 1, 1, 1, 2, 1, 3, 1, 4, 1, 5, 1, 8, 2, 1, 2, 2);
            Stein s48 = new Stein(8, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 1, 8, 2, 5, 2, 6);
            Stein s49 = new Stein(8, 1, 2, 1, 3, 2, 1, 2, 2, 2, 3, 2, 4, 2, 7, 2, 8);
            Stein s50 = new Stein(8, 1, 1, 1, 2, 1, 3, 1, 4, 1, 7, 1, 8, 2, 1, 2, 4);
            Stein s51 = new Stein(8, 1, 1, 1, 2, 1, 5, 1, 6, 1, 7, 1, 8, 2, 5, 2, 8);
            Stein s52 = new Stein(8, 1, 6, 1, 7, 2, 1, 2, 2, 2, 5, 2, 6, 2, 7, 2, 8);

            Stein s53 = new Stein(9, 1, 1, 1, 2, 1, 3, 1, 4, 1, 7, 1, 8, 2, 1, 2, 2);
            Stein s54 = new Stein(9, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 1, 8, 2, 5, 2, 8);
            Stein s55 = new Stein(9, 1, 7, 1, 8, 2, 1, 2, 2, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein s56 = new Stein(9, 1, 2, 1, 3, 2, 1, 2, 2, 2, 3, 2, 4, 2, 5, 2, 8);

            Stein s57 = new Stein(10, 1, 2, 1, 3, 1, 5, 1, 8, 2, 1, 2, 2, 2, 7, 2, 8);
            Stein s58 = new Stein(10, 1, 2, 1, 3, 1, 7, 1, 8, 2, 1, 2, 4, 2, 5, 2, 6);
            Stein s59 = new Stein(10, 1, 1, 1, 2, 1, 7, 1, 8, 2, 2, 2, 3, 2, 5, 2, 8);
            Stein s60 = new Stein(10, 1, 3, 1, 4, 1, 6, 1, 7, 2, 1, 2, 2, 2, 5, 2, 8);

            Stein s61 = new Stein(11, 1, 1, 1, 2, 1, 3, 1, 4, 1, 5, 1, 8, 2, 1, 2, 4);
            Stein s62 = new Stein(11, 1, 1, 1, 2, 1, 5, 1, 6, 1, 7, 1, 8, 2, 5, 2, 6);
            Stein s63 = new Stein(11, 1, 6, 1, 7, 2, 2, 2, 3, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein s64 = new Stein(11, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 4, 2, 7, 2, 8);

            Stein s65 = new Stein(12, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 4, 3, 1, 3, 4);
            Stein s66 = new Stein(12, 1, 1, 1, 2, 1, 5, 1, 6, 1, 7, 1, 8, 1, 9, 1, 12);
            Stein s67 = new Stein(12, 1, 2, 1, 3, 2, 1, 2, 2, 2, 3, 2, 4, 3, 1, 3, 2);
            Stein s68 = new Stein(12, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 1, 8, 1, 11, 1, 12);

            Stein s69 = new Stein(13, 1, 1, 1, 2, 1, 3, 1, 4, 1, 5, 1, 6, 1, 7, 1, 8);
            Stein s70 = new Stein(13, 1, 1, 1, 2, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 4);

            Stein s71 = new Stein(14, 1, 2, 1, 3, 1, 7, 1, 8, 2, 1, 2, 2, 2, 5, 2, 8);

            // Starts a fresh matrix of 99 columns: 11 slot columns, then 88 cell columns.
            AnzahlZeilen = 0;
            Matrix = new int[10000, 99];
            // The largest selection, types 1 to 11, gives 64 variants, which fits in 100 entries.
            Stein[] fuersteintransformationen = new Stein[100];
            int zaehler = 0;

            // Character k of the selection string decides whether all variants of type k+1 are
            // added.
            if (Convert.ToInt32(bin[binzaehler][0].ToString()) == 1)
            {
                fuersteintransformationen[zaehler] = s1;
                zaehler++;
                fuersteintransformationen[zaehler] = s2;
                zaehler++;
                fuersteintransformationen[zaehler] = s3;
                zaehler++;
                fuersteintransformationen[zaehler] = s4;
                zaehler++;
            }
            if (Convert.ToInt32(bin[binzaehler][1].ToString()) == 1)
            {
                fuersteintransformationen[zaehler] = s5;
                zaehler++;
                fuersteintransformationen[zaehler] = s6;
                zaehler++;
                fuersteintransformationen[zaehler] = s7;
                zaehler++;
                fuersteintransformationen[zaehler] = s8;
                zaehler++;
            }
            if (Convert.ToInt32(bin[binzaehler][2].ToString()) == 1)
            {
                fuersteintransformationen[zaehler] = s9;
                zaehler++;
                fuersteintransformationen[zaehler] = s10;
                zaehler++;
                fuersteintransformationen[zaehler] = s11;
                zaehler++;
                fuersteintransformationen[zaehler] = s12;
                zaehler++;
            }
            if (Convert.ToInt32(bin[binzaehler][3].ToString()) == 1)
            {
                fuersteintransformationen[zaehler] = s13;
                zaehler++;
                fuersteintransformationen[zaehler] = s14;
                zaehler++;
                fuersteintransformationen[zaehler] = s15;
                zaehler++;
                fuersteintransformationen[zaehler] = s16;
                zaehler++;
                fuersteintransformationen[zaehler] = s17;
                zaehler++;
                fuersteintransformationen[zaehler] = s18;
                zaehler++;
                fuersteintransformationen[zaehler] = s19;
                zaehler++;
                fuersteintransformationen[zaehler] = s20;
                zaehler++;
            }
            if (Convert.ToInt32(bin[binzaehler][4].ToString()) == 1)
            {
                fuersteintransformationen[zaehler] = s21;
                zaehler++;
                fuersteintransformationen[zaehler] = s22;
                zaehler++;
                fuersteintransformationen[zaehler] = s23;
                zaehler++;
                fuersteintransformationen[zaehler] = s24;
                zaehler++;
                fuersteintransformationen[zaehler] = s25;
                zaehler++;
                fuersteintransformationen[zaehler] = s26;
                zaehler++;
                fuersteintransformationen[zaehler] = s27;
                zaehler++;
                fuersteintransformationen[zaehler] = s28;
                zaehler++;
            }
            if (Convert.ToInt32(bin[binzaehler][5].ToString()) == 1)
            {
                fuersteintransformationen[zaehler] = s29;
                zaehler++;
                fuersteintransformationen[zaehler] = s30;
                zaehler++;
                fuersteintransformationen[zaehler] = s31;
                zaehler++;
                fuersteintransformationen[zaehler] = s32;
                zaehler++;
                fuersteintransformationen[zaehler] = s33;
                zaehler++;
                fuersteintransformationen[zaehler] = s34;
                zaehler++;
                fuersteintransformationen[zaehler] = s35;
                zaehler++;
                fuersteintransformationen[zaehler] = s36;
                zaehler++;
            }
            if (Convert.ToInt32(bin[binzaehler][6].ToString()) == 1)
            {
                fuersteintransformationen[zaehler] = s37;
                zaehler++;
                fuersteintransformationen[zaehler] = s38;
                zaehler++;
                fuersteintransformationen[zaehler] = s39;
                zaehler++;
                fuersteintransformationen[zaehler] = s40;
                zaehler++;
                fuersteintransformationen[zaehler] = s41;
                zaehler++;
                fuersteintransformationen[zaehler] = s42;
                zaehler++;
                fuersteintransformationen[zaehler] = s43;
                zaehler++;
                fuersteintransformationen[zaehler] = s44;
                zaehler++;
            }
            if (Convert.ToInt32(bin[binzaehler][7].ToString()) == 1)
            {
                fuersteintransformationen[zaehler] = s45;
                zaehler++;
                fuersteintransformationen[zaehler] = s46;
                zaehler++;
                fuersteintransformationen[zaehler] = s47;
                zaehler++;
                fuersteintransformationen[zaehler] = s48;
                zaehler++;
                fuersteintransformationen[zaehler] = s49;
                zaehler++;
                fuersteintransformationen[zaehler] = s50;
                zaehler++;
                fuersteintransformationen[zaehler] = s51;
                zaehler++;
                fuersteintransformationen[zaehler] = s52;
                zaehler++;
            }
            if (Convert.ToInt32(bin[binzaehler][8].ToString()) == 1)
            {
                fuersteintransformationen[zaehler] = s53;
                zaehler++;
                fuersteintransformationen[zaehler] = s54;
                zaehler++;
                fuersteintransformationen[zaehler] = s55;
                zaehler++;
                fuersteintransformationen[zaehler] = s56;
                zaehler++;
            }
            if (Convert.ToInt32(bin[binzaehler][9].ToString()) == 1)
            {
                fuersteintransformationen[zaehler] = s57;
                zaehler++;
                fuersteintransformationen[zaehler] = s58;
                zaehler++;
                fuersteintransformationen[zaehler] = s59;
                zaehler++;
                fuersteintransformationen[zaehler] = s60;
                zaehler++;
            }
            if (Convert.ToInt32(bin[binzaehler][10].ToString()) == 1)
            {
                fuersteintransformationen[zaehler] = s61;
                zaehler++;
                fuersteintransformationen[zaehler] = s62;
                zaehler++;
                fuersteintransformationen[zaehler] = s63;
                zaehler++;
                fuersteintransformationen[zaehler] = s64;
                zaehler++;
            }
            if (Convert.ToInt32(bin[binzaehler][11].ToString()) == 1)
            {
                fuersteintransformationen[zaehler] = s65;
                zaehler++;
                fuersteintransformationen[zaehler] = s66;
                zaehler++;
                fuersteintransformationen[zaehler] = s67;
                zaehler++;
                fuersteintransformationen[zaehler] = s68;
                zaehler++;
            }
            if (Convert.ToInt32(bin[binzaehler][12].ToString()) == 1)
            {
                fuersteintransformationen[zaehler] = s69;
                zaehler++;
                fuersteintransformationen[zaehler] = s70;
                zaehler++;
            }
            if (Convert.ToInt32(bin[binzaehler][13].ToString()) == 1)
            {
                fuersteintransformationen[zaehler] = s71;
                zaehler++;
            }


            // Every listed variant goes through the placement loop.
            for (int u = 0; u < zaehler; u++)
            {
                // Each variant is tested Buttonanzahl/2 times, and move() is called after every
                // test, whether or not that test was accepted.
                for (int j = 1; j <= Welt.Buttonanzahl / 2; j++)
                {
                    // A row is written only when both checks accept the variant in its current
                    // state.
                    if (fuersteintransformationen[u].IstImSpielfeld() && SteinIstInFigur(fuersteintransformationen[u]))
                    {


                        // Steine in Matrix schreiben.

                        Matrix[AnzahlZeilen, sortId[fuersteintransformationen[u].Id - 1] - 1] = 1;
                        // The slot column, sortId[Id-1]-1, is set just above. Each ButtonW is a
                        // 1-based board number that ButtonnummernReverse turns into a compact cell
                        // index, shifted past the 11 slot columns. For example, ButtonW1 = 6 with
                        // ButtonnummernReverse[5] = 0 sets column 11.
                        Matrix[AnzahlZeilen, ButtonnummernReverse[fuersteintransformationen[u].ButtonW1 - 1] + 11] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[fuersteintransformationen[u].ButtonW2 - 1] + 11] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[fuersteintransformationen[u].ButtonW3 - 1] + 11] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[fuersteintransformationen[u].ButtonW4 - 1] + 11] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[fuersteintransformationen[u].ButtonW5 - 1] + 11] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[fuersteintransformationen[u].ButtonW6 - 1] + 11] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[fuersteintransformationen[u].ButtonW7 - 1] + 11] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[fuersteintransformationen[u].ButtonW8 - 1] + 11] = 1;

                        // The row counter advances only for accepted placements, so rows 0 to
                        // AnzahlZeilen-1 are all filled.
                        AnzahlZeilen++;

                    }
                    // The move happens even when the test failed, so the next test sees the
                    // changed variant.
                    fuersteintransformationen[u].move();
                }
            }


        }
        /// <summary>
        /// Turns Matrix rows 0 to AnzahlZeilen-1 into linked nodes. Header[0] is the root, and
        /// Header[j+1] heads matrix column j.
        /// </summary>
        public void knotenErzeugen11()
        {
            // Holds 100 headers: the root plus one header per matrix column, 99 in total.
            Header = new Node[100];

            Node[] Colknoten = new Node[99];
            int zeilenlaenge = 0;

            // Headerknoten erzeugen
            for (int i = 0; i < 100; i++)
            {
                Header[i] = new Node();
                Header[i].col = i;
            }

            // Headerknoten verknüpfen, zyklisch
            Header[0].left = Header[99];
            Header[99].right = Header[0];

            // Links all 100 headers, the root included, into one horizontal ring. solve11 treats
            // the ring as empty once only the root is left.
            for (int i = 0; i < 99; i++)
            {
                Header[i].right = Header[i + 1];
                Header[i + 1].left = Header[i];
            }

            // Colknoten[j] tracks the last node added to column j, and it starts at the column's
            // header.
            for (int i = 0; i < 99; i++)
            {
                Colknoten[i] = Header[i + 1];
            }

            // Rows are linked in matrix order, so within each column the nodes run from top to
            // bottom in row order.
            for (int i = 0; i < AnzahlZeilen; i++)
            {
                int counter = 0;
                // Nine nodes are enough for a row: one slot column plus eight cell columns.
                Node[] Zeilenknoten = new Node[9];
                zeilenlaenge = 0;

                for (int j = 0; j < 99; j++)
                {
                    if (Matrix[i, j] == 1)
                    {

                        // insertbottom is called on the current last node. The column pointer then
                        // moves to its bottom, which becomes this row's node for column j.
                        Colknoten[j].insertbottom();
                        Colknoten[j] = Colknoten[j].bottom;
                        Colknoten[j].row = i;

                        Zeilenknoten[counter] = Colknoten[j];
                        counter++;

                        // The header's row field is used as a count of the nodes in the column,
                        // not as a row index.
                        Header[j + 1].row++;
                        zeilenlaenge++;
                    }
                }

                // Zeilenverknüpfung, zyklisch
                for (int j = 0; j < zeilenlaenge - 1; j++)
                {
                    // Links the row's nodes left to right in column order, and the two lines after
                    // the loop close them into a ring.
                    Zeilenknoten[j].right = Zeilenknoten[j + 1];
                    Zeilenknoten[j + 1].left = Zeilenknoten[j];
                }
                
                Zeilenknoten[0].left = Zeilenknoten[zeilenlaenge - 1];
                Zeilenknoten[zeilenlaenge - 1].right = Zeilenknoten[0];

            }

        }
        /// <summary>
        /// Recursive exact-cover search with dancing links. i1 is the current depth, and it is back
        /// at its starting value after every return because each increment is matched by a
        /// decrement.
        /// </summary>
        public void solve11()
        {
            // An empty header ring means every slot column and every cell column is covered by the
            // rows in LoesungenNode[0..i1-1].
            if (Header[0].right == Header[0]) // Lösung gefunden
            {
                // Only the first 1000 solutions are stored, but every solution found is counted.
                if (AnzahlLoesungen < 1000)
                {
                    LoesungSpeichern11(AnzahlLoesungen);
                }
                AnzahlLoesungen++;
                lblGefundeneLoesungen.Text = Convert.ToString(AnzahlLoesungen);
                // Lets the form repaint the count and handle queued input, such as a click on the
                // STOP button, while the recursion is running.
                Application.DoEvents();
            }
            // Branches on the column chosen by GetShortestColumn, and a result of 0 is taken to
            // mean there is no column to branch on.
            if (GetShortestColumn(Header[0]) != 0)
            {
                Node chosencolumn = Header[GetShortestColumn(Header[0])];
                // The chosen column is covered before its rows are tried, so none of them can be
                // picked twice.
                chosencolumn.remove(Header);
                Node aktnode = chosencolumn.bottom;

                while (aktnode != chosencolumn)
                {
                    // Records the row tried at this depth. LoesungSpeichern11 reads these entries
                    // when a solution is complete.
                    LoesungenNode[i1] = aktnode;
                    i1++;

                    // Covers every other column of the tried row, walking right from it.
                    for (Node j = aktnode.right; j != aktnode; j = j.right)
                    {
                        Header[j.col].remove(Header);
                    }
                    solve11();

                    // Uncovers the same columns walking left, the reverse of the covering order.
                    // This restores the links exactly as they were before the next row is tried.
                    for (Node j = aktnode.left; j != aktnode; j = j.left)
                    {
                        Header[j.col].restore(Header);
                    }

                    aktnode = aktnode.bottom;
                    i1--;
                }
                // Uncovers the chosen column last, leaving the structure as it was when this call
                // began.
                chosencolumn.restore(Header);
            }
        }
    }
}
