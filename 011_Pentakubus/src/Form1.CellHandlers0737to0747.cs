using System;
using System.Windows.Forms;

namespace Pentakubus
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Click handler for one field cell. button737 stands for Spielfeld[736], so the array
        /// index is always one less than the number in the button name. The handlers for button738
        /// to button747 repeat this pattern with their own index, and a copied handler has to keep
        /// that offset.
        /// </summary>
        private void button737_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false the click does nothing at all: no toggle, no change
            // to the counter and no change to any color.
            if (LoesenIstFertig == true)
            {
                // clear2 runs before the BackColor test, so the toggle direction comes from the
                // button color as it is after that call, not before it.
                clear2();
                // In this handler the button color is the only record of whether the cell is
                // marked. White means unmarked. Every other color, not only DarkGray, goes to the
                // unmarking branch below and lowers the counter.
                if (button737.BackColor == System.Drawing.Color.White)
                {
                    button737.BackColor = System.Drawing.Color.DarkGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;  // jedes legen entspricht eine Einheit
                    // Spielfeld and the button color are set together in each branch, so after a
                    // click here the entry is true exactly while the button is DarkGray.
                    Spielfeld[736] = true;
                    // The label text is written before its color, so the new count is shown
                    // whichever branch of the total check runs.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString(); // Anzeige der legenden Steine
                    // Green is shown for seventeen totals, not for a single maximum. They are the
                    // multiples of 12 from 24 (2 × 12) to 216 (18 × 12). A count of 0, 12, or 228
                    // and above always stays dark red. For example, going from 23 to 24 marks
                    // turns both indicators green, and the next mark, 25, turns them dark red
                    // again.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 ||
                        AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        // The label and btnloesung always get the same color in both branches, so
                        // the two indicators never disagree.
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green; // bei einer gültigen Anzahl (Vielfaches von 12 von 24 bis 216) ändert sich die Farbe von rot nach grün
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed; // bei jeder anderen Anzahl bleibt die Anzahl der legen-Felder in rot
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    // This branch runs for any color other than White. It makes the cell White
                    // again and takes back the unit counted when it was marked.
                    button737.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1; // jedes Entfernen entspricht einer Einheit
                    // Clearing the entry here keeps Spielfeld in step with the White color just
                    // set.
                    Spielfeld[736] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString(); // Anzeige der legenden Steine
                    // This is the same total check as after marking, so removing a mark can also
                    // reach a valid total. Going from 25 down to 24 turns the indicators green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 ||
                        AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;  // bei einer gültigen Anzahl (Vielfaches von 12 von 24 bis 216) ändert sich die Farbe von rot nach grün
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;// bei jeder anderen Anzahl bleibt die Anzahl der legen-Felder in rot
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
            }
        }


        /// <summary>
        /// button738 stands for Spielfeld[737]. The toggle and the total check are the same as in
        /// button737_Click.
        /// </summary>
        private void button738_Click(object sender, EventArgs e)
        {
            // Clicks are ignored while LoesenIstFertig is false.
            if (LoesenIstFertig == true)
            {
                // clear2 is called before the color is read, the same order as in the other cell
                // handlers.
                clear2();
                // Only White counts as unmarked. Any other color takes the else branch and lowers
                // the count.
                if (button738.BackColor == System.Drawing.Color.White)
                {
                    button738.BackColor = System.Drawing.Color.DarkGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1; // jedes legen entspricht einer Einheit
                    Spielfeld[737] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString(); // Anzeige der legenden Steine
                    // The valid totals are the multiples of 12 from 24 to 216. 12 itself is not
                    // among them.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 ||
                        AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;  // bei einer gültigen Anzahl (Vielfaches von 12 von 24 bis 216) ändert sich die Farbe von rot nach grün
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed; // bei jeder anderen Anzahl bleibt die Anzahl der legen-Felder in rot
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    button738.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1; // jedes Entfernen entspricht einer Einheit
                    Spielfeld[737] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();// Anzeige der legenden Steine
                    // Unmarking uses the same seventeen totals, so a step down from 37 to 36 also
                    // shows green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 ||
                        AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;  // bei einer gültigen Anzahl (Vielfaches von 12 von 24 bis 216) ändert sich die Farbe von rot nach grün
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;// bei jeder anderen Anzahl bleibt die Anzahl der legen-Felder in rot
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
            }
        }
        /// <summary>
        /// button739 stands for Spielfeld[738]. It has the same toggle as the neighbouring
        /// handlers, one index lower than the button number.
        /// </summary>
        private void button739_Click(object sender, EventArgs e)
        {
            // Nothing changes while LoesenIstFertig is false, not even the counter label.
            if (LoesenIstFertig == true)
            {
                clear2();
                // The color test decides the direction. White becomes a mark, and every other
                // color becomes an unmark.
                if (button739.BackColor == System.Drawing.Color.White)
                {
                    button739.BackColor = System.Drawing.Color.DarkGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1; // jedes legen entspricht einer Einheit
                    Spielfeld[738] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();// Anzeige der legenden Steine
                    // Both the 24 and the 216 end of the list turn green. 228 and anything beyond
                    // stay dark red.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 ||
                        AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;// bei einer gültigen Anzahl (Vielfaches von 12 von 24 bis 216) ändert sich die Farbe von rot nach grün
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }

                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;// bei jeder anderen Anzahl bleibt die Anzahl der legen-Felder in rot
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    button739.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1; // jedes Entfernen entspricht einer Einheit
                    Spielfeld[738] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();// Anzeige der legenden Steine
                    // This list has to stay identical to the one in the marking branch, or a count
                    // would show a different color depending on the direction it was reached from.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 ||
                        AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;// bei einer gültigen Anzahl (Vielfaches von 12 von 24 bis 216) ändert sich die Farbe von rot nach grün
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }

                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;// bei jeder anderen Anzahl bleibt die Anzahl der legen-Felder in rot
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
            }
        }
        /// <summary>
        /// button740 stands for Spielfeld[739].
        /// </summary>
        private void button740_Click(object sender, EventArgs e)
        {
            // The whole toggle is skipped while LoesenIstFertig is false.
            if (LoesenIstFertig == true)
            {
                clear2();
                // clear2 has already run when this color is read.
                if (button740.BackColor == System.Drawing.Color.White)
                {
                    button740.BackColor = System.Drawing.Color.DarkGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1; // jedes legen entspricht der Einheit 1
                    Spielfeld[739] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString(); // Anzeige der legenden Steine
                    // The count is green only at an exact multiple of 12 between 24 and 216. For
                    // example, 60 = 5 × 12 is green and 61 is dark red.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 ||
                        AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green; // bei einer gültigen Anzahl (Vielfaches von 12 von 24 bis 216) ändert sich die Farbe von rot nach grün
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed; // bei jeder anderen Anzahl bleibt die Anzahl der legen-Felder in rot
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    button740.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1; // jedes Entfernen entspricht einer Einheit
                    Spielfeld[739] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString(); // Anzeige der legenden Steine
                    // The same check after unmarking: going from 49 down to 48 turns the label and
                    // btnloesung green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 ||
                        AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green; // bei einer gültigen Anzahl (Vielfaches von 12 von 24 bis 216) ändert sich die Farbe von rot nach grün
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;// bei jeder anderen Anzahl bleibt die Anzahl der legen-Felder in rot
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// button741 stands for Spielfeld[740].
        /// </summary>
        private void button741_Click(object sender, EventArgs e)
        {
            // The guard on LoesenIstFertig comes before clear2, so clear2 is not called either
            // while it is false.
            if (LoesenIstFertig == true)
            {
                clear2();
                // Any color other than White counts as a mark here.
                if (button741.BackColor == System.Drawing.Color.White)
                {
                    button741.BackColor = System.Drawing.Color.DarkGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1; // jedes legen entspricht der Einheit 1
                    Spielfeld[740] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString(); // Anzeige der legenden Steine
                    // The same seventeen totals as in every cell handler, from 24 up to 216 in
                    // steps of 12.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 ||
                        AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green; // bei einer gültigen Anzahl (Vielfaches von 12 von 24 bis 216) ändert sich die Farbe von rot nach grün
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed; // bei jeder anderen Anzahl bleibt die Anzahl der legen-Felder in rot
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    button741.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1; // jedes Entfernen entspricht einer Einheit
                    Spielfeld[740] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString(); // Anzeige der legenden Steine
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 ||
                        AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green; // bei einer gültigen Anzahl (Vielfaches von 12 von 24 bis 216) ändert sich die Farbe von rot nach grün
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed; // bei jeder anderen Anzahl bleibt die Anzahl der legen-Felder in rot
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// button742 stands for Spielfeld[741].
        /// </summary>
        private void button742_Click(object sender, EventArgs e)
        {
            // Clicks are ignored unless LoesenIstFertig is true.
            if (LoesenIstFertig == true)
            {
                clear2();
                // The button color alone decides between marking and unmarking.
                if (button742.BackColor == System.Drawing.Color.White)
                {
                    button742.BackColor = System.Drawing.Color.DarkGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1; // jedes legen entspricht der Einheit 1
                    Spielfeld[741] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString(); // Anzeige der legenden Steine
                    // A total of 12 is not in the list, so a single group of 12 marks still shows
                    // dark red.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 ||
                        AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green; // bei einer gültigen Anzahl (Vielfaches von 12 von 24 bis 216) ändert sich die Farbe von rot nach grün
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed; // bei jeder anderen Anzahl bleibt die Anzahl der legen-Felder in rot
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    button742.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1; // jedes Entfernen entspricht einer Einheit
                    Spielfeld[741] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString(); // Anzeige der legenden Steine
                    // Unmarking checks the same totals. For example, 97 down to 96 turns green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 ||
                        AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green; // bei einer gültigen Anzahl (Vielfaches von 12 von 24 bis 216) ändert sich die Farbe von rot nach grün
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed; // bei jeder anderen Anzahl bleibt die Anzahl der legen-Felder in rot
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// button743 stands for Spielfeld[742].
        /// </summary>
        private void button743_Click(object sender, EventArgs e)
        {
            // No toggle and no count change while LoesenIstFertig is false.
            if (LoesenIstFertig == true)
            {
                clear2();
                // White means unmarked, and every other color is treated as marked.
                if (button743.BackColor == System.Drawing.Color.White)
                {
                    button743.BackColor = System.Drawing.Color.DarkGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1; // jedes legen entspricht der Einheit 1
                    Spielfeld[742] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString(); // Anzeige der legenden Steine
                    // Green for 24, 36, 48 and so on up to 216, each 12 more than the one before.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 ||
                        AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green; // bei einer gültigen Anzahl (Vielfaches von 12 von 24 bis 216) ändert sich die Farbe von rot nach grün
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed; // bei jeder anderen Anzahl bleibt die Anzahl der legen-Felder in rot
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    button743.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1; // jedes Entfernen entspricht einer Einheit
                    Spielfeld[742] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString(); // Anzeige der legenden Steine
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 ||
                        AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green; // bei einer gültigen Anzahl (Vielfaches von 12 von 24 bis 216) ändert sich die Farbe von rot nach grün
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed; // bei jeder anderen Anzahl bleibt die Anzahl der legen-Felder in rot
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// button744 stands for Spielfeld[743].
        /// </summary>
        private void button744_Click(object sender, EventArgs e)
        {
            // The handler returns without effect while LoesenIstFertig is false.
            if (LoesenIstFertig == true)
            {
                clear2();
                // The direction is read from the color after clear2 has run.
                if (button744.BackColor == System.Drawing.Color.White)
                {
                    button744.BackColor = System.Drawing.Color.DarkGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1; // jedes legen entspricht der Einheit 1
                    Spielfeld[743] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString(); // Anzeige der legenden Steine
                    // 144 = 12 × 12 is in the list, and 143 and 145 are not.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 ||
                        AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green; // bei einer gültigen Anzahl (Vielfaches von 12 von 24 bis 216) ändert sich die Farbe von rot nach grün
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed; // bei jeder anderen Anzahl bleibt die Anzahl der legen-Felder in rot
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    button744.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1; // jedes Entfernen entspricht einer Einheit
                    Spielfeld[743] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString(); // Anzeige der legenden Steine
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 ||
                        AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green; // bei einer gültigen Anzahl (Vielfaches von 12 von 24 bis 216) ändert sich die Farbe von rot nach grün
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed; // bei jeder anderen Anzahl bleibt die Anzahl der legen-Felder in rot
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// button745 stands for Spielfeld[744].
        /// </summary>
        private void button745_Click(object sender, EventArgs e)
        {
            // Clicks are only processed while LoesenIstFertig is true.
            if (LoesenIstFertig == true)
            {
                clear2();
                // Only White leads to marking. Any other color leads to unmarking.
                if (button745.BackColor == System.Drawing.Color.White)
                {
                    button745.BackColor = System.Drawing.Color.DarkGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1; // jedes legen entspricht der Einheit 1
                    Spielfeld[744] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString(); // Anzeige der legenden Steine
                    // The same check as in the other cell handlers, multiples of 12 from 24 to
                    // 216.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 ||
                        AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green; // bei einer gültigen Anzahl (Vielfaches von 12 von 24 bis 216) ändert sich die Farbe von rot nach grün
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed; // bei jeder anderen Anzahl bleibt die Anzahl der legen-Felder in rot
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    button745.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1; // jedes Entfernen entspricht einer Einheit
                    Spielfeld[744] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString(); // Anzeige der legenden Steine
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 ||
                        AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green; // bei einer gültigen Anzahl (Vielfaches von 12 von 24 bis 216) ändert sich die Farbe von rot nach grün
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed; // bei jeder anderen Anzahl bleibt die Anzahl der legen-Felder in rot
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// button746 stands for Spielfeld[745].
        /// </summary>
        private void button746_Click(object sender, EventArgs e)
        {
            // Nothing changes while LoesenIstFertig is false.
            if (LoesenIstFertig == true)
            {
                clear2();
                // The button color is the stored mark for this cell.
                if (button746.BackColor == System.Drawing.Color.White)
                {
                    button746.BackColor = System.Drawing.Color.DarkGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1; // jedes legen entspricht der Einheit 1
                    Spielfeld[745] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString(); // Anzeige der legenden Steine
                    // 180 = 15 × 12 turns green, and one more mark, 181, turns dark red.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 ||
                        AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green; // bei einer gültigen Anzahl (Vielfaches von 12 von 24 bis 216) ändert sich die Farbe von rot nach grün
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed; // bei jeder anderen Anzahl bleibt die Anzahl der legen-Felder in rot
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    button746.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1; // jedes Entfernen entspricht einer Einheit
                    Spielfeld[745] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString(); // Anzeige der legenden Steine
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 ||
                        AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green; // bei einer gültigen Anzahl (Vielfaches von 12 von 24 bis 216) ändert sich die Farbe von rot nach grün
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed; // bei jeder anderen Anzahl bleibt die Anzahl der legen-Felder in rot
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// button747 stands for Spielfeld[746], the last cell in this group of handlers.
        /// </summary>
        private void button747_Click(object sender, EventArgs e)
        {
            // The guard on LoesenIstFertig runs before clear2 and before any change.
            if (LoesenIstFertig == true)
            {
                clear2();
                // White means unmarked. Every other color is handled as a mark to be removed.
                if (button747.BackColor == System.Drawing.Color.White)
                {
                    button747.BackColor = System.Drawing.Color.DarkGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1; // jedes legen entspricht der Einheit 1
                    Spielfeld[746] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString(); // Anzeige der legenden Steine
                    // The highest green total is 216 = 18 × 12. Any count above it stays dark red.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 ||
                        AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green; // bei einer gültigen Anzahl (Vielfaches von 12 von 24 bis 216) ändert sich die Farbe von rot nach grün
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed; // bei jeder anderen Anzahl bleibt die Anzahl der legen-Felder in rot
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    button747.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1; // jedes Entfernen entspricht einer Einheit
                    Spielfeld[746] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString(); // Anzeige der legenden Steine
                    // Unmarking uses the same totals, so going from 217 down to 216 turns the
                    // indicators green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 ||
                        AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green; // bei einer gültigen Anzahl (Vielfaches von 12 von 24 bis 216) ändert sich die Farbe von rot nach grün
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed; // bei jeder anderen Anzahl bleibt die Anzahl der legen-Felder in rot
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
            }
        }
    }
}
