using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Tetra
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        #region Programm-Code

        /// <summary>
        /// Set false at the start of loesung9 and true only after the results are shown.
        /// </summary>
        public bool LoesenIstFertig = false;
        public int AnzahlLoesungen = 0;
        /// <summary>
        /// Set from outside the solver loop and checked after each pattern; loesung9 clears it
        /// again.
        /// </summary>
        public bool Stop=false;
        /// <summary>
        /// Reset to 0 at the start of each run in loesung9.
        /// </summary>
        int i1 = 0;
        Node[] LoesungenNode;
        /// <summary>
        /// Zero-based; the label shows it plus one.
        /// </summary>
        public int AngezeigteLoesung = 0;
        public int[] sortId;

        /// <summary>
        /// Filled by nueberkN with the 15-character strings of 0 and 1, one per choice of N kinds.
        /// </summary>
        public string[] bin;
        public int[] Buttonnummern;
        public int[] ButtonnummernReverse;

        /// <summary>
        /// Clears the previous results, then runs the solver once per pattern in bin. The pattern
        /// index is passed to sortstring and MatrixErzeugen9, and solutions from all patterns add
        /// up in AnzahlLoesungen.
        /// </summary>
        public void loesung9()
        {
            LoesenIstFertig = false;
            // i den Wert rauswerfen
            i1 = 0;
            btnVor.Visible = false;
            btnZurueck.Visible = false;
            AnzahlLoesungen = 0;
            AngezeigteLoesung = 0;
            btnStart.Text = "STOP";
            btnStart.BackColor = Color.Yellow;
            lblGefundeneLoesungen.Text = "Lösungen werden berechnet...";
            // Lets the form repaint the STOP button and the progress text before the long loop
            // blocks the UI thread.
            Application.DoEvents();
            // Room for nine nodes, one per piece in a solution, matching the nine 1s in each bin
            // pattern.
            LoesungenNode = new Node[9];
            // bin must be filled before the loop, because its length sets the number of solver
            // passes.
            nueberk9();
            for (int j = 0; j < bin.Length; j++)
            {
                sortId = sortstring(j);
                MatrixErzeugen9(j);

                knotenErzeugen9();
                solve9();
                // Stop is only checked between passes, so a running solve9 finishes its pattern
                // before the loop ends.
                if(Stop)
                   break;
            }
            if (Stop)
            {
                // Stop is reset here so the next run does not end after its first pattern.
                Stop = false;
                btnStart.Text = "START";
            }
            btnStart.BackColor = Color.Green;
            // One solution shows no step buttons. Several show Vor and Zurueck, and both cases
            // show solution 1 (index 0).
            if (AnzahlLoesungen == 1)
            {
                LoesungAnzeigen9(0);
                lblGefundeneLoesungen.Visible = true;

                lblGefundeneLoesungen.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + (AnzahlLoesungen).ToString();
            }
            else if (AnzahlLoesungen > 1)
            {
                btnVor.Visible = true;
                btnZurueck.Visible = true;
                lblGefundeneLoesungen.Visible = true;
                LoesungAnzeigen9(0);
                lblGefundeneLoesungen.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + (AnzahlLoesungen).ToString();
            }
            else
            {
                // Zero solutions across all patterns means the figure cannot be tiled with any
                // nine-piece choice.
                lblGefundeneLoesungen.Visible = true;
                lblGefundeneLoesungen.Text = "Diese Figur hat keine Lösung!";
            }

            LoesenIstFertig = true;
           
            btnStart.Text = "START";
            btnStart.BackColor = Color.Green;
        }

        /// <summary>
        /// Builds every 15-digit binary string with exactly nine 1s. There are C(15,9) = 5005 of
        /// them, so counter never goes past bin's size of 5005.
        /// </summary>
        private void nueberk9()
        {

            this.bin = new string[5005];

            int counter = 0;
            string[] temp = new string[32768];
            // 32768 = 2^15 covers every 15-bit value. Convert.ToString(j, 2) drops leading zeros,
            // which is why padding follows.
            for (int j = 0; j < 32768; j++)
            {
                temp[j] = Convert.ToString(j, 2);//  int to string
            }

            // They come out in ascending value: 511 ("111111111") first and 32704
            // ("111111111000000") last.
            for (int i = 0; i < temp.Length; i++)
            {
                //wenn im array 9 einsen vorhanden stelle sicher das er für 
                //bin verwendet wird
                if (temp[i].Count(c => c == '1') == 9)
                {
                    this.bin[counter] = temp[i];
                    counter++;
                }

            }
            for (int i = 0; i < bin.Length; i++)
            {
                // Strings shorter than 15 digits are padded, so 511 becomes "000000111111111" and
                // character k always stands for kind k + 1.
                while (bin[i].Length < 15)
                {
                    this.bin[i] = "0" + this.bin[i];      //  fill string with zeros  von int to bin

                }
            }
        }
        /// <summary>
        /// Maps board indices to a compact numbering of the cells set in Spielfeld. Buttonnummern
        /// goes compact to board, and ButtonnummernReverse goes board to compact.
        /// </summary>
        public void ButtonnummernUmrechnen9()
        {
            this.Buttonnummern = new int[54];
            this.ButtonnummernReverse = new int[Welt.Buttonanzahl];
            int x = 0;
            for (int i = 0; i < Welt.Zeilenanzahl * Welt.Spaltenanzahl; i++)
            {
                // Only the first 54 set cells get numbers; any beyond that are ignored. Cells not
                // set keep 0 in ButtonnummernReverse, which is also the number of the first set
                // cell.
                if (Spielfeld[i] && x < 54)
                {
                    this.Buttonnummern[x] = i;
                    this.ButtonnummernReverse[i] = x;
                    x++;
                }
            }
        }
        #endregion



        private System.Windows.Forms.Label lblGefundeneLoesungen;
        private System.Windows.Forms.Button btnZurueck;
        private System.Windows.Forms.Button btnVor;





    }

}
