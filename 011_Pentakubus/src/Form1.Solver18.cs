/*
 * Lets the user mark cells of a figure and then fills the marked cells with pieces through an
 * exact-cover search. Each click handler flips one cell of Spielfeld and recolours the counter.
 * matrixErzeugen must run first. It renumbers the set cells, builds every distinct orientation of
 * the 18 pieces with AusgangsSteineErzeugen, and writes one Matrix row for each placement that
 * lies wholly inside the figure. knotenErzeugen then turns Matrix and AnzahlZeilen into a circular
 * linked structure of header and data nodes. solve searches that structure recursively by removing
 * and restoring columns; it stores the first 1000 solutions and counts all of them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pentakubus
{
    public partial class Form1
    {
        /// <summary>
        /// Toggles cell 1275 of Spielfeld, which is the button number minus one. It acts only while
        /// LoesenIstFertig is true; at any other time the click does nothing. The button colour,
        /// the Spielfeld entry, the counter and the label change together, so AnzahlGesetzterFelder
        /// stays equal to the number of set cells.
        /// </summary>
        private void button1276_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                // The colour holds the cell's state. White means the cell is unset, so this click
                // sets it; any other colour sends the click to the else branch, which clears the
                // cell.
                if (button1276.BackColor == Color.White)
                {
                    button1276.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[1275] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Green marks a count that is a multiple of 12 from 24 to 216, matching a
                    // whole number of 12-cell pieces. For example, 36 turns the label and
                    // btnloesung green, while 37 and 12 turn them dark red.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 ||
                        AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 ||
                        AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }

                }

                else
                {
                    button1276.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[1275] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The same test runs after removing a cell, so going from 37 down to 36 turns
                    // the display green again.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 ||
                        AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 ||
                        AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
            
        }

        /// <summary>
        /// The same toggle as button1276_Click, applied to cell 1276.
        /// </summary>
        private void button1277_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (button1277.BackColor == Color.White)
                {
                    button1277.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[1276] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 ||
                        AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 ||
                        AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }

                }

                else
                {
                    button1277.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[1276] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 ||
                        AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 ||
                        AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// The same toggle as button1276_Click, applied to cell 1277.
        /// </summary>
        private void button1278_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (button1278.BackColor == Color.White)
                {
                    button1278.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[1277] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 ||
                        AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 ||
                        AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }

                else
                {
                    button1278.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[1277] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 ||
                        AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 ||
                        AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// The same toggle as button1276_Click, applied to cell 1278.
        /// </summary>
        private void button1279_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (button1279.BackColor == Color.White)
                {
                    button1279.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[1278] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 ||
                        AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 ||
                        AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }

                }

                else
                {
                    button1279.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[1278] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 ||
                        AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 ||
                        AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// The same toggle as button1276_Click, applied to cell 1279.
        /// </summary>
        private void button1280_Click_1(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (button1280.BackColor == Color.White)
                {
                    button1280.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[1279] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 ||
                        AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 ||
                        AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }

                }

                else
                {
                    button1280.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[1279] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 ||
                        AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 ||
                        AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        //Prüfe, ob alle 12 Felder des Steines in der Figur gesetzt sind

        public bool SteinIstInFigur(Stein Stein1)
        {
            // ButtonW1 to ButtonW12 are 1-based button numbers, hence the minus one when indexing
            // Spielfeld. Because the checks are joined with &&, evaluation stops at the first
            // unset cell.
            return Spielfeld[Stein1.ButtonW1 - 1] &&
                    Spielfeld[Stein1.ButtonW2 - 1] &&
                    Spielfeld[Stein1.ButtonW3 - 1] &&
                    Spielfeld[Stein1.ButtonW4 - 1] &&
                    Spielfeld[Stein1.ButtonW5 - 1] &&
                    Spielfeld[Stein1.ButtonW6 - 1] &&
                    Spielfeld[Stein1.ButtonW7 - 1] &&
                    Spielfeld[Stein1.ButtonW8 - 1] &&
                    Spielfeld[Stein1.ButtonW9 - 1] &&
                    Spielfeld[Stein1.ButtonW10 - 1] &&
                    Spielfeld[Stein1.ButtonW11 - 1] &&
                    Spielfeld[Stein1.ButtonW12 - 1];
        }

        /// <summary>
        /// Die bis zu 216 gesetzten Buttons so umrechnen, daß diese fortlaufend nummeriert sind.
        /// </summary>

        public void ButtonnummernUmrechnen()
        {
            // j counts the set cells found so far, so the numbering follows ascending cell index.
            // Example: with set cells 3, 10 and 11, Buttonnummern[0..2] becomes 3, 10, 11 and
            // ButtonnummernReverse[3], [10], [11] becomes 0, 1, 2. Entries for unset cells keep
            // whatever value they held before.
            int j = 0;
            for (int i = 0; i < Welt.Buttonanzahl; i++)
            {
                if (Spielfeld[i] == true)
                {
                    // Only 216 numbers are handed out, which matches matrix cell columns 18 to
                    // 233. Any set cell beyond the 216th gets no number.
                    if (j < 216)
                    {
                        Buttonnummern[j] = i;
                        ButtonnummernReverse[i] = j;
                        j++;
                    }
                }
            }
        }

        //Prüfung, ob 2 Steine den selben Wert (=Buttonnummern) haben
        public bool SteineGleich(Stein Stein1, Stein Stein2)
        {
            // Two pieces count as equal when they cover the same button numbers, whatever the
            // order of their twelve cubes.
            bool value = false;

            // The button numbers are copied into local arrays, so sorting them leaves both pieces
            // unchanged.
            int[] Stein1Buttonnummer = new int[] { Stein1.ButtonW1, Stein1.ButtonW2, Stein1.ButtonW3, Stein1.ButtonW4, Stein1.ButtonW5, Stein1.ButtonW6, Stein1.ButtonW7, Stein1.ButtonW8, Stein1.ButtonW9, Stein1.ButtonW10, Stein1.ButtonW11, Stein1.ButtonW12 };
            int[] Stein2Buttonnummer = new int[] { Stein2.ButtonW1, Stein2.ButtonW2, Stein2.ButtonW3, Stein2.ButtonW4, Stein2.ButtonW5, Stein2.ButtonW6, Stein2.ButtonW7, Stein2.ButtonW8, Stein2.ButtonW9, Stein2.ButtonW10, Stein2.ButtonW11, Stein2.ButtonW12 };

            //Buttonnummern sortieren
            Array.Sort(Stein1Buttonnummer);
            // After sorting, order no longer matters. For example, {9, 2, 5, ...} and {5, 9, 2,
            // ...} both become {2, 5, 9, ...}, so an element-wise comparison is enough.
            Array.Sort(Stein2Buttonnummer);

            //Vergleich

            for (int i = 0; i < 12; i++)
            {
                // The method returns false at the first position where the sorted lists differ. It
                // reaches true only when all 12 positions match.
                if (Stein1Buttonnummer[i] != Stein2Buttonnummer[i])
                {
                    return value;
                }
            }

            value = true;
            return value;
        }

        /// <summary>
        /// Erzeugt alle Ausgangssteine: jeder der 18 Steine wird in 24 Lagen gedreht,
        /// jede Lage wird so verschoben, daß alle x-, y- und z-Positionen mindestens 1 sind,
        /// und doppelte Lagen werden herausgefiltert.
        /// </summary>
        /// <returns></returns>
        public Stein[] AusgangsSteineErzeugen()
        {
            // alleSteine has 369 slots, filled piece by piece. A 370th kept orientation would
            // throw IndexOutOfRangeException. matrixErzeugen calls members on every slot, so the
            // filter must fill all 369.
            Stein[] alleSteine = new Stein[369];
            // aktuelleSteine holds the 24 snapshots of the current piece and is overwritten for
            // each of the 18 pieces.
            Stein[] aktuelleSteine = new Stein[24];
            // ausgabe marks which of the 24 snapshots survive the duplicate filter.
            bool[] ausgabe = new bool[24];

            // index is the next free slot in alleSteine. It runs across all pieces and is never
            // reset between them.
            int index = 0;

            #region DataSets

            // The first constructor argument is the piece Id, 1 to 18. matrixErzeugen uses it as
            // Matrix column Id - 1. The 36 values after it describe the piece's twelve cubes.
            Stein AS1 = new Stein(1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 5, 1, 1, 6, 1, 2, 1, 1, 2, 2, 1, 2, 3, 1, 2, 4, 1, 2, 5, 1, 2, 6, 1);
            Stein AS2 = new Stein(2, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 5, 1, 1, 5, 2, 2, 1, 1, 2, 2, 1, 2, 3, 1, 2, 4, 1, 2, 5, 1, 2, 5, 2);
            Stein AS3 = new Stein(3, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 2, 1, 1, 2, 2, 1, 2, 3, 1, 2, 4, 1, 3, 1, 1, 3, 2, 1, 4, 1, 1, 4, 2, 1);
            Stein AS4 = new Stein(4, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 2, 1, 1, 2, 2, 1, 2, 3, 1, 2, 4, 1, 3, 1, 1, 3, 2, 1, 3, 1, 2, 3, 2, 2);
            Stein AS5 = new Stein(5, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 2, 1, 1, 2, 2, 1, 2, 3, 1, 2, 4, 1, 3, 3, 1, 3, 4, 1, 3, 3, 2, 3, 4, 2);
            Stein AS6 = new Stein(6, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 2, 1, 1, 2, 2, 1, 2, 3, 1, 2, 4, 1, 1, 3, 2, 1, 4, 2, 1, 3, 3, 1, 4, 3);
            Stein AS7 = new Stein(7, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 2, 1, 1, 2, 2, 1, 2, 3, 1, 2, 4, 1, 1, 1, 2, 1, 2, 2, 1, 1, 3, 1, 2, 3);
            Stein AS8 = new Stein(8, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 2, 1, 1, 2, 2, 1, 2, 3, 1, 2, 4, 1, 1, 1, 2, 2, 1, 2, 1, 1, 3, 2, 1, 3);
            Stein AS9 = new Stein(9, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 2, 1, 1, 2, 2, 1, 2, 3, 1, 2, 4, 1, 1, 2, 2, 2, 2, 2, 1, 2, 3, 2, 2, 3);
            Stein AS10 = new Stein(10, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 2, 1, 1, 2, 2, 1, 2, 3, 1, 2, 4, 1, 1, 1, 2, 1, 2, 2, 2, 1, 2, 2, 2, 2);
            Stein AS11 = new Stein(11, 1, 1, 1, 1, 2, 1, 2, 1, 1, 2, 2, 1, 2, 3, 1, 3, 3, 1, 1, 1, 2, 1, 2, 2, 2, 1, 2, 2, 2, 2, 2, 3, 2, 3, 3, 2);
            Stein AS12 = new Stein(12, 1, 1, 1, 1, 2, 1, 2, 1, 1, 2, 2, 1, 2, 3, 1, 3, 1, 1, 3, 2, 1, 3, 3, 1, 1, 1, 2, 1, 2, 2, 2, 3, 2, 3, 3, 2);
            Stein AS13 = new Stein(13, 1, 1, 1, 2, 1, 1, 2, 2, 1, 2, 3, 1, 3, 2, 1, 3, 3, 1, 4, 2, 1, 4, 3, 1, 1, 1, 2, 2, 1, 2, 2, 2, 2, 2, 3, 2);
            Stein AS14 = new Stein(14, 1, 1, 1, 1, 2, 1, 1, 3, 1, 2, 1, 1, 2, 2, 1, 2, 3, 1, 3, 3, 1, 3, 4, 1, 1, 3, 2, 2, 3, 2, 3, 3, 2, 3, 4, 2);
            Stein AS15 = new Stein(15, 1, 1, 1, 1, 2, 1, 1, 3, 1, 2, 3, 1, 3, 3, 1, 3, 4, 1, 1, 1, 2, 1, 2, 2, 1, 3, 2, 2, 3, 2, 3, 3, 2, 3, 4, 2);
            Stein AS16 = new Stein(16, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 2, 1, 1, 2, 2, 1, 2, 3, 1, 2, 4, 1, 1, 1, 2, 2, 1, 2, 1, 4, 2, 2, 4, 2);
            Stein AS17 = new Stein(17, 1, 1, 1, 2, 1, 1, 2, 2, 1, 2, 3, 1, 3, 2, 1, 4, 2, 1, 1, 1, 2, 2, 1, 2, 2, 2, 2, 2, 3, 2, 3, 2, 2, 4, 2, 2);
            Stein AS18 = new Stein(18, 1, 1, 1, 1, 2, 1, 1, 3, 1, 2, 1, 1, 2, 2, 1, 2, 3, 1, 1, 1, 2, 1, 2, 2, 1, 3, 2, 2, 1, 2, 2, 2, 2, 2, 3, 2);
            #endregion
            // Array mit den oben erzeugten Steinen
            Stein[] Steinmenge = new Stein[] { AS1, AS2, AS3, AS4, AS5, AS6, AS7, AS8, AS9, AS10, AS11, AS12, AS13, AS14, AS15, AS16, AS17, AS18 };

            //Enstprechende alle Steine rotieren
            for (int i = 0; i < Steinmenge.Length; i++)
            {
                // Each slot takes copy() of the base piece right after a turn. The base piece
                // keeps its turned state, so each later group of four starts from where the
                // previous group stopped.
                for (int j = 0; j < 4; j++)
                {
                    Steinmenge[i].Z_Drehung();
                    aktuelleSteine[j] = Steinmenge[i].copy();
                }
                // The extra turns between groups change the starting state for the next four
                // snapshots. The order of all these calls decides which orientation lands in which
                // slot.
                Steinmenge[i].Y_Drehung();
                Steinmenge[i].Y_Drehung();

                for (int j = 4; j < 8; j++)
                {
                    Steinmenge[i].Z_Drehung();
                    aktuelleSteine[j] = Steinmenge[i].copy();

                }
                Steinmenge[i].X_Drehung();

                for (int j = 8; j < 12; j++)
                {
                    Steinmenge[i].Y_Drehung();
                    aktuelleSteine[j] = Steinmenge[i].copy();
                }
                Steinmenge[i].X_Drehung();
                Steinmenge[i].X_Drehung();
                for (int j = 12; j < 16; j++)
                {
                    Steinmenge[i].Y_Drehung();
                    aktuelleSteine[j] = Steinmenge[i].copy();
                }
                Steinmenge[i].Z_Drehung();
                for (int j = 16; j < 20; j++)
                {
                    Steinmenge[i].X_Drehung();
                    aktuelleSteine[j] = Steinmenge[i].copy();
                }
                Steinmenge[i].Y_Drehung();
                Steinmenge[i].Y_Drehung();

                for (int j = 20; j < 24; j++)
                {
                    Steinmenge[i].X_Drehung();
                    aktuelleSteine[j] = Steinmenge[i].copy();
                }

                //x-, y- und z-Achse wieder auf mindestens 1 setzen

                for (int j = 0; j < aktuelleSteine.Length; j++)
                {
                    // Each snapshot is shifted until its tested coordinates reach at least 1. This
                    // loop ends only once move_x has raised every x it tests to 1 or more.
                    while (aktuelleSteine[j].W2x < 1 ||
                        aktuelleSteine[j].W3x < 1 ||
                        aktuelleSteine[j].W4x < 1 ||
                        aktuelleSteine[j].W5x < 1 ||
                        aktuelleSteine[j].W6x < 1 ||
                        aktuelleSteine[j].W7x < 1 ||
                        aktuelleSteine[j].W8x < 1 ||
                        aktuelleSteine[j].W9x < 1 ||
                        aktuelleSteine[j].W10x < 1 ||
                        aktuelleSteine[j].W11x < 1 ||
                        aktuelleSteine[j].W12x < 1)
                    {
                        aktuelleSteine[j].move_x();
                    }

                    while (aktuelleSteine[j].W2y < 1 ||
                        aktuelleSteine[j].W3y < 1 ||
                        aktuelleSteine[j].W4y < 1 ||
                        aktuelleSteine[j].W5y < 1 ||
                        aktuelleSteine[j].W6y < 1 ||
                        aktuelleSteine[j].W7y < 1 ||
                        aktuelleSteine[j].W8y < 1 ||
                        aktuelleSteine[j].W9y < 1 ||
                        aktuelleSteine[j].W10y < 1 ||
                        aktuelleSteine[j].W11y < 1 ||
                        aktuelleSteine[j].W12y < 1)
                    {
                        // move() shifts the snapshot here for the y test. matrixErzeugen also
                        // calls move() to step a placement across the field.
                        aktuelleSteine[j].move();
                    }

                    while (aktuelleSteine[j].W2z < 1 ||
                        aktuelleSteine[j].W3z < 1 ||
                        aktuelleSteine[j].W4z < 1 ||
                        aktuelleSteine[j].W5z < 1 ||
                        aktuelleSteine[j].W6z < 1 ||
                        aktuelleSteine[j].W7z < 1 ||
                        aktuelleSteine[j].W8z < 1 ||
                        aktuelleSteine[j].W9z < 1 ||
                        aktuelleSteine[j].W10z < 1 ||
                        aktuelleSteine[j].W11z < 1 ||
                        aktuelleSteine[j].W12z < 1)
                    {
                        aktuelleSteine[j].move_z();
                    }
                }

                //doppelte Steine entfernen 
                for (int i1 = 0; i1 < 24; i1++)
                {
                    // The flags are reset for every piece because ausgabe is shared across all 18
                    // pieces.
                    ausgabe[i1] = true;
                }

                // The first of each group of equal snapshots is kept and the later ones are
                // cleared. For example, if slots 0, 4 and 9 are equal, 0 stays and 4 and 9 are
                // dropped. An already dropped i1 is skipped, since SteineGleich gives the same
                // answer through the kept equal snapshot.
                for (int i1 = 0; i1 < aktuelleSteine.Length - 1; i1++)
                {
                    if (ausgabe[i1] == true)
                    {
                        for (int j1 = i1 + 1; j1 < aktuelleSteine.Length; j1++)
                        {
                            if (ausgabe[j1] == true)
                            {
                                if (SteineGleich(aktuelleSteine[i1], aktuelleSteine[j1]) == true)
                                {
                                    ausgabe[j1] = false;
                                }
                            }
                        }
                    }
                }
                
                //nur die gefilteren Steine kommen in das Array
                for (int i2 = 0; i2 < 24; i2++)
                {
                    if (ausgabe[i2] == true)
                    {
                        // Kept snapshots are copied in slot order, so the orientations of piece 1
                        // come first, then those of piece 2, and so on.
                        alleSteine[index] = aktuelleSteine[i2];
                        index++;

                    }
                }
            }

            return alleSteine;
        }


        //Matrix erzeugen

        /// <summary>
        /// Jede Lage eines Steines, die vollständig in der Figur liegt, ergibt eine Zeile der Matrix.
        /// In der Zeile werden die Spalte des Steines (Spalten 0-17) und die Spalten der 12 belegten Felder
        /// (Spalten 18-233) mit einer 1 versehen, alle übrigen Spalten bleiben 0.
        /// </summary>
        /// 
        public void matrixErzeugen()
        {
            // Setting AnzahlZeilen to zero and allocating a new zeroed Matrix means each call
            // rebuilds the rows from scratch.
            AnzahlZeilen = 0;
            Matrix = new int[200000, 234];
            // This must run before any row is written, because ButtonnummernReverse supplies the
            // cell columns.
            ButtonnummernUmrechnen();
            // A fresh set of orientations is made on every call, because the loop below moves each
            // piece away from its starting position.
            Stein[] AlleSteine = AusgangsSteineErzeugen();

            for (int i = 0; i < AlleSteine.Length; i++)
            {

                // j is not used inside the loop. The loop only repeats the test-and-move step
                // Buttonanzahl times, so each orientation is tried at that many successive
                // positions.
                for (int j = 1; j <= Welt.Buttonanzahl; j++)
                {
                    // && evaluates SteinIstInFigur only when IstImSpielfeld is true, so Spielfeld
                    // is indexed only for placements that IstImSpielfeld accepts.
                    if (AlleSteine[i].IstImSpielfeld() == true && SteinIstInFigur(AlleSteine[i]) == true)
                    {
                        // Column layout: 0 to 17 for the pieces, then 18 to 233 for the 216
                        // renumbered cells. Example: piece Id 5 covering a cell whose reverse
                        // number is 7 sets columns 4 and 25. Each row gets exactly 13 ones.
                        Matrix[AnzahlZeilen, AlleSteine[i].Id - 1] = 1;
                            Matrix[AnzahlZeilen, ButtonnummernReverse[AlleSteine[i].ButtonW1 - 1] + 18] = 1;
                            Matrix[AnzahlZeilen, ButtonnummernReverse[AlleSteine[i].ButtonW2 - 1] + 18] = 1;
                            Matrix[AnzahlZeilen, ButtonnummernReverse[AlleSteine[i].ButtonW3 - 1] + 18] = 1;
                            Matrix[AnzahlZeilen, ButtonnummernReverse[AlleSteine[i].ButtonW4 - 1] + 18] = 1;
                            Matrix[AnzahlZeilen, ButtonnummernReverse[AlleSteine[i].ButtonW5 - 1] + 18] = 1;
                            Matrix[AnzahlZeilen, ButtonnummernReverse[AlleSteine[i].ButtonW6 - 1] + 18] = 1;
                            Matrix[AnzahlZeilen, ButtonnummernReverse[AlleSteine[i].ButtonW7 - 1] + 18] = 1;
                            Matrix[AnzahlZeilen, ButtonnummernReverse[AlleSteine[i].ButtonW8 - 1] + 18] = 1;
                            Matrix[AnzahlZeilen, ButtonnummernReverse[AlleSteine[i].ButtonW9 - 1] + 18] = 1;
                            Matrix[AnzahlZeilen, ButtonnummernReverse[AlleSteine[i].ButtonW10 - 1] + 18] = 1;
                            Matrix[AnzahlZeilen, ButtonnummernReverse[AlleSteine[i].ButtonW11 - 1] + 18] = 1;
                            Matrix[AnzahlZeilen, ButtonnummernReverse[AlleSteine[i].ButtonW12 - 1] + 18] = 1;
                            // AnzahlZeilen is also the next row to write, so more than 200000
                            // accepted placements would overrun Matrix.
                            AnzahlZeilen++;
                        
                    }
                    // The move happens after the test, so the unmoved starting placement is tried
                    // too.
                    AlleSteine[i].move();
                }
            }
        
            
        }

        /// <summary>
        /// Erzeugt aus der Matrix die verketteten Knoten: 235 Header-Knoten (Header[0] ist die Wurzel)
        /// und für jede 1 in der Matrix einen Knoten unter dem Header der entsprechenden Spalte.
        /// Die 13 Knoten einer Zeile werden zu einem Ring verbunden.
        /// </summary>
        
        public void knotenErzeugen()
        {
            // Header has 235 entries: Header[0] is the root and Matrix column j belongs to
            // Header[j + 1].
            Header = new Node[235];
            Node[] previousNode = new Node[234];

            // insert HeaderNodes
            for (int j = 0; j < 235; j++)
            {
                Header[j] = new Node();
                Header[j].col = j;
            }

            // Anfang des Rings mit dem Ende des Rings verknüpfen
            Header[0].left = Header[234];
            // Together with the loop below, this closes the headers into the ring 0, 1, ..., 234
            // and back to 0. solve detects that every column is covered when only the root is left
            // in this ring.
            Header[234].right = Header[0];

            for (int i = 0; i < 234; i++)
            {
                Header[i].right = Header[i + 1];
                Header[i + 1].left = Header[i];
            }


            // to keep track of the last node inserted into a node column
            for (int i = 0; i < 234; i++)
            {
                // Each column starts with its header as the last node, so the first 1 found in
                // that column is inserted directly below the header.
                previousNode[i] = Header[i + 1];
            }

            // Rows are read in index order, so each column's nodes run top to bottom in row order.
            for (int i = 0; i < AnzahlZeilen; i++)
            {
                // also reset each time row is iterated through
                int count = 0;
                // Row has 13 slots, one for each 1 that matrixErzeugen writes per row. Because j
                // rises, Row[0] is always the node in the piece column.
                Node[] Row = new Node[13];
            
                for (int j =  0; j < 234; j++)
                {
                    if (Matrix[i, j] == 1)
                    {
                        // insertbottom adds a node under the column's last node; previousNode then
                        // moves down to that new node. The header's row field counts its column's
                        // nodes, and GetShortestColumn reads that count. On data nodes, row holds
                        // the Matrix row index instead.
                        previousNode[j].insertbottom();
                        previousNode[j] = previousNode[j].bottom;
                        previousNode[j].row = i;
                        Row[count] = previousNode[j];
                        count++;

                        // remember to increment node count in corresponding headernode column every
                        // time a whole new node is inserted into its column
                        Header[j + 1].row++;
                        }
                }

                // die Knoten der aktuellen Zeile links-rechts zu einem Ring verknüpfen
                for (int k = 0; k < 12; k++)
                {
                    // This links the 13 nodes into a closed left-right ring. solve walks right and
                    // left around the ring until it returns to the start node, and uses each
                    // node's col as an index into Header, so a node in Matrix column j must carry
                    // col j + 1.
                    Row[k].right = Row[k + 1];
                    Row[k + 1].left = Row[k];
                    Row[0].left = Row[12];
                    Row[12].right = Row[0];
                }
            }
            
        }

        /// <summary>
        /// Returns the col of the remaining header with the fewest nodes, or 0 if there is nothing
        /// to choose.
        /// </summary>
        public int GetShortestColumn(Node header)
        {
            //Locates the column with the least number of set nodes
            //Returns the column index
            int shortestColumnIndex = 0;
            // When Stop is set, the method returns 0. solve treats 0 as nothing to branch on, so
            // each level returns without recursing and the search unwinds.
            if (!Stop)
            {
                //Startwert für die Suche
                Header[0].row = 1000;

                // The root's count is set to 1000 as the starting minimum, so only a column with
                // fewer than 1000 nodes can be returned.
                int shortestColumnTemp = header.row;

                for (Node header1 = header.right; header1 != header; header1 = header1.right)
                {
                    if (header.row == 0)
                    {
                        shortestColumnTemp = 0;

                        break;
                    }

                    // The strict < keeps the leftmost column on ties: counts 5, 3, 3 return the
                    // first column with 3. A column with 0 nodes always wins, and solve then
                    // removes it, finds no rows and restores it, which ends that branch.
                    if (header1.row < shortestColumnTemp)
                    {
                        shortestColumnTemp = header1.row;
                        shortestColumnIndex = header1.col;
                    }
                }
            }
            // The method stays 0 when the ring holds only the root, so solve stops branching once
            // every column is covered.
            return shortestColumnIndex;
        }
            //searches the solution
        public void solve()
        {
            // DoEvents lets the window repaint and other event handlers run between steps of the
            // deep recursion.
            System.Windows.Forms.Application.DoEvents();

            // Only the root left in the ring means every column was covered once: each of the 18
            // pieces is used and each cell is filled.
            if (Header[0].right == Header[0])
            {
                //No columns are left --> Solution found 
                if (AnzahlLoesungen < 1000)
                {
                    // Only solutions 0 to 999 are stored. AnzahlLoesungen keeps counting beyond
                    // that.
                    LoesungSpeichern(AnzahlLoesungen);
                }

                AnzahlLoesungen++;

                lblLoesungenGefunden.Text = AnzahlLoesungen.ToString();
                System.Windows.Forms.Application.DoEvents();
            }

            // After a solution is recorded, the ring is empty, this call returns 0, and this level
            // ends.
            if (GetShortestColumn(Header[0]) != 0)      //nicht leere Spalte?
            {

                //Header with the least amount of nodes
                Node shortestColumn = Header[GetShortestColumn(Header[0])];

                //Header-Node of the shortest column removed
                shortestColumn.remove(Header);

                // Each row in the chosen column is tried in turn. The loop relies on the column's
                // bottom links leading back to its header.
                for (Node node = shortestColumn.bottom; node != shortestColumn; node = node.bottom)
                {
                    #region LetztenNodesMit.solveAufruf
                    //Knoten der aktuellen Teillösung merken
                    LoesungenNode[i1] = node;
                    // i1 is the current depth. LoesungenNode[0..i1-1] holds the rows of the
                    // partial solution that is present when LoesungSpeichern runs, and the i1--
                    // below keeps the depth balanced.
                    i1++;
                    #endregion

                    // This removes every other column the chosen row covers, so no later row can
                    // overlap it. The chosen column itself is already removed.
                    for (Node rightnode = node.right; rightnode != node; rightnode = rightnode.right)
                    {
                        Header[rightnode.col].remove(Header);
                        // referenced Header-Columns of node's rows removed
                    }
                    // Each recursion level adds one row. A full solution therefore reaches depth
                    // 18, one row for each piece column.
                    solve();

                    //Backtracking
                    for (Node leftnode = node.left; leftnode != node; leftnode = leftnode.left)
                    {

                        // Columns are restored walking left, the reverse of the rightward removal,
                        // so each restore undoes the matching remove in reverse order.
                        Header[leftnode.col].restore(Header);
                    }

                    i1--;
                }

                #region restoreBacktrackedRow
                // The chosen column is restored last, mirroring its removal first, so the
                // structure on return matches the structure on entry.
                shortestColumn.restore(Header);
                #endregion


            }
        }
    }
}
