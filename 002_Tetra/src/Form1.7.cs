using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Tetra
{
    public partial class Form1 : Form
    {
        #region 6Modus
        /// <summary>
        /// Runs the whole six-piece search and then updates the buttons and label. DoEvents is
        /// pumped during the search, so the STOP button can set Stop while this method is still on
        /// the stack.
        /// </summary>
        public void loesung6()
        {
            
            // Reset state from any earlier run. i1 is the depth index into LoesungenNode, and
            // AnzahlLoesungen counts solutions across all combinations.
            LoesenIstFertig = false;
            i1 = 0;
            btnVor.Visible = false;
            btnZurueck.Visible = false;
            AnzahlLoesungen = 0;
            AngezeigteLoesung = 0;

            btnStart.Text = "STOP";
            btnStart.BackColor = Color.Yellow;
            lblGefundeneLoesungen.Text = "Lösungen werden berechnet...";
            // Repaint now, so the STOP caption and the status text show before the search blocks
            // the UI thread.
            Application.DoEvents();

            // Holds one chosen row per search depth. Each level covers one of the six piece
            // columns, so the depth never goes past six.
            LoesungenNode = new Node[6];
            
            // Builds the 210 ten-character masks that choose six of the ten pieces. They must
            // exist before the loop reads bin.Length.
            nueberk6();
            
            // Each mask is searched as its own exact-cover problem. Solutions from all masks add
            // to the same counter and to the same Loesung6 array.
            for (int binzaehler = 0; binzaehler < bin.Length; binzaehler++)
            {
                // sortId maps a piece Id to its piece column for this mask. MatrixErzeugen6 and
                // LoesungSpeichern6 both depend on that mapping, so it must be set first.
                sortId = sortstring(binzaehler);
                MatrixErzeugen6(binzaehler);
                knotenErzeugen6();
                solve6(); // findet alle Lösungen für die Kombination

                // Stop is set from the button handler while solve6 pumps messages. Leaving the
                // loop here skips the remaining combinations.
                if (Stop)
                {
                    break;
                }
            }

            if (Stop)
            {
                Stop = false;
                btnStart.Text = "START";
            }

            btnStart.BackColor = Color.Green;
            // With exactly one solution the step buttons stay hidden, since there is nothing to
            // step through.
            if (AnzahlLoesungen == 1)
            {
                LoesungAnzeigen6(0);
                lblGefundeneLoesungen.Visible = true;
                lblGefundeneLoesungen.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + AnzahlLoesungen.ToString();
            }
            else if (AnzahlLoesungen > 1)
            {
                btnVor.Visible = true;
                btnZurueck.Visible = true;
                lblGefundeneLoesungen.Visible = true;
                LoesungAnzeigen6(0);
                lblGefundeneLoesungen.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + AnzahlLoesungen.ToString();
            }
            else
            {
                lblGefundeneLoesungen.Visible = true;
                lblGefundeneLoesungen.Text = "Diese Figur hat keine Lösung!";
            }

            LoesenIstFertig = true;
            btnStart.Text = "START";
            btnStart.BackColor = Color.Green;
        }
        #region 6besonderes
        /// <summary>
        /// Fills bin with every 10-bit pattern that has exactly six ones. There are C(10,6) = 210
        /// of them, which matches the array size. Character k of a pattern says whether piece Id
        /// k+1 takes part.
        /// </summary>
        private void nueberk6()
        {
            bin = new string[210];
            int schlupf = 0;
            string[] binzahlen = new string[1024];

            // Convert.ToString(i, 2) drops leading zeros. For example, 63 gives "111111", and the
            // loop further down pads it.
            for (int i = 0; i < 1024; i++)
            {
                binzahlen[i] = Convert.ToString(i, 2);
            }

            for (int i = 0; i < binzahlen.Length; i++)
            {
                // Only patterns with exactly six ones are kept. The loop runs in ascending numeric
                // order, so bin[0] comes from 63 and bin[209] from 1008.
                if (binzahlen[i].Count(c => c == '1') == 6)
                {
                    bin[schlupf] = binzahlen[i];
                    schlupf++;
                }
            }

            // Left-pad to ten characters so index k always refers to the same piece. For example,
            // "111111" becomes "0000111111", which selects pieces 5 to 10.
            for (int i = 0; i < bin.Length; i++)
            {
                while (bin[i].Length < 10)
                {
                    bin[i] = "0" + bin[i];
                }
            }
        }
        /// <summary>
        /// Numbers the marked cells densely as 0 to 35 in board order. Buttonnummern maps dense to
        /// board index, and ButtonnummernReverse maps board index to dense. Cells marked after the
        /// 36th get no dense number; the six-piece mode covers 6 x 6 = 36 cells.
        /// </summary>
        public void ButtonnummernUmrechnen6()
        {
            Buttonnummern = new int[36];
            // Unmarked board cells keep 0 in the reverse map. Rows therefore have to come only
            // from pieces that lie fully inside the figure, which the SteinIstInFigur check
            // ensures.
            ButtonnummernReverse = new int[Welt.Buttonanzahl];
            int buttonzaehler = 0;

            for (int i = 0; i < Welt.Zeilenanzahl * Welt.Spaltenanzahl; i++)
            {
                if (Spielfeld[i] == true && buttonzaehler < 36)
                {
                    Buttonnummern[buttonzaehler] = i;
                    ButtonnummernReverse[i] = buttonzaehler;
                    buttonzaehler++;
                }
            }
        }
        /// <summary>
        /// Builds the 0/1 exact-cover matrix for one mask. Columns 0-5 are the six chosen pieces
        /// and columns 6-41 are the 36 figure cells. Each row is one placement of one orientation,
        /// so every row holds exactly seven ones.
        /// </summary>
        public void MatrixErzeugen6(int binzaehler)
        {
            // Rebuilt on every call because it reads the current Spielfeld.
            ButtonnummernUmrechnen6();

            // The first constructor argument is the piece Id from 1 to 10, and Steine[i].Id is
            // compared against it below. The remaining twelve numbers are passed on to Stein as
            // given. Several entries share an Id, one for each orientation of that piece.
            Stein S1_1_1_1_2_1_3_1_4_1_5_1_6_1 = new Stein(1, 1, 1, 1, 2, 1, 3, 1, 4, 1, 5, 1, 6);
            Stein S1_2_2_2_3_2_4_2_5_2_6_2_1_2 = new Stein(1, 2, 1, 2, 2, 2, 3, 2, 4, 2, 5, 2, 6);
            Stein S2_1_9_1_12_2_2_2_5_2_7_2_10_2 = new Stein(1, 1, 9, 1, 12, 2, 2, 2, 5, 2, 7, 2, 10);
            Stein S2_2_3_2_6_3_2_3_5_3_7_3_10_3 = new Stein(1, 2, 3, 2, 6, 3, 2, 3, 5, 3, 7, 3, 10);
            Stein S3_1_2_1_5_1_7_1_10_1_9_1_12_2 = new Stein(2, 1, 2, 1, 5, 1, 7, 1, 10, 1, 9, 1, 12);
            Stein S3_2_2_2_5_2_7_2_10_2_9_2_12_2 = new Stein(2, 2, 2, 2, 5, 2, 7, 2, 10, 2, 9, 2, 12);
            Stein S4_1_7_1_10_1_12_1_9_2_2_2_5_3 = new Stein(2, 1, 7, 1, 10, 1, 12, 1, 9, 2, 2, 2, 5);
            Stein S4_2_1_2_4_2_3_2_6_3_2_3_5_2 = new Stein(2, 2, 1, 2, 4, 2, 3, 2, 6, 3, 2, 3, 5);
            Stein S5_1_9_1_12_2_1_2_4_2_2_2_5 = new Stein(2, 1, 9, 1, 12, 2, 1, 2, 4, 2, 2, 2, 5);
            Stein S5_2_3_2_6_3_1_3_4_3_2_3_5 = new Stein(2, 2, 3, 2, 6, 3, 1, 3, 4, 3, 2, 3, 5);
            Stein S6_1_3_1_6_2_1_2_4_2_2_2_5_6 = new Stein(2, 1, 3, 1, 6, 2, 1, 2, 4, 2, 2, 2, 5);
            Stein S6_2_3_2_6_3_7_3_10_3_8_3_11 = new Stein(2, 2, 3, 2, 6, 3, 7, 3, 10, 3, 8, 3, 11);
            Stein S7_1_2_1_5_1_3_1_6_2_1_2_4 = new Stein(2, 1, 2, 1, 5, 1, 3, 1, 6, 2, 1, 2, 4);
            Stein S7_2_2_2_5_2_3_2_6_3_7_3_10 = new Stein(2, 2, 2, 2, 5, 2, 3, 2, 6, 3, 7, 3, 10);
            Stein S8_1_2_1_5_1_3_1_6_1_7_1_10 = new Stein(2, 1, 2, 1, 5, 1, 3, 1, 6, 1, 7, 1, 10);
            Stein S8_2_2_2_5_2_3_2_6_2_7_2_10 = new Stein(2, 2, 2, 2, 5, 2, 3, 2, 6, 2, 7, 2, 10);
            Stein S9_1_3_1_4_1_6_2_1_2_4_2_5 = new Stein(3, 1, 1, 1, 4, 1, 3, 1, 6, 2, 1, 2, 4);
            Stein S9_2_3_2_4_2_6_3_2_3_5_3_7 = new Stein(3, 2, 1, 2, 4, 2, 3, 2, 6, 3, 7, 3, 10);
            Stein S10_1_9_1_12_2_2_2_5_2_3_2_6 = new Stein(3, 1, 9, 1, 12, 2, 2, 2, 5, 2, 3, 2, 6);
            Stein S10_2_3_2_6_3_2_3_5_3_3_3_6 = new Stein(3, 2, 3, 2, 6, 3, 2, 3, 5, 3, 3, 3, 6);
            Stein S11_1_2_1_5_1_7_1_10_1_8_1_11 = new Stein(3, 1, 2, 1, 5, 1, 7, 1, 10, 1, 8, 1, 11);
            Stein S11_2_2_2_5_2_7_2_10_2_8_2_11 = new Stein(3, 2, 2, 2, 5, 2, 7, 2, 10, 2, 8, 2, 11);
            Stein S12_1_8_1_11_1_9_1_12_2_2_2_5 = new Stein(3, 1, 8, 1, 11, 1, 9, 1, 12, 2, 2, 2, 5);
            Stein S12_2_2_2_5_2_3_2_6_3_2_3_5 = new Stein(3, 2, 2, 2, 5, 2, 3, 2, 6, 3, 2, 3, 5);
            Stein S13_1_1_1_4_1_2_1_5_1_7_1_10 = new Stein(3, 1, 1, 1, 4, 1, 2, 1, 5, 1, 7, 1, 10);
            Stein S13_2_1_2_4_2_2_2_5_2_7_2_10 = new Stein(3, 2, 1, 2, 4, 2, 2, 2, 5, 2, 7, 2, 10);
            Stein S14_1_3_1_6_2_1_2_4_2_3_2_6 = new Stein(3, 1, 3, 1, 6, 2, 1, 2, 4, 2, 3, 2, 6);
            Stein S14_2_3_2_6_3_7_3_10_3_9_3_12 = new Stein(3, 2, 3, 2, 6, 3, 7, 3, 10, 3, 9, 3, 12);
            Stein S15_1_9_1_10_1_11_1_12_2_2_2_7 = new Stein(4, 1, 9, 1, 10, 1, 11, 1, 12, 2, 2, 2, 7);
            Stein S15_2_3_2_4_2_5_2_6_3_2_3_7 = new Stein(4, 2, 3, 2, 4, 2, 5, 2, 6, 3, 2, 3, 7);
            Stein S16_1_9_2_2_2_7_2_4_2_5_2_6 = new Stein(4, 1, 9, 2, 2, 2, 7, 2, 4, 2, 5, 2, 6);
            Stein S16_2_3_3_2_3_7_3_4_3_5_3_6 = new Stein(4, 2, 3, 3, 2, 3, 7, 3, 4, 3, 5, 3, 6);
            Stein S17_1_9_2_2_2_7_2_10_2_11_2_12 = new Stein(4, 1, 9, 2, 2, 2, 7, 2, 10, 2, 11, 2, 12);
            Stein S17_2_3_3_2_3_7_3_10_3_11_3_12 = new Stein(4, 2, 3, 3, 2, 3, 7, 3, 10, 3, 11, 3, 12);
            Stein S18_1_2_1_5_1_7_1_10_1_11_1_12 = new Stein(5, 1, 2, 1, 5, 1, 7, 1, 10, 1, 11, 1, 12);
            Stein S18_2_2_2_5_2_7_2_10_2_11_2_12 = new Stein(5, 2, 2, 2, 5, 2, 7, 2, 10, 2, 11, 2, 12);
            Stein S19_1_7_1_9_1_10_1_12_2_2_2_7 = new Stein(5, 1, 7, 1, 9, 1, 10, 1, 12, 2, 2, 2, 7);
            Stein S19_2_1_2_3_2_4_2_6_3_2_3_7 = new Stein(5, 2, 1, 2, 3, 2, 4, 2, 6, 3, 2, 3, 7);
            Stein S20_1_9_1_12_2_2_2_4_2_5_2_6 = new Stein(5, 1, 9, 1, 12, 2, 2, 2, 4, 2, 5, 2, 6);
            Stein S20_2_3_2_6_3_2_3_4_3_5_3_6 = new Stein(5, 2, 3, 2, 6, 3, 2, 3, 4, 3, 5, 3, 6);
            Stein S21_1_9_2_2_2_7_2_8_2_10_2_11 = new Stein(5, 1, 9, 2, 2, 2, 7, 2, 8, 2, 10, 2, 11);
            Stein S21_2_3_3_2_3_7_3_8_3_10_3_11 = new Stein(5, 2, 3, 3, 2, 3, 7, 3, 8, 3, 10, 3, 11);
            Stein S22_1_3_1_4_1_5_1_6_2_1_2_4 = new Stein(5, 1, 3, 1, 4, 1, 5, 1, 6, 2, 1, 2, 4);
            Stein S22_2_3_2_4_2_5_2_6_3_7_3_10 = new Stein(5, 2, 3, 2, 4, 2, 5, 2, 6, 3, 7, 3, 10);
            Stein S23_1_9_2_2_2_3_2_5_2_6_2_7 = new Stein(5, 1, 9, 2, 2, 2, 3, 2, 5, 2, 6, 2, 7);
            Stein S23_2_3_3_2_3_3_3_5_3_6_3_7 = new Stein(5, 2, 3, 3, 2, 3, 3, 3, 5, 3, 6, 3, 7);
            Stein S24_1_2_1_4_1_5_1_6_1_7_1_10 = new Stein(5, 1, 2, 1, 4, 1, 5, 1, 6, 1, 7, 1, 10);
            Stein S24_2_2_2_4_2_5_2_6_2_7_2_10 = new Stein(5, 2, 2, 2, 4, 2, 5, 2, 6, 2, 7, 2, 10);
            Stein S25_1_9_2_2_2_7_2_9_2_10_2_12 = new Stein(5, 1, 9, 2, 2, 2, 7, 2, 9, 2, 10, 2, 12);
            Stein S25_2_3_3_2_3_7_3_9_3_10_3_12 = new Stein(5, 2, 3, 3, 2, 3, 7, 3, 9, 3, 10, 3, 12);
            Stein S26_1_9_1_10_1_11_1_12_2_2_2_5 = new Stein(5, 1, 9, 1, 10, 1, 11, 1, 12, 2, 2, 2, 5);
            Stein S26_2_3_2_4_2_5_2_6_3_2_3_5 = new Stein(5, 2, 3, 2, 4, 2, 5, 2, 6, 3, 2, 3, 5);
            Stein S27_1_9_2_1_2_2_2_4_2_5_2_7 = new Stein(5, 1, 9, 2, 1, 2, 2, 2, 4, 2, 5, 2, 7);
            Stein S27_2_3_3_1_3_2_3_4_3_5_3_7 = new Stein(5, 2, 3, 3, 1, 3, 2, 3, 4, 3, 5, 3, 7);
            Stein S28_1_3_1_6_2_1_2_4_2_5_2_6 = new Stein(5, 1, 3, 1, 6, 2, 1, 2, 4, 2, 5, 2, 6);
            Stein S28_2_3_2_6_3_7_3_10_3_11_3_12 = new Stein(5, 2, 3, 2, 6, 3, 7, 3, 10, 3, 11, 3, 12);
            Stein S29_1_8_1_9_1_11_1_12_2_2_2_7 = new Stein(5, 1, 8, 1, 9, 1, 11, 1, 12, 2, 2, 2, 7);
            Stein S29_2_2_2_3_2_5_2_6_3_2_3_7 = new Stein(5, 2, 2, 2, 3, 2, 5, 2, 6, 3, 2, 3, 7);
            Stein S30_1_2_1_5_1_6_1_7_1_10_1_12 = new Stein(6, 1, 2, 1, 5, 1, 6, 1, 7, 1, 10, 1, 12);
            Stein S30_2_2_2_5_2_6_2_7_2_10_2_12 = new Stein(6, 2, 2, 2, 5, 2, 6, 2, 7, 2, 10, 2, 12);
            Stein S31_1_2_1_7_1_9_1_10_1_12_2_2 = new Stein(6, 1, 2, 1, 7, 1, 9, 1, 10, 1, 12, 2, 2);
            Stein S31_2_2_2_7_2_9_2_10_2_12_3_8 = new Stein(6, 2, 2, 2, 7, 2, 9, 2, 10, 2, 12, 3, 8);
            Stein S32_1_9_1_10_1_12_2_2_2_4_2_5 = new Stein(6, 1, 9, 1, 10, 1, 12, 2, 2, 2, 4, 2, 5);
            Stein S32_2_3_2_4_2_6_3_2_3_4_3_5 = new Stein(6, 2, 3, 2, 4, 2, 6, 3, 2, 3, 4, 3, 5);
            Stein S33_1_3_1_9_2_1_2_2_2_4_2_5 = new Stein(6, 1, 3, 1, 9, 2, 1, 2, 2, 2, 4, 2, 5);
            Stein S33_2_3_2_9_3_7_3_8_3_10_3_11 = new Stein(6, 2, 3, 2, 9, 3, 7, 3, 8, 3, 10, 3, 11);
            Stein S34_1_3_1_5_1_6_2_1_2_4_2_5 = new Stein(6, 1, 3, 1, 5, 1, 6, 2, 1, 2, 4, 2, 5);
            Stein S34_2_3_2_5_2_6_3_7_3_10_3_11 = new Stein(6, 2, 3, 2, 5, 2, 6, 3, 7, 3, 10, 3, 11);
            Stein S35_1_2_1_3_1_5_1_6_1_7_2_1 = new Stein(6, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 2, 1);
            Stein S35_2_2_2_3_2_5_2_6_2_7_3_7 = new Stein(6, 2, 2, 2, 3, 2, 5, 2, 6, 2, 7, 3, 7);
            Stein S36_1_1_1_3_1_4_1_5_1_6_2_1 = new Stein(7, 1, 1, 1, 3, 1, 4, 1, 5, 1, 6, 2, 1);
            Stein S36_2_1_2_3_2_4_2_5_2_6_3_7 = new Stein(7, 2, 1, 2, 3, 2, 4, 2, 5, 2, 6, 3, 7);
            Stein S37_1_9_1_12_2_2_2_5_2_6_2_7 = new Stein(7, 1, 9, 1, 12, 2, 2, 2, 5, 2, 6, 2, 7);
            Stein S37_2_3_2_6_3_2_3_5_3_6_3_7 = new Stein(7, 2, 3, 2, 6, 3, 2, 3, 5, 3, 6, 3, 7);
            Stein S38_1_2_1_7_1_8_1_10_1_11_1_12 = new Stein(7, 1, 2, 1, 7, 1, 8, 1, 10, 1, 11, 1, 12);
            Stein S38_2_2_2_7_2_8_2_10_2_11_2_12 = new Stein(7, 2, 2, 2, 7, 2, 8, 2, 10, 2, 11, 2, 12);
            Stein S39_1_9_1_10_1_12_2_2_2_7_2_10 = new Stein(7, 1, 9, 1, 10, 1, 12, 2, 2, 2, 7, 2, 10);
            Stein S39_2_3_2_4_2_6_3_2_3_7_3_10 = new Stein(7, 2, 3, 2, 4, 2, 6, 3, 2, 3, 7, 3, 10);
            Stein S40_1_9_2_2_2_3_2_4_2_5_2_6 = new Stein(7, 1, 9, 2, 2, 2, 3, 2, 4, 2, 5, 2, 6);
            Stein S40_2_3_3_2_3_3_3_4_3_5_3_6 = new Stein(7, 2, 3, 3, 2, 3, 3, 3, 4, 3, 5, 3, 6);
            Stein S41_1_9_2_2_2_5_2_7_2_10_2_11 = new Stein(7, 1, 9, 2, 2, 2, 5, 2, 7, 2, 10, 2, 11);
            Stein S41_2_3_3_2_3_5_3_7_3_10_3_11 = new Stein(7, 2, 3, 3, 2, 3, 5, 3, 7, 3, 10, 3, 11);
            Stein S42_1_8_1_9_1_10_1_11_1_12_2_2 = new Stein(7, 1, 8, 1, 9, 1, 10, 1, 11, 1, 12, 2, 2);
            Stein S42_2_2_2_3_2_4_2_5_2_6_3_2 = new Stein(7, 2, 2, 2, 3, 2, 4, 2, 5, 2, 6, 3, 2);
            Stein S43_1_9_2_2_2_4_2_5_2_7_2_10 = new Stein(7, 1, 9, 2, 2, 2, 4, 2, 5, 2, 7, 2, 10);
            Stein S43_2_3_3_2_3_4_3_5_3_7_3_10 = new Stein(7, 2, 3, 3, 2, 3, 4, 3, 5, 3, 7, 3, 10);
            Stein S44_1_3_2_1_2_3_2_4_2_5_2_6 = new Stein(7, 1, 3, 2, 1, 2, 3, 2, 4, 2, 5, 2, 6);
            Stein S44_2_3_3_7_3_9_3_10_3_11_3_12 = new Stein(7, 2, 3, 3, 7, 3, 9, 3, 10, 3, 11, 3, 12);
            Stein S45_1_9_1_11_1_12_2_2_2_5_2_7 = new Stein(7, 1, 9, 1, 11, 1, 12, 2, 2, 2, 5, 2, 7);
            Stein S45_2_3_2_5_2_6_3_2_3_5_3_7 = new Stein(7, 2, 3, 2, 5, 2, 6, 3, 2, 3, 5, 3, 7);
            Stein S46_1_1_1_2_1_4_1_5_1_6_1_7 = new Stein(7, 1, 1, 1, 2, 1, 4, 1, 5, 1, 6, 1, 7);
            Stein S46_2_1_2_2_2_4_2_5_2_6_2_7 = new Stein(7, 2, 1, 2, 2, 2, 4, 2, 5, 2, 6, 2, 7);
            Stein S47_1_9_1_12_2_2_2_7_2_10_2_12 = new Stein(7, 1, 9, 1, 12, 2, 2, 2, 7, 2, 10, 2, 12);
            Stein S47_2_3_2_6_3_2_3_7_3_10_3_12 = new Stein(7, 2, 3, 2, 6, 3, 2, 3, 7, 3, 10, 3, 12);
            Stein S48_1_2_1_3_1_4_1_5_1_6_2_1 = new Stein(8, 1, 2, 1, 3, 1, 4, 1, 5, 1, 6, 2, 1);
            Stein S48_2_2_2_3_2_4_2_5_2_6_3_7 = new Stein(8, 2, 2, 2, 3, 2, 4, 2, 5, 2, 6, 3, 7);
            Stein S49_1_9_2_2_2_5_2_6_2_7_2_10 = new Stein(8, 1, 9, 2, 2, 2, 5, 2, 6, 2, 7, 2, 10);
            Stein S49_2_3_3_2_3_5_3_6_3_7_3_10 = new Stein(8, 2, 3, 3, 2, 3, 5, 3, 6, 3, 7, 3, 10);
            Stein S50_1_2_1_7_1_9_1_10_1_11_1_12 = new Stein(8, 1, 2, 1, 7, 1, 9, 1, 10, 1, 11, 1, 12);
            Stein S50_2_2_2_7_2_9_2_10_2_11_2_12 = new Stein(8, 2, 2, 2, 7, 2, 9, 2, 10, 2, 11, 2, 12);
            Stein S51_1_9_1_10_1_12_2_2_2_5_2_7 = new Stein(8, 1, 9, 1, 10, 1, 12, 2, 2, 2, 5, 2, 7);
            Stein S51_2_3_2_4_2_6_3_2_3_5_3_7 = new Stein(8, 2, 3, 2, 4, 2, 6, 3, 2, 3, 5, 3, 7);
            Stein S52_1_9_2_1_2_2_2_4_2_5_2_6 = new Stein(8, 1, 9, 2, 1, 2, 2, 2, 4, 2, 5, 2, 6);
            Stein S52_2_3_3_1_3_2_3_4_3_5_3_6 = new Stein(8, 2, 3, 3, 1, 3, 2, 3, 4, 3, 5, 3, 6);
            Stein S53_1_9_1_12_2_2_2_7_2_10_2_11 = new Stein(8, 1, 9, 1, 12, 2, 2, 2, 7, 2, 10, 2, 11);
            Stein S53_2_3_2_6_3_2_3_7_3_10_3_11 = new Stein(8, 2, 3, 2, 6, 3, 2, 3, 7, 3, 10, 3, 11);
            Stein S54_1_7_1_9_1_10_1_11_1_12_2_2 = new Stein(8, 1, 7, 1, 9, 1, 10, 1, 11, 1, 12, 2, 2);
            Stein S54_2_1_2_3_2_4_2_5_2_6_3_2 = new Stein(8, 2, 1, 2, 3, 2, 4, 2, 5, 2, 6, 3, 2);
            Stein S55_1_9_1_12_2_2_2_4_2_5_2_7 = new Stein(8, 1, 9, 1, 12, 2, 2, 2, 4, 2, 5, 2, 7);
            Stein S55_2_3_2_6_3_2_3_4_3_5_3_7 = new Stein(8, 2, 3, 2, 6, 3, 2, 3, 4, 3, 5, 3, 7);
            Stein S56_1_3_2_1_2_2_2_4_2_5_2_6 = new Stein(8, 1, 3, 2, 1, 2, 2, 2, 4, 2, 5, 2, 6);
            Stein S56_2_3_3_7_3_8_3_10_3_11_3_12 = new Stein(8, 2, 3, 3, 7, 3, 8, 3, 10, 3, 11, 3, 12);
            Stein S57_1_9_1_11_1_12_2_2_2_7_2_10 = new Stein(8, 1, 9, 1, 11, 1, 12, 2, 2, 2, 7, 2, 10);
            Stein S57_2_3_2_5_2_6_3_2_3_7_3_10 = new Stein(8, 2, 3, 2, 5, 2, 6, 3, 2, 3, 7, 3, 10);
            Stein S58_1_2_1_3_1_4_1_5_1_6_1_7 = new Stein(8, 1, 2, 1, 3, 1, 4, 1, 5, 1, 6, 1, 7);
            Stein S58_2_2_2_3_2_4_2_5_2_6_2_7 = new Stein(8, 2, 2, 2, 3, 2, 4, 2, 5, 2, 6, 2, 7);
            Stein S59_1_9_2_2_2_5_2_7_2_10_2_12 = new Stein(8, 1, 9, 2, 2, 2, 5, 2, 7, 2, 10, 2, 12);
            Stein S59_2_3_3_2_3_5_3_7_3_10_3_12 = new Stein(8, 2, 3, 3, 2, 3, 5, 3, 7, 3, 10, 3, 12);
            Stein S60_1_2_1_4_1_5_1_7_1_10_1_11 = new Stein(9, 1, 2, 1, 4, 1, 5, 1, 7, 1, 10, 1, 11);
            Stein S60_2_2_2_4_2_5_2_7_2_10_2_11 = new Stein(9, 2, 2, 2, 4, 2, 5, 2, 7, 2, 10, 2, 11);
            Stein S61_1_3_2_1_2_3_2_4_2_6_3_7 = new Stein(9, 1, 3, 2, 1, 2, 3, 2, 4, 2, 6, 3, 7);
            Stein S61_2_3_3_7_3_9_3_10_3_12_4_7 = new Stein(9, 2, 3, 3, 7, 3, 9, 3, 10, 3, 12, 4, 7);
            Stein S62_1_9_1_11_1_12_2_2_2_5_2_6 = new Stein(9, 1, 9, 1, 11, 1, 12, 2, 2, 2, 5, 2, 6);
            Stein S62_2_3_2_5_2_6_3_2_3_5_3_6 = new Stein(9, 2, 3, 2, 5, 2, 6, 3, 2, 3, 5, 3, 6);
            Stein S63_1_2_1_7_1_8_1_10_1_11_1_13 = new Stein(9, 1, 2, 1, 7, 1, 8, 1, 10, 1, 11, 1, 13);
            Stein S63_2_2_2_7_2_8_2_10_2_11_2_13 = new Stein(9, 2, 2, 2, 7, 2, 8, 2, 10, 2, 11, 2, 13);
            Stein S64_1_3_1_4_1_6_2_1_2_4_2_6 = new Stein(9, 1, 3, 1, 4, 1, 6, 2, 1, 2, 4, 2, 6);
            Stein S64_2_3_2_4_2_6_3_7_3_10_3_12 = new Stein(9, 2, 3, 2, 4, 2, 6, 3, 7, 3, 10, 3, 12);
            Stein S65_1_9_2_2_2_3_2_5_2_6_3_2 = new Stein(9, 1, 9, 2, 2, 2, 3, 2, 5, 2, 6, 3, 2);
            Stein S65_2_9_3_8_3_9_3_11_3_12_4_2 = new Stein(9, 2, 9, 3, 8, 3, 9, 3, 11, 3, 12, 4, 2);
            Stein S66_1_3_2_1_2_3_2_4_2_6_3_2 = new Stein(10, 1, 3, 2, 1, 2, 3, 2, 4, 2, 6, 3, 2);
            Stein S66_2_3_3_7_3_9_3_10_3_12_4_2 = new Stein(10, 2, 3, 3, 7, 3, 9, 3, 10, 3, 12, 4, 2);
            Stein S67_1_9_1_11_1_12_2_2_2_4_2_5 = new Stein(10, 1, 9, 1, 11, 1, 12, 2, 2, 2, 4, 2, 5);
            Stein S67_2_3_2_5_2_6_3_2_3_4_3_5 = new Stein(10, 2, 3, 2, 5, 2, 6, 3, 2, 3, 4, 3, 5);
            Stein S68_1_3_2_1_2_2_2_4_2_5_2_7 = new Stein(10, 1, 3, 2, 1, 2, 2, 2, 4, 2, 5, 2, 7);
            Stein S68_2_3_3_7_3_8_3_10_3_11_3_13 = new Stein(10, 2, 3, 3, 7, 3, 8, 3, 10, 3, 11, 3, 13);
            Stein S69_1_3_1_5_1_6_2_1_2_4_2_6 = new Stein(10, 1, 3, 1, 5, 1, 6, 2, 1, 2, 4, 2, 6);
            Stein S69_2_3_2_5_2_6_3_7_3_10_3_12 = new Stein(10, 2, 3, 2, 5, 2, 6, 3, 7, 3, 10, 3, 12);
            Stein S70_1_8_1_9_1_11_1_12_1_13_2_2 = new Stein(10, 1, 8, 1, 9, 1, 11, 1, 12, 1, 13, 2, 2);
            Stein S70_2_2_2_3_2_5_2_6_2_7_3_2 = new Stein(10, 2, 2, 2, 3, 2, 5, 2, 6, 2, 7, 3, 2);
            Stein S71_1_2_1_4_1_5_1_7_1_10_1_12 = new Stein(10, 1, 2, 1, 4, 1, 5, 1, 7, 1, 10, 1, 12);
            Stein S71_2_2_2_4_2_5_2_7_2_10_2_12 = new Stein(10, 2, 2, 2, 4, 2, 5, 2, 7, 2, 10, 2, 12);
            Stein S72_1_9_2_2_2_3_2_5_2_6_3_7 = new Stein(10, 1, 9, 2, 2, 2, 3, 2, 5, 2, 6, 3, 7);
            Stein S72_2_3_3_2_3_3_3_5_3_6_4_1 = new Stein(10, 2, 3, 3, 2, 3, 3, 3, 5, 3, 6, 4, 1);
            Stein S73_1_2_1_5_1_6_1_7_1_10_1_11 = new Stein(10, 1, 2, 1, 5, 1, 6, 1, 7, 1, 10, 1, 11);
            Stein S73_2_2_2_5_2_6_2_7_2_10_2_11 = new Stein(10, 2, 2, 2, 5, 2, 6, 2, 7, 2, 10, 2, 11);
            Stein S74_1_2_1_7_1_9_1_10_1_12_2_7 = new Stein(10, 1, 2, 1, 7, 1, 9, 1, 10, 1, 12, 2, 7);
            Stein S74_2_2_2_7_2_9_2_10_2_12_3_13 = new Stein(10, 2, 2, 2, 7, 2, 9, 2, 10, 2, 12, 3, 13);
            Stein S75_1_9_1_10_1_12_2_2_2_5_2_6 = new Stein(10, 1, 9, 1, 10, 1, 12, 2, 2, 2, 5, 2, 6);
            Stein S75_2_3_2_4_2_6_3_2_3_5_3_6 = new Stein(10, 2, 3, 2, 4, 2, 6, 3, 2, 3, 5, 3, 6);
            Stein S76_1_15_2_2_2_7_2_8_2_10_2_11 = new Stein(10, 1, 15, 2, 2, 2, 7, 2, 8, 2, 10, 2, 11);
            Stein S76_2_9_3_2_3_7_3_8_3_10_3_11 = new Stein(10, 2, 9, 3, 2, 3, 7, 3, 8, 3, 10, 3, 11);
            Stein S77_1_3_1_4_1_6_2_1_2_4_2_5 = new Stein(10, 1, 3, 1, 4, 1, 6, 2, 1, 2, 4, 2, 5);
            Stein S77_2_3_2_4_2_6_3_7_3_10_3_11 = new Stein(10, 2, 3, 2, 4, 2, 6, 3, 7, 3, 10, 3, 11);

            // Order in this array only affects the order of rows in the matrix. It changes which
            // solution is found first, not the set of solutions.
            Stein[] Steine = { S77_2_3_2_4_2_6_3_7_3_10_3_11, S77_1_3_1_4_1_6_2_1_2_4_2_5, S76_2_9_3_2_3_7_3_8_3_10_3_11, S76_1_15_2_2_2_7_2_8_2_10_2_11, S75_2_3_2_4_2_6_3_2_3_5_3_6, S75_1_9_1_10_1_12_2_2_2_5_2_6, S74_2_2_2_7_2_9_2_10_2_12_3_13, S74_1_2_1_7_1_9_1_10_1_12_2_7, S73_2_2_2_5_2_6_2_7_2_10_2_11, S73_1_2_1_5_1_6_1_7_1_10_1_11, S72_2_3_3_2_3_3_3_5_3_6_4_1, S72_1_9_2_2_2_3_2_5_2_6_3_7, S71_2_2_2_4_2_5_2_7_2_10_2_12, S71_1_2_1_4_1_5_1_7_1_10_1_12, S70_2_2_2_3_2_5_2_6_2_7_3_2, S70_1_8_1_9_1_11_1_12_1_13_2_2, S69_2_3_2_5_2_6_3_7_3_10_3_12, S69_1_3_1_5_1_6_2_1_2_4_2_6, S68_2_3_3_7_3_8_3_10_3_11_3_13, S68_1_3_2_1_2_2_2_4_2_5_2_7, S67_2_3_2_5_2_6_3_2_3_4_3_5, S67_1_9_1_11_1_12_2_2_2_4_2_5, S66_2_3_3_7_3_9_3_10_3_12_4_2, S66_1_3_2_1_2_3_2_4_2_6_3_2, S65_2_9_3_8_3_9_3_11_3_12_4_2, S65_1_9_2_2_2_3_2_5_2_6_3_2, S64_2_3_2_4_2_6_3_7_3_10_3_12, S64_1_3_1_4_1_6_2_1_2_4_2_6, S63_2_2_2_7_2_8_2_10_2_11_2_13, S63_1_2_1_7_1_8_1_10_1_11_1_13, S62_2_3_2_5_2_6_3_2_3_5_3_6, S62_1_9_1_11_1_12_2_2_2_5_2_6, S61_2_3_3_7_3_9_3_10_3_12_4_7, S61_1_3_2_1_2_3_2_4_2_6_3_7, S60_2_2_2_4_2_5_2_7_2_10_2_11, S60_1_2_1_4_1_5_1_7_1_10_1_11, S59_2_3_3_2_3_5_3_7_3_10_3_12, S59_1_9_2_2_2_5_2_7_2_10_2_12, S58_2_2_2_3_2_4_2_5_2_6_2_7, S58_1_2_1_3_1_4_1_5_1_6_1_7, S57_2_3_2_5_2_6_3_2_3_7_3_10, S57_1_9_1_11_1_12_2_2_2_7_2_10, S56_2_3_3_7_3_8_3_10_3_11_3_12, S56_1_3_2_1_2_2_2_4_2_5_2_6, S55_2_3_2_6_3_2_3_4_3_5_3_7, S55_1_9_1_12_2_2_2_4_2_5_2_7, S54_2_1_2_3_2_4_2_5_2_6_3_2, S54_1_7_1_9_1_10_1_11_1_12_2_2, S53_2_3_2_6_3_2_3_7_3_10_3_11, S53_1_9_1_12_2_2_2_7_2_10_2_11, S52_2_3_3_1_3_2_3_4_3_5_3_6, S52_1_9_2_1_2_2_2_4_2_5_2_6, S51_2_3_2_4_2_6_3_2_3_5_3_7, S51_1_9_1_10_1_12_2_2_2_5_2_7, S50_2_2_2_7_2_9_2_10_2_11_2_12, S50_1_2_1_7_1_9_1_10_1_11_1_12, S49_2_3_3_2_3_5_3_6_3_7_3_10, S49_1_9_2_2_2_5_2_6_2_7_2_10, S48_2_2_2_3_2_4_2_5_2_6_3_7, S48_1_2_1_3_1_4_1_5_1_6_2_1, S47_2_3_2_6_3_2_3_7_3_10_3_12, S47_1_9_1_12_2_2_2_7_2_10_2_12, S46_2_1_2_2_2_4_2_5_2_6_2_7, S46_1_1_1_2_1_4_1_5_1_6_1_7, S45_2_3_2_5_2_6_3_2_3_5_3_7, S45_1_9_1_11_1_12_2_2_2_5_2_7, S44_2_3_3_7_3_9_3_10_3_11_3_12, S44_1_3_2_1_2_3_2_4_2_5_2_6, S43_2_3_3_2_3_4_3_5_3_7_3_10, S43_1_9_2_2_2_4_2_5_2_7_2_10, S42_2_2_2_3_2_4_2_5_2_6_3_2, S42_1_8_1_9_1_10_1_11_1_12_2_2, S41_2_3_3_2_3_5_3_7_3_10_3_11, S41_1_9_2_2_2_5_2_7_2_10_2_11, S40_2_3_3_2_3_3_3_4_3_5_3_6, S40_1_9_2_2_2_3_2_4_2_5_2_6, S39_2_3_2_4_2_6_3_2_3_7_3_10, S39_1_9_1_10_1_12_2_2_2_7_2_10, S38_2_2_2_7_2_8_2_10_2_11_2_12, S38_1_2_1_7_1_8_1_10_1_11_1_12, S37_2_3_2_6_3_2_3_5_3_6_3_7, S37_1_9_1_12_2_2_2_5_2_6_2_7, S36_2_1_2_3_2_4_2_5_2_6_3_7, S36_1_1_1_3_1_4_1_5_1_6_2_1, S35_2_2_2_3_2_5_2_6_2_7_3_7, S35_1_2_1_3_1_5_1_6_1_7_2_1, S34_2_3_2_5_2_6_3_7_3_10_3_11, S34_1_3_1_5_1_6_2_1_2_4_2_5, S33_2_3_2_9_3_7_3_8_3_10_3_11, S33_1_3_1_9_2_1_2_2_2_4_2_5, S32_2_3_2_4_2_6_3_2_3_4_3_5, S32_1_9_1_10_1_12_2_2_2_4_2_5, S31_2_2_2_7_2_9_2_10_2_12_3_8, S31_1_2_1_7_1_9_1_10_1_12_2_2, S30_2_2_2_5_2_6_2_7_2_10_2_12, S30_1_2_1_5_1_6_1_7_1_10_1_12, S29_2_2_2_3_2_5_2_6_3_2_3_7, S29_1_8_1_9_1_11_1_12_2_2_2_7, S28_2_3_2_6_3_7_3_10_3_11_3_12, S28_1_3_1_6_2_1_2_4_2_5_2_6, S27_2_3_3_1_3_2_3_4_3_5_3_7, S27_1_9_2_1_2_2_2_4_2_5_2_7, S26_2_3_2_4_2_5_2_6_3_2_3_5, S26_1_9_1_10_1_11_1_12_2_2_2_5, S25_2_3_3_2_3_7_3_9_3_10_3_12, S25_1_9_2_2_2_7_2_9_2_10_2_12, S24_2_2_2_4_2_5_2_6_2_7_2_10, S24_1_2_1_4_1_5_1_6_1_7_1_10, S23_2_3_3_2_3_3_3_5_3_6_3_7, S23_1_9_2_2_2_3_2_5_2_6_2_7, S22_2_3_2_4_2_5_2_6_3_7_3_10, S22_1_3_1_4_1_5_1_6_2_1_2_4, S21_2_3_3_2_3_7_3_8_3_10_3_11, S21_1_9_2_2_2_7_2_8_2_10_2_11, S20_2_3_2_6_3_2_3_4_3_5_3_6, S20_1_9_1_12_2_2_2_4_2_5_2_6, S19_2_1_2_3_2_4_2_6_3_2_3_7, S19_1_7_1_9_1_10_1_12_2_2_2_7, S18_2_2_2_5_2_7_2_10_2_11_2_12, S18_1_2_1_5_1_7_1_10_1_11_1_12, S17_2_3_3_2_3_7_3_10_3_11_3_12, S17_1_9_2_2_2_7_2_10_2_11_2_12, S16_2_3_3_2_3_7_3_4_3_5_3_6, S16_1_9_2_2_2_7_2_4_2_5_2_6, S15_2_3_2_4_2_5_2_6_3_2_3_7, S15_1_9_1_10_1_11_1_12_2_2_2_7, S14_2_3_2_6_3_7_3_10_3_9_3_12, S14_1_3_1_6_2_1_2_4_2_3_2_6, S13_2_1_2_4_2_2_2_5_2_7_2_10, S13_1_1_1_4_1_2_1_5_1_7_1_10, S12_2_2_2_5_2_3_2_6_3_2_3_5, S12_1_8_1_11_1_9_1_12_2_2_2_5, S11_2_2_2_5_2_7_2_10_2_8_2_11, S11_1_2_1_5_1_7_1_10_1_8_1_11, S10_2_3_2_6_3_2_3_5_3_3_3_6, S10_1_9_1_12_2_2_2_5_2_3_2_6, S9_2_3_2_4_2_6_3_2_3_5_3_7, S9_1_3_1_4_1_6_2_1_2_4_2_5, S8_2_2_2_5_2_3_2_6_2_7_2_10, S8_1_2_1_5_1_3_1_6_1_7_1_10, S7_2_2_2_5_2_3_2_6_3_7_3_10, S7_1_2_1_5_1_3_1_6_2_1_2_4, S6_2_3_2_6_3_7_3_10_3_8_3_11, S6_1_3_1_6_2_1_2_4_2_2_2_5_6, S5_2_3_2_6_3_1_3_4_3_2_3_5, S5_1_9_1_12_2_1_2_4_2_2_2_5, S4_2_1_2_4_2_3_2_6_3_2_3_5_2, S4_1_7_1_10_1_12_1_9_2_2_2_5_3, S3_2_2_2_5_2_7_2_10_2_9_2_12_2, S3_1_2_1_5_1_7_1_10_1_9_1_12_2, S2_2_3_2_6_3_2_3_5_3_7_3_10_3, S2_1_9_1_12_2_2_2_5_2_7_2_10_2, S1_2_2_2_3_2_4_2_5_2_6_2_1_2, S1_1_1_1_2_1_3_1_4_1_5_1_6_1 };

            AnzahlZeilen = 0;
            // Fixed capacity of 50000 rows and 42 columns. A fresh zeroed matrix is needed for
            // each mask, because rows are only ever set to 1 and never cleared.
            Matrix = new int[50000, 42];
            // Room for up to 1000 orientation copies across the six selected pieces.
            Stein[] StueckeInMatrix = new Stein[1000];
            int zaehlerSteineInMatrix = 0;

            // Character k of the mask selects piece Id k+1. Each selected piece adds all of its
            // orientations.
            if (Convert.ToInt32(bin[binzaehler][0].ToString()) == 1)
            {
                for (int i = 0; i < Steine.Length; i++)
                {
                    if (Steine[i].Id == 1)
                    {
                        // copy() is needed because move() further down changes the Stein it is
                        // called on. Moving the shared template would shift the starting point for
                        // later masks.
                        StueckeInMatrix[zaehlerSteineInMatrix] = Steine[i].copy();
                        zaehlerSteineInMatrix++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][1].ToString()) == 1)
            {
                for (int i = 0; i < Steine.Length; i++)
                {
                    if (Steine[i].Id == 2)
                    {
                        StueckeInMatrix[zaehlerSteineInMatrix] = Steine[i].copy();
                        zaehlerSteineInMatrix++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][2].ToString()) == 1)
            {
                for (int i = 0; i < Steine.Length; i++)
                {
                    if (Steine[i].Id == 3)
                    {
                        StueckeInMatrix[zaehlerSteineInMatrix] = Steine[i].copy();
                        zaehlerSteineInMatrix++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][3].ToString()) == 1)
            {
                for (int i = 0; i < Steine.Length; i++)
                {
                    if (Steine[i].Id == 4)
                    {
                        StueckeInMatrix[zaehlerSteineInMatrix] = Steine[i].copy();
                        zaehlerSteineInMatrix++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][4].ToString()) == 1)
            {
                for (int i = 0; i < Steine.Length; i++)
                {
                    if (Steine[i].Id == 5)
                    {
                        StueckeInMatrix[zaehlerSteineInMatrix] = Steine[i].copy();
                        zaehlerSteineInMatrix++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][5].ToString()) == 1)
            {
                for (int i = 0; i < Steine.Length; i++)
                {
                    if (Steine[i].Id == 6)
                    {
                        StueckeInMatrix[zaehlerSteineInMatrix] = Steine[i].copy();
                        zaehlerSteineInMatrix++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][6].ToString()) == 1)
            {
                for (int i = 0; i < Steine.Length; i++)
                {
                    if (Steine[i].Id == 7)
                    {
                        StueckeInMatrix[zaehlerSteineInMatrix] = Steine[i].copy();
                        zaehlerSteineInMatrix++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][7].ToString()) == 1)
            {
                for (int i = 0; i < Steine.Length; i++)
                {
                    if (Steine[i].Id == 8)
                    {
                        StueckeInMatrix[zaehlerSteineInMatrix] = Steine[i].copy();
                        zaehlerSteineInMatrix++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][8].ToString()) == 1)
            {
                for (int i = 0; i < Steine.Length; i++)
                {
                    if (Steine[i].Id == 9)
                    {
                        StueckeInMatrix[zaehlerSteineInMatrix] = Steine[i].copy();
                        zaehlerSteineInMatrix++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][9].ToString()) == 1)
            {
                for (int i = 0; i < Steine.Length; i++)
                {
                    if (Steine[i].Id == 10)
                    {
                        StueckeInMatrix[zaehlerSteineInMatrix] = Steine[i].copy();
                        zaehlerSteineInMatrix++;
                    }
                }
            }

            for (int i = 0; i < zaehlerSteineInMatrix; i++)
            {
                // The loop variable j is not read. The loop just calls move() once per board
                // button, so each orientation is tried at Buttonanzahl successive positions.
                for (int j = 1; j <= Welt.Buttonanzahl; j++)
                {
                    // A placement becomes a row only if all six cells are on the board and inside
                    // the marked figure. Only then does ButtonnummernReverse give a meaningful
                    // dense index.
                    if (StueckeInMatrix[i].IstImSpielfeld() && SteinIstInFigur(StueckeInMatrix[i]))
                    {
                        // sortId[Id-1] is 1-based, so subtracting 1 puts the piece into columns
                        // 0-5. For example, with mask "0000111111", if sortId maps piece 5 to 1,
                        // it lands in column 0.
                        Matrix[AnzahlZeilen, sortId[StueckeInMatrix[i].Id-1]-1] = 1;
                        // ButtonW values are 1-based board numbers. Subtract 1 to get the board
                        // index, map it to the dense 0-35 cell number, then add 6 to skip the
                        // piece columns.
                        Matrix[AnzahlZeilen, ButtonnummernReverse[StueckeInMatrix[i].ButtonW1 - 1]+6] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[StueckeInMatrix[i].ButtonW2 - 1]+6] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[StueckeInMatrix[i].ButtonW3 - 1]+6] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[StueckeInMatrix[i].ButtonW4 - 1]+6] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[StueckeInMatrix[i].ButtonW5 - 1]+6] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[StueckeInMatrix[i].ButtonW6 - 1]+6] = 1;
                        AnzahlZeilen++;
                    }
                    // move() runs whether or not the placement was accepted, so the positions
                    // tried do not depend on earlier results.
                    StueckeInMatrix[i].move();
                }
            }
        }
        /// <summary>
        /// Turns Matrix into the circular four-way linked node structure (dancing links) that
        /// solve6 walks.
        /// </summary>
        public void knotenErzeugen6()
        {
            // Header[0] is the root. Header[c+1] heads matrix column c, so node col values are the
            // matrix column + 1 and index Header directly.
            Header = new Node[43]; //Nodes für die obere Zeile erzeugen, Spaltenzähler + Kopfknoten
            Node[] unteresten = new Node[42]; //Nodes für die unteren Zeilen erzeugen (verweisen auf den jeweils untersten Knoten) 
            int nodecounter = 0;

            for (int i = 0; i < 43; i++) //Header zuweisen
            {
                Header[i] = new Node();
                Header[i].col = i;
            }

            // Closes the header ring. solve6 detects a solution when the root's right neighbour is
            // the root itself.
            Header[0].left = Header[42]; //Spaltenknoten untereinander verknüpfen (Liste)
            Header[42].right = Header[0];

            for (int i = 0; i < 42; i++)
            {
                Header[i].right = Header[i + 1];
                Header[i + 1].left = Header[i];
            }

            for (int i = 0; i < 42; i++) //zu Beginn hat jede Spalte einen Knoten (Kopfzeile)
            {
                // Tracks the current bottom node of each column so new rows can be appended in
                // matrix order.
                unteresten[i] = Header[i + 1];
            }

            for (int i = 0; i < AnzahlZeilen; i++)
            {
                int z = 0;
                // Ten slots per row. Each row built by MatrixErzeugen6 sets seven entries.
                Node[] jetzigezeile = new Node[10];
                nodecounter = 0;

                for (int j = 0; j < 42; j++) //pro Zeile werden die Knoten erzeugt und nach oben mit Header verknüpft
                {
                    if (Matrix[i, j] == 1)
                    {
                        unteresten[j].insertbottom();
                        unteresten[j] = unteresten[j].bottom;
                        unteresten[j].row = i;
                        jetzigezeile[z] = unteresten[j];
                        z++;
                        // The header's row field is used as the column's node count.
                        // GetShortestColumn can read it to pick the column with the fewest rows.
                        Header[j + 1].row++;
                        nodecounter++;
                    }
                }

                for (int j = 0; j < nodecounter - 1; j++) //Knoten nebeneinander verknüpfen (jeder knoten hat nun Verweis nach unten, nach oben und seitlich) -> 2-fach verlinkte Liste
                {
                    jetzigezeile[j].right = jetzigezeile[j + 1];
                    jetzigezeile[j + 1].left = jetzigezeile[j];
                }

                // Closes the row into a ring. This assumes the row has at least one 1, and every
                // row built in MatrixErzeugen6 has seven.
                jetzigezeile[0].left = jetzigezeile[nodecounter - 1];
                jetzigezeile[nodecounter - 1].right = jetzigezeile[0];
            }
        }
        /// <summary>
        /// Recursive exact-cover search (Algorithm X on dancing links). It covers a column, tries
        /// each row in it, covers that row's other columns, and recurses.
        /// </summary>
        public void solve6()
        {
            // An empty header ring means every piece column and every cell column is covered
            // exactly once, so the six rows in LoesungenNode form a solution.
            if (Header[0].right == Header[0])
            {
                // Only the first 1000 solutions are stored, but all of them are counted and shown.
                if (AnzahlLoesungen < 1000)
                {
                    LoesungSpeichern6(AnzahlLoesungen);
                }

                AnzahlLoesungen++;
                lblGefundeneLoesungen.Text = AnzahlLoesungen.ToString();
                Application.DoEvents();
            }

            // A return value of 0 (the root index) is treated as having no column to branch on.
            if (GetShortestColumn(Header[0]) != 0)
            {
                // Branching on the column with the fewest rows keeps the search tree small. This
                // is the usual Algorithm X heuristic.
                Node c = Header[GetShortestColumn(Header[0])];
                c.remove(Header);

                Node r = c.bottom;

                while (r != c)
                {
                    // Record the candidate row at the current depth. LoesungSpeichern6 reads
                    // entries 0-5 when the ring empties.
                    LoesungenNode[i1] = r;
                    i1++;

                    // Cover every other column this row touches, so no row that shares a piece or
                    // a cell with it stays in the structure.
                    for (Node j = r.right; j != r; j = j.right)
                    {
                        Header[j.col].remove(Header);
                    }

                    // Pumping messages here lets the STOP button run during a long search. It also
                    // makes this method re-entrant with respect to UI events.
                    Application.DoEvents();
                    // On Stop the method returns before the restores below, so the links are left
                    // partly covered. The next call to MatrixErzeugen6 and knotenErzeugen6 builds
                    // a fresh structure.
                    if (Stop)
                    {
                        return;
                    }
                    solve6();

                    // Uncover by walking left, the reverse of the order used to cover. Dancing
                    // links only restores the links correctly if undo mirrors do.
                    for (Node j = r.left; j != r; j = j.left)
                    {
                        Header[j.col].restore(Header);
                    }

                    r = r.bottom;
                    // Decrement only after the restore, so the slot is overwritten by the next
                    // sibling row at the same depth.
                    i1--;
                }

                // Restoring the branching column last mirrors removing it first.
                c.restore(Header);
            }
        }
        /// <summary>
        /// Copies the six rows chosen in LoesungenNode into a stored solution. Each piece gets its
        /// number from its piece column and its cells as 1-based board numbers.
        /// </summary>
        public void LoesungSpeichern6(int loesungsnummer)
        {
            // Each row has exactly six cell ones, so six slots are enough.
            int[] spielfeldnummern = new int[6];

            Stein s1 = new Stein();
            Stein s2 = new Stein();
            Stein s3 = new Stein();
            Stein s4 = new Stein();
            Stein s5 = new Stein();
            Stein s6 = new Stein();

            // The six empty Stein objects are placeholders, replaced by the switch below.
            Loesung6[loesungsnummer] = new EineLoesung6(s1, s2, s3, s4, s5, s6);

            for (int i = 0; i < 6; i++)
            {
                Stein si = new Stein();
                int spielfeldnummerzaehler = 0;

                for (int j = 0; j < 6; j++)
                {
                    // j is the piece column 0-5 from sortId, not the original Id 1-10. Stein1 to
                    // Stein6 are therefore ordered by column position within the current mask.
                    if (Matrix[LoesungenNode[i].row, j] == 1)
                    {
                        si.Id = j + 1;
                    }
                }

                for (int r = 6; r < 42; r++)
                {
                    if (Matrix[LoesungenNode[i].row, r] == 1)
                    {
                        // Reverses the column encoding. Subtract 6 to get the dense cell number,
                        // map it to the board index with Buttonnummern, then add 1 to get back to
                        // the 1-based ButtonW numbering.
                        spielfeldnummern[spielfeldnummerzaehler] = Buttonnummern[r - 6] + 1;
                        spielfeldnummerzaehler++;
                    }
                }

                si.ButtonW1 = spielfeldnummern[0];
                si.ButtonW2 = spielfeldnummern[1];
                si.ButtonW3 = spielfeldnummern[2];
                si.ButtonW4 = spielfeldnummern[3];
                si.ButtonW5 = spielfeldnummern[4];
                si.ButtonW6 = spielfeldnummern[5];

                // Exactly one piece column is set per row, so each stored slot is filled exactly
                // once per solution.
                switch (si.Id)
                {
                    case 1: Loesung6[loesungsnummer].Stein1 = si.copy(); break;
                    case 2: Loesung6[loesungsnummer].Stein2 = si.copy(); break;
                    case 3: Loesung6[loesungsnummer].Stein3 = si.copy(); break;
                    case 4: Loesung6[loesungsnummer].Stein4 = si.copy(); break;
                    case 5: Loesung6[loesungsnummer].Stein5 = si.copy(); break;
                    case 6: Loesung6[loesungsnummer].Stein6 = si.copy(); break;
                }
            }
        }
        #endregion
        #endregion
    }
}
