/*
 * Shows one stored solution on the form's buttons and returns the board to its starting state.
 * LoesungAnzeigen reads one entry of Loesung and passes each of its nineteen pieces' Id, paired
 * with each of that piece's ButtonW values, to anzeige, 86 calls in all. clear paints a fixed set
 * of buttonCircle controls white, empties the Spielfeld array, sets the placed-field counter to
 * zero, and resets the labels, navigation buttons and nineteen button3/button4/button5 flags. Both
 * methods only read or write members of Form1 and touch WinForms controls, so they must run on the
 * thread that created the form.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Kugelpyramide {
    public partial class Form1 : System.Windows.Forms.Form {

        /// <summary>
        /// Expects i to be a valid index into Loesung; an out-of-range value throws before any
        /// anzeige call runs. Loesung[i] is looked up again for every call rather than cached, so
        /// the entry must not be replaced while this method runs.
        /// </summary>
        public void LoesungAnzeigen(int i) {

            // Pieces Stein1 to Stein12 each pass five ButtonW values; the same Id is repeated with
            // every value, so anzeige receives one call per button position.
            anzeige(Loesung[i].Stein1.Id, Loesung[i].Stein1.ButtonW1);
            anzeige(Loesung[i].Stein1.Id, Loesung[i].Stein1.ButtonW2);
            anzeige(Loesung[i].Stein1.Id, Loesung[i].Stein1.ButtonW3);
            anzeige(Loesung[i].Stein1.Id, Loesung[i].Stein1.ButtonW4);
            anzeige(Loesung[i].Stein1.Id, Loesung[i].Stein1.ButtonW5);

            anzeige(Loesung[i].Stein2.Id, Loesung[i].Stein2.ButtonW1);
            anzeige(Loesung[i].Stein2.Id, Loesung[i].Stein2.ButtonW2);
            anzeige(Loesung[i].Stein2.Id, Loesung[i].Stein2.ButtonW3);
            anzeige(Loesung[i].Stein2.Id, Loesung[i].Stein2.ButtonW4);
            anzeige(Loesung[i].Stein2.Id, Loesung[i].Stein2.ButtonW5);

            anzeige(Loesung[i].Stein3.Id, Loesung[i].Stein3.ButtonW1);
            anzeige(Loesung[i].Stein3.Id, Loesung[i].Stein3.ButtonW2);
            anzeige(Loesung[i].Stein3.Id, Loesung[i].Stein3.ButtonW3);
            anzeige(Loesung[i].Stein3.Id, Loesung[i].Stein3.ButtonW4);
            anzeige(Loesung[i].Stein3.Id, Loesung[i].Stein3.ButtonW5);

            anzeige(Loesung[i].Stein4.Id, Loesung[i].Stein4.ButtonW1);
            anzeige(Loesung[i].Stein4.Id, Loesung[i].Stein4.ButtonW2);
            anzeige(Loesung[i].Stein4.Id, Loesung[i].Stein4.ButtonW3);
            anzeige(Loesung[i].Stein4.Id, Loesung[i].Stein4.ButtonW4);
            anzeige(Loesung[i].Stein4.Id, Loesung[i].Stein4.ButtonW5);

            anzeige(Loesung[i].Stein5.Id, Loesung[i].Stein5.ButtonW1);
            anzeige(Loesung[i].Stein5.Id, Loesung[i].Stein5.ButtonW2);
            anzeige(Loesung[i].Stein5.Id, Loesung[i].Stein5.ButtonW3);
            anzeige(Loesung[i].Stein5.Id, Loesung[i].Stein5.ButtonW4);
            anzeige(Loesung[i].Stein5.Id, Loesung[i].Stein5.ButtonW5);

            anzeige(Loesung[i].Stein6.Id, Loesung[i].Stein6.ButtonW1);
            anzeige(Loesung[i].Stein6.Id, Loesung[i].Stein6.ButtonW2);
            anzeige(Loesung[i].Stein6.Id, Loesung[i].Stein6.ButtonW3);
            anzeige(Loesung[i].Stein6.Id, Loesung[i].Stein6.ButtonW4);
            anzeige(Loesung[i].Stein6.Id, Loesung[i].Stein6.ButtonW5);

            anzeige(Loesung[i].Stein7.Id, Loesung[i].Stein7.ButtonW1);
            anzeige(Loesung[i].Stein7.Id, Loesung[i].Stein7.ButtonW2);
            anzeige(Loesung[i].Stein7.Id, Loesung[i].Stein7.ButtonW3);
            anzeige(Loesung[i].Stein7.Id, Loesung[i].Stein7.ButtonW4);
            anzeige(Loesung[i].Stein7.Id, Loesung[i].Stein7.ButtonW5);

            anzeige(Loesung[i].Stein8.Id, Loesung[i].Stein8.ButtonW1);
            anzeige(Loesung[i].Stein8.Id, Loesung[i].Stein8.ButtonW2);
            anzeige(Loesung[i].Stein8.Id, Loesung[i].Stein8.ButtonW3);
            anzeige(Loesung[i].Stein8.Id, Loesung[i].Stein8.ButtonW4);
            anzeige(Loesung[i].Stein8.Id, Loesung[i].Stein8.ButtonW5);

            anzeige(Loesung[i].Stein9.Id, Loesung[i].Stein9.ButtonW1);
            anzeige(Loesung[i].Stein9.Id, Loesung[i].Stein9.ButtonW2);
            anzeige(Loesung[i].Stein9.Id, Loesung[i].Stein9.ButtonW3);
            anzeige(Loesung[i].Stein9.Id, Loesung[i].Stein9.ButtonW4);
            anzeige(Loesung[i].Stein9.Id, Loesung[i].Stein9.ButtonW5);

            anzeige(Loesung[i].Stein10.Id, Loesung[i].Stein10.ButtonW1);
            anzeige(Loesung[i].Stein10.Id, Loesung[i].Stein10.ButtonW2);
            anzeige(Loesung[i].Stein10.Id, Loesung[i].Stein10.ButtonW3);
            anzeige(Loesung[i].Stein10.Id, Loesung[i].Stein10.ButtonW4);
            anzeige(Loesung[i].Stein10.Id, Loesung[i].Stein10.ButtonW5);

            anzeige(Loesung[i].Stein11.Id, Loesung[i].Stein11.ButtonW1);
            anzeige(Loesung[i].Stein11.Id, Loesung[i].Stein11.ButtonW2);
            anzeige(Loesung[i].Stein11.Id, Loesung[i].Stein11.ButtonW3);
            anzeige(Loesung[i].Stein11.Id, Loesung[i].Stein11.ButtonW4);
            anzeige(Loesung[i].Stein11.Id, Loesung[i].Stein11.ButtonW5);

            anzeige(Loesung[i].Stein12.Id, Loesung[i].Stein12.ButtonW1);
            anzeige(Loesung[i].Stein12.Id, Loesung[i].Stein12.ButtonW2);
            anzeige(Loesung[i].Stein12.Id, Loesung[i].Stein12.ButtonW3);
            anzeige(Loesung[i].Stein12.Id, Loesung[i].Stein12.ButtonW4);
            anzeige(Loesung[i].Stein12.Id, Loesung[i].Stein12.ButtonW5);

            // Stein13 passes only ButtonW1 to ButtonW3, so any ButtonW4 or ButtonW5 it holds is
            // ignored here.
            anzeige(Loesung[i].Stein13.Id, Loesung[i].Stein13.ButtonW1);
            anzeige(Loesung[i].Stein13.Id, Loesung[i].Stein13.ButtonW2);
            anzeige(Loesung[i].Stein13.Id, Loesung[i].Stein13.ButtonW3);

            // Stein14 to Stein18 pass four ButtonW values each. The totals are 12 × 5 = 60, then 3
            // for Stein13, then 5 × 4 = 20, then 3 for Stein19. That gives 60 + 3 + 20 + 3 = 86,
            // the same 86 that clear uses as the count of fields still to fill.
            anzeige(Loesung[i].Stein14.Id, Loesung[i].Stein14.ButtonW1);
            anzeige(Loesung[i].Stein14.Id, Loesung[i].Stein14.ButtonW2);
            anzeige(Loesung[i].Stein14.Id, Loesung[i].Stein14.ButtonW3);
            anzeige(Loesung[i].Stein14.Id, Loesung[i].Stein14.ButtonW4);

            anzeige(Loesung[i].Stein15.Id, Loesung[i].Stein15.ButtonW1);
            anzeige(Loesung[i].Stein15.Id, Loesung[i].Stein15.ButtonW2);
            anzeige(Loesung[i].Stein15.Id, Loesung[i].Stein15.ButtonW3);
            anzeige(Loesung[i].Stein15.Id, Loesung[i].Stein15.ButtonW4);

            anzeige(Loesung[i].Stein16.Id, Loesung[i].Stein16.ButtonW1);
            anzeige(Loesung[i].Stein16.Id, Loesung[i].Stein16.ButtonW2);
            anzeige(Loesung[i].Stein16.Id, Loesung[i].Stein16.ButtonW3);
            anzeige(Loesung[i].Stein16.Id, Loesung[i].Stein16.ButtonW4);

            anzeige(Loesung[i].Stein17.Id, Loesung[i].Stein17.ButtonW1);
            anzeige(Loesung[i].Stein17.Id, Loesung[i].Stein17.ButtonW2);
            anzeige(Loesung[i].Stein17.Id, Loesung[i].Stein17.ButtonW3);
            anzeige(Loesung[i].Stein17.Id, Loesung[i].Stein17.ButtonW4);

            anzeige(Loesung[i].Stein18.Id, Loesung[i].Stein18.ButtonW1);
            anzeige(Loesung[i].Stein18.Id, Loesung[i].Stein18.ButtonW2);
            anzeige(Loesung[i].Stein18.Id, Loesung[i].Stein18.ButtonW3);
            anzeige(Loesung[i].Stein18.Id, Loesung[i].Stein18.ButtonW4);

            // Stein19 is the last piece and, like Stein13, passes only three ButtonW values.
            anzeige(Loesung[i].Stein19.Id, Loesung[i].Stein19.ButtonW1);
            anzeige(Loesung[i].Stein19.Id, Loesung[i].Stein19.ButtonW2);
            anzeige(Loesung[i].Stein19.Id, Loesung[i].Stein19.ButtonW3);

        }


        /// <summary>
        /// Resets display and game state together so the board, the Spielfeld array and the
        /// counters agree again. It also hides the forward/back buttons, so anything that browses
        /// solutions must show them again after a new search.
        /// </summary>
        public void clear() {

            // Only the buttonCircle controls listed here are painted white. Their numbers skip
            // whole ranges, such as 37 to 72 and 102 to 144, so any control outside this list
            // keeps whatever colour it had.
            buttonCircle1.BackColor = System.Drawing.Color.White;
            buttonCircle2.BackColor = System.Drawing.Color.White;
            buttonCircle3.BackColor = System.Drawing.Color.White;
            buttonCircle4.BackColor = System.Drawing.Color.White;
            buttonCircle5.BackColor = System.Drawing.Color.White;
            buttonCircle6.BackColor = System.Drawing.Color.White;
            buttonCircle7.BackColor = System.Drawing.Color.White;
            buttonCircle8.BackColor = System.Drawing.Color.White;
            buttonCircle9.BackColor = System.Drawing.Color.White;
            buttonCircle10.BackColor = System.Drawing.Color.White;
            buttonCircle11.BackColor = System.Drawing.Color.White;
            buttonCircle12.BackColor = System.Drawing.Color.White;
            buttonCircle13.BackColor = System.Drawing.Color.White;
            buttonCircle14.BackColor = System.Drawing.Color.White;
            buttonCircle15.BackColor = System.Drawing.Color.White;
            buttonCircle16.BackColor = System.Drawing.Color.White;
            buttonCircle17.BackColor = System.Drawing.Color.White;
            buttonCircle18.BackColor = System.Drawing.Color.White;
            buttonCircle19.BackColor = System.Drawing.Color.White;
            buttonCircle20.BackColor = System.Drawing.Color.White;
            buttonCircle21.BackColor = System.Drawing.Color.White;
            buttonCircle22.BackColor = System.Drawing.Color.White;
            buttonCircle23.BackColor = System.Drawing.Color.White;
            buttonCircle24.BackColor = System.Drawing.Color.White;
            buttonCircle25.BackColor = System.Drawing.Color.White;
            buttonCircle26.BackColor = System.Drawing.Color.White;
            buttonCircle27.BackColor = System.Drawing.Color.White;
            buttonCircle28.BackColor = System.Drawing.Color.White;
            buttonCircle29.BackColor = System.Drawing.Color.White;
            buttonCircle30.BackColor = System.Drawing.Color.White;
            buttonCircle31.BackColor = System.Drawing.Color.White;
            buttonCircle32.BackColor = System.Drawing.Color.White;
            buttonCircle33.BackColor = System.Drawing.Color.White;
            buttonCircle34.BackColor = System.Drawing.Color.White;
            buttonCircle35.BackColor = System.Drawing.Color.White;
            buttonCircle36.BackColor = System.Drawing.Color.White;
            // From here the numbers rise in short runs with gaps. Examples are 73–77 and 79–83,
            // then 145–148 and 151–154, then 217–219, 289–290 and finally 361. Adding or removing
            // a board control means editing this list by hand.
            buttonCircle73.BackColor = System.Drawing.Color.White;
            buttonCircle74.BackColor = System.Drawing.Color.White;
            buttonCircle75.BackColor = System.Drawing.Color.White;
            buttonCircle76.BackColor = System.Drawing.Color.White;
            buttonCircle77.BackColor = System.Drawing.Color.White;
            buttonCircle79.BackColor = System.Drawing.Color.White;
            buttonCircle80.BackColor = System.Drawing.Color.White;
            buttonCircle81.BackColor = System.Drawing.Color.White;
            buttonCircle82.BackColor = System.Drawing.Color.White;
            buttonCircle83.BackColor = System.Drawing.Color.White;
            buttonCircle85.BackColor = System.Drawing.Color.White;
            buttonCircle86.BackColor = System.Drawing.Color.White;
            buttonCircle87.BackColor = System.Drawing.Color.White;
            buttonCircle88.BackColor = System.Drawing.Color.White;
            buttonCircle89.BackColor = System.Drawing.Color.White;
            buttonCircle91.BackColor = System.Drawing.Color.White;
            buttonCircle92.BackColor = System.Drawing.Color.White;
            buttonCircle93.BackColor = System.Drawing.Color.White;
            buttonCircle94.BackColor = System.Drawing.Color.White;
            buttonCircle95.BackColor = System.Drawing.Color.White;
            buttonCircle97.BackColor = System.Drawing.Color.White;
            buttonCircle98.BackColor = System.Drawing.Color.White;
            buttonCircle99.BackColor = System.Drawing.Color.White;
            buttonCircle100.BackColor = System.Drawing.Color.White;
            buttonCircle101.BackColor = System.Drawing.Color.White;
            buttonCircle145.BackColor = System.Drawing.Color.White;
            buttonCircle146.BackColor = System.Drawing.Color.White;
            buttonCircle147.BackColor = System.Drawing.Color.White;
            buttonCircle148.BackColor = System.Drawing.Color.White;
            buttonCircle151.BackColor = System.Drawing.Color.White;
            buttonCircle152.BackColor = System.Drawing.Color.White;
            buttonCircle153.BackColor = System.Drawing.Color.White;
            buttonCircle154.BackColor = System.Drawing.Color.White;
            buttonCircle157.BackColor = System.Drawing.Color.White;
            buttonCircle158.BackColor = System.Drawing.Color.White;
            buttonCircle159.BackColor = System.Drawing.Color.White;
            buttonCircle160.BackColor = System.Drawing.Color.White;
            buttonCircle163.BackColor = System.Drawing.Color.White;
            buttonCircle164.BackColor = System.Drawing.Color.White;
            buttonCircle165.BackColor = System.Drawing.Color.White;
            buttonCircle166.BackColor = System.Drawing.Color.White;
            buttonCircle217.BackColor = System.Drawing.Color.White;
            buttonCircle218.BackColor = System.Drawing.Color.White;
            buttonCircle219.BackColor = System.Drawing.Color.White;
            buttonCircle223.BackColor = System.Drawing.Color.White;
            buttonCircle224.BackColor = System.Drawing.Color.White;
            buttonCircle225.BackColor = System.Drawing.Color.White;
            buttonCircle229.BackColor = System.Drawing.Color.White;
            buttonCircle230.BackColor = System.Drawing.Color.White;
            buttonCircle231.BackColor = System.Drawing.Color.White;
            buttonCircle289.BackColor = System.Drawing.Color.White;
            buttonCircle290.BackColor = System.Drawing.Color.White;
            buttonCircle295.BackColor = System.Drawing.Color.White;
            buttonCircle296.BackColor = System.Drawing.Color.White;
            buttonCircle361.BackColor = System.Drawing.Color.White;

            // Welt.Buttonanzahl (432) is six blocks of 72, the same step that separates the button groups.
            for (int a = 0; a < Welt.Buttonanzahl; a++) {
                // Clears every occupancy entry from index 0 up to Welt.Buttonanzahl − 1. Spielfeld
                // must be at least that long, or this loop throws IndexOutOfRangeException partway
                // through the reset.
                Spielfeld[a] = false;
            }

            // Must come before the label update below. If it came after, the label would compute
            // 86 minus the old count and show a stale number.
            AnzahlGesetzterFelder = 0;



            // Hidden because no solution is on display after a reset; only code elsewhere makes
            // them visible again.
            btnZurueck.Visible = false;
            btnVor.Visible = false;
            // With the counter just set to zero, this shows 86 − 0 = 86, the total number of
            // ButtonW positions that LoesungAnzeigen passes for one solution.
            lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
            // A single space rather than an empty string, so the label keeps a text value after
            // the reset.
            lblLoesungenGefunden.Text = " ";
            // Counter label and solve button both return to DarkRed, the colour this reset treats
            // as the starting state.
            lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
            btnloesung.BackColor = System.Drawing.Color.DarkRed;

            // The flags come in the same counts as the pieces' ButtonW sizes. There are two
            // button3 flags for the two three-value pieces and five button4 flags for the five
            // four-value pieces.
            button3V = false;
            button3I = false;

            button4L = false;
            button4I = false;
            button4O = false;
            button4T = false;
            button4N = false;

            // There are twelve button5 flags, matching the twelve five-value pieces Stein1 to
            // Stein12. That brings the total to 2 + 5 + 12 = 19 flags, one per piece count in a
            // solution, all set to false.
            button5I = false;
            button5Y = false;
            button5N = false;
            button5L = false;
            button5F = false;
            button5P = false;
            button5T = false;
            button5U = false;
            button5V = false;
            button5W = false;
            button5X = false;
            button5Z = false;


        }
    }
}
