/*
 * Exact-cover solvers for figures of 12, 9, 6 and 2 stones, plus the save step for 10 stones and
 * the run, display and field-mapping steps for 5. A run takes every choice of that many of the 14
 * shapes as a padded 0/1 string from nueberk; per choice, MatrixErzeugen writes one row per
 * accepted placement (one stone column plus eight field columns), knotenErzeugen links the rows
 * into Node rings under Header, and solve runs dancing links. solve records chosen rows in
 * LoesungenNode at depth i1, LoesungSpeichern turns them into stones, and LoesungAnzeigen paints
 * them through reId and anzeige.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Tangram
{
    public partial class Form1 : Form
    {
        //----------------Tangram12: wie Tangram11/13 (LoesungSpeichern12 steht in Form1.Solver11AndSpeichern12.cs)---------------------------------

        public void LoesungErrechnen12()
        {
            // Yellow marks a search in progress; at the end of the method it turns green whatever
            // the result.
            btnStart.BackColor = Color.Yellow;
            // Stays false for the whole run and is set true again only after the first solution
            // has been painted.
            LoesenIstFertig = false;
            btnVor.Visible = false;
            btnZurueck.Visible = false;
            // Both counters restart at 0, so this run's solutions overwrite Loesung12 from slot 0
            // upward.
            AnzahlLoesungen = 0;
            AngezeigteLoesung = 0;
            // The caption reads STOP while the search runs and is set back to START at the end of
            // the method.
            btnStart.Text = "STOP";
            // One entry per chosen row: a complete cover of the 12-stone matrix picks exactly 12
            // rows, one per stone column, and solve12 writes them at index i1. i1 is not reset
            // here; solve12 hands it back unchanged because every increment is undone after the
            // recursive call.
            LoesungenNode = new Node[12];
            // Fills bin with the 91 fourteen-character strings that pick 12 of the 14 shapes.
            nueberk12();
            // Every subset is built and searched in turn, and AnzahlLoesungen keeps adding up
            // across subsets, so the final count covers all 91 choices of shapes.
            for (int ii = 0; ii < bin.Length; ii++)
            {
                // sortId must be set before MatrixErzeugen12, which reads it to give each chosen
                // Id its stone column.
                sortId = sortstring(ii);
                // The order matters: MatrixErzeugen12 fills Matrix and AnzahlZeilen,
                // knotenErzeugen12 reads both to build Header, and solve12 searches that Header.
                MatrixErzeugen12(ii);
                knotenErzeugen12();
                solve12();
                // Stop is looked at only between subsets, so a stop request made during solve12
                // takes effect once the current subset's search is over.
                if (Stop == true)
                {
                    break;
                }
            }
            if (Stop == true)
            {
                // Cleared so that the next run does not break off after its first subset.
                Stop = false;
                btnStart.Text = "START";
            }
            btnStart.BackColor = Color.Green;

            //Zeigt 1. Lösung
            if (AnzahlLoesungen == 1)
            {
                // AngezeigteLoesung is still 0, so slot 0 is painted and the label reads "Lösung 1
                // von 1".
                LoesungAnzeigen12(0);
                lblGefundeneLoesungen.Visible = true;
                lblGefundeneLoesungen.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + AnzahlLoesungen.ToString();
            }
            else if (AnzahlLoesungen > 1)
            {
                // Navigation appears only for two or more solutions; e.g. 37 found gives "Lösung 1
                // von 37". Past 1000 the count keeps rising, but only slots 0..999 hold stones.
                btnVor.Visible = true;
                btnZurueck.Visible = true;
                lblGefundeneLoesungen.Visible = true;
                LoesungAnzeigen12(0);
                lblGefundeneLoesungen.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + AnzahlLoesungen.ToString();
            }
            else
            {
                // Reached when no subset produced a complete cover.
                lblGefundeneLoesungen.Visible = true;
                lblGefundeneLoesungen.Text = "Diese Figur hat keine Lösung!";
            }
            // Set only here, after the label and the first solution are on screen.
            LoesenIstFertig = true;
            btnStart.Text = "START";
        }


        public void LoesungAnzeigen12(int i)
        {
            // One color Id per stone of solution i; i must lie below both AnzahlLoesungen and
            // 1000, the size of Loesung12.
            int[] Steinfarbe = new int[12];
            // The saved Id is not used for color: the save steps shown (LoesungSpeichern10, 6 and
            // 2) set Id from the stone column, whose order comes from sortId, so the real shape Id
            // 1..14 is recovered by reId from the eight button numbers.
            Steinfarbe[0] = reId(Loesung12[i].Stein1);
            Steinfarbe[1] = reId(Loesung12[i].Stein2);
            Steinfarbe[2] = reId(Loesung12[i].Stein3);
            Steinfarbe[3] = reId(Loesung12[i].Stein4);
            Steinfarbe[4] = reId(Loesung12[i].Stein5);
            Steinfarbe[5] = reId(Loesung12[i].Stein6);
            Steinfarbe[6] = reId(Loesung12[i].Stein7);
            Steinfarbe[7] = reId(Loesung12[i].Stein8);
            Steinfarbe[8] = reId(Loesung12[i].Stein9);
            Steinfarbe[9] = reId(Loesung12[i].Stein10);
            Steinfarbe[10] = reId(Loesung12[i].Stein11);
            Steinfarbe[11] = reId(Loesung12[i].Stein12);

            // Paints stone 1's eight buttons in its shape color; the twelve stones of a cover
            // share no field column, so no call here repaints another stone's button.
            anzeige(Steinfarbe[0], Loesung12[i].Stein1.ButtonW1);
            anzeige(Steinfarbe[0], Loesung12[i].Stein1.ButtonW2);
            anzeige(Steinfarbe[0], Loesung12[i].Stein1.ButtonW3);
            anzeige(Steinfarbe[0], Loesung12[i].Stein1.ButtonW4);
            anzeige(Steinfarbe[0], Loesung12[i].Stein1.ButtonW5);
            anzeige(Steinfarbe[0], Loesung12[i].Stein1.ButtonW6);
            anzeige(Steinfarbe[0], Loesung12[i].Stein1.ButtonW7);
            anzeige(Steinfarbe[0], Loesung12[i].Stein1.ButtonW8);

            anzeige(Steinfarbe[1], Loesung12[i].Stein2.ButtonW1);
            anzeige(Steinfarbe[1], Loesung12[i].Stein2.ButtonW2);
            anzeige(Steinfarbe[1], Loesung12[i].Stein2.ButtonW3);
            anzeige(Steinfarbe[1], Loesung12[i].Stein2.ButtonW4);
            anzeige(Steinfarbe[1], Loesung12[i].Stein2.ButtonW5);
            anzeige(Steinfarbe[1], Loesung12[i].Stein2.ButtonW6);
            anzeige(Steinfarbe[1], Loesung12[i].Stein2.ButtonW7);
            anzeige(Steinfarbe[1], Loesung12[i].Stein2.ButtonW8);

            anzeige(Steinfarbe[2], Loesung12[i].Stein3.ButtonW1);
            anzeige(Steinfarbe[2], Loesung12[i].Stein3.ButtonW2);
            anzeige(Steinfarbe[2], Loesung12[i].Stein3.ButtonW3);
            anzeige(Steinfarbe[2], Loesung12[i].Stein3.ButtonW4);
            anzeige(Steinfarbe[2], Loesung12[i].Stein3.ButtonW5);
            anzeige(Steinfarbe[2], Loesung12[i].Stein3.ButtonW6);
            anzeige(Steinfarbe[2], Loesung12[i].Stein3.ButtonW7);
            anzeige(Steinfarbe[2], Loesung12[i].Stein3.ButtonW8);

            anzeige(Steinfarbe[3], Loesung12[i].Stein4.ButtonW1);
            anzeige(Steinfarbe[3], Loesung12[i].Stein4.ButtonW2);
            anzeige(Steinfarbe[3], Loesung12[i].Stein4.ButtonW3);
            anzeige(Steinfarbe[3], Loesung12[i].Stein4.ButtonW4);
            anzeige(Steinfarbe[3], Loesung12[i].Stein4.ButtonW5);
            anzeige(Steinfarbe[3], Loesung12[i].Stein4.ButtonW6);
            anzeige(Steinfarbe[3], Loesung12[i].Stein4.ButtonW7);
            anzeige(Steinfarbe[3], Loesung12[i].Stein4.ButtonW8);

            anzeige(Steinfarbe[4], Loesung12[i].Stein5.ButtonW1);
            anzeige(Steinfarbe[4], Loesung12[i].Stein5.ButtonW2);
            anzeige(Steinfarbe[4], Loesung12[i].Stein5.ButtonW3);
            anzeige(Steinfarbe[4], Loesung12[i].Stein5.ButtonW4);
            anzeige(Steinfarbe[4], Loesung12[i].Stein5.ButtonW5);
            anzeige(Steinfarbe[4], Loesung12[i].Stein5.ButtonW6);
            anzeige(Steinfarbe[4], Loesung12[i].Stein5.ButtonW7);
            anzeige(Steinfarbe[4], Loesung12[i].Stein5.ButtonW8);

            anzeige(Steinfarbe[5], Loesung12[i].Stein6.ButtonW1);
            anzeige(Steinfarbe[5], Loesung12[i].Stein6.ButtonW2);
            anzeige(Steinfarbe[5], Loesung12[i].Stein6.ButtonW3);
            anzeige(Steinfarbe[5], Loesung12[i].Stein6.ButtonW4);
            anzeige(Steinfarbe[5], Loesung12[i].Stein6.ButtonW5);
            anzeige(Steinfarbe[5], Loesung12[i].Stein6.ButtonW6);
            anzeige(Steinfarbe[5], Loesung12[i].Stein6.ButtonW7);
            anzeige(Steinfarbe[5], Loesung12[i].Stein6.ButtonW8);

            anzeige(Steinfarbe[6], Loesung12[i].Stein7.ButtonW1);
            anzeige(Steinfarbe[6], Loesung12[i].Stein7.ButtonW2);
            anzeige(Steinfarbe[6], Loesung12[i].Stein7.ButtonW3);
            anzeige(Steinfarbe[6], Loesung12[i].Stein7.ButtonW4);
            anzeige(Steinfarbe[6], Loesung12[i].Stein7.ButtonW5);
            anzeige(Steinfarbe[6], Loesung12[i].Stein7.ButtonW6);
            anzeige(Steinfarbe[6], Loesung12[i].Stein7.ButtonW7);
            anzeige(Steinfarbe[6], Loesung12[i].Stein7.ButtonW8);

            anzeige(Steinfarbe[7], Loesung12[i].Stein8.ButtonW1);
            anzeige(Steinfarbe[7], Loesung12[i].Stein8.ButtonW2);
            anzeige(Steinfarbe[7], Loesung12[i].Stein8.ButtonW3);
            anzeige(Steinfarbe[7], Loesung12[i].Stein8.ButtonW4);
            anzeige(Steinfarbe[7], Loesung12[i].Stein8.ButtonW5);
            anzeige(Steinfarbe[7], Loesung12[i].Stein8.ButtonW6);
            anzeige(Steinfarbe[7], Loesung12[i].Stein8.ButtonW7);
            anzeige(Steinfarbe[7], Loesung12[i].Stein8.ButtonW8);

            anzeige(Steinfarbe[8], Loesung12[i].Stein9.ButtonW1);
            anzeige(Steinfarbe[8], Loesung12[i].Stein9.ButtonW2);
            anzeige(Steinfarbe[8], Loesung12[i].Stein9.ButtonW3);
            anzeige(Steinfarbe[8], Loesung12[i].Stein9.ButtonW4);
            anzeige(Steinfarbe[8], Loesung12[i].Stein9.ButtonW5);
            anzeige(Steinfarbe[8], Loesung12[i].Stein9.ButtonW6);
            anzeige(Steinfarbe[8], Loesung12[i].Stein9.ButtonW7);
            anzeige(Steinfarbe[8], Loesung12[i].Stein9.ButtonW8);

            anzeige(Steinfarbe[9], Loesung12[i].Stein10.ButtonW1);
            anzeige(Steinfarbe[9], Loesung12[i].Stein10.ButtonW2);
            anzeige(Steinfarbe[9], Loesung12[i].Stein10.ButtonW3);
            anzeige(Steinfarbe[9], Loesung12[i].Stein10.ButtonW4);
            anzeige(Steinfarbe[9], Loesung12[i].Stein10.ButtonW5);
            anzeige(Steinfarbe[9], Loesung12[i].Stein10.ButtonW6);
            anzeige(Steinfarbe[9], Loesung12[i].Stein10.ButtonW7);
            anzeige(Steinfarbe[9], Loesung12[i].Stein10.ButtonW8);

            anzeige(Steinfarbe[10], Loesung12[i].Stein11.ButtonW1);
            anzeige(Steinfarbe[10], Loesung12[i].Stein11.ButtonW2);
            anzeige(Steinfarbe[10], Loesung12[i].Stein11.ButtonW3);
            anzeige(Steinfarbe[10], Loesung12[i].Stein11.ButtonW4);
            anzeige(Steinfarbe[10], Loesung12[i].Stein11.ButtonW5);
            anzeige(Steinfarbe[10], Loesung12[i].Stein11.ButtonW6);
            anzeige(Steinfarbe[10], Loesung12[i].Stein11.ButtonW7);
            anzeige(Steinfarbe[10], Loesung12[i].Stein11.ButtonW8);

            anzeige(Steinfarbe[11], Loesung12[i].Stein12.ButtonW1);
            anzeige(Steinfarbe[11], Loesung12[i].Stein12.ButtonW2);
            anzeige(Steinfarbe[11], Loesung12[i].Stein12.ButtonW3);
            anzeige(Steinfarbe[11], Loesung12[i].Stein12.ButtonW4);
            anzeige(Steinfarbe[11], Loesung12[i].Stein12.ButtonW5);
            anzeige(Steinfarbe[11], Loesung12[i].Stein12.ButtonW6);
            anzeige(Steinfarbe[11], Loesung12[i].Stein12.ButtonW7);
            // Only the 96 buttons of the twelve stones change color; every other button keeps the
            // color it had.
            anzeige(Steinfarbe[11], Loesung12[i].Stein12.ButtonW8);
        }


        public void ButtonnummernUmrechnen12()
        {
            // 96 = 12 stones × 8 fields; the z-th set field gets cover column z + 12 in
            // MatrixErzeugen12. With fewer than 96 set fields the upper columns receive no nodes,
            // and a column without nodes can never be covered, so no complete cover forms.
            Buttonnummern = new int[96];
            // Indexed by Spielfeld position; positions that are not set keep 0, so only entries of
            // set fields carry a rank.
            ButtonnummernReverse = new int[Welt.Buttonanzahl];
            int z = 0;
            // Scanning in ascending index order makes Buttonnummern strictly increasing; e.g. set
            // fields at indexes 3, 7 and 40 give Buttonnummern 3, 7, 40 and
            // ButtonnummernReverse[40] = 2.
            for (int i = 0; i < Welt.Zeilenanzahl * Welt.Spaltenanzahl; i++)
            {
                // Once 96 fields are mapped, further set fields get no rank and no column.
                if (Spielfeld[i] && z < 96)
                {
                    Buttonnummern[z] = i;
                    ButtonnummernReverse[i] = z;
                    z++;
                }
            }
        }


        private void nueberk12()
        {
            // C(14,12) = 91 is the exact number of 14-bit values with twelve ones, so the array is
            // filled to its last slot.
            bin = new string[91];
            // s counts the strings kept so far and ends at 91.
            int s = 0;

            // All 2^14 = 16384 values 0..16383, one per possible choice of shapes.
            string[] binaerzahl = new string[16384];
            for (int i = 0; i < 16384; i++)
            {
                // Base-2 text without leading zeros, e.g. 5 gives "101"; the padding step below
                // restores the fixed width.
                binaerzahl[i] = Convert.ToString(i, 2);
            }
            // Values are scanned upward, so bin ends up in ascending numeric order; its first
            // entry is 4095, twelve ones.
            for (int jjj = 0; jjj < binaerzahl.Length; jjj++)
            {
                // Keeps only values with exactly twelve '1' characters.
                if (binaerzahl[jjj].Count(c => c == '1') == 12)
                {
                    bin[s] = binaerzahl[jjj];
                    s++;
                }
            }

            // Pads to 14 characters, e.g. "111111111111" becomes "00111111111111"; character k
            // then stands for shape Id k + 1, the highest bit being Id 1, which is how
            // MatrixErzeugen12 reads it, so this first string leaves out Ids 1 and 2.
            for (int i = 0; i < bin.Length; i++)
            {
                while (bin[i].Length < 14) bin[i] = "0" + bin[i];
            }
        }


        public void MatrixErzeugen12(int binzaehler)
        {
            // The mapping is rebuilt from Spielfeld on every subset; the result is the same each
            // time because Spielfeld does not change during a run.
            ButtonnummernUmrechnen12();

            // The 71 variants, grouped by Id as in reId; they are created anew on each call
            // because move() below shifts their position.
            Stein weiss1 = new Stein(1, 1, 6, 1, 7, 2, 2, 2, 3, 2, 5, 2, 8, 3, 1, 3, 4);
            Stein weiss2 = new Stein(1, 1, 1, 1, 2, 1, 7, 1, 8, 2, 5, 2, 6, 2, 11, 2, 12);
            Stein weiss3 = new Stein(1, 1, 3, 1, 4, 2, 1, 2, 2, 2, 7, 2, 8, 3, 5, 3, 6);
            Stein weiss4 = new Stein(1, 1, 6, 1, 7, 1, 9, 1, 12, 2, 2, 2, 3, 2, 5, 2, 8);
            Stein weiss5 = new Stein(2, 1, 1, 1, 2, 1, 5, 1, 6, 1, 7, 1, 8, 1, 11, 1, 12);
            Stein weiss6 = new Stein(2, 1, 2, 1, 3, 2, 1, 2, 2, 2, 3, 2, 4, 3, 1, 3, 4);
            Stein weiss7 = new Stein(2, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 1, 8, 1, 9, 1, 12);
            Stein weiss8 = new Stein(2, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 4, 3, 1, 3, 2);
            Stein weiss9 = new Stein(3, 1, 2, 1, 3, 2, 1, 2, 2, 2, 7, 2, 8, 3, 5, 3, 8);
            Stein weiss10 = new Stein(3, 1, 6, 1, 7, 1, 11, 1, 12, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein weiss11 = new Stein(3, 1, 7, 1, 8, 2, 2, 2, 3, 2, 5, 2, 8, 3, 1, 3, 2);
            Stein weiss12 = new Stein(3, 1, 2, 1, 3, 1, 7, 1, 8, 2, 5, 2, 6, 2, 9, 2, 12);
            Stein weiss13 = new Stein(4, 1, 2, 1, 3, 2, 1, 2, 2, 2, 7, 2, 8, 3, 5, 3, 6);
            Stein weiss14 = new Stein(4, 1, 6, 1, 7, 1, 11, 1, 12, 2, 2, 2, 3, 2, 5, 2, 8);
            Stein weiss15 = new Stein(4, 1, 3, 1, 4, 2, 1, 2, 2, 2, 7, 2, 8, 3, 5, 3, 8);
            Stein weiss16 = new Stein(4, 1, 6, 1, 7, 1, 9, 1, 12, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein weiss17 = new Stein(4, 1, 7, 1, 8, 2, 2, 2, 3, 2, 5, 2, 8, 3, 1, 3, 4);
            Stein weiss18 = new Stein(4, 1, 1, 1, 2, 1, 7, 1, 8, 2, 5, 2, 6, 2, 9, 2, 12);
            Stein weiss19 = new Stein(4, 1, 6, 1, 7, 2, 2, 2, 3, 2, 5, 2, 8, 3, 1, 3, 2);
            Stein weiss20 = new Stein(4, 1, 2, 1, 3, 1, 7, 1, 8, 2, 5, 2, 6, 2, 11, 2, 12);
            Stein weiss21 = new Stein(5, 1, 6, 1, 7, 2, 1, 2, 2, 2, 3, 2, 4, 2, 5, 2, 8);
            Stein weiss22 = new Stein(5, 1, 1, 1, 2, 1, 3, 1, 4, 2, 1, 2, 2, 2, 7, 2, 8);
            Stein weiss23 = new Stein(5, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 1, 8, 2, 1, 2, 4);
            Stein weiss24 = new Stein(5, 1, 1, 1, 2, 1, 7, 1, 8, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein weiss25 = new Stein(5, 1, 3, 1, 4, 2, 1, 2, 2, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein weiss26 = new Stein(5, 1, 2, 1, 3, 1, 5, 1, 8, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein weiss27 = new Stein(5, 1, 1, 1, 2, 1, 3, 1, 4, 1, 7, 1, 8, 2, 5, 2, 6);
            Stein weiss28 = new Stein(5, 1, 5, 1, 6, 1, 7, 1, 8, 2, 2, 2, 3, 2, 5, 2, 8);
            Stein weiss29 = new Stein(6, 1, 1, 1, 2, 1, 7, 1, 8, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein weiss30 = new Stein(6, 1, 2, 1, 3, 1, 6, 1, 7, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein weiss31 = new Stein(6, 1, 2, 1, 3, 1, 7, 1, 8, 2, 1, 2, 2, 2, 7, 2, 8);
            Stein weiss32 = new Stein(6, 1, 2, 1, 3, 1, 7, 1, 8, 2, 1, 2, 4, 2, 5, 2, 8);
            Stein weiss33 = new Stein(6, 1, 2, 1, 3, 1, 5, 1, 8, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein weiss34 = new Stein(6, 1, 2, 1, 3, 1, 7, 1, 8, 2, 1, 2, 2, 2, 5, 2, 6);
            Stein weiss35 = new Stein(6, 1, 2, 1, 3, 1, 7, 1, 8, 2, 2, 2, 3, 2, 5, 2, 8);
            Stein weiss36 = new Stein(6, 1, 3, 1, 4, 1, 7, 1, 8, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein weiss37 = new Stein(7, 1, 2, 1, 3, 1, 7, 1, 8, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein weiss38 = new Stein(7, 1, 1, 1, 2, 1, 3, 1, 4, 1, 7, 1, 8, 2, 5, 2, 8);
            Stein weiss39 = new Stein(7, 1, 5, 1, 6, 1, 7, 1, 8, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein weiss40 = new Stein(7, 1, 2, 1, 3, 2, 1, 2, 2, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein weiss41 = new Stein(7, 1, 2, 1, 3, 1, 7, 1, 8, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein weiss42 = new Stein(7, 1, 7, 1, 8, 2, 1, 2, 2, 2, 3, 2, 4, 2, 5, 2, 8);
            Stein weiss43 = new Stein(7, 1, 1, 1, 2, 1, 3, 1, 4, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein weiss44 = new Stein(7, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 1, 8, 2, 1, 2, 2);
            Stein weiss45 = new Stein(8, 1, 7, 1, 8, 2, 2, 2, 3, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein weiss46 = new Stein(8, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 4, 2, 5, 2, 8);
            Stein weiss47 = new Stein(8, 1, 1, 1, 2, 1, 3, 1, 4, 1, 5, 1, 8, 2, 1, 2, 2);
            Stein weiss48 = new Stein(8, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 1, 8, 2, 5, 2, 6);
            Stein weiss49 = new Stein(8, 1, 2, 1, 3, 2, 1, 2, 2, 2, 3, 2, 4, 2, 7, 2, 8);
            Stein weiss50 = new Stein(8, 1, 1, 1, 2, 1, 3, 1, 4, 1, 7, 1, 8, 2, 1, 2, 4);
            Stein weiss51 = new Stein(8, 1, 1, 1, 2, 1, 5, 1, 6, 1, 7, 1, 8, 2, 5, 2, 8);
            Stein weiss52 = new Stein(8, 1, 6, 1, 7, 2, 1, 2, 2, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein weiss53 = new Stein(9, 1, 1, 1, 2, 1, 3, 1, 4, 1, 7, 1, 8, 2, 1, 2, 2);
            Stein weiss54 = new Stein(9, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 1, 8, 2, 5, 2, 8);
            Stein weiss55 = new Stein(9, 1, 7, 1, 8, 2, 1, 2, 2, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein weiss56 = new Stein(9, 1, 2, 1, 3, 2, 1, 2, 2, 2, 3, 2, 4, 2, 5, 2, 8);
            Stein weiss57 = new Stein(10, 1, 2, 1, 3, 1, 5, 1, 8, 2, 1, 2, 2, 2, 7, 2, 8);
            Stein weiss58 = new Stein(10, 1, 2, 1, 3, 1, 7, 1, 8, 2, 1, 2, 4, 2, 5, 2, 6);
            Stein weiss59 = new Stein(10, 1, 1, 1, 2, 1, 7, 1, 8, 2, 2, 2, 3, 2, 5, 2, 8);
            Stein weiss60 = new Stein(10, 1, 3, 1, 4, 1, 6, 1, 7, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein weiss61 = new Stein(11, 1, 1, 1, 2, 1, 3, 1, 4, 1, 5, 1, 8, 2, 1, 2, 4);
            Stein weiss62 = new Stein(11, 1, 1, 1, 2, 1, 5, 1, 6, 1, 7, 1, 8, 2, 5, 2, 6);
            Stein weiss63 = new Stein(11, 1, 6, 1, 7, 2, 2, 2, 3, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein weiss64 = new Stein(11, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 4, 2, 7, 2, 8);
            Stein weiss65 = new Stein(12, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 4, 3, 1, 3, 4);
            Stein weiss66 = new Stein(12, 1, 1, 1, 2, 1, 5, 1, 6, 1, 7, 1, 8, 1, 9, 1, 12);
            Stein weiss67 = new Stein(12, 1, 2, 1, 3, 2, 1, 2, 2, 2, 3, 2, 4, 3, 1, 3, 2);
            Stein weiss68 = new Stein(12, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 1, 8, 1, 11, 1, 12);
            Stein weiss69 = new Stein(13, 1, 1, 1, 2, 1, 3, 1, 4, 1, 5, 1, 6, 1, 7, 1, 8);
            Stein weiss70 = new Stein(13, 1, 1, 1, 2, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein weiss71 = new Stein(14, 1, 2, 1, 3, 1, 7, 1, 8, 2, 1, 2, 2, 2, 5, 2, 8);

            // Restarts at 0 and counts accepted placements; knotenErzeugen12 reads it as the
            // number of rows.
            AnzahlZeilen = 0;
            // 108 columns: 0..11 for the twelve chosen stones, 12..107 for the 96 mapped fields,
            // with room for 10000 accepted placements.
            Matrix = new int[10000, 108];


            // At most 71 variants can be selected, when all fourteen characters are '1', so 100
            // slots are enough.
            Stein[] weissTest = new Stein[100];
            // Number of variants selected for this subset; for the first string "00111111111111"
            // it ends at 63, as Ids 1 and 2 are left out.
            int weissTestzaehler = 0;



            // Character 0 selects shape Id 1 with its four variants; it is '0' in the first
            // string, so nothing is added there.
            if (Convert.ToInt32(bin[binzaehler][0].ToString()) == 1)
            {
                weissTest[weissTestzaehler] = weiss1;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss2;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss3;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss4;
                weissTestzaehler++;
            }
            // Character 1 selects Id 2, four variants; also '0' in the first string.
            if (Convert.ToInt32(bin[binzaehler][1].ToString()) == 1)
            {
                weissTest[weissTestzaehler] = weiss5;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss6;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss7;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss8;
                weissTestzaehler++;
            }
            // Character 2 selects Id 3, four variants; for the first string they fill slots 0..3.
            if (Convert.ToInt32(bin[binzaehler][2].ToString()) == 1)
            {
                weissTest[weissTestzaehler] = weiss9;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss10;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss11;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss12;
                weissTestzaehler++;
            }
            // Character 3 selects Id 4, eight variants; for the first string the count goes from 4
            // to 12.
            if (Convert.ToInt32(bin[binzaehler][3].ToString()) == 1)
            {
                weissTest[weissTestzaehler] = weiss13;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss14;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss15;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss16;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss17;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss18;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss19;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss20;
                weissTestzaehler++;
            }
            // Character 4 selects Id 5, eight variants; 12 to 20 for the first string.
            if (Convert.ToInt32(bin[binzaehler][4].ToString()) == 1)
            {
                weissTest[weissTestzaehler] = weiss21;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss22;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss23;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss24;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss25;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss26;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss27;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss28;
                weissTestzaehler++;
            }
            // Character 5 selects Id 6, eight variants; 20 to 28.
            if (Convert.ToInt32(bin[binzaehler][5].ToString()) == 1)
            {
                weissTest[weissTestzaehler] = weiss29;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss30;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss31;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss32;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss33;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss34;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss35;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss36;
                weissTestzaehler++;
            }
            // Character 6 selects Id 7, eight variants; 28 to 36.
            if (Convert.ToInt32(bin[binzaehler][6].ToString()) == 1)
            {
                weissTest[weissTestzaehler] = weiss37;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss38;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss39;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss40;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss41;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss42;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss43;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss44;
                weissTestzaehler++;
            }
            // Character 7 selects Id 8, eight variants; 36 to 44.
            if (Convert.ToInt32(bin[binzaehler][7].ToString()) == 1)
            {
                weissTest[weissTestzaehler] = weiss45;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss46;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss47;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss48;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss49;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss50;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss51;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss52;
                weissTestzaehler++;
            }
            // Character 8 selects Id 9, four variants; 44 to 48.
            if (Convert.ToInt32(bin[binzaehler][8].ToString()) == 1)
            {
                weissTest[weissTestzaehler] = weiss53;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss54;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss55;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss56;
                weissTestzaehler++;
            }
            // Character 9 selects Id 10, four variants; 48 to 52.
            if (Convert.ToInt32(bin[binzaehler][9].ToString()) == 1)
            {
                weissTest[weissTestzaehler] = weiss57;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss58;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss59;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss60;
                weissTestzaehler++;
            }
            // Character 10 selects Id 11, four variants; 52 to 56.
            if (Convert.ToInt32(bin[binzaehler][10].ToString()) == 1)
            {
                weissTest[weissTestzaehler] = weiss61;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss62;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss63;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss64;
                weissTestzaehler++;
            }
            // Character 11 selects Id 12, four variants; 56 to 60.
            if (Convert.ToInt32(bin[binzaehler][11].ToString()) == 1)
            {
                weissTest[weissTestzaehler] = weiss65;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss66;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss67;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss68;
                weissTestzaehler++;
            }
            // Character 12 selects Id 13, two variants; 60 to 62.
            if (Convert.ToInt32(bin[binzaehler][12].ToString()) == 1)
            {
                weissTest[weissTestzaehler] = weiss69;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss70;
                weissTestzaehler++;
            }
            // Character 13 selects Id 14, one variant, bringing the first string to 63.
            if (Convert.ToInt32(bin[binzaehler][13].ToString()) == 1)
            {
                weissTest[weissTestzaehler] = weiss71;
                weissTestzaehler++;
            }

            // Each selected variant is tried at Welt.Buttonanzahl / 2 successive positions.
            for (int i = 0; i < weissTestzaehler; i++)
            {
                // The loop count alone decides how many positions are tried; j itself is not used
                // inside.
                for (int j = 1; j <= Welt.Buttonanzahl / 2; j++)
                {
                    // A placement becomes a row only when both IstImSpielfeld and SteinIstInFigur
                    // accept it; only such rows get field columns from ButtonnummernReverse.
                    if (weissTest[i].IstImSpielfeld() && SteinIstInFigur(weissTest[i]))
                    {
                        // Stone column sortId[Id - 1] - 1; a complete cover has to cover each of
                        // columns 0..11, so sortId must send each chosen Id to its own value
                        // 1..12.
                        Matrix[AnzahlZeilen, sortId[weissTest[i].Id - 1] - 1] = 1;
                        // ButtonW values are 1-based button numbers: minus 1 gives the Spielfeld
                        // index, ButtonnummernReverse gives its rank among set fields, and + 12
                        // skips the stone columns; e.g. ButtonW1 = 41 at Spielfeld index 40 with
                        // rank 2 lands in column 14.
                        Matrix[AnzahlZeilen, ButtonnummernReverse[weissTest[i].ButtonW1 - 1] + 12] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[weissTest[i].ButtonW2 - 1] + 12] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[weissTest[i].ButtonW3 - 1] + 12] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[weissTest[i].ButtonW4 - 1] + 12] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[weissTest[i].ButtonW5 - 1] + 12] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[weissTest[i].ButtonW6 - 1] + 12] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[weissTest[i].ButtonW7 - 1] + 12] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[weissTest[i].ButtonW8 - 1] + 12] = 1;

                        // The row now holds nine ones, one stone column and eight field columns,
                        // the nine-node size knotenErzeugen12 allots per row.
                        AnzahlZeilen++;
                    }
                    // Moves the variant on whether or not this position was accepted.
                    weissTest[i].move();
                }
            }
        }


        public void knotenErzeugen12()
        {
            // Header[0] is the root and Header[c + 1] heads matrix column c, so 109 headers serve
            // 108 columns.
            Header = new Node[109];
            // LiveNodes[j] is the lowest node in column j so far; it starts at the header so the
            // first node goes right below it.
            Node[] LiveNodes = new Node[108];

            // Number of ones found in the current row; reset at the start of each row.
            int zaehler = 0;

            // col is each header's own index; solve12 finds a node's header as Header[pp.col].
            for (int i = 0; i < 109; i++)
            {
                Header[i] = new Node();
                Header[i].col = i;
            }

            // These two links close the ring the loop below builds: 0 <-> 1 <-> ... <-> 108 <-> 0.
            Header[0].left = Header[108];
            Header[108].right = Header[0];

            for (int i = 0; i < 108; i++)
            {
                Header[i].right = Header[i + 1];
                Header[i + 1].left = Header[i];
            }

            // Column j of the matrix maps to Header[j + 1], one step past the root.
            for (int i = 0; i < 108; i++)
            {
                LiveNodes[i] = Header[i + 1];
            }

            // Rows go in matrix order, so each column lists its nodes top to bottom by increasing
            // row index.
            for (int i = 0; i < AnzahlZeilen; i++)
            {
                int knotenzaehler = 0;
                // Nine slots: every row from MatrixErzeugen12 has nine ones, so zaehler reaches 9
                // and kk[zaehler - 1] is kk[8].
                Node[] kk = new Node[9];
                zaehler = 0;

                for (int j = 0; j < 108; j++)
                {
                    if (Matrix[i, j] == 1)
                    {
                        // insertbottom adds a node below the current lowest one; LiveNodes[j] then
                        // moves onto the new node.
                        LiveNodes[j].insertbottom();
                        LiveNodes[j] = LiveNodes[j].bottom;
                        // The node keeps its matrix row, which the save step uses to read the row
                        // back out of Matrix.
                        LiveNodes[j].row = i;
                        kk[knotenzaehler] = LiveNodes[j];
                        knotenzaehler++;
                        // On a header the row field serves as a count of the column's nodes; e.g.
                        // a column met by 5 placements ends with Header[j + 1].row = 5.
                        Header[j + 1].row++;
                        zaehler++;
                    }
                }

                // Links the row's nodes left to right in column order.
                for (int j = 0; j < zaehler - 1; j++)
                {
                    kk[j].right = kk[j + 1];
                    kk[j + 1].left = kk[j];
                }
                // Closes the row ring, so walking right from any node of the row returns to it
                // after nine steps.
                kk[0].left = kk[zaehler - 1];
                kk[zaehler - 1].right = kk[0];
            }
        }


        public void solve12()
        {
            // When the root is alone in the header ring every column is covered, and
            // LoesungenNode[0..11] hold the twelve rows of one cover.
            if (Header[0].right == Header[0])
            {
                // Only the first 1000 covers are saved, matching the 1000 slots of Loesung12;
                // later ones are counted but not stored.
                if (AnzahlLoesungen < 1000)
                {
                    LoesungSpeichern12(AnzahlLoesungen);
                }
                AnzahlLoesungen = AnzahlLoesungen + 1;
                // Shows the running count during the search; LoesungErrechnen12 replaces it with
                // "Lösung 1 von n" at the end.
                lblGefundeneLoesungen.Text = AnzahlLoesungen.ToString();

                // Lets the window repaint and handle queued messages in the middle of the
                // recursion.
                Application.DoEvents();
            }

            // The search goes deeper only when GetShortestColumn returns a header index other than
            // the root's 0; the same call is made again for the index itself.
            if (GetShortestColumn(Header[0]) != 0)
            {
                Node cur_col;
                cur_col = Header[GetShortestColumn(Header[0])];
                // The chosen column is removed before its rows are tried and restored after the
                // last one, so with restore undoing remove each call hands Header back unchanged.
                cur_col.remove(Header);
                Node cur_row;
                // Walking bottom from the header visits the column's rows and comes back to the
                // header; a column without rows ends this level at once.
                cur_row = cur_col.bottom;
                while (cur_row != cur_col)
                {
                    // Records the row at the current depth; i1 is shared by all levels, and the
                    // save step reads indexes 0..11.
                    LoesungenNode[i1] = cur_row;
                    i1++;
                    // Removes the other eight columns this row touches, walking right around the
                    // row ring.
                    for (Node pp = cur_row.right; pp != cur_row; pp = pp.right)
                    {
                        Header[pp.col].remove(Header);
                    }
                    solve12();
                    // Restores them walking left, the reverse of the removal order, so each
                    // restore undoes the most recent remove and the links come back exactly.
                    for (Node pp = cur_row.left; pp != cur_row; pp = pp.left)
                    {
                        Header[pp.col].restore(Header);
                    }
                    // Moves to the next row of the chosen column; i1 is lowered next, so that row
                    // overwrites the same LoesungenNode slot.
                    cur_row = cur_row.bottom;
                    i1--;
                }
                // Puts the chosen column back once all its rows are done.
                cur_col.restore(Header);
            }
        }

        //----------------Tangram10: wie Tangram11---------------------------------

        public void LoesungSpeichern10(int loesungsnummer)
        {
            // Eight button numbers of the stone being read; reused for all ten stones, and each
            // row overwrites all eight because it holds exactly eight field ones.
            int[] Steinbelegung = new int[8];
            // Placeholder stones, so every Stein slot of the solution exists before the loop fills
            // it.
            Stein stein1 = new Stein();
            Stein stein2 = new Stein();
            Stein stein3 = new Stein();
            Stein stein4 = new Stein();
            Stein stein5 = new Stein();
            Stein stein6 = new Stein();
            Stein stein7 = new Stein();
            Stein stein8 = new Stein();
            Stein stein9 = new Stein();
            Stein stein10 = new Stein();

            // loesungsnummer must be below 1000, the size of Loesung10.
            Loesung10[loesungsnummer] = new EineLoesung10(stein1, stein2, stein3, stein4, stein5, stein6, stein7, stein8, stein9, stein10);

            // LoesungenNode[0..9] are the ten rows chosen for the current cover.
            for (int i = 0; i < 10; i++)
            {
                Stein stein = new Stein();
                int Steinbelegungzaehler = 0;
                // Stone columns 0..9: Id becomes column + 1, a column slot and not the shape Id;
                // e.g. a one in column 3 gives Id 4 and ends up in Stein4.
                for (int j = 0; j < 10; j++)
                {
                    if (Matrix[LoesungenNode[i].row, j] == 1)
                    {
                        stein.Id = j + 1;
                    }
                }

                // Field columns 10..89 hold the 80 = 10 × 8 fields; j - 10 is the rank,
                // Buttonnummern turns it into the Spielfeld index and + 1 into the button number.
                for (int j = 10; j < 90; j++)
                {
                    if (Matrix[LoesungenNode[i].row, j] == 1)
                    {
                        // Example: column 12 is rank 2; if Buttonnummern[2] = 40, the stored
                        // button is 41. The eight buttons are stored in column order.
                        Steinbelegung[Steinbelegungzaehler] = Buttonnummern[j - 10] + 1;
                        Steinbelegungzaehler++;
                    }
                }

                // All eight slots come from this row because the array was fully rewritten above.
                stein.ButtonW1 = Steinbelegung[0];
                stein.ButtonW2 = Steinbelegung[1];
                stein.ButtonW3 = Steinbelegung[2];
                stein.ButtonW4 = Steinbelegung[3];
                stein.ButtonW5 = Steinbelegung[4];
                stein.ButtonW6 = Steinbelegung[5];
                stein.ButtonW7 = Steinbelegung[6];
                stein.ButtonW8 = Steinbelegung[7];

                // A cover hits each of the ten stone columns exactly once, so Stein1..Stein10 each
                // receive one stone; any other Id falls to default and leaves the placeholder.
                switch (stein.Id)
                {
                    case 1: Loesung10[loesungsnummer].Stein1 = stein.copy(); break;
                    case 2: Loesung10[loesungsnummer].Stein2 = stein.copy(); break;
                    case 3: Loesung10[loesungsnummer].Stein3 = stein.copy(); break;
                    case 4: Loesung10[loesungsnummer].Stein4 = stein.copy(); break;
                    case 5: Loesung10[loesungsnummer].Stein5 = stein.copy(); break;
                    case 6: Loesung10[loesungsnummer].Stein6 = stein.copy(); break;
                    case 7: Loesung10[loesungsnummer].Stein7 = stein.copy(); break;
                    case 8: Loesung10[loesungsnummer].Stein8 = stein.copy(); break;
                    case 9: Loesung10[loesungsnummer].Stein9 = stein.copy(); break;
                    case 10: Loesung10[loesungsnummer].Stein10 = stein.copy(); break;
                    default: break;
                }
            }
        }

        //----------------Tangram9: wie Tangram8 (LoesungSpeichern9 steht in Form1.SolverFieldsSpeichern9AndSolver8.cs)---------------------------------

        public void LoesungErrechnen9()
        {
            // Same sequence as LoesungErrechnen12, sized for nine stones.
            btnStart.BackColor = Color.Yellow;
            LoesenIstFertig = false;
            btnVor.Visible = false;
            btnZurueck.Visible = false;
            // Counters restart, so Loesung9 is refilled from slot 0.
            AnzahlLoesungen = 0;
            AngezeigteLoesung = 0;
            btnStart.Text = "STOP";
            // Nine rows make a complete cover, one per stone column.
            LoesungenNode = new Node[9];
            // bin now holds the 2002 strings that pick 9 of the 14 shapes, so up to 2002 matrices
            // are built and searched.
            nueberk9();
            for (int ii = 0; ii < bin.Length; ii++)
            {
                // sortId for this subset, read by MatrixErzeugen9 to place the stone columns.
                sortId = sortstring(ii);
                // Matrix first, then Header, then the search, since each step reads what the
                // previous one wrote.
                MatrixErzeugen9(ii);
                knotenErzeugen9();
                solve9();
                // Checked only after a subset is fully searched, out of up to 2002.
                if (Stop == true)
                {
                    break;
                }
            }
            if (Stop == true)
            {
                // Cleared so the next run is not stopped at once.
                Stop = false;
                btnStart.Text = "START";
            }
            btnStart.BackColor = Color.Green;

            //Zeigt 1. Lösung
            if (AnzahlLoesungen == 1)
            {
                // Paints slot 0; the label becomes "Lösung 1 von 1".
                LoesungAnzeigen9(0);
                lblGefundeneLoesungen.Visible = true;
                lblGefundeneLoesungen.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + AnzahlLoesungen.ToString();
            }
            else if (AnzahlLoesungen > 1)
            {
                // Navigation appears for two or more solutions; beyond 1000 the count rises but
                // nothing more is stored.
                btnVor.Visible = true;
                btnZurueck.Visible = true;
                lblGefundeneLoesungen.Visible = true;
                LoesungAnzeigen9(0);
                lblGefundeneLoesungen.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + AnzahlLoesungen.ToString();
            }
            else
            {
                // No subset produced a cover.
                lblGefundeneLoesungen.Visible = true;
                lblGefundeneLoesungen.Text = "Diese Figur hat keine Lösung!";
            }
            // Set true only once the first solution is painted.
            LoesenIstFertig = true;
            btnStart.Text = "START";
        }


        public void LoesungAnzeigen9(int i)
        {
            // Shape Ids for the nine stones of solution i, found by reId from their buttons
            // because the saved Id is a stone column number.
            int[] Steinfarbe = new int[9];
            Steinfarbe[0] = reId(Loesung9[i].Stein1);
            Steinfarbe[1] = reId(Loesung9[i].Stein2);
            Steinfarbe[2] = reId(Loesung9[i].Stein3);
            Steinfarbe[3] = reId(Loesung9[i].Stein4);
            Steinfarbe[4] = reId(Loesung9[i].Stein5);
            Steinfarbe[5] = reId(Loesung9[i].Stein6);
            Steinfarbe[6] = reId(Loesung9[i].Stein7);
            Steinfarbe[7] = reId(Loesung9[i].Stein8);
            Steinfarbe[8] = reId(Loesung9[i].Stein9);

            // Nine stones × eight buttons = 72 buttons get their shape color; every other button
            // keeps its color.
            anzeige(Steinfarbe[0], Loesung9[i].Stein1.ButtonW1);
            anzeige(Steinfarbe[0], Loesung9[i].Stein1.ButtonW2);
            anzeige(Steinfarbe[0], Loesung9[i].Stein1.ButtonW3);
            anzeige(Steinfarbe[0], Loesung9[i].Stein1.ButtonW4);
            anzeige(Steinfarbe[0], Loesung9[i].Stein1.ButtonW5);
            anzeige(Steinfarbe[0], Loesung9[i].Stein1.ButtonW6);
            anzeige(Steinfarbe[0], Loesung9[i].Stein1.ButtonW7);
            anzeige(Steinfarbe[0], Loesung9[i].Stein1.ButtonW8);

            anzeige(Steinfarbe[1], Loesung9[i].Stein2.ButtonW1);
            anzeige(Steinfarbe[1], Loesung9[i].Stein2.ButtonW2);
            anzeige(Steinfarbe[1], Loesung9[i].Stein2.ButtonW3);
            anzeige(Steinfarbe[1], Loesung9[i].Stein2.ButtonW4);
            anzeige(Steinfarbe[1], Loesung9[i].Stein2.ButtonW5);
            anzeige(Steinfarbe[1], Loesung9[i].Stein2.ButtonW6);
            anzeige(Steinfarbe[1], Loesung9[i].Stein2.ButtonW7);
            anzeige(Steinfarbe[1], Loesung9[i].Stein2.ButtonW8);

            anzeige(Steinfarbe[2], Loesung9[i].Stein3.ButtonW1);
            anzeige(Steinfarbe[2], Loesung9[i].Stein3.ButtonW2);
            anzeige(Steinfarbe[2], Loesung9[i].Stein3.ButtonW3);
            anzeige(Steinfarbe[2], Loesung9[i].Stein3.ButtonW4);
            anzeige(Steinfarbe[2], Loesung9[i].Stein3.ButtonW5);
            anzeige(Steinfarbe[2], Loesung9[i].Stein3.ButtonW6);
            anzeige(Steinfarbe[2], Loesung9[i].Stein3.ButtonW7);
            anzeige(Steinfarbe[2], Loesung9[i].Stein3.ButtonW8);

            anzeige(Steinfarbe[3], Loesung9[i].Stein4.ButtonW1);
            anzeige(Steinfarbe[3], Loesung9[i].Stein4.ButtonW2);
            anzeige(Steinfarbe[3], Loesung9[i].Stein4.ButtonW3);
            anzeige(Steinfarbe[3], Loesung9[i].Stein4.ButtonW4);
            anzeige(Steinfarbe[3], Loesung9[i].Stein4.ButtonW5);
            anzeige(Steinfarbe[3], Loesung9[i].Stein4.ButtonW6);
            anzeige(Steinfarbe[3], Loesung9[i].Stein4.ButtonW7);
            anzeige(Steinfarbe[3], Loesung9[i].Stein4.ButtonW8);

            anzeige(Steinfarbe[4], Loesung9[i].Stein5.ButtonW1);
            anzeige(Steinfarbe[4], Loesung9[i].Stein5.ButtonW2);
            anzeige(Steinfarbe[4], Loesung9[i].Stein5.ButtonW3);
            anzeige(Steinfarbe[4], Loesung9[i].Stein5.ButtonW4);
            anzeige(Steinfarbe[4], Loesung9[i].Stein5.ButtonW5);
            anzeige(Steinfarbe[4], Loesung9[i].Stein5.ButtonW6);
            anzeige(Steinfarbe[4], Loesung9[i].Stein5.ButtonW7);
            anzeige(Steinfarbe[4], Loesung9[i].Stein5.ButtonW8);

            anzeige(Steinfarbe[5], Loesung9[i].Stein6.ButtonW1);
            anzeige(Steinfarbe[5], Loesung9[i].Stein6.ButtonW2);
            anzeige(Steinfarbe[5], Loesung9[i].Stein6.ButtonW3);
            anzeige(Steinfarbe[5], Loesung9[i].Stein6.ButtonW4);
            anzeige(Steinfarbe[5], Loesung9[i].Stein6.ButtonW5);
            anzeige(Steinfarbe[5], Loesung9[i].Stein6.ButtonW6);
            anzeige(Steinfarbe[5], Loesung9[i].Stein6.ButtonW7);
            anzeige(Steinfarbe[5], Loesung9[i].Stein6.ButtonW8);

            anzeige(Steinfarbe[6], Loesung9[i].Stein7.ButtonW1);
            anzeige(Steinfarbe[6], Loesung9[i].Stein7.ButtonW2);
            anzeige(Steinfarbe[6], Loesung9[i].Stein7.ButtonW3);
            anzeige(Steinfarbe[6], Loesung9[i].Stein7.ButtonW4);
            anzeige(Steinfarbe[6], Loesung9[i].Stein7.ButtonW5);
            anzeige(Steinfarbe[6], Loesung9[i].Stein7.ButtonW6);
            anzeige(Steinfarbe[6], Loesung9[i].Stein7.ButtonW7);
            anzeige(Steinfarbe[6], Loesung9[i].Stein7.ButtonW8);

            anzeige(Steinfarbe[7], Loesung9[i].Stein8.ButtonW1);
            anzeige(Steinfarbe[7], Loesung9[i].Stein8.ButtonW2);
            anzeige(Steinfarbe[7], Loesung9[i].Stein8.ButtonW3);
            anzeige(Steinfarbe[7], Loesung9[i].Stein8.ButtonW4);
            anzeige(Steinfarbe[7], Loesung9[i].Stein8.ButtonW5);
            anzeige(Steinfarbe[7], Loesung9[i].Stein8.ButtonW6);
            anzeige(Steinfarbe[7], Loesung9[i].Stein8.ButtonW7);
            anzeige(Steinfarbe[7], Loesung9[i].Stein8.ButtonW8);

            anzeige(Steinfarbe[8], Loesung9[i].Stein9.ButtonW1);
            anzeige(Steinfarbe[8], Loesung9[i].Stein9.ButtonW2);
            anzeige(Steinfarbe[8], Loesung9[i].Stein9.ButtonW3);
            anzeige(Steinfarbe[8], Loesung9[i].Stein9.ButtonW4);
            anzeige(Steinfarbe[8], Loesung9[i].Stein9.ButtonW5);
            anzeige(Steinfarbe[8], Loesung9[i].Stein9.ButtonW6);
            anzeige(Steinfarbe[8], Loesung9[i].Stein9.ButtonW7);
            anzeige(Steinfarbe[8], Loesung9[i].Stein9.ButtonW8);
        }


        public void ButtonnummernUmrechnen9()
        {
            // 72 = 9 × 8 field columns, at indexes 9..80 of the matrix.
            Buttonnummern = new int[72];
            ButtonnummernReverse = new int[Welt.Buttonanzahl];
            int z = 0;
            for (int i = 0; i < Welt.Zeilenanzahl * Welt.Spaltenanzahl; i++)
            {
                // Fields beyond the 72nd set one are not mapped; with fewer than 72 set, the upper
                // field columns get no nodes and no cover can complete.
                if (Spielfeld[i] && z < 72)
                {
                    Buttonnummern[z] = i;
                    ButtonnummernReverse[i] = z;
                    z++;
                }
            }
        }


        private void nueberk9()
        {
            // C(14,9) = 2002 strings with nine ones fill the array exactly.
            bin = new string[2002];
            int s = 0;

            string[] binaerzahl = new string[16384];
            for (int i = 0; i < 16384; i++)
            {
                binaerzahl[i] = Convert.ToString(i, 2);
            }
            for (int jjj = 0; jjj < binaerzahl.Length; jjj++)
            {
                // Keeps values with exactly nine '1' characters.
                if (binaerzahl[jjj].Count(c => c == '1') == 9)
                {
                    bin[s] = binaerzahl[jjj];
                    s++;
                }
            }

            // Pads to 14 characters; the first entry, 511 = "111111111", becomes "00000111111111"
            // and selects Ids 6..14.
            for (int i = 0; i < bin.Length; i++)
            {
                while (bin[i].Length < 14) bin[i] = "0" + bin[i];
            }
        }


        public void MatrixErzeugen9(int binzaehler)
        {
            // Mapping for 72 fields, rebuilt from Spielfeld for each subset.
            ButtonnummernUmrechnen9();

            // Fresh variants for this call, since move() shifts them below.
            Stein weiss1 = new Stein(1, 1, 6, 1, 7, 2, 2, 2, 3, 2, 5, 2, 8, 3, 1, 3, 4);
            Stein weiss2 = new Stein(1, 1, 1, 1, 2, 1, 7, 1, 8, 2, 5, 2, 6, 2, 11, 2, 12);
            Stein weiss3 = new Stein(1, 1, 3, 1, 4, 2, 1, 2, 2, 2, 7, 2, 8, 3, 5, 3, 6);
            Stein weiss4 = new Stein(1, 1, 6, 1, 7, 1, 9, 1, 12, 2, 2, 2, 3, 2, 5, 2, 8);
            Stein weiss5 = new Stein(2, 1, 1, 1, 2, 1, 5, 1, 6, 1, 7, 1, 8, 1, 11, 1, 12);
            Stein weiss6 = new Stein(2, 1, 2, 1, 3, 2, 1, 2, 2, 2, 3, 2, 4, 3, 1, 3, 4);
            Stein weiss7 = new Stein(2, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 1, 8, 1, 9, 1, 12);
            Stein weiss8 = new Stein(2, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 4, 3, 1, 3, 2);
            Stein weiss9 = new Stein(3, 1, 2, 1, 3, 2, 1, 2, 2, 2, 7, 2, 8, 3, 5, 3, 8);
            Stein weiss10 = new Stein(3, 1, 6, 1, 7, 1, 11, 1, 12, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein weiss11 = new Stein(3, 1, 7, 1, 8, 2, 2, 2, 3, 2, 5, 2, 8, 3, 1, 3, 2);
            Stein weiss12 = new Stein(3, 1, 2, 1, 3, 1, 7, 1, 8, 2, 5, 2, 6, 2, 9, 2, 12);
            Stein weiss13 = new Stein(4, 1, 2, 1, 3, 2, 1, 2, 2, 2, 7, 2, 8, 3, 5, 3, 6);
            Stein weiss14 = new Stein(4, 1, 6, 1, 7, 1, 11, 1, 12, 2, 2, 2, 3, 2, 5, 2, 8);
            Stein weiss15 = new Stein(4, 1, 3, 1, 4, 2, 1, 2, 2, 2, 7, 2, 8, 3, 5, 3, 8);
            Stein weiss16 = new Stein(4, 1, 6, 1, 7, 1, 9, 1, 12, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein weiss17 = new Stein(4, 1, 7, 1, 8, 2, 2, 2, 3, 2, 5, 2, 8, 3, 1, 3, 4);
            Stein weiss18 = new Stein(4, 1, 1, 1, 2, 1, 7, 1, 8, 2, 5, 2, 6, 2, 9, 2, 12);
            Stein weiss19 = new Stein(4, 1, 6, 1, 7, 2, 2, 2, 3, 2, 5, 2, 8, 3, 1, 3, 2);
            Stein weiss20 = new Stein(4, 1, 2, 1, 3, 1, 7, 1, 8, 2, 5, 2, 6, 2, 11, 2, 12);
            Stein weiss21 = new Stein(5, 1, 6, 1, 7, 2, 1, 2, 2, 2, 3, 2, 4, 2, 5, 2, 8);
            Stein weiss22 = new Stein(5, 1, 1, 1, 2, 1, 3, 1, 4, 2, 1, 2, 2, 2, 7, 2, 8);
            Stein weiss23 = new Stein(5, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 1, 8, 2, 1, 2, 4);
            Stein weiss24 = new Stein(5, 1, 1, 1, 2, 1, 7, 1, 8, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein weiss25 = new Stein(5, 1, 3, 1, 4, 2, 1, 2, 2, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein weiss26 = new Stein(5, 1, 2, 1, 3, 1, 5, 1, 8, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein weiss27 = new Stein(5, 1, 1, 1, 2, 1, 3, 1, 4, 1, 7, 1, 8, 2, 5, 2, 6);
            Stein weiss28 = new Stein(5, 1, 5, 1, 6, 1, 7, 1, 8, 2, 2, 2, 3, 2, 5, 2, 8);
            Stein weiss29 = new Stein(6, 1, 1, 1, 2, 1, 7, 1, 8, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein weiss30 = new Stein(6, 1, 2, 1, 3, 1, 6, 1, 7, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein weiss31 = new Stein(6, 1, 2, 1, 3, 1, 7, 1, 8, 2, 1, 2, 2, 2, 7, 2, 8);
            Stein weiss32 = new Stein(6, 1, 2, 1, 3, 1, 7, 1, 8, 2, 1, 2, 4, 2, 5, 2, 8);
            Stein weiss33 = new Stein(6, 1, 2, 1, 3, 1, 5, 1, 8, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein weiss34 = new Stein(6, 1, 2, 1, 3, 1, 7, 1, 8, 2, 1, 2, 2, 2, 5, 2, 6);
            Stein weiss35 = new Stein(6, 1, 2, 1, 3, 1, 7, 1, 8, 2, 2, 2, 3, 2, 5, 2, 8);
            Stein weiss36 = new Stein(6, 1, 3, 1, 4, 1, 7, 1, 8, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein weiss37 = new Stein(7, 1, 2, 1, 3, 1, 7, 1, 8, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein weiss38 = new Stein(7, 1, 1, 1, 2, 1, 3, 1, 4, 1, 7, 1, 8, 2, 5, 2, 8);
            Stein weiss39 = new Stein(7, 1, 5, 1, 6, 1, 7, 1, 8, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein weiss40 = new Stein(7, 1, 2, 1, 3, 2, 1, 2, 2, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein weiss41 = new Stein(7, 1, 2, 1, 3, 1, 7, 1, 8, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein weiss42 = new Stein(7, 1, 7, 1, 8, 2, 1, 2, 2, 2, 3, 2, 4, 2, 5, 2, 8);
            Stein weiss43 = new Stein(7, 1, 1, 1, 2, 1, 3, 1, 4, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein weiss44 = new Stein(7, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 1, 8, 2, 1, 2, 2);
            Stein weiss45 = new Stein(8, 1, 7, 1, 8, 2, 2, 2, 3, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein weiss46 = new Stein(8, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 4, 2, 5, 2, 8);
            Stein weiss47 = new Stein(8, 1, 1, 1, 2, 1, 3, 1, 4, 1, 5, 1, 8, 2, 1, 2, 2);
            Stein weiss48 = new Stein(8, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 1, 8, 2, 5, 2, 6);
            Stein weiss49 = new Stein(8, 1, 2, 1, 3, 2, 1, 2, 2, 2, 3, 2, 4, 2, 7, 2, 8);
            Stein weiss50 = new Stein(8, 1, 1, 1, 2, 1, 3, 1, 4, 1, 7, 1, 8, 2, 1, 2, 4);
            Stein weiss51 = new Stein(8, 1, 1, 1, 2, 1, 5, 1, 6, 1, 7, 1, 8, 2, 5, 2, 8);
            Stein weiss52 = new Stein(8, 1, 6, 1, 7, 2, 1, 2, 2, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein weiss53 = new Stein(9, 1, 1, 1, 2, 1, 3, 1, 4, 1, 7, 1, 8, 2, 1, 2, 2);
            Stein weiss54 = new Stein(9, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 1, 8, 2, 5, 2, 8);
            Stein weiss55 = new Stein(9, 1, 7, 1, 8, 2, 1, 2, 2, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein weiss56 = new Stein(9, 1, 2, 1, 3, 2, 1, 2, 2, 2, 3, 2, 4, 2, 5, 2, 8);
            Stein weiss57 = new Stein(10, 1, 2, 1, 3, 1, 5, 1, 8, 2, 1, 2, 2, 2, 7, 2, 8);
            Stein weiss58 = new Stein(10, 1, 2, 1, 3, 1, 7, 1, 8, 2, 1, 2, 4, 2, 5, 2, 6);
            Stein weiss59 = new Stein(10, 1, 1, 1, 2, 1, 7, 1, 8, 2, 2, 2, 3, 2, 5, 2, 8);
            Stein weiss60 = new Stein(10, 1, 3, 1, 4, 1, 6, 1, 7, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein weiss61 = new Stein(11, 1, 1, 1, 2, 1, 3, 1, 4, 1, 5, 1, 8, 2, 1, 2, 4);
            Stein weiss62 = new Stein(11, 1, 1, 1, 2, 1, 5, 1, 6, 1, 7, 1, 8, 2, 5, 2, 6);
            Stein weiss63 = new Stein(11, 1, 6, 1, 7, 2, 2, 2, 3, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein weiss64 = new Stein(11, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 4, 2, 7, 2, 8);
            Stein weiss65 = new Stein(12, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 4, 3, 1, 3, 4);
            Stein weiss66 = new Stein(12, 1, 1, 1, 2, 1, 5, 1, 6, 1, 7, 1, 8, 1, 9, 1, 12);
            Stein weiss67 = new Stein(12, 1, 2, 1, 3, 2, 1, 2, 2, 2, 3, 2, 4, 3, 1, 3, 2);
            Stein weiss68 = new Stein(12, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 1, 8, 1, 11, 1, 12);
            Stein weiss69 = new Stein(13, 1, 1, 1, 2, 1, 3, 1, 4, 1, 5, 1, 6, 1, 7, 1, 8);
            Stein weiss70 = new Stein(13, 1, 1, 1, 2, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein weiss71 = new Stein(14, 1, 2, 1, 3, 1, 7, 1, 8, 2, 1, 2, 2, 2, 5, 2, 8);

            // Row counter read by knotenErzeugen9.
            AnzahlZeilen = 0;
            // 81 columns: 0..8 for the nine chosen stones, 9..80 for the 72 fields.
            Matrix = new int[10000, 81];


            Stein[] weissTest = new Stein[100];
            int weissTestzaehler = 0;



            // Character 0, Id 1, four variants; '0' in the first string "00000111111111".
            if (Convert.ToInt32(bin[binzaehler][0].ToString()) == 1)
            {
                weissTest[weissTestzaehler] = weiss1;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss2;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss3;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss4;
                weissTestzaehler++;
            }
            // Character 1, Id 2, four variants; '0' in the first string.
            if (Convert.ToInt32(bin[binzaehler][1].ToString()) == 1)
            {
                weissTest[weissTestzaehler] = weiss5;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss6;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss7;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss8;
                weissTestzaehler++;
            }
            // Character 2, Id 3, four variants; '0' in the first string.
            if (Convert.ToInt32(bin[binzaehler][2].ToString()) == 1)
            {
                weissTest[weissTestzaehler] = weiss9;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss10;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss11;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss12;
                weissTestzaehler++;
            }
            // Character 3, Id 4, eight variants; '0' in the first string.
            if (Convert.ToInt32(bin[binzaehler][3].ToString()) == 1)
            {
                weissTest[weissTestzaehler] = weiss13;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss14;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss15;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss16;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss17;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss18;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss19;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss20;
                weissTestzaehler++;
            }
            // Character 4, Id 5, eight variants; the last character that is '0' in the first
            // string.
            if (Convert.ToInt32(bin[binzaehler][4].ToString()) == 1)
            {
                weissTest[weissTestzaehler] = weiss21;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss22;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss23;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss24;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss25;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss26;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss27;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss28;
                weissTestzaehler++;
            }
            // Character 5, Id 6, eight variants; they fill slots 0..7 for the first string.
            if (Convert.ToInt32(bin[binzaehler][5].ToString()) == 1)
            {
                weissTest[weissTestzaehler] = weiss29;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss30;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss31;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss32;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss33;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss34;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss35;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss36;
                weissTestzaehler++;
            }
            // Character 6, Id 7, eight variants; 8 to 16 for the first string.
            if (Convert.ToInt32(bin[binzaehler][6].ToString()) == 1)
            {
                weissTest[weissTestzaehler] = weiss37;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss38;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss39;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss40;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss41;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss42;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss43;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss44;
                weissTestzaehler++;
            }
            // Character 7, Id 8, eight variants; 16 to 24.
            if (Convert.ToInt32(bin[binzaehler][7].ToString()) == 1)
            {
                weissTest[weissTestzaehler] = weiss45;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss46;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss47;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss48;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss49;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss50;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss51;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss52;
                weissTestzaehler++;
            }
            // Character 8, Id 9, four variants; 24 to 28.
            if (Convert.ToInt32(bin[binzaehler][8].ToString()) == 1)
            {
                weissTest[weissTestzaehler] = weiss53;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss54;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss55;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss56;
                weissTestzaehler++;
            }
            // Character 9, Id 10, four variants; 28 to 32.
            if (Convert.ToInt32(bin[binzaehler][9].ToString()) == 1)
            {
                weissTest[weissTestzaehler] = weiss57;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss58;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss59;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss60;
                weissTestzaehler++;
            }
            // Character 10, Id 11, four variants; 32 to 36.
            if (Convert.ToInt32(bin[binzaehler][10].ToString()) == 1)
            {
                weissTest[weissTestzaehler] = weiss61;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss62;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss63;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss64;
                weissTestzaehler++;
            }
            // Character 11, Id 12, four variants; 36 to 40.
            if (Convert.ToInt32(bin[binzaehler][11].ToString()) == 1)
            {
                weissTest[weissTestzaehler] = weiss65;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss66;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss67;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss68;
                weissTestzaehler++;
            }
            // Character 12, Id 13, two variants; 40 to 42.
            if (Convert.ToInt32(bin[binzaehler][12].ToString()) == 1)
            {
                weissTest[weissTestzaehler] = weiss69;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss70;
                weissTestzaehler++;
            }
            // Character 13, Id 14, one variant; the first string ends with 43 variants to test.
            if (Convert.ToInt32(bin[binzaehler][13].ToString()) == 1)
            {
                weissTest[weissTestzaehler] = weiss71;
                weissTestzaehler++;
            }

            // Each of the weissTestzaehler variants is tried at Welt.Buttonanzahl / 2 positions.
            for (int i = 0; i < weissTestzaehler; i++)
            {
                for (int j = 1; j <= Welt.Buttonanzahl / 2; j++)
                {
                    if (weissTest[i].IstImSpielfeld() && SteinIstInFigur(weissTest[i]))
                    {
                        // Stone column sortId[Id - 1] - 1, which must fall in 0..8.
                        Matrix[AnzahlZeilen, sortId[weissTest[i].Id - 1] - 1] = 1;
                        // Field column = rank among set fields + 9; rank 0 is column 9 and rank 71
                        // is column 80.
                        Matrix[AnzahlZeilen, ButtonnummernReverse[weissTest[i].ButtonW1 - 1] + 9] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[weissTest[i].ButtonW2 - 1] + 9] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[weissTest[i].ButtonW3 - 1] + 9] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[weissTest[i].ButtonW4 - 1] + 9] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[weissTest[i].ButtonW5 - 1] + 9] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[weissTest[i].ButtonW6 - 1] + 9] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[weissTest[i].ButtonW7 - 1] + 9] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[weissTest[i].ButtonW8 - 1] + 9] = 1;

                        // One row added with nine ones in it.
                        AnzahlZeilen++;
                    }
                    weissTest[i].move();
                }
            }
        }


        public void knotenErzeugen9()
        {
            // 82 headers: the root plus one per column 0..80.
            Header = new Node[82];
            Node[] LiveNodes = new Node[81];

            int zaehler = 0;

            for (int i = 0; i < 82; i++)
            {
                Header[i] = new Node();
                Header[i].col = i;
            }

            // Together with the loop below this closes the header ring 0 <-> 1 <-> ... <-> 81 <->
            // 0.
            Header[0].left = Header[81];
            Header[81].right = Header[0];

            for (int i = 0; i < 81; i++)
            {
                Header[i].right = Header[i + 1];
                Header[i + 1].left = Header[i];
            }

            for (int i = 0; i < 81; i++)
            {
                // Column j's insertion point starts at its header Header[j + 1].
                LiveNodes[i] = Header[i + 1];
            }

            for (int i = 0; i < AnzahlZeilen; i++)
            {
                int knotenzaehler = 0;
                // Room for the nine nodes of one row.
                Node[] kk = new Node[9];
                zaehler = 0;

                for (int j = 0; j < 81; j++)
                {
                    if (Matrix[i, j] == 1)
                    {
                        LiveNodes[j].insertbottom();
                        LiveNodes[j] = LiveNodes[j].bottom;
                        LiveNodes[j].row = i;
                        kk[knotenzaehler] = LiveNodes[j];
                        knotenzaehler++;
                        // On the header, row counts the column's nodes.
                        Header[j + 1].row++;
                        zaehler++;
                    }
                }

                for (int j = 0; j < zaehler - 1; j++)
                {
                    kk[j].right = kk[j + 1];
                    kk[j + 1].left = kk[j];
                }
                // Closes the row ring: kk[8].right is kk[0] and kk[0].left is kk[8].
                kk[0].left = kk[zaehler - 1];
                kk[zaehler - 1].right = kk[0];
            }
        }


        public void solve9()
        {
            // Empty header ring: a full cover with nine rows in LoesungenNode[0..8].
            if (Header[0].right == Header[0])
            {
                if (AnzahlLoesungen < 1000)
                {
                    // LoesungSpeichern9 reads those nine rows; only the first 1000 covers are
                    // stored.
                    LoesungSpeichern9(AnzahlLoesungen);
                }
                AnzahlLoesungen = AnzahlLoesungen + 1;
                lblGefundeneLoesungen.Text = AnzahlLoesungen.ToString();

                // Lets the window process messages while the recursion runs.
                Application.DoEvents();
            }

            // Goes deeper only for a nonzero header index.
            if (GetShortestColumn(Header[0]) != 0)
            {
                Node cur_col;
                cur_col = Header[GetShortestColumn(Header[0])];
                // The chosen column is covered first and restored last, so Header is unchanged
                // when this call returns.
                cur_col.remove(Header);
                Node cur_row;
                cur_row = cur_col.bottom;
                while (cur_row != cur_col)
                {
                    // Depth i1 runs 0..8 for the rows of one cover.
                    LoesungenNode[i1] = cur_row;
                    i1++;
                    for (Node pp = cur_row.right; pp != cur_row; pp = pp.right)
                    {
                        Header[pp.col].remove(Header);
                    }
                    solve9();
                    // Restores in reverse order of the removals before the next row is tried.
                    for (Node pp = cur_row.left; pp != cur_row; pp = pp.left)
                    {
                        Header[pp.col].restore(Header);
                    }
                    cur_row = cur_row.bottom;
                    i1--;
                }
                // Puts the chosen column back in the ring.
                cur_col.restore(Header);
            }
        }

        //----------------Tangram6: wie Tangram7 (LoesungErrechnen6 steht in Form1.Solver7AndErrechnen6.cs)---------------------------------

        public void LoesungAnzeigen6(int i)
        {
            // Six shape Ids found by reId from each stone's buttons.
            int[] Steinfarbe = new int[6];
            Steinfarbe[0] = reId(Loesung6[i].Stein1);
            Steinfarbe[1] = reId(Loesung6[i].Stein2);
            Steinfarbe[2] = reId(Loesung6[i].Stein3);
            Steinfarbe[3] = reId(Loesung6[i].Stein4);
            Steinfarbe[4] = reId(Loesung6[i].Stein5);
            Steinfarbe[5] = reId(Loesung6[i].Stein6);

            // 6 × 8 = 48 buttons are painted; the rest keep their color.
            anzeige(Steinfarbe[0], Loesung6[i].Stein1.ButtonW1);
            anzeige(Steinfarbe[0], Loesung6[i].Stein1.ButtonW2);
            anzeige(Steinfarbe[0], Loesung6[i].Stein1.ButtonW3);
            anzeige(Steinfarbe[0], Loesung6[i].Stein1.ButtonW4);
            anzeige(Steinfarbe[0], Loesung6[i].Stein1.ButtonW5);
            anzeige(Steinfarbe[0], Loesung6[i].Stein1.ButtonW6);
            anzeige(Steinfarbe[0], Loesung6[i].Stein1.ButtonW7);
            anzeige(Steinfarbe[0], Loesung6[i].Stein1.ButtonW8);

            anzeige(Steinfarbe[1], Loesung6[i].Stein2.ButtonW1);
            anzeige(Steinfarbe[1], Loesung6[i].Stein2.ButtonW2);
            anzeige(Steinfarbe[1], Loesung6[i].Stein2.ButtonW3);
            anzeige(Steinfarbe[1], Loesung6[i].Stein2.ButtonW4);
            anzeige(Steinfarbe[1], Loesung6[i].Stein2.ButtonW5);
            anzeige(Steinfarbe[1], Loesung6[i].Stein2.ButtonW6);
            anzeige(Steinfarbe[1], Loesung6[i].Stein2.ButtonW7);
            anzeige(Steinfarbe[1], Loesung6[i].Stein2.ButtonW8);

            anzeige(Steinfarbe[2], Loesung6[i].Stein3.ButtonW1);
            anzeige(Steinfarbe[2], Loesung6[i].Stein3.ButtonW2);
            anzeige(Steinfarbe[2], Loesung6[i].Stein3.ButtonW3);
            anzeige(Steinfarbe[2], Loesung6[i].Stein3.ButtonW4);
            anzeige(Steinfarbe[2], Loesung6[i].Stein3.ButtonW5);
            anzeige(Steinfarbe[2], Loesung6[i].Stein3.ButtonW6);
            anzeige(Steinfarbe[2], Loesung6[i].Stein3.ButtonW7);
            anzeige(Steinfarbe[2], Loesung6[i].Stein3.ButtonW8);

            anzeige(Steinfarbe[3], Loesung6[i].Stein4.ButtonW1);
            anzeige(Steinfarbe[3], Loesung6[i].Stein4.ButtonW2);
            anzeige(Steinfarbe[3], Loesung6[i].Stein4.ButtonW3);
            anzeige(Steinfarbe[3], Loesung6[i].Stein4.ButtonW4);
            anzeige(Steinfarbe[3], Loesung6[i].Stein4.ButtonW5);
            anzeige(Steinfarbe[3], Loesung6[i].Stein4.ButtonW6);
            anzeige(Steinfarbe[3], Loesung6[i].Stein4.ButtonW7);
            anzeige(Steinfarbe[3], Loesung6[i].Stein4.ButtonW8);

            anzeige(Steinfarbe[4], Loesung6[i].Stein5.ButtonW1);
            anzeige(Steinfarbe[4], Loesung6[i].Stein5.ButtonW2);
            anzeige(Steinfarbe[4], Loesung6[i].Stein5.ButtonW3);
            anzeige(Steinfarbe[4], Loesung6[i].Stein5.ButtonW4);
            anzeige(Steinfarbe[4], Loesung6[i].Stein5.ButtonW5);
            anzeige(Steinfarbe[4], Loesung6[i].Stein5.ButtonW6);
            anzeige(Steinfarbe[4], Loesung6[i].Stein5.ButtonW7);
            anzeige(Steinfarbe[4], Loesung6[i].Stein5.ButtonW8);

            anzeige(Steinfarbe[5], Loesung6[i].Stein6.ButtonW1);
            anzeige(Steinfarbe[5], Loesung6[i].Stein6.ButtonW2);
            anzeige(Steinfarbe[5], Loesung6[i].Stein6.ButtonW3);
            anzeige(Steinfarbe[5], Loesung6[i].Stein6.ButtonW4);
            anzeige(Steinfarbe[5], Loesung6[i].Stein6.ButtonW5);
            anzeige(Steinfarbe[5], Loesung6[i].Stein6.ButtonW6);
            anzeige(Steinfarbe[5], Loesung6[i].Stein6.ButtonW7);
            anzeige(Steinfarbe[5], Loesung6[i].Stein6.ButtonW8);
        }


        public void ButtonnummernUmrechnen6()
        {
            // 48 = 6 × 8 field columns, at matrix indexes 6..53.
            Buttonnummern = new int[48];
            ButtonnummernReverse = new int[Welt.Buttonanzahl];
            int z = 0;
            for (int i = 0; i < Welt.Zeilenanzahl * Welt.Spaltenanzahl; i++)
            {
                // Maps only the first 48 set fields, in index order.
                if (Spielfeld[i] && z < 48)
                {
                    Buttonnummern[z] = i;
                    ButtonnummernReverse[i] = z;
                    z++;
                }
            }
        }


        private void nueberk6()
        {
            // C(14,6) = 3003 strings with six ones fill the array exactly.
            bin = new string[3003];
            int s = 0;

            string[] binaerzahl = new string[16384];
            for (int i = 0; i < 16384; i++)
            {
                binaerzahl[i] = Convert.ToString(i, 2);
            }
            for (int jjj = 0; jjj < binaerzahl.Length; jjj++)
            {
                // Keeps values with exactly six '1' characters.
                if (binaerzahl[jjj].Count(c => c == '1') == 6)
                {
                    bin[s] = binaerzahl[jjj];
                    s++;
                }
            }

            // The first entry, 63 = "111111", pads to "00000000111111" and selects Ids 9..14.
            for (int i = 0; i < bin.Length; i++)
            {
                while (bin[i].Length < 14) bin[i] = "0" + bin[i];
            }
        }


        public void MatrixErzeugen6(int binzaehler)
        {
            // Mapping for 48 fields.
            ButtonnummernUmrechnen6();

            // Variants rebuilt on every call because move() shifts them.
            Stein weiss1 = new Stein(1, 1, 6, 1, 7, 2, 2, 2, 3, 2, 5, 2, 8, 3, 1, 3, 4);
            Stein weiss2 = new Stein(1, 1, 1, 1, 2, 1, 7, 1, 8, 2, 5, 2, 6, 2, 11, 2, 12);
            Stein weiss3 = new Stein(1, 1, 3, 1, 4, 2, 1, 2, 2, 2, 7, 2, 8, 3, 5, 3, 6);
            Stein weiss4 = new Stein(1, 1, 6, 1, 7, 1, 9, 1, 12, 2, 2, 2, 3, 2, 5, 2, 8);
            Stein weiss5 = new Stein(2, 1, 1, 1, 2, 1, 5, 1, 6, 1, 7, 1, 8, 1, 11, 1, 12);
            Stein weiss6 = new Stein(2, 1, 2, 1, 3, 2, 1, 2, 2, 2, 3, 2, 4, 3, 1, 3, 4);
            Stein weiss7 = new Stein(2, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 1, 8, 1, 9, 1, 12);
            Stein weiss8 = new Stein(2, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 4, 3, 1, 3, 2);
            Stein weiss9 = new Stein(3, 1, 2, 1, 3, 2, 1, 2, 2, 2, 7, 2, 8, 3, 5, 3, 8);
            Stein weiss10 = new Stein(3, 1, 6, 1, 7, 1, 11, 1, 12, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein weiss11 = new Stein(3, 1, 7, 1, 8, 2, 2, 2, 3, 2, 5, 2, 8, 3, 1, 3, 2);
            Stein weiss12 = new Stein(3, 1, 2, 1, 3, 1, 7, 1, 8, 2, 5, 2, 6, 2, 9, 2, 12);
            Stein weiss13 = new Stein(4, 1, 2, 1, 3, 2, 1, 2, 2, 2, 7, 2, 8, 3, 5, 3, 6);
            Stein weiss14 = new Stein(4, 1, 6, 1, 7, 1, 11, 1, 12, 2, 2, 2, 3, 2, 5, 2, 8);
            Stein weiss15 = new Stein(4, 1, 3, 1, 4, 2, 1, 2, 2, 2, 7, 2, 8, 3, 5, 3, 8);
            Stein weiss16 = new Stein(4, 1, 6, 1, 7, 1, 9, 1, 12, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein weiss17 = new Stein(4, 1, 7, 1, 8, 2, 2, 2, 3, 2, 5, 2, 8, 3, 1, 3, 4);
            Stein weiss18 = new Stein(4, 1, 1, 1, 2, 1, 7, 1, 8, 2, 5, 2, 6, 2, 9, 2, 12);
            Stein weiss19 = new Stein(4, 1, 6, 1, 7, 2, 2, 2, 3, 2, 5, 2, 8, 3, 1, 3, 2);
            Stein weiss20 = new Stein(4, 1, 2, 1, 3, 1, 7, 1, 8, 2, 5, 2, 6, 2, 11, 2, 12);
            Stein weiss21 = new Stein(5, 1, 6, 1, 7, 2, 1, 2, 2, 2, 3, 2, 4, 2, 5, 2, 8);
            Stein weiss22 = new Stein(5, 1, 1, 1, 2, 1, 3, 1, 4, 2, 1, 2, 2, 2, 7, 2, 8);
            Stein weiss23 = new Stein(5, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 1, 8, 2, 1, 2, 4);
            Stein weiss24 = new Stein(5, 1, 1, 1, 2, 1, 7, 1, 8, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein weiss25 = new Stein(5, 1, 3, 1, 4, 2, 1, 2, 2, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein weiss26 = new Stein(5, 1, 2, 1, 3, 1, 5, 1, 8, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein weiss27 = new Stein(5, 1, 1, 1, 2, 1, 3, 1, 4, 1, 7, 1, 8, 2, 5, 2, 6);
            Stein weiss28 = new Stein(5, 1, 5, 1, 6, 1, 7, 1, 8, 2, 2, 2, 3, 2, 5, 2, 8);
            Stein weiss29 = new Stein(6, 1, 1, 1, 2, 1, 7, 1, 8, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein weiss30 = new Stein(6, 1, 2, 1, 3, 1, 6, 1, 7, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein weiss31 = new Stein(6, 1, 2, 1, 3, 1, 7, 1, 8, 2, 1, 2, 2, 2, 7, 2, 8);
            Stein weiss32 = new Stein(6, 1, 2, 1, 3, 1, 7, 1, 8, 2, 1, 2, 4, 2, 5, 2, 8);
            Stein weiss33 = new Stein(6, 1, 2, 1, 3, 1, 5, 1, 8, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein weiss34 = new Stein(6, 1, 2, 1, 3, 1, 7, 1, 8, 2, 1, 2, 2, 2, 5, 2, 6);
            Stein weiss35 = new Stein(6, 1, 2, 1, 3, 1, 7, 1, 8, 2, 2, 2, 3, 2, 5, 2, 8);
            Stein weiss36 = new Stein(6, 1, 3, 1, 4, 1, 7, 1, 8, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein weiss37 = new Stein(7, 1, 2, 1, 3, 1, 7, 1, 8, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein weiss38 = new Stein(7, 1, 1, 1, 2, 1, 3, 1, 4, 1, 7, 1, 8, 2, 5, 2, 8);
            Stein weiss39 = new Stein(7, 1, 5, 1, 6, 1, 7, 1, 8, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein weiss40 = new Stein(7, 1, 2, 1, 3, 2, 1, 2, 2, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein weiss41 = new Stein(7, 1, 2, 1, 3, 1, 7, 1, 8, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein weiss42 = new Stein(7, 1, 7, 1, 8, 2, 1, 2, 2, 2, 3, 2, 4, 2, 5, 2, 8);
            Stein weiss43 = new Stein(7, 1, 1, 1, 2, 1, 3, 1, 4, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein weiss44 = new Stein(7, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 1, 8, 2, 1, 2, 2);
            Stein weiss45 = new Stein(8, 1, 7, 1, 8, 2, 2, 2, 3, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein weiss46 = new Stein(8, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 4, 2, 5, 2, 8);
            Stein weiss47 = new Stein(8, 1, 1, 1, 2, 1, 3, 1, 4, 1, 5, 1, 8, 2, 1, 2, 2);
            Stein weiss48 = new Stein(8, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 1, 8, 2, 5, 2, 6);
            Stein weiss49 = new Stein(8, 1, 2, 1, 3, 2, 1, 2, 2, 2, 3, 2, 4, 2, 7, 2, 8);
            Stein weiss50 = new Stein(8, 1, 1, 1, 2, 1, 3, 1, 4, 1, 7, 1, 8, 2, 1, 2, 4);
            Stein weiss51 = new Stein(8, 1, 1, 1, 2, 1, 5, 1, 6, 1, 7, 1, 8, 2, 5, 2, 8);
            Stein weiss52 = new Stein(8, 1, 6, 1, 7, 2, 1, 2, 2, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein weiss53 = new Stein(9, 1, 1, 1, 2, 1, 3, 1, 4, 1, 7, 1, 8, 2, 1, 2, 2);
            Stein weiss54 = new Stein(9, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 1, 8, 2, 5, 2, 8);
            Stein weiss55 = new Stein(9, 1, 7, 1, 8, 2, 1, 2, 2, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein weiss56 = new Stein(9, 1, 2, 1, 3, 2, 1, 2, 2, 2, 3, 2, 4, 2, 5, 2, 8);
            Stein weiss57 = new Stein(10, 1, 2, 1, 3, 1, 5, 1, 8, 2, 1, 2, 2, 2, 7, 2, 8);
            Stein weiss58 = new Stein(10, 1, 2, 1, 3, 1, 7, 1, 8, 2, 1, 2, 4, 2, 5, 2, 6);
            Stein weiss59 = new Stein(10, 1, 1, 1, 2, 1, 7, 1, 8, 2, 2, 2, 3, 2, 5, 2, 8);
            Stein weiss60 = new Stein(10, 1, 3, 1, 4, 1, 6, 1, 7, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein weiss61 = new Stein(11, 1, 1, 1, 2, 1, 3, 1, 4, 1, 5, 1, 8, 2, 1, 2, 4);
            Stein weiss62 = new Stein(11, 1, 1, 1, 2, 1, 5, 1, 6, 1, 7, 1, 8, 2, 5, 2, 6);
            Stein weiss63 = new Stein(11, 1, 6, 1, 7, 2, 2, 2, 3, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein weiss64 = new Stein(11, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 4, 2, 7, 2, 8);
            Stein weiss65 = new Stein(12, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 4, 3, 1, 3, 4);
            Stein weiss66 = new Stein(12, 1, 1, 1, 2, 1, 5, 1, 6, 1, 7, 1, 8, 1, 9, 1, 12);
            Stein weiss67 = new Stein(12, 1, 2, 1, 3, 2, 1, 2, 2, 2, 3, 2, 4, 3, 1, 3, 2);
            Stein weiss68 = new Stein(12, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 1, 8, 1, 11, 1, 12);
            Stein weiss69 = new Stein(13, 1, 1, 1, 2, 1, 3, 1, 4, 1, 5, 1, 6, 1, 7, 1, 8);
            Stein weiss70 = new Stein(13, 1, 1, 1, 2, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein weiss71 = new Stein(14, 1, 2, 1, 3, 1, 7, 1, 8, 2, 1, 2, 2, 2, 5, 2, 8);

            // Row counter read by knotenErzeugen6.
            AnzahlZeilen = 0;
            // 54 columns: 0..5 for the six stones, 6..53 for the 48 fields.
            Matrix = new int[10000, 54];


            Stein[] weissTest = new Stein[100];
            int weissTestzaehler = 0;



            // Character 0, Id 1, four variants; '0' in the first string "00000000111111", as are
            // characters 1 to 7.
            if (Convert.ToInt32(bin[binzaehler][0].ToString()) == 1)
            {
                weissTest[weissTestzaehler] = weiss1;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss2;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss3;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss4;
                weissTestzaehler++;
            }
            // Character 1, Id 2, four variants.
            if (Convert.ToInt32(bin[binzaehler][1].ToString()) == 1)
            {
                weissTest[weissTestzaehler] = weiss5;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss6;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss7;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss8;
                weissTestzaehler++;
            }
            // Character 2, Id 3, four variants.
            if (Convert.ToInt32(bin[binzaehler][2].ToString()) == 1)
            {
                weissTest[weissTestzaehler] = weiss9;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss10;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss11;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss12;
                weissTestzaehler++;
            }
            // Character 3, Id 4, eight variants.
            if (Convert.ToInt32(bin[binzaehler][3].ToString()) == 1)
            {
                weissTest[weissTestzaehler] = weiss13;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss14;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss15;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss16;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss17;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss18;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss19;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss20;
                weissTestzaehler++;
            }
            // Character 4, Id 5, eight variants.
            if (Convert.ToInt32(bin[binzaehler][4].ToString()) == 1)
            {
                weissTest[weissTestzaehler] = weiss21;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss22;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss23;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss24;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss25;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss26;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss27;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss28;
                weissTestzaehler++;
            }
            // Character 5, Id 6, eight variants.
            if (Convert.ToInt32(bin[binzaehler][5].ToString()) == 1)
            {
                weissTest[weissTestzaehler] = weiss29;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss30;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss31;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss32;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss33;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss34;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss35;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss36;
                weissTestzaehler++;
            }
            // Character 6, Id 7, eight variants.
            if (Convert.ToInt32(bin[binzaehler][6].ToString()) == 1)
            {
                weissTest[weissTestzaehler] = weiss37;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss38;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss39;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss40;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss41;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss42;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss43;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss44;
                weissTestzaehler++;
            }
            // Character 7, Id 8, eight variants; the last group skipped for the first string.
            if (Convert.ToInt32(bin[binzaehler][7].ToString()) == 1)
            {
                weissTest[weissTestzaehler] = weiss45;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss46;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss47;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss48;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss49;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss50;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss51;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss52;
                weissTestzaehler++;
            }
            // Character 8, Id 9, four variants; slots 0..3 for the first string.
            if (Convert.ToInt32(bin[binzaehler][8].ToString()) == 1)
            {
                weissTest[weissTestzaehler] = weiss53;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss54;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss55;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss56;
                weissTestzaehler++;
            }
            // Character 9, Id 10, four variants; 4 to 8.
            if (Convert.ToInt32(bin[binzaehler][9].ToString()) == 1)
            {
                weissTest[weissTestzaehler] = weiss57;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss58;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss59;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss60;
                weissTestzaehler++;
            }
            // Character 10, Id 11, four variants; 8 to 12.
            if (Convert.ToInt32(bin[binzaehler][10].ToString()) == 1)
            {
                weissTest[weissTestzaehler] = weiss61;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss62;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss63;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss64;
                weissTestzaehler++;
            }
            // Character 11, Id 12, four variants; 12 to 16.
            if (Convert.ToInt32(bin[binzaehler][11].ToString()) == 1)
            {
                weissTest[weissTestzaehler] = weiss65;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss66;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss67;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss68;
                weissTestzaehler++;
            }
            // Character 12, Id 13, two variants; 16 to 18.
            if (Convert.ToInt32(bin[binzaehler][12].ToString()) == 1)
            {
                weissTest[weissTestzaehler] = weiss69;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss70;
                weissTestzaehler++;
            }
            // Character 13, Id 14, one variant; the first string ends with 19 variants.
            if (Convert.ToInt32(bin[binzaehler][13].ToString()) == 1)
            {
                weissTest[weissTestzaehler] = weiss71;
                weissTestzaehler++;
            }

            // Each variant is tried at Welt.Buttonanzahl / 2 positions.
            for (int i = 0; i < weissTestzaehler; i++)
            {
                for (int j = 1; j <= Welt.Buttonanzahl / 2; j++)
                {
                    if (weissTest[i].IstImSpielfeld() && SteinIstInFigur(weissTest[i]))
                    {
                        // Stone column, which must fall in 0..5.
                        Matrix[AnzahlZeilen, sortId[weissTest[i].Id - 1] - 1] = 1;
                        // Field column = rank + 6; rank 47, the last mapped field, is column 53.
                        Matrix[AnzahlZeilen, ButtonnummernReverse[weissTest[i].ButtonW1 - 1] + 6] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[weissTest[i].ButtonW2 - 1] + 6] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[weissTest[i].ButtonW3 - 1] + 6] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[weissTest[i].ButtonW4 - 1] + 6] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[weissTest[i].ButtonW5 - 1] + 6] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[weissTest[i].ButtonW6 - 1] + 6] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[weissTest[i].ButtonW7 - 1] + 6] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[weissTest[i].ButtonW8 - 1] + 6] = 1;

                        // One row added with nine ones.
                        AnzahlZeilen++;
                    }
                    weissTest[i].move();
                }
            }
        }


        public void knotenErzeugen6()
        {
            // 55 headers: the root plus 54 columns.
            Header = new Node[55];
            Node[] LiveNodes = new Node[54];

            int zaehler = 0;

            for (int i = 0; i < 55; i++)
            {
                Header[i] = new Node();
                Header[i].col = i;
            }

            // Closing links of the header ring.
            Header[0].left = Header[54];
            Header[54].right = Header[0];

            for (int i = 0; i < 54; i++)
            {
                Header[i].right = Header[i + 1];
                Header[i + 1].left = Header[i];
            }

            for (int i = 0; i < 54; i++)
            {
                LiveNodes[i] = Header[i + 1];
            }

            for (int i = 0; i < AnzahlZeilen; i++)
            {
                int knotenzaehler = 0;
                // Nine nodes per row.
                Node[] kk = new Node[9];
                zaehler = 0;

                for (int j = 0; j < 54; j++)
                {
                    if (Matrix[i, j] == 1)
                    {
                        LiveNodes[j].insertbottom();
                        LiveNodes[j] = LiveNodes[j].bottom;
                        LiveNodes[j].row = i;
                        kk[knotenzaehler] = LiveNodes[j];
                        knotenzaehler++;
                        // On the header, row counts the column's nodes.
                        Header[j + 1].row++;
                        zaehler++;
                    }
                }

                for (int j = 0; j < zaehler - 1; j++)
                {
                    kk[j].right = kk[j + 1];
                    kk[j + 1].left = kk[j];
                }
                // Closes the row ring.
                kk[0].left = kk[zaehler - 1];
                kk[zaehler - 1].right = kk[0];
            }
        }


        public void solve6()
        {
            // All 54 columns covered: six rows in LoesungenNode[0..5].
            if (Header[0].right == Header[0])
            {
                if (AnzahlLoesungen < 1000)
                {
                    // Stores up to 1000 covers through LoesungSpeichern6.
                    LoesungSpeichern6(AnzahlLoesungen);
                }
                AnzahlLoesungen = AnzahlLoesungen + 1;
                lblGefundeneLoesungen.Text = AnzahlLoesungen.ToString();

                // Lets the window process messages during the search.
                Application.DoEvents();
            }

            // Goes deeper only for a nonzero header index.
            if (GetShortestColumn(Header[0]) != 0)
            {
                Node cur_col;
                cur_col = Header[GetShortestColumn(Header[0])];
                cur_col.remove(Header);
                Node cur_row;
                cur_row = cur_col.bottom;
                while (cur_row != cur_col)
                {
                    // Depth i1 runs 0..5.
                    LoesungenNode[i1] = cur_row;
                    i1++;
                    for (Node pp = cur_row.right; pp != cur_row; pp = pp.right)
                    {
                        Header[pp.col].remove(Header);
                    }
                    solve6();
                    // Restores in reverse order of the removals.
                    for (Node pp = cur_row.left; pp != cur_row; pp = pp.left)
                    {
                        Header[pp.col].restore(Header);
                    }
                    cur_row = cur_row.bottom;
                    i1--;
                }
                // Puts the chosen column back.
                cur_col.restore(Header);
            }
        }


        public void LoesungSpeichern6(int loesungsnummer)
        {
            // Eight buttons of the current stone, fully rewritten for each row.
            int[] Steinbelegung = new int[8];
            Stein stein1 = new Stein();
            Stein stein2 = new Stein();
            Stein stein3 = new Stein();
            Stein stein4 = new Stein();
            Stein stein5 = new Stein();
            Stein stein6 = new Stein();

            // Creates slot loesungsnummer, which must be below 1000, with placeholder stones.
            Loesung6[loesungsnummer] = new EineLoesung6(stein1, stein2, stein3, stein4, stein5, stein6);

            // LoesungenNode[0..5] are the six rows of the cover.
            for (int i = 0; i < 6; i++)
            {
                Stein stein = new Stein();
                int Steinbelegungzaehler = 0;
                // Stone columns 0..5: Id = column + 1, the slot number and not the shape Id.
                for (int j = 0; j < 6; j++)
                {
                    if (Matrix[LoesungenNode[i].row, j] == 1)
                    {
                        stein.Id = j + 1;
                    }
                }

                // Field columns 6..53; j - 6 is the rank, so column 6 is rank 0, the lowest mapped
                // Spielfeld index.
                for (int j = 6; j < 54; j++)
                {
                    if (Matrix[LoesungenNode[i].row, j] == 1)
                    {
                        // Buttonnummern gives the 0-based Spielfeld index and + 1 the button
                        // number that anzeige expects.
                        Steinbelegung[Steinbelegungzaehler] = Buttonnummern[j - 6] + 1;
                        Steinbelegungzaehler++;
                    }
                }

                stein.ButtonW1 = Steinbelegung[0];
                stein.ButtonW2 = Steinbelegung[1];
                stein.ButtonW3 = Steinbelegung[2];
                stein.ButtonW4 = Steinbelegung[3];
                stein.ButtonW5 = Steinbelegung[4];
                stein.ButtonW6 = Steinbelegung[5];
                stein.ButtonW7 = Steinbelegung[6];
                stein.ButtonW8 = Steinbelegung[7];

                // Each stone column appears once per cover, so Stein1..Stein6 each receive one
                // stone.
                switch (stein.Id)
                {
                    case 1: Loesung6[loesungsnummer].Stein1 = stein.copy(); break;
                    case 2: Loesung6[loesungsnummer].Stein2 = stein.copy(); break;
                    case 3: Loesung6[loesungsnummer].Stein3 = stein.copy(); break;
                    case 4: Loesung6[loesungsnummer].Stein4 = stein.copy(); break;
                    case 5: Loesung6[loesungsnummer].Stein5 = stein.copy(); break;
                    case 6: Loesung6[loesungsnummer].Stein6 = stein.copy(); break;
                    default: break;
                }
            }
        }

        //----------------Tangram5: wie Tangram4 (der Rest steht in Form1.Solver5And4Part1.cs)---------------------------------

        public void LoesungErrechnen5()
        {
            // Same sequence as LoesungErrechnen12, for five stones.
            btnStart.BackColor = Color.Yellow;
            LoesenIstFertig = false;
            btnVor.Visible = false;
            btnZurueck.Visible = false;
            AnzahlLoesungen = 0;
            AngezeigteLoesung = 0;
            btnStart.Text = "STOP";
            // Five rows make a complete cover.
            LoesungenNode = new Node[5];
            // nueberk5 fills bin with the subsets the loop walks.
            nueberk5();
            for (int ii = 0; ii < bin.Length; ii++)
            {
                // sortId is set before the matrix is built.
                sortId = sortstring(ii);
                // Matrix, nodes, search, in the order each step needs.
                MatrixErzeugen5(ii);
                knotenErzeugen5();
                solve5();
                // Checked between subsets only.
                if (Stop == true)
                {
                    break;
                }
            }
            if (Stop == true)
            {
                // Cleared for the next run.
                Stop = false;
                btnStart.Text = "START";
            }
            btnStart.BackColor = Color.Green;

            //Zeigt 1. Lösung
            if (AnzahlLoesungen == 1)
            {
                // Paints slot 0 through LoesungAnzeigen5.
                LoesungAnzeigen5(0);
                lblGefundeneLoesungen.Visible = true;
                lblGefundeneLoesungen.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + AnzahlLoesungen.ToString();
            }
            else if (AnzahlLoesungen > 1)
            {
                // Navigation for two or more solutions.
                btnVor.Visible = true;
                btnZurueck.Visible = true;
                lblGefundeneLoesungen.Visible = true;
                LoesungAnzeigen5(0);
                lblGefundeneLoesungen.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + AnzahlLoesungen.ToString();
            }
            else
            {
                // No subset produced a cover.
                lblGefundeneLoesungen.Visible = true;
                lblGefundeneLoesungen.Text = "Diese Figur hat keine Lösung!";
            }
            // Set true after the result is shown.
            LoesenIstFertig = true;
            btnStart.Text = "START";
        }


        public void LoesungAnzeigen5(int i)
        {
            // Five shape Ids found by reId from Loesung5.
            int[] Steinfarbe = new int[5];
            Steinfarbe[0] = reId(Loesung5[i].Stein1);
            Steinfarbe[1] = reId(Loesung5[i].Stein2);
            Steinfarbe[2] = reId(Loesung5[i].Stein3);
            Steinfarbe[3] = reId(Loesung5[i].Stein4);
            Steinfarbe[4] = reId(Loesung5[i].Stein5);

            // 5 × 8 = 40 buttons are painted.
            anzeige(Steinfarbe[0], Loesung5[i].Stein1.ButtonW1);
            anzeige(Steinfarbe[0], Loesung5[i].Stein1.ButtonW2);
            anzeige(Steinfarbe[0], Loesung5[i].Stein1.ButtonW3);
            anzeige(Steinfarbe[0], Loesung5[i].Stein1.ButtonW4);
            anzeige(Steinfarbe[0], Loesung5[i].Stein1.ButtonW5);
            anzeige(Steinfarbe[0], Loesung5[i].Stein1.ButtonW6);
            anzeige(Steinfarbe[0], Loesung5[i].Stein1.ButtonW7);
            anzeige(Steinfarbe[0], Loesung5[i].Stein1.ButtonW8);

            anzeige(Steinfarbe[1], Loesung5[i].Stein2.ButtonW1);
            anzeige(Steinfarbe[1], Loesung5[i].Stein2.ButtonW2);
            anzeige(Steinfarbe[1], Loesung5[i].Stein2.ButtonW3);
            anzeige(Steinfarbe[1], Loesung5[i].Stein2.ButtonW4);
            anzeige(Steinfarbe[1], Loesung5[i].Stein2.ButtonW5);
            anzeige(Steinfarbe[1], Loesung5[i].Stein2.ButtonW6);
            anzeige(Steinfarbe[1], Loesung5[i].Stein2.ButtonW7);
            anzeige(Steinfarbe[1], Loesung5[i].Stein2.ButtonW8);

            anzeige(Steinfarbe[2], Loesung5[i].Stein3.ButtonW1);
            anzeige(Steinfarbe[2], Loesung5[i].Stein3.ButtonW2);
            anzeige(Steinfarbe[2], Loesung5[i].Stein3.ButtonW3);
            anzeige(Steinfarbe[2], Loesung5[i].Stein3.ButtonW4);
            anzeige(Steinfarbe[2], Loesung5[i].Stein3.ButtonW5);
            anzeige(Steinfarbe[2], Loesung5[i].Stein3.ButtonW6);
            anzeige(Steinfarbe[2], Loesung5[i].Stein3.ButtonW7);
            anzeige(Steinfarbe[2], Loesung5[i].Stein3.ButtonW8);

            anzeige(Steinfarbe[3], Loesung5[i].Stein4.ButtonW1);
            anzeige(Steinfarbe[3], Loesung5[i].Stein4.ButtonW2);
            anzeige(Steinfarbe[3], Loesung5[i].Stein4.ButtonW3);
            anzeige(Steinfarbe[3], Loesung5[i].Stein4.ButtonW4);
            anzeige(Steinfarbe[3], Loesung5[i].Stein4.ButtonW5);
            anzeige(Steinfarbe[3], Loesung5[i].Stein4.ButtonW6);
            anzeige(Steinfarbe[3], Loesung5[i].Stein4.ButtonW7);
            anzeige(Steinfarbe[3], Loesung5[i].Stein4.ButtonW8);

            anzeige(Steinfarbe[4], Loesung5[i].Stein5.ButtonW1);
            anzeige(Steinfarbe[4], Loesung5[i].Stein5.ButtonW2);
            anzeige(Steinfarbe[4], Loesung5[i].Stein5.ButtonW3);
            anzeige(Steinfarbe[4], Loesung5[i].Stein5.ButtonW4);
            anzeige(Steinfarbe[4], Loesung5[i].Stein5.ButtonW5);
            anzeige(Steinfarbe[4], Loesung5[i].Stein5.ButtonW6);
            anzeige(Steinfarbe[4], Loesung5[i].Stein5.ButtonW7);
            anzeige(Steinfarbe[4], Loesung5[i].Stein5.ButtonW8);
        }


        public void ButtonnummernUmrechnen5()
        {
            // 40 = 5 × 8 set fields get a rank.
            Buttonnummern = new int[40];
            ButtonnummernReverse = new int[Welt.Buttonanzahl];
            int z = 0;
            for (int i = 0; i < Welt.Zeilenanzahl * Welt.Spaltenanzahl; i++)
            {
                // Index order keeps ranks ascending; set fields beyond the 40th stay unmapped.
                if (Spielfeld[i] && z < 40)
                {
                    Buttonnummern[z] = i;
                    ButtonnummernReverse[i] = z;
                    z++;
                }
            }
        }

        //----------------Tangram2: wie Tangram3 (der Rest steht in Form1.Solver3Part2And2Part1.cs)---------------------------------

        public void MatrixErzeugen2(int binzaehler)
        {
            // Mapping for 16 fields.
            ButtonnummernUmrechnen2();

            // Variants rebuilt on every call because move() shifts them.
            Stein weiss1 = new Stein(1, 1, 6, 1, 7, 2, 2, 2, 3, 2, 5, 2, 8, 3, 1, 3, 4);
            Stein weiss2 = new Stein(1, 1, 1, 1, 2, 1, 7, 1, 8, 2, 5, 2, 6, 2, 11, 2, 12);
            Stein weiss3 = new Stein(1, 1, 3, 1, 4, 2, 1, 2, 2, 2, 7, 2, 8, 3, 5, 3, 6);
            Stein weiss4 = new Stein(1, 1, 6, 1, 7, 1, 9, 1, 12, 2, 2, 2, 3, 2, 5, 2, 8);
            Stein weiss5 = new Stein(2, 1, 1, 1, 2, 1, 5, 1, 6, 1, 7, 1, 8, 1, 11, 1, 12);
            Stein weiss6 = new Stein(2, 1, 2, 1, 3, 2, 1, 2, 2, 2, 3, 2, 4, 3, 1, 3, 4);
            Stein weiss7 = new Stein(2, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 1, 8, 1, 9, 1, 12);
            Stein weiss8 = new Stein(2, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 4, 3, 1, 3, 2);
            Stein weiss9 = new Stein(3, 1, 2, 1, 3, 2, 1, 2, 2, 2, 7, 2, 8, 3, 5, 3, 8);
            Stein weiss10 = new Stein(3, 1, 6, 1, 7, 1, 11, 1, 12, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein weiss11 = new Stein(3, 1, 7, 1, 8, 2, 2, 2, 3, 2, 5, 2, 8, 3, 1, 3, 2);
            Stein weiss12 = new Stein(3, 1, 2, 1, 3, 1, 7, 1, 8, 2, 5, 2, 6, 2, 9, 2, 12);
            Stein weiss13 = new Stein(4, 1, 2, 1, 3, 2, 1, 2, 2, 2, 7, 2, 8, 3, 5, 3, 6);
            Stein weiss14 = new Stein(4, 1, 6, 1, 7, 1, 11, 1, 12, 2, 2, 2, 3, 2, 5, 2, 8);
            Stein weiss15 = new Stein(4, 1, 3, 1, 4, 2, 1, 2, 2, 2, 7, 2, 8, 3, 5, 3, 8);
            Stein weiss16 = new Stein(4, 1, 6, 1, 7, 1, 9, 1, 12, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein weiss17 = new Stein(4, 1, 7, 1, 8, 2, 2, 2, 3, 2, 5, 2, 8, 3, 1, 3, 4);
            Stein weiss18 = new Stein(4, 1, 1, 1, 2, 1, 7, 1, 8, 2, 5, 2, 6, 2, 9, 2, 12);
            Stein weiss19 = new Stein(4, 1, 6, 1, 7, 2, 2, 2, 3, 2, 5, 2, 8, 3, 1, 3, 2);
            Stein weiss20 = new Stein(4, 1, 2, 1, 3, 1, 7, 1, 8, 2, 5, 2, 6, 2, 11, 2, 12);
            Stein weiss21 = new Stein(5, 1, 6, 1, 7, 2, 1, 2, 2, 2, 3, 2, 4, 2, 5, 2, 8);
            Stein weiss22 = new Stein(5, 1, 1, 1, 2, 1, 3, 1, 4, 2, 1, 2, 2, 2, 7, 2, 8);
            Stein weiss23 = new Stein(5, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 1, 8, 2, 1, 2, 4);
            Stein weiss24 = new Stein(5, 1, 1, 1, 2, 1, 7, 1, 8, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein weiss25 = new Stein(5, 1, 3, 1, 4, 2, 1, 2, 2, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein weiss26 = new Stein(5, 1, 2, 1, 3, 1, 5, 1, 8, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein weiss27 = new Stein(5, 1, 1, 1, 2, 1, 3, 1, 4, 1, 7, 1, 8, 2, 5, 2, 6);
            Stein weiss28 = new Stein(5, 1, 5, 1, 6, 1, 7, 1, 8, 2, 2, 2, 3, 2, 5, 2, 8);
            Stein weiss29 = new Stein(6, 1, 1, 1, 2, 1, 7, 1, 8, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein weiss30 = new Stein(6, 1, 2, 1, 3, 1, 6, 1, 7, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein weiss31 = new Stein(6, 1, 2, 1, 3, 1, 7, 1, 8, 2, 1, 2, 2, 2, 7, 2, 8);
            Stein weiss32 = new Stein(6, 1, 2, 1, 3, 1, 7, 1, 8, 2, 1, 2, 4, 2, 5, 2, 8);
            Stein weiss33 = new Stein(6, 1, 2, 1, 3, 1, 5, 1, 8, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein weiss34 = new Stein(6, 1, 2, 1, 3, 1, 7, 1, 8, 2, 1, 2, 2, 2, 5, 2, 6);
            Stein weiss35 = new Stein(6, 1, 2, 1, 3, 1, 7, 1, 8, 2, 2, 2, 3, 2, 5, 2, 8);
            Stein weiss36 = new Stein(6, 1, 3, 1, 4, 1, 7, 1, 8, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein weiss37 = new Stein(7, 1, 2, 1, 3, 1, 7, 1, 8, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein weiss38 = new Stein(7, 1, 1, 1, 2, 1, 3, 1, 4, 1, 7, 1, 8, 2, 5, 2, 8);
            Stein weiss39 = new Stein(7, 1, 5, 1, 6, 1, 7, 1, 8, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein weiss40 = new Stein(7, 1, 2, 1, 3, 2, 1, 2, 2, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein weiss41 = new Stein(7, 1, 2, 1, 3, 1, 7, 1, 8, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein weiss42 = new Stein(7, 1, 7, 1, 8, 2, 1, 2, 2, 2, 3, 2, 4, 2, 5, 2, 8);
            Stein weiss43 = new Stein(7, 1, 1, 1, 2, 1, 3, 1, 4, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein weiss44 = new Stein(7, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 1, 8, 2, 1, 2, 2);
            Stein weiss45 = new Stein(8, 1, 7, 1, 8, 2, 2, 2, 3, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein weiss46 = new Stein(8, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 4, 2, 5, 2, 8);
            Stein weiss47 = new Stein(8, 1, 1, 1, 2, 1, 3, 1, 4, 1, 5, 1, 8, 2, 1, 2, 2);
            Stein weiss48 = new Stein(8, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 1, 8, 2, 5, 2, 6);
            Stein weiss49 = new Stein(8, 1, 2, 1, 3, 2, 1, 2, 2, 2, 3, 2, 4, 2, 7, 2, 8);
            Stein weiss50 = new Stein(8, 1, 1, 1, 2, 1, 3, 1, 4, 1, 7, 1, 8, 2, 1, 2, 4);
            Stein weiss51 = new Stein(8, 1, 1, 1, 2, 1, 5, 1, 6, 1, 7, 1, 8, 2, 5, 2, 8);
            Stein weiss52 = new Stein(8, 1, 6, 1, 7, 2, 1, 2, 2, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein weiss53 = new Stein(9, 1, 1, 1, 2, 1, 3, 1, 4, 1, 7, 1, 8, 2, 1, 2, 2);
            Stein weiss54 = new Stein(9, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 1, 8, 2, 5, 2, 8);
            Stein weiss55 = new Stein(9, 1, 7, 1, 8, 2, 1, 2, 2, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein weiss56 = new Stein(9, 1, 2, 1, 3, 2, 1, 2, 2, 2, 3, 2, 4, 2, 5, 2, 8);
            Stein weiss57 = new Stein(10, 1, 2, 1, 3, 1, 5, 1, 8, 2, 1, 2, 2, 2, 7, 2, 8);
            Stein weiss58 = new Stein(10, 1, 2, 1, 3, 1, 7, 1, 8, 2, 1, 2, 4, 2, 5, 2, 6);
            Stein weiss59 = new Stein(10, 1, 1, 1, 2, 1, 7, 1, 8, 2, 2, 2, 3, 2, 5, 2, 8);
            Stein weiss60 = new Stein(10, 1, 3, 1, 4, 1, 6, 1, 7, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein weiss61 = new Stein(11, 1, 1, 1, 2, 1, 3, 1, 4, 1, 5, 1, 8, 2, 1, 2, 4);
            Stein weiss62 = new Stein(11, 1, 1, 1, 2, 1, 5, 1, 6, 1, 7, 1, 8, 2, 5, 2, 6);
            Stein weiss63 = new Stein(11, 1, 6, 1, 7, 2, 2, 2, 3, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein weiss64 = new Stein(11, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 4, 2, 7, 2, 8);
            Stein weiss65 = new Stein(12, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 4, 3, 1, 3, 4);
            Stein weiss66 = new Stein(12, 1, 1, 1, 2, 1, 5, 1, 6, 1, 7, 1, 8, 1, 9, 1, 12);
            Stein weiss67 = new Stein(12, 1, 2, 1, 3, 2, 1, 2, 2, 2, 3, 2, 4, 3, 1, 3, 2);
            Stein weiss68 = new Stein(12, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 1, 8, 1, 11, 1, 12);
            Stein weiss69 = new Stein(13, 1, 1, 1, 2, 1, 3, 1, 4, 1, 5, 1, 6, 1, 7, 1, 8);
            Stein weiss70 = new Stein(13, 1, 1, 1, 2, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein weiss71 = new Stein(14, 1, 2, 1, 3, 1, 7, 1, 8, 2, 1, 2, 2, 2, 5, 2, 8);

            // Row counter read by knotenErzeugen2.
            AnzahlZeilen = 0;
            // 18 columns: 0..1 for the two stones, 2..17 for the 16 fields.
            Matrix = new int[10000, 18];


            Stein[] weissTest = new Stein[100];
            int weissTestzaehler = 0;



            // Character 0, Id 1, four variants.
            if (Convert.ToInt32(bin[binzaehler][0].ToString()) == 1)
            {
                weissTest[weissTestzaehler] = weiss1;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss2;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss3;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss4;
                weissTestzaehler++;
            }
            // Character 1, Id 2, four variants.
            if (Convert.ToInt32(bin[binzaehler][1].ToString()) == 1)
            {
                weissTest[weissTestzaehler] = weiss5;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss6;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss7;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss8;
                weissTestzaehler++;
            }
            // Character 2, Id 3, four variants.
            if (Convert.ToInt32(bin[binzaehler][2].ToString()) == 1)
            {
                weissTest[weissTestzaehler] = weiss9;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss10;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss11;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss12;
                weissTestzaehler++;
            }
            // Character 3, Id 4, eight variants.
            if (Convert.ToInt32(bin[binzaehler][3].ToString()) == 1)
            {
                weissTest[weissTestzaehler] = weiss13;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss14;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss15;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss16;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss17;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss18;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss19;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss20;
                weissTestzaehler++;
            }
            // Character 4, Id 5, eight variants.
            if (Convert.ToInt32(bin[binzaehler][4].ToString()) == 1)
            {
                weissTest[weissTestzaehler] = weiss21;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss22;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss23;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss24;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss25;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss26;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss27;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss28;
                weissTestzaehler++;
            }
            // Character 5, Id 6, eight variants.
            if (Convert.ToInt32(bin[binzaehler][5].ToString()) == 1)
            {
                weissTest[weissTestzaehler] = weiss29;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss30;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss31;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss32;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss33;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss34;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss35;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss36;
                weissTestzaehler++;
            }
            // Character 6, Id 7, eight variants.
            if (Convert.ToInt32(bin[binzaehler][6].ToString()) == 1)
            {
                weissTest[weissTestzaehler] = weiss37;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss38;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss39;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss40;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss41;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss42;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss43;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss44;
                weissTestzaehler++;
            }
            // Character 7, Id 8, eight variants.
            if (Convert.ToInt32(bin[binzaehler][7].ToString()) == 1)
            {
                weissTest[weissTestzaehler] = weiss45;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss46;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss47;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss48;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss49;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss50;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss51;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss52;
                weissTestzaehler++;
            }
            // Character 8, Id 9, four variants.
            if (Convert.ToInt32(bin[binzaehler][8].ToString()) == 1)
            {
                weissTest[weissTestzaehler] = weiss53;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss54;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss55;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss56;
                weissTestzaehler++;
            }
            // Character 9, Id 10, four variants.
            if (Convert.ToInt32(bin[binzaehler][9].ToString()) == 1)
            {
                weissTest[weissTestzaehler] = weiss57;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss58;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss59;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss60;
                weissTestzaehler++;
            }
            // Character 10, Id 11, four variants.
            if (Convert.ToInt32(bin[binzaehler][10].ToString()) == 1)
            {
                weissTest[weissTestzaehler] = weiss61;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss62;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss63;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss64;
                weissTestzaehler++;
            }
            // Character 11, Id 12, four variants.
            if (Convert.ToInt32(bin[binzaehler][11].ToString()) == 1)
            {
                weissTest[weissTestzaehler] = weiss65;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss66;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss67;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss68;
                weissTestzaehler++;
            }
            // Character 12, Id 13, two variants.
            if (Convert.ToInt32(bin[binzaehler][12].ToString()) == 1)
            {
                weissTest[weissTestzaehler] = weiss69;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss70;
                weissTestzaehler++;
            }
            // Character 13, Id 14, one variant; with two characters set, at most 16 variants are
            // tested, when both chosen shapes have eight.
            if (Convert.ToInt32(bin[binzaehler][13].ToString()) == 1)
            {
                weissTest[weissTestzaehler] = weiss71;
                weissTestzaehler++;
            }

            // Each variant is tried at Welt.Buttonanzahl / 2 positions.
            for (int i = 0; i < weissTestzaehler; i++)
            {
                for (int j = 1; j <= Welt.Buttonanzahl / 2; j++)
                {
                    if (weissTest[i].IstImSpielfeld() && SteinIstInFigur(weissTest[i]))
                    {
                        // Stone column 0 or 1.
                        Matrix[AnzahlZeilen, sortId[weissTest[i].Id - 1] - 1] = 1;
                        // Field column = rank + 2; ranks 0..15 give columns 2..17.
                        Matrix[AnzahlZeilen, ButtonnummernReverse[weissTest[i].ButtonW1 - 1] + 2] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[weissTest[i].ButtonW2 - 1] + 2] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[weissTest[i].ButtonW3 - 1] + 2] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[weissTest[i].ButtonW4 - 1] + 2] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[weissTest[i].ButtonW5 - 1] + 2] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[weissTest[i].ButtonW6 - 1] + 2] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[weissTest[i].ButtonW7 - 1] + 2] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[weissTest[i].ButtonW8 - 1] + 2] = 1;

                        AnzahlZeilen++;
                    }
                    weissTest[i].move();
                }
            }
        }


        public void knotenErzeugen2()
        {
            // 19 headers: the root plus 18 columns.
            Header = new Node[19];
            Node[] LiveNodes = new Node[18];

            int zaehler = 0;

            for (int i = 0; i < 19; i++)
            {
                Header[i] = new Node();
                Header[i].col = i;
            }

            // Closing links of the header ring.
            Header[0].left = Header[18];
            Header[18].right = Header[0];

            for (int i = 0; i < 18; i++)
            {
                Header[i].right = Header[i + 1];
                Header[i + 1].left = Header[i];
            }

            for (int i = 0; i < 18; i++)
            {
                LiveNodes[i] = Header[i + 1];
            }

            for (int i = 0; i < AnzahlZeilen; i++)
            {
                int knotenzaehler = 0;
                // Nine nodes per row, as in the other sizes.
                Node[] kk = new Node[9];
                zaehler = 0;

                for (int j = 0; j < 18; j++)
                {
                    if (Matrix[i, j] == 1)
                    {
                        LiveNodes[j].insertbottom();
                        LiveNodes[j] = LiveNodes[j].bottom;
                        LiveNodes[j].row = i;
                        kk[knotenzaehler] = LiveNodes[j];
                        knotenzaehler++;
                        // On the header, row counts the column's nodes.
                        Header[j + 1].row++;
                        zaehler++;
                    }
                }

                for (int j = 0; j < zaehler - 1; j++)
                {
                    kk[j].right = kk[j + 1];
                    kk[j + 1].left = kk[j];
                }
                // Closes the row ring.
                kk[0].left = kk[zaehler - 1];
                kk[zaehler - 1].right = kk[0];
            }
        }


        public void solve2()
        {
            // Both stone columns and all 16 field columns covered; LoesungenNode[0..1] hold the
            // two rows.
            if (Header[0].right == Header[0])
            {
                if (AnzahlLoesungen < 1000)
                {
                    // Saved only below 1000.
                    LoesungSpeichern2(AnzahlLoesungen);
                }
                AnzahlLoesungen = AnzahlLoesungen + 1;
                lblGefundeneLoesungen.Text = AnzahlLoesungen.ToString();

                // Lets the window process messages during the search.
                Application.DoEvents();
            }

            if (GetShortestColumn(Header[0]) != 0)
            {
                Node cur_col;
                cur_col = Header[GetShortestColumn(Header[0])];
                cur_col.remove(Header);
                Node cur_row;
                cur_row = cur_col.bottom;
                while (cur_row != cur_col)
                {
                    // i1 is 0 or 1 at this point of a cover.
                    LoesungenNode[i1] = cur_row;
                    i1++;
                    for (Node pp = cur_row.right; pp != cur_row; pp = pp.right)
                    {
                        Header[pp.col].remove(Header);
                    }
                    solve2();
                    // Restores in reverse order of the removals.
                    for (Node pp = cur_row.left; pp != cur_row; pp = pp.left)
                    {
                        Header[pp.col].restore(Header);
                    }
                    cur_row = cur_row.bottom;
                    i1--;
                }
                cur_col.restore(Header);
            }
        }


        public void LoesungSpeichern2(int loesungsnummer)
        {
            // Eight buttons of the current stone, fully rewritten for each row.
            int[] Steinbelegung = new int[8];
            Stein stein1 = new Stein();
            Stein stein2 = new Stein();

            // Creates slot loesungsnummer, below 1000, with two placeholder stones.
            Loesung2[loesungsnummer] = new EineLoesung2(stein1, stein2);

            // Two rows, LoesungenNode[0] and LoesungenNode[1].
            for (int i = 0; i < 2; i++)
            {
                Stein stein = new Stein();
                int Steinbelegungzaehler = 0;
                // Stone column 0 or 1 gives Id 1 or 2.
                for (int j = 0; j < 2; j++)
                {
                    if (Matrix[LoesungenNode[i].row, j] == 1)
                    {
                        stein.Id = j + 1;
                    }
                }

                // Field columns 2..17; j - 2 is the rank.
                for (int j = 2; j < 18; j++)
                {
                    if (Matrix[LoesungenNode[i].row, j] == 1)
                    {
                        // Example: column 5 is rank 3; with Buttonnummern[3] = 12 the stored
                        // button number is 13.
                        Steinbelegung[Steinbelegungzaehler] = Buttonnummern[j - 2] + 1;
                        Steinbelegungzaehler++;
                    }
                }

                stein.ButtonW1 = Steinbelegung[0];
                stein.ButtonW2 = Steinbelegung[1];
                stein.ButtonW3 = Steinbelegung[2];
                stein.ButtonW4 = Steinbelegung[3];
                stein.ButtonW5 = Steinbelegung[4];
                stein.ButtonW6 = Steinbelegung[5];
                stein.ButtonW7 = Steinbelegung[6];
                stein.ButtonW8 = Steinbelegung[7];

                // Each of the two stone columns is covered once, so Stein1 and Stein2 each receive
                // one stone.
                switch (stein.Id)
                {
                    case 1: Loesung2[loesungsnummer].Stein1 = stein.copy(); break;
                    case 2: Loesung2[loesungsnummer].Stein2 = stein.copy(); break;
                    default: break;
                }
            }
        }
    }
}
