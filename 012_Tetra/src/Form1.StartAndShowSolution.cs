/*
 * Part of the main form that starts a solve and shows a found solution, both chosen by the count
 * of set fields, AnzahlGesetzterFelder. The start button either starts the solver matching that
 * count or, while a solve is still running, raises Stop. angezeigenLoesung sends a solution index
 * to the display routine for the same count. sortstring turns a 15-character 0/1 string from bin
 * into position numbers.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Tetra
{
    public partial class Form1 : Form
    {
        public int[] sortstring(int i)
        {

            // Positions whose character is 0 keep the default 0, and positions with 1 get the
            // numbers 1, 2, 3 and so on in order; for example, bin[i] starting with "1011" gives
            // 1, 0, 2, 3.
            int[] ergebnis = new int[15];

            int count = 1;

            for (int x = 0; x < 15; x++)
            {

                // Each character is parsed as a number, so bin[i] needs at least 15 characters and
                // each must be a digit, or an exception is thrown.
                if (Convert.ToInt32(bin[i][x].ToString()) == 1)
                {
                    ergebnis[x] = count;
                    count++;
                }


            }
            return ergebnis;
        }
      
        public void angezeigenLoesung(int i)
        {
            // Counts run from 12 to 90 in steps of 6, as in btnStart_Click, and 90 uses the
            // unnumbered LoesungAnzeigen. Any other count matches no case, so nothing is shown.
            switch (AnzahlGesetzterFelder)
            {
                case 12:
                    LoesungAnzeigen2(i);
                    break;
                case 18:
                    LoesungAnzeigen3(i);
                    break;
                case 24:
                    LoesungAnzeigen4(i);
                    break;
                case 30:
                    LoesungAnzeigen5(i);
                    break;
                case 36:
                    LoesungAnzeigen6(i);
                    break;
                case 42:
                    LoesungAnzeigen7(i);
                    break;
                case 48:
                    LoesungAnzeigen8(i);
                    break;
                case 54:
                    LoesungAnzeigen9(i);
                    break;
                case 60:
                    LoesungAnzeigen10(i);
                    break;
                case 66:
                    LoesungAnzeigen11(i);
                    break;
                case 72:
                    LoesungAnzeigen12(i);
                    break;
                case 78:
                    LoesungAnzeigen13(i);
                    break;
                case 84:
                    LoesungAnzeigen14(i);
                    break;
                case 90:
                    LoesungAnzeigen(i);
                    break;


            }
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            // LoesenIstFertig decides whether the button acts as start or as stop.
            if (LoesenIstFertig)
            {
                // Stop is cleared first so an earlier stop request is no longer set when the new
                // solve begins.
                Stop = false;
                //gesetzte Felder überprüfen und Lösung erstellen
                if (AnzahlGesetzterFelder == 90)
                {
                    // For counts other than 90 the solver is loesungN with N = count / 6, so 84
                    // gives loesung14 and 12 gives loesung2; 90 uses LoesungErrechnen.
                    LoesungErrechnen();
                }
                else if (AnzahlGesetzterFelder == 84)
                {
                    loesung14();
                }
                else if (AnzahlGesetzterFelder == 78)
                {
                    loesung13();
                }
                else if (AnzahlGesetzterFelder == 72)
                {
                    loesung12();
                }
                else if (AnzahlGesetzterFelder == 66)
                {
                    loesung11();
                }
                else if (AnzahlGesetzterFelder == 60)
                {
                    loesung10();
                }
                else if (AnzahlGesetzterFelder == 54)
                {
                    loesung9();
                }
                else if (AnzahlGesetzterFelder == 48)
                {
                    loesung8();
                }
                else if (AnzahlGesetzterFelder == 42)
                {
                    loesung7();
                }
                else if (AnzahlGesetzterFelder == 36)
                {
                    loesung6();
                }
                else if (AnzahlGesetzterFelder == 30)
                {
                    loesung5();
                }
                else if (AnzahlGesetzterFelder == 24)
                {
                    loesung4();
                }
                else if (AnzahlGesetzterFelder == 18)
                {
                    loesung3();
                }
                else if (AnzahlGesetzterFelder == 12)
                {
                    loesung2();
                }
                else
                {
                    MessageBox.Show(" Die Anzahl gesetzter Felder muss 90, 84, 78, 72, 66, 60 oder 54 oder 48 oder 42 oder 36  oder 30 oder 24 oder 18 oder 12 betragen!");
                    // The board is only repainted from Spielfeld, and no solve starts.
                    clear2(); //bei fehlermeldung clear
                    return;
                }
            }
            else
            {
                // While a solve is still running, a click raises Stop instead of starting another
                // solve.
                Stop = true;
                lblGefundeneLoesungen.Text = "Bitte warten...";
                // DoEvents processes pending window messages, so the wait text is painted right
                // away.
                Application.DoEvents();

            }


        }

        //Designer
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only when disposing is true, which means an
            // explicit Dispose call, not finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
