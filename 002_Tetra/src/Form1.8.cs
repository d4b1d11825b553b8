using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Tetra
{
    public partial class Form1 : Form
    {
        #region Lösen
        /// <summary>
        /// Lösungsalgorithmus für Symmetrieklasse k5
        /// </summary>
        public void loesung5()
        {
            LoesenIstFertig = false;
            i1 = 0;
            btnVor.Visible = false;
            btnZurueck.Visible = false;
            AnzahlLoesungen = 0;
            AngezeigteLoesung = 0;

            btnStart.Text = "STOP";
            btnStart.BackColor = Color.Yellow;
            lblGefundeneLoesungen.Text = "Lösungen werden berechnet...";
            Application.DoEvents();

            // One slot per chosen piece; i1 is the depth of the search and never goes above 5,
            // because each row covers exactly one of the five piece columns.
            LoesungenNode = new Node[5];

            nueberk5();
            // Each of the 252 masks picks the five piece kinds used in this pass; the matrix and
            // node net are rebuilt for every mask, so solution counts add up across masks rather
            // than starting over.
            for (int a = 0; a < bin.Length; a++)
            {
                sortId = sortstring(a);
                MatrixErzeugen5(a);
                knotenErzeugen5();
                solve5();
                // Checked only after solve5 returns; a stop set during the search unwinds the
                // recursion first, and the rest of the masks are skipped.
                if (Stop) break;
            }
            // Stop is reset here so the next run does not end at once; the button text is set to
            // START again below in every case.
            if (Stop)
            {
                Stop = false;
                btnStart.Text = "START";
            }
            btnStart.BackColor = System.Drawing.Color.Green;

            // Only the first 1000 solutions are stored, but AnzahlLoesungen keeps counting past
            // that, so the label can show a total larger than the number of solutions that can be
            // browsed.
            if (AnzahlLoesungen == 1)
            {
                LoesungAnzeigen5(0);
                lblGefundeneLoesungen.Visible = true;
                lblGefundeneLoesungen.Text = "Lösung " + (AngezeigteLoesung + 1) + " von " + AnzahlLoesungen;
            }
            else if (AnzahlLoesungen > 1)
            {
                btnVor.Visible = true;
                btnZurueck.Visible = true;
                lblGefundeneLoesungen.Visible = true;
                LoesungAnzeigen5(0);
                lblGefundeneLoesungen.Text = "Lösung " + (AngezeigteLoesung + 1) + " von " + AnzahlLoesungen;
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
        /// <summary>
        /// Builds bin, every 10-digit binary string with exactly five ones, in rising numeric
        /// order. Digit k set means piece kind k+1 takes part in the pass. Example: 0000011111
        /// (decimal 31) selects kinds 6 to 10.
        /// </summary>
        void nueberk5()
        {
            // 252 is the number of ways to choose 5 of 10; the loop below fills exactly that many
            // entries, so the array is never short or left partly empty.
            bin = new string[252];
            int count = 0;
            string[] binn = new string[1024];
            for (int a = 0; a < 1024; a++)
            {
                // Convert.ToString drops leading zeros, so 31 gives "11111"; the padding loop
                // below restores the width of 10 that the digit indexing in MatrixErzeugen5 needs.
                binn[a] = Convert.ToString(a, 2);
            }
            for (int d = 0; d < binn.Length; d++)
            {
                if (binn[d].Count(c => c == '1') == 5)
                {
                    bin[count] = binn[d];
                    count++;
                }
            }

            for (int j = 0; j < bin.Length; j++)
            {
                while (bin[j].Length < 10)
                {
                    bin[j] = "0" + bin[j];
                }
            }
        }

        /// <summary>
        /// Weist Quaderfigurnummern die dazugehörigen Buttonnummern zu, außerdem Buttonnummern
        /// die dazugehörigen Quaderfigurnummern
        /// </summary>
        public void ButtonnummernUmrechnen5()
        {
            Buttonnummern = new int[30];
            ButtonnummernReverse = new int[Welt.Buttonanzahl];
            int count = 0;
            for (int i = 0; i < Welt.Zeilenanzahl * Welt.Spaltenanzahl; i++)
            {
                if (Spielfeld[i] && count < 30)
                {
                    Buttonnummern[count] = i;
                    ButtonnummernReverse[i] = count;
                    count++;
                }
            }
        }

        /// <summary>
        /// Erzeugt die zur Figur gehörige Matrix
        /// </summary>
        public void MatrixErzeugen5(int binzaehler)
        {
            // Rebuilt on every pass even though the figure does not change between masks.
            ButtonnummernUmrechnen5();
            //1
            Stein st1h = new Stein(1, 1, 1, 1, 2, 1, 3, 1, 4, 1, 5, 1, 6);
            //2
            Stein st2h = new Stein(1, 2, 1, 2, 2, 2, 3, 2, 4, 2, 5, 2, 6);
            //3
            Stein st3v1 = new Stein(1, 1, 9, 1, 12, 2, 2, 2, 5, 2, 7, 2, 10);
            Stein st3v2 = new Stein(1, 2, 3, 2, 6, 3, 2, 3, 5, 3, 7, 3, 10);
            //4
            Stein st4v1 = new Stein(2, 1, 2, 1, 5, 1, 7, 1, 10, 1, 9, 1, 12);
            Stein st4v2 = new Stein(2, 2, 2, 2, 5, 2, 7, 2, 10, 2, 9, 2, 12);
            Stein st4h1 = new Stein(2, 1, 7, 1, 10, 1, 12, 1, 9, 2, 2, 2, 5);
            Stein st4h2 = new Stein(2, 2, 1, 2, 4, 2, 3, 2, 6, 3, 2, 3, 5);
            //5    
            Stein st5v1 = new Stein(2, 1, 9, 1, 12, 2, 1, 2, 4, 2, 2, 2, 5);
            Stein st5v2 = new Stein(2, 2, 3, 2, 6, 3, 1, 3, 4, 3, 2, 3, 5);
            Stein st5h1 = new Stein(2, 1, 3, 1, 6, 2, 1, 2, 4, 2, 2, 2, 5);
            Stein st5h2 = new Stein(2, 2, 3, 2, 6, 3, 7, 3, 10, 3, 8, 3, 11);
            //6     
            Stein st6h1 = new Stein(2, 1, 2, 1, 5, 1, 3, 1, 6, 2, 1, 2, 4);
            Stein st6h2 = new Stein(2, 2, 2, 2, 5, 2, 3, 2, 6, 3, 7, 3, 10);
            Stein st6h3 = new Stein(2, 1, 2, 1, 5, 1, 3, 1, 6, 1, 7, 1, 10);
            Stein st6h4 = new Stein(2, 2, 2, 2, 5, 2, 3, 2, 6, 2, 7, 2, 10);
            //7     
            Stein st7h1 = new Stein(3, 1, 1, 1, 4, 1, 3, 1, 6, 2, 1, 2, 4);
            Stein st7h2 = new Stein(3, 2, 1, 2, 4, 2, 3, 2, 6, 3, 7, 3, 10);
            Stein st7v1 = new Stein(3, 1, 9, 1, 12, 2, 2, 2, 5, 2, 3, 2, 6);
            Stein st7v2 = new Stein(3, 2, 3, 2, 6, 3, 2, 3, 5, 3, 3, 3, 6);
            //8     
            Stein st8h1 = new Stein(3, 1, 2, 1, 5, 1, 7, 1, 10, 1, 8, 1, 11);
            Stein st8h2 = new Stein(3, 2, 2, 2, 5, 2, 7, 2, 10, 2, 8, 2, 11);
            Stein st8v1 = new Stein(3, 1, 8, 1, 11, 1, 9, 1, 12, 2, 2, 2, 5);
            Stein st8v2 = new Stein(3, 2, 2, 2, 5, 2, 3, 2, 6, 3, 2, 3, 5);
            //9     
            Stein st9h1 = new Stein(3, 1, 1, 1, 4, 1, 2, 1, 5, 1, 7, 1, 10);
            Stein st9h2 = new Stein(3, 2, 1, 2, 4, 2, 2, 2, 5, 2, 7, 2, 10);
            Stein st9h3 = new Stein(3, 1, 3, 1, 6, 2, 1, 2, 4, 2, 3, 2, 6);
            Stein st9h4 = new Stein(3, 2, 3, 2, 6, 3, 7, 3, 10, 3, 9, 3, 12);
            //10    
            Stein st10h1 = new Stein(4, 1, 9, 1, 10, 1, 11, 1, 12, 2, 2, 2, 7);
            Stein st10h2 = new Stein(4, 2, 3, 2, 4, 2, 5, 2, 6, 3, 2, 3, 7);
            //11
            Stein st11h1 = new Stein(4, 1, 9, 2, 2, 2, 7, 2, 4, 2, 5, 2, 6);
            Stein st11h2 = new Stein(4, 2, 3, 3, 2, 3, 7, 3, 4, 3, 5, 3, 6);
            //12    
            Stein st12h1 = new Stein(4, 1, 9, 2, 2, 2, 7, 2, 10, 2, 11, 2, 12);
            Stein st12h2 = new Stein(4, 2, 3, 3, 2, 3, 7, 3, 10, 3, 11, 3, 12);
            //13    
            Stein st13h = new Stein(5, 1, 2, 1, 5, 1, 7, 1, 10, 1, 11, 1, 12);
            Stein st13v = new Stein(5, 2, 2, 2, 5, 2, 7, 2, 10, 2, 11, 2, 12);
            //14
            Stein st14h3 = new Stein(5, 1, 7, 1, 9, 1, 10, 1, 12, 2, 2, 2, 7);
            Stein st14v3 = new Stein(5, 2, 1, 2, 3, 2, 4, 2, 6, 3, 2, 3, 7);
            //15
            Stein st15h1 = new Stein(5, 1, 9, 1, 12, 2, 2, 2, 4, 2, 5, 2, 6);
            Stein st15h2 = new Stein(5, 2, 3, 2, 6, 3, 2, 3, 4, 3, 5, 3, 6);
            //16    
            Stein st16h1 = new Stein(5, 1, 9, 2, 2, 2, 7, 2, 8, 2, 10, 2, 11);
            Stein st16h2 = new Stein(5, 2, 3, 3, 2, 3, 7, 3, 8, 3, 10, 3, 11);
            //17
            Stein st17h1 = new Stein(5, 1, 3, 1, 4, 1, 5, 1, 6, 2, 1, 2, 4);
            Stein st17h2 = new Stein(5, 2, 3, 2, 4, 2, 5, 2, 6, 3, 7, 3, 10);
            //18    
            Stein st18h1 = new Stein(5, 1, 9, 2, 2, 2, 3, 2, 5, 2, 6, 2, 7);
            Stein st18h2 = new Stein(5, 2, 3, 3, 2, 3, 3, 3, 5, 3, 6, 3, 7);
            //19    
            Stein st19h1 = new Stein(5, 1, 2, 1, 4, 1, 5, 1, 6, 1, 7, 1, 10);
            Stein st19h2 = new Stein(5, 2, 2, 2, 4, 2, 5, 2, 6, 2, 7, 2, 10);
            //20    
            Stein st20h1 = new Stein(5, 1, 9, 2, 2, 2, 7, 2, 9, 2, 10, 2, 12);
            Stein st20h2 = new Stein(5, 2, 3, 3, 2, 3, 7, 3, 9, 3, 10, 3, 12);
            //21    
            Stein st21h2 = new Stein(5, 1, 9, 1, 10, 1, 11, 1, 12, 2, 2, 2, 5);
            Stein st21h1 = new Stein(5, 2, 3, 2, 4, 2, 5, 2, 6, 3, 2, 3, 5);
            //22    
            Stein st22h1 = new Stein(5, 1, 9, 2, 1, 2, 2, 2, 4, 2, 5, 2, 7);
            Stein st22h2 = new Stein(5, 2, 3, 3, 1, 3, 2, 3, 4, 3, 5, 3, 7);
            //23    
            Stein st23h1 = new Stein(5, 1, 3, 1, 6, 2, 1, 2, 4, 2, 5, 2, 6);
            Stein st23h2 = new Stein(5, 2, 3, 2, 6, 3, 7, 3, 10, 3, 11, 3, 12);
            //24    
            Stein st24h1 = new Stein(5, 1, 8, 1, 9, 1, 11, 1, 12, 2, 2, 2, 7);
            Stein st24h2 = new Stein(5, 2, 2, 2, 3, 2, 5, 2, 6, 3, 2, 3, 7);
            //25    
            Stein st25v = new Stein(6, 1, 2, 1, 5, 1, 6, 1, 7, 1, 10, 1, 12);
            Stein st25h = new Stein(6, 2, 2, 2, 5, 2, 6, 2, 7, 2, 10, 2, 12);
            //26    
            Stein st26h1 = new Stein(6, 1, 2, 1, 7, 1, 9, 1, 10, 1, 12, 2, 2);
            Stein st26h2 = new Stein(6, 2, 2, 2, 7, 2, 9, 2, 10, 2, 12, 3, 8);
            Stein st26h3 = new Stein(6, 1, 9, 1, 10, 1, 12, 2, 2, 2, 4, 2, 5);
            Stein st26h4 = new Stein(6, 2, 3, 2, 4, 2, 6, 3, 2, 3, 4, 3, 5);
            //27    
            Stein st27h1 = new Stein(6, 1, 3, 1, 9, 2, 1, 2, 2, 2, 4, 2, 5);
            Stein st27h2 = new Stein(6, 2, 3, 2, 9, 3, 7, 3, 8, 3, 10, 3, 11);
            //28    
            Stein st28h1 = new Stein(6, 1, 3, 1, 5, 1, 6, 2, 1, 2, 4, 2, 5);
            Stein st28h2 = new Stein(6, 2, 3, 2, 5, 2, 6, 3, 7, 3, 10, 3, 11);
            //29    
            Stein st29h1 = new Stein(6, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 2, 1);
            Stein st29h2 = new Stein(6, 2, 2, 2, 3, 2, 5, 2, 6, 2, 7, 3, 7);
            //30    
            Stein st30h1 = new Stein(7, 1, 1, 1, 3, 1, 4, 1, 5, 1, 6, 2, 1);
            Stein st30h2 = new Stein(7, 2, 1, 2, 3, 2, 4, 2, 5, 2, 6, 3, 7);
            //31    
            Stein st31h1 = new Stein(7, 1, 9, 1, 12, 2, 2, 2, 5, 2, 6, 2, 7);
            Stein st31h2 = new Stein(7, 2, 3, 2, 6, 3, 2, 3, 5, 3, 6, 3, 7);
            //32    
            Stein st32h1 = new Stein(7, 1, 2, 1, 7, 1, 8, 1, 10, 1, 11, 1, 12);
            Stein st32h2 = new Stein(7, 2, 2, 2, 7, 2, 8, 2, 10, 2, 11, 2, 12);
            //33    
            Stein st33h1 = new Stein(7, 1, 9, 1, 10, 1, 12, 2, 2, 2, 7, 2, 10);
            Stein st33h2 = new Stein(7, 2, 3, 2, 4, 2, 6, 3, 2, 3, 7, 3, 10);
            //34    
            Stein st34h1 = new Stein(7, 1, 9, 2, 2, 2, 3, 2, 4, 2, 5, 2, 6);
            Stein st34h2 = new Stein(7, 2, 3, 3, 2, 3, 3, 3, 4, 3, 5, 3, 6);
            //35    
            Stein st35h1 = new Stein(7, 1, 9, 2, 2, 2, 5, 2, 7, 2, 10, 2, 11);
            Stein st35h2 = new Stein(7, 2, 3, 3, 2, 3, 5, 3, 7, 3, 10, 3, 11);
            //36    
            Stein st36h = new Stein(7, 1, 8, 1, 9, 1, 10, 1, 11, 1, 12, 2, 2);
            Stein st36v = new Stein(7, 2, 2, 2, 3, 2, 4, 2, 5, 2, 6, 3, 2);
            //37    
            Stein st37h1 = new Stein(7, 1, 9, 2, 2, 2, 4, 2, 5, 2, 7, 2, 10);
            Stein st37h2 = new Stein(7, 2, 3, 3, 2, 3, 4, 3, 5, 3, 7, 3, 10);
            //38    
            Stein st38h1 = new Stein(7, 1, 3, 2, 1, 2, 3, 2, 4, 2, 5, 2, 6);
            Stein st38h2 = new Stein(7, 2, 3, 3, 7, 3, 9, 3, 10, 3, 11, 3, 12);
            //39    
            Stein st39h1 = new Stein(7, 1, 9, 1, 11, 1, 12, 2, 2, 2, 5, 2, 7);
            Stein st39h2 = new Stein(7, 2, 3, 2, 5, 2, 6, 3, 2, 3, 5, 3, 7);
            //40    
            Stein st40h1 = new Stein(7, 1, 1, 1, 2, 1, 4, 1, 5, 1, 6, 1, 7);
            Stein st40h2 = new Stein(7, 2, 1, 2, 2, 2, 4, 2, 5, 2, 6, 2, 7);
            //41    
            Stein st41h1 = new Stein(7, 1, 9, 1, 12, 2, 2, 2, 7, 2, 10, 2, 12);
            Stein st41h2 = new Stein(7, 2, 3, 2, 6, 3, 2, 3, 7, 3, 10, 3, 12);
            //42    
            Stein st42h1 = new Stein(8, 1, 2, 1, 3, 1, 4, 1, 5, 1, 6, 2, 1);
            Stein st42h2 = new Stein(8, 2, 2, 2, 3, 2, 4, 2, 5, 2, 6, 3, 7);
            //43    
            Stein st43h1 = new Stein(8, 1, 9, 2, 2, 2, 5, 2, 6, 2, 7, 2, 10);
            Stein st43h2 = new Stein(8, 2, 3, 3, 2, 3, 5, 3, 6, 3, 7, 3, 10);
            //44    
            Stein st44h1 = new Stein(8, 1, 2, 1, 7, 1, 9, 1, 10, 1, 11, 1, 12);
            Stein st44h2 = new Stein(8, 2, 2, 2, 7, 2, 9, 2, 10, 2, 11, 2, 12);
            //45    
            Stein st45h1 = new Stein(8, 1, 9, 1, 10, 1, 12, 2, 2, 2, 5, 2, 7);
            Stein st45h2 = new Stein(8, 2, 3, 2, 4, 2, 6, 3, 2, 3, 5, 3, 7);
            //46    
            Stein st46h1 = new Stein(8, 1, 9, 2, 1, 2, 2, 2, 4, 2, 5, 2, 6);
            Stein st46h2 = new Stein(8, 2, 3, 3, 1, 3, 2, 3, 4, 3, 5, 3, 6);
            //47    
            Stein st47h1 = new Stein(8, 1, 9, 1, 12, 2, 2, 2, 7, 2, 10, 2, 11);
            Stein st47h2 = new Stein(8, 2, 3, 2, 6, 3, 2, 3, 7, 3, 10, 3, 11);
            //48    
            Stein st48h1 = new Stein(8, 1, 7, 1, 9, 1, 10, 1, 11, 1, 12, 2, 2);
            Stein st48h2 = new Stein(8, 2, 1, 2, 3, 2, 4, 2, 5, 2, 6, 3, 2);
            //49    
            Stein st49h1 = new Stein(8, 1, 9, 1, 12, 2, 2, 2, 4, 2, 5, 2, 7);
            Stein st49h2 = new Stein(8, 2, 3, 2, 6, 3, 2, 3, 4, 3, 5, 3, 7);
            //50    
            Stein st50h1 = new Stein(8, 1, 3, 2, 1, 2, 2, 2, 4, 2, 5, 2, 6);
            Stein st50h2 = new Stein(8, 2, 3, 3, 7, 3, 8, 3, 10, 3, 11, 3, 12);
            //51    
            Stein st51h1 = new Stein(8, 1, 9, 1, 11, 1, 12, 2, 2, 2, 7, 2, 10);
            Stein st51h2 = new Stein(8, 2, 3, 2, 5, 2, 6, 3, 2, 3, 7, 3, 10);
            //52    
            Stein st52h1 = new Stein(8, 1, 2, 1, 3, 1, 4, 1, 5, 1, 6, 1, 7);
            Stein st52h2 = new Stein(8, 2, 2, 2, 3, 2, 4, 2, 5, 2, 6, 2, 7);
            //53    
            Stein st53h1 = new Stein(8, 1, 9, 2, 2, 2, 5, 2, 7, 2, 10, 2, 12);
            Stein st53h2 = new Stein(8, 2, 3, 3, 2, 3, 5, 3, 7, 3, 10, 3, 12);
            //54    
            Stein st54h1 = new Stein(9, 1, 2, 1, 4, 1, 5, 1, 7, 1, 10, 1, 11);
            Stein st54h2 = new Stein(9, 2, 2, 2, 4, 2, 5, 2, 7, 2, 10, 2, 11);
            //55    
            Stein st55h1 = new Stein(9, 1, 3, 2, 1, 2, 3, 2, 4, 2, 6, 3, 7);
            Stein st55h2 = new Stein(9, 2, 3, 3, 7, 3, 9, 3, 10, 3, 12, 4, 7);
            //56    
            Stein st56h1 = new Stein(9, 1, 9, 1, 11, 1, 12, 2, 2, 2, 5, 2, 6);
            Stein st56h2 = new Stein(9, 2, 3, 2, 5, 2, 6, 3, 2, 3, 5, 3, 6);
            //57    
            Stein st57h1 = new Stein(9, 1, 2, 1, 7, 1, 8, 1, 10, 1, 11, 1, 13);
            Stein st57h2 = new Stein(9, 2, 2, 2, 7, 2, 8, 2, 10, 2, 11, 2, 13);
            //58    
            Stein st58h1 = new Stein(9, 1, 3, 1, 4, 1, 6, 2, 1, 2, 4, 2, 6);
            Stein st58h2 = new Stein(9, 2, 3, 2, 4, 2, 6, 3, 7, 3, 10, 3, 12);
            //59    
            Stein st59v = new Stein(9, 1, 9, 2, 2, 2, 3, 2, 5, 2, 6, 3, 2);
            Stein st59h = new Stein(9, 2, 9, 3, 8, 3, 9, 3, 11, 3, 12, 4, 2);
            //60    
            Stein st60v = new Stein(10, 1, 3, 2, 1, 2, 3, 2, 4, 2, 6, 3, 2);
            Stein st60h = new Stein(10, 2, 3, 3, 7, 3, 9, 3, 10, 3, 12, 4, 2);
            //61    
            Stein st61h1 = new Stein(10, 1, 9, 1, 11, 1, 12, 2, 2, 2, 4, 2, 5);
            Stein st61h2 = new Stein(10, 2, 3, 2, 5, 2, 6, 3, 2, 3, 4, 3, 5);
            //62    
            Stein st62h1 = new Stein(10, 1, 3, 2, 1, 2, 2, 2, 4, 2, 5, 2, 7);
            Stein st62h2 = new Stein(10, 2, 3, 3, 7, 3, 8, 3, 10, 3, 11, 3, 13);
            //63    
            Stein st63h1 = new Stein(10, 1, 3, 1, 5, 1, 6, 2, 1, 2, 4, 2, 6);
            Stein st63h2 = new Stein(10, 2, 3, 2, 5, 2, 6, 3, 7, 3, 10, 3, 12);
            //64    
            Stein st64h = new Stein(10, 1, 8, 1, 9, 1, 11, 1, 12, 1, 13, 2, 2);
            Stein st64v = new Stein(10, 2, 2, 2, 3, 2, 5, 2, 6, 2, 7, 3, 2);
            //65    
            Stein st65h1 = new Stein(10, 1, 2, 1, 4, 1, 5, 1, 7, 1, 10, 1, 12);
            Stein st65h2 = new Stein(10, 2, 2, 2, 4, 2, 5, 2, 7, 2, 10, 2, 12);
            //66    
            Stein st66h1 = new Stein(10, 1, 9, 2, 2, 2, 3, 2, 5, 2, 6, 3, 7);
            Stein st66h2 = new Stein(10, 2, 3, 3, 2, 3, 3, 3, 5, 3, 6, 4, 1);
            //67    
            Stein st67h1 = new Stein(10, 1, 2, 1, 5, 1, 6, 1, 7, 1, 10, 1, 11);
            Stein st67h2 = new Stein(10, 2, 2, 2, 5, 2, 6, 2, 7, 2, 10, 2, 11);
            //68    
            Stein st68h1 = new Stein(10, 1, 2, 1, 7, 1, 9, 1, 10, 1, 12, 2, 7);
            Stein st68h2 = new Stein(10, 2, 2, 2, 7, 2, 9, 2, 10, 2, 12, 3, 13);
            //69    
            Stein st69h1 = new Stein(10, 1, 9, 1, 10, 1, 12, 2, 2, 2, 5, 2, 6);
            Stein st69h2 = new Stein(10, 2, 3, 2, 4, 2, 6, 3, 2, 3, 5, 3, 6);
            //70    
            Stein st70h1 = new Stein(10, 1, 15, 2, 2, 2, 7, 2, 8, 2, 10, 2, 11);
            Stein st70h2 = new Stein(10, 2, 9, 3, 2, 3, 7, 3, 8, 3, 10, 3, 11);
            //71    
            Stein st71h1 = new Stein(10, 1, 3, 1, 4, 1, 6, 2, 1, 2, 4, 2, 5);
            Stein st71h2 = new Stein(10, 2, 3, 2, 4, 2, 6, 3, 7, 3, 10, 3, 11);

            // Listed from the highest kind down; the selection loops below keep this order, so the
            // row order, and with it the order in which solutions are found, follows this list.
            Stein[] st = { st71h2, st71h1, st70h2, st70h1, st69h2, st69h1, st68h2, st68h1, st67h2, st67h1, st66h2, st66h1, st65h2, st65h1, st64v, st64h, st63h2, st63h1, st62h2, st62h1, st61h2, st61h1, st60h, st60v, st59h, st59v, st58h2, st58h1, st57h2, st57h1, st56h2, st56h1, st55h2, st55h1, st54h2, st54h1, st53h2, st53h1, 
            st52h2, st52h1, st51h2, st51h1, st50h2, st50h1, st49h2, st49h1, st48h2, st48h1, st47h2, st47h1, st46h2, st46h1, st45h2, st45h1, st44h2, st44h1, st43h2, st43h1, st42h2, st42h1, st41h2, st41h1, st40h2, st40h1, st39h2, st39h1, st38h2, st38h1, st37h2, st37h1, st36v, st36h, st35h2, st35h1, st34h2, 
            st34h1, st33h2, st33h1, st32h2, st32h1, st31h2, st31h1, st30h2, st30h1, st29h2, st29h1, st28h2, st28h1, st27h2, st27h1, st26h4, st26h3, st26h2, st26h1, st25h, st25v, st24h2, st24h1, st23h2, st23h1, st22h2, st22h1, st21h1, st21h2, st20h2, st20h1, st19h2, st19h1, st18h2, st18h1, st17h2, st17h1, 
            st16h2, st16h1, st15h2, st15h1, st14v3, st14h3, st13v, st13h, st12h2, st12h1, st11h2, st11h1, st10h2, st10h1, st9h4, st9h3, st9h2, st9h1, st8v2, st8v1, st8h2, st8h1, st7v2, st7v1, st7h2, st7h1, st6h4, 
            st6h3, st6h2, st6h1, st5h2, st5h1, st5v2, st5v1, st4h2, st4h1, st4v2, st4v1, st3v2, st3v1, st2h, st1h };
            AnzahlZeilen = 0;
            // Fixed capacity; AnzahlZeilen is never checked against 50000, so a figure producing
            // more placements than that would run past the end of the array.
            Matrix = new int[50000, 35];
            Stein[] binsteine = new Stein[1000];
            int steincount = 0;

            // Digit k of the mask is '0' or '1'; each block copies all orientations of kind k+1,
            // so the selected stones can be moved without changing the templates in st.
            if (Convert.ToInt32(bin[binzaehler][0].ToString()) == 1)
            {
                for (int i = 0; i < st.Length; i++)
                {
                    if (st[i].Id == 1) { binsteine[steincount] = st[i].copy(); steincount++; }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][1].ToString()) == 1)
            {
                for (int i = 0; i < st.Length; i++)
                {
                    if (st[i].Id == 2) { binsteine[steincount] = st[i].copy(); steincount++; }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][2].ToString()) == 1)
            {
                for (int i = 0; i < st.Length; i++)
                {
                    if (st[i].Id == 3) { binsteine[steincount] = st[i].copy(); steincount++; }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][3].ToString()) == 1)
            {
                for (int i = 0; i < st.Length; i++)
                {
                    if (st[i].Id == 4) { binsteine[steincount] = st[i].copy(); steincount++; }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][4].ToString()) == 1)
            {
                for (int i = 0; i < st.Length; i++)
                {
                    if (st[i].Id == 5) { binsteine[steincount] = st[i].copy(); steincount++; }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][5].ToString()) == 1)
            {
                for (int i = 0; i < st.Length; i++)
                {
                    if (st[i].Id == 6) { binsteine[steincount] = st[i].copy(); steincount++; }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][6].ToString()) == 1)
            {
                for (int i = 0; i < st.Length; i++)
                {
                    if (st[i].Id == 7) { binsteine[steincount] = st[i].copy(); steincount++; }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][7].ToString()) == 1)
            {
                for (int i = 0; i < st.Length; i++)
                {
                    if (st[i].Id == 8) { binsteine[steincount] = st[i].copy(); steincount++; }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][8].ToString()) == 1)
            {
                for (int i = 0; i < st.Length; i++)
                {
                    if (st[i].Id == 9) { binsteine[steincount] = st[i].copy(); steincount++; }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][9].ToString()) == 1)
            {
                for (int i = 0; i < st.Length; i++)
                {
                    if (st[i].Id == 10) { binsteine[steincount] = st[i].copy(); steincount++; }
                }
            }
            for (int k = 0; k < steincount; k++)
            {
                // Tries every start position once: the stone is checked, then moved one step,
                // Buttonanzahl times. Positions off the field or outside the figure produce no
                // row.
                for (int i = 1; i <= Welt.Buttonanzahl; i++)
                {
                    if (binsteine[k].IstImSpielfeld() && SteinIstInFigur(binsteine[k]))
                    {
                        // sortId maps the piece kind to a rank from 1 to 5 among the selected
                        // kinds, so the five chosen kinds fill columns 0 to 4 whatever their
                        // numbers. Example: with kinds 2, 4, 5, 7 and 9 selected, kind 7 goes to
                        // column 3 (rank 4).
                        Matrix[AnzahlZeilen, (sortId[binsteine[k].Id - 1] - 1)] = 1;
                        // Stone cells are 1-based field numbers; after subtracting 1 they map to
                        // matrix columns 5 to 34.
                        Matrix[AnzahlZeilen, ButtonnummernReverse[binsteine[k].ButtonW1 - 1] + 5] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[binsteine[k].ButtonW2 - 1] + 5] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[binsteine[k].ButtonW3 - 1] + 5] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[binsteine[k].ButtonW4 - 1] + 5] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[binsteine[k].ButtonW5 - 1] + 5] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[binsteine[k].ButtonW6 - 1] + 5] = 1;
                        AnzahlZeilen++;
                    }
                    binsteine[k].move();
                }
            }
        }
        /// <summary>
        /// Erzeugt die Knoten
        /// </summary>
        public void knotenErzeugen5()
        {
            Header = new Node[36];
            Node[] bot = new Node[35];
            int dicht = 0;
            for (int k = 0; k < 36; k++)
            {
                Header[k] = new Node();
                Header[k].col = k;
            }
            Header[0].left = Header[35];
            Header[35].right = Header[0];
            for (int k = 0; k < 35; k++)
            {
                Header[k].right = Header[k + 1];
                Header[k + 1].left = Header[k];
            }

            // bot starts at each header, so the first inserted node goes directly below it.
            for (int k = 0; k < 35; k++)
            {
                bot[k] = Header[k + 1];
            }

            for (int i = 0; i < AnzahlZeilen; i++)
            {
                int cur = 0;
                Node[] row2 = new Node[10];
                // mehrere 1en pro Zeile möglich
                dicht = 0;
                for (int j = 0; j < 35; j++)
                {
                    if (Matrix[i, j] == 1)
                    {
                        bot[j].insertbottom();
                        bot[j] = bot[j].bottom;
                        bot[j].row = i;
                        row2[cur] = bot[j];
                        cur++;
                        // row is used as the node count on headers but as the matrix row index on
                        // data nodes; GetShortestColumn presumably reads the header count.
                        Header[j + 1].row++;
                        dicht++;
                    }
                }
                // Links the row's nodes into a ring. Every row has 7 ones (one piece column, six
                // cells), so dicht is never 0 and row2 with 10 slots is large enough.
                for (int k = 0; k < dicht - 1; k++)
                {
                    row2[k].right = row2[k + 1];
                    row2[k + 1].left = row2[k];
                }
                row2[0].left = row2[dicht - 1];
                row2[dicht - 1].right = row2[0];
            }
        }

        /// <summary>
        /// Geht Lösungsmöglichkeiten ab und speichert etwaige Lösungen
        /// </summary>
        public void solve5()
        {
            if (Header[0].right == Header[0])
            {
                // Only the first 1000 solutions are stored; the count still goes on.
                if (AnzahlLoesungen < 1000)
                {
                    LoesungSpeichern5(AnzahlLoesungen);
                }
                AnzahlLoesungen++;
                // Updating the label and pumping messages inside the search is what lets the STOP
                // button set Stop while the search runs.
                lblGefundeneLoesungen.Text = AnzahlLoesungen.ToString();
                Application.DoEvents();
            }

            // Column 0 of Header is the root, so 0 means no column is left or none can be chosen;
            // in that case this branch ends without a solution.
            if (GetShortestColumn(Header[0]) != 0) 
            {
                Node column = Header[GetShortestColumn(Header[0])];
                column.remove(Header);
                Node row = column.bottom;
                while (row != column)
                {
                    LoesungenNode[i1] = row;
                    i1++;
                    // Covers every other column of the chosen row, moving right. Restoring moves
                    // left, the exact reverse, which the link restore needs to rebuild the lists
                    // as they were.
                    for (Node j = row.right; j != row; j = j.right)
                    {
                        Header[j.col].remove(Header);
                    }
                    Application.DoEvents();
                    // Returning here skips the restore of the covered columns and of column, so
                    // the net stays half-covered. That is acceptable only because it is rebuilt on
                    // the next pass or start.
                    if (Stop == true) return;
                    solve5();
                    for (Node j = row.left; j != row; j = j.left)
                    {
                        Header[j.col].restore(Header);
                    }
                    row = row.bottom;
                    i1--;
                }
                column.restore(Header);
            }
        }

        /// <summary>
        /// Speichert eine Lösung
        /// </summary>
        public void LoesungSpeichern5(int loesungsnummer)
        {
            int[] bn = new int[6];
            Stein s1 = new Stein();
            Stein s2 = new Stein();
            Stein s3 = new Stein();
            Stein s4 = new Stein();
            Stein s5 = new Stein();

            Loesung5[loesungsnummer] = new EineLoesung5(s1, s2, s3, s4, s5);

            for (int i = 0; i < 5; i++)
            {
                Stein s = new Stein();
                int z = 0;
                for (int j = 0; j < 5; j++)
                {
                    if (Matrix[LoesungenNode[i].row, j] == 1)
                    {
                        // Stores the column rank (1 to 5), not the original piece kind, so
                        // Stein1..Stein5 hold the five selected kinds in rank order.
                        s.Id = j + 1;
                    }
                }
                for (int j = 5; j < 35; j++)
                {
                    if (Matrix[LoesungenNode[i].row, j] == 1)
                    {
                        // Cell columns are read in increasing order, so ButtonW1..ButtonW6 are
                        // sorted by field number, not in the order the stone was defined with.
                        bn[z] = Buttonnummern[j - 5] + 1;
                        z++;
                    }
                }
                s.ButtonW1 = bn[0];
                s.ButtonW2 = bn[1];
                s.ButtonW3 = bn[2];
                s.ButtonW4 = bn[3];
                s.ButtonW5 = bn[4];
                s.ButtonW6 = bn[5];

                switch (s.Id)
                {
                    case 1: Loesung5[loesungsnummer].Stein1 = s.copy();
                        break;
                    case 2: Loesung5[loesungsnummer].Stein2 = s.copy();
                        break;
                    case 3: Loesung5[loesungsnummer].Stein3 = s.copy();
                        break;
                    case 4: Loesung5[loesungsnummer].Stein4 = s.copy();
                        break;
                    case 5: Loesung5[loesungsnummer].Stein5 = s.copy();
                        break;
                }
            }
        }
        #endregion
    }
}
