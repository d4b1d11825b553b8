/*
 * Paints one stored placement into the form's buttons by handing each Stein's Id, together with
 * each of its ButtonW fields, to anzeige. The two overloads do the same walk. One reads the entry
 * at index i of the form's Loesung collection, and the other reads an EineLoesung passed in by the
 * caller. Both visit Stein1 through Stein12 with five buttons each, then Stein13 with four buttons
 * only when the form's AnzahlGesetzterFelder is 64. Neither method resets any button itself; only
 * the buttons named in the solution are passed to anzeige.
 */
using System.Windows.Forms;

namespace Pentomino3D_DLX
{
    public partial class FormMain : Form
    {
        // Zeigt die Loesung mit der Nummer i in den Buttons an
        public void LoesungAnzeigen(int i)
        {
            // Each call indexes Loesung[i] afresh, and i is not checked here, so the caller must
            // pass an index that Loesung holds. The Id goes with every button, so anzeige learns,
            // for each of the five cells of Stein1, which Stein fills it.
            anzeige(Loesung[i].Stein1.Id, Loesung[i].Stein1.ButtonW1);
            anzeige(Loesung[i].Stein1.Id, Loesung[i].Stein1.ButtonW2);
            anzeige(Loesung[i].Stein1.Id, Loesung[i].Stein1.ButtonW3);
            anzeige(Loesung[i].Stein1.Id, Loesung[i].Stein1.ButtonW4);
            anzeige(Loesung[i].Stein1.Id, Loesung[i].Stein1.ButtonW5);

            // Stein2 through Stein12 repeat the Stein1 pattern, each with its own Id and its own
            // five ButtonW fields. A change to how one Stein is shown must therefore be made in
            // all twelve blocks, and again in the second overload.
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

            // The blocks are independent of one another, so Stein6 needs nothing from the five
            // blocks before it; only the Id and buttons of the same Stein are paired in each call.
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
            // After this block, 12 × 5 = 60 buttons have been passed to anzeige.
            anzeige(Loesung[i].Stein12.Id, Loesung[i].Stein12.ButtonW5);

            // The guard reads the form's AnzahlGesetzterFelder, not anything stored in the
            // solution, so whether Stein13 is shown depends on the form's value at the time of the
            // call. With 64, 60 + 4 = 64 buttons reach anzeige. With any other value, including
            // 60, only the 60 from Stein1 to Stein12 do.
            if (AnzahlGesetzterFelder == 64)
            {
                // Only ButtonW1 to ButtonW4 of Stein13 are passed, and its ButtonW5 is never read
                // here. This keeps the total at exactly 64 rather than 65, matching the guard
                // value.
                anzeige(Loesung[i].Stein13.Id, Loesung[i].Stein13.ButtonW1);
                anzeige(Loesung[i].Stein13.Id, Loesung[i].Stein13.ButtonW2);
                anzeige(Loesung[i].Stein13.Id, Loesung[i].Stein13.ButtonW3);
                anzeige(Loesung[i].Stein13.Id, Loesung[i].Stein13.ButtonW4);
            }


        }
        // Zeigt die uebergebene Loesung in den Buttons an
        public void LoesungAnzeigen(EineLoesung Loesung1)
        {
            // Runs the same walk as the index overload but reads from the EineLoesung it is given,
            // so it can show a solution that is not held in Loesung. The form's Loesung collection
            // is not touched by this overload.
            anzeige(Loesung1.Stein1.Id, Loesung1.Stein1.ButtonW1);
            anzeige(Loesung1.Stein1.Id, Loesung1.Stein1.ButtonW2);
            anzeige(Loesung1.Stein1.Id, Loesung1.Stein1.ButtonW3);
            anzeige(Loesung1.Stein1.Id, Loesung1.Stein1.ButtonW4);
            anzeige(Loesung1.Stein1.Id, Loesung1.Stein1.ButtonW5);

            anzeige(Loesung1.Stein2.Id, Loesung1.Stein2.ButtonW1);
            anzeige(Loesung1.Stein2.Id, Loesung1.Stein2.ButtonW2);
            anzeige(Loesung1.Stein2.Id, Loesung1.Stein2.ButtonW3);
            anzeige(Loesung1.Stein2.Id, Loesung1.Stein2.ButtonW4);
            anzeige(Loesung1.Stein2.Id, Loesung1.Stein2.ButtonW5);

            anzeige(Loesung1.Stein3.Id, Loesung1.Stein3.ButtonW1);
            anzeige(Loesung1.Stein3.Id, Loesung1.Stein3.ButtonW2);
            anzeige(Loesung1.Stein3.Id, Loesung1.Stein3.ButtonW3);
            anzeige(Loesung1.Stein3.Id, Loesung1.Stein3.ButtonW4);
            anzeige(Loesung1.Stein3.Id, Loesung1.Stein3.ButtonW5);

            anzeige(Loesung1.Stein4.Id, Loesung1.Stein4.ButtonW1);
            anzeige(Loesung1.Stein4.Id, Loesung1.Stein4.ButtonW2);
            anzeige(Loesung1.Stein4.Id, Loesung1.Stein4.ButtonW3);
            anzeige(Loesung1.Stein4.Id, Loesung1.Stein4.ButtonW4);
            anzeige(Loesung1.Stein4.Id, Loesung1.Stein4.ButtonW5);

            anzeige(Loesung1.Stein5.Id, Loesung1.Stein5.ButtonW1);
            anzeige(Loesung1.Stein5.Id, Loesung1.Stein5.ButtonW2);
            anzeige(Loesung1.Stein5.Id, Loesung1.Stein5.ButtonW3);
            anzeige(Loesung1.Stein5.Id, Loesung1.Stein5.ButtonW4);
            anzeige(Loesung1.Stein5.Id, Loesung1.Stein5.ButtonW5);

            anzeige(Loesung1.Stein6.Id, Loesung1.Stein6.ButtonW1);
            anzeige(Loesung1.Stein6.Id, Loesung1.Stein6.ButtonW2);
            anzeige(Loesung1.Stein6.Id, Loesung1.Stein6.ButtonW3);
            anzeige(Loesung1.Stein6.Id, Loesung1.Stein6.ButtonW4);
            anzeige(Loesung1.Stein6.Id, Loesung1.Stein6.ButtonW5);

            anzeige(Loesung1.Stein7.Id, Loesung1.Stein7.ButtonW1);
            anzeige(Loesung1.Stein7.Id, Loesung1.Stein7.ButtonW2);
            anzeige(Loesung1.Stein7.Id, Loesung1.Stein7.ButtonW3);
            anzeige(Loesung1.Stein7.Id, Loesung1.Stein7.ButtonW4);
            anzeige(Loesung1.Stein7.Id, Loesung1.Stein7.ButtonW5);

            anzeige(Loesung1.Stein8.Id, Loesung1.Stein8.ButtonW1);
            anzeige(Loesung1.Stein8.Id, Loesung1.Stein8.ButtonW2);
            anzeige(Loesung1.Stein8.Id, Loesung1.Stein8.ButtonW3);
            anzeige(Loesung1.Stein8.Id, Loesung1.Stein8.ButtonW4);
            anzeige(Loesung1.Stein8.Id, Loesung1.Stein8.ButtonW5);

            anzeige(Loesung1.Stein9.Id, Loesung1.Stein9.ButtonW1);
            anzeige(Loesung1.Stein9.Id, Loesung1.Stein9.ButtonW2);
            anzeige(Loesung1.Stein9.Id, Loesung1.Stein9.ButtonW3);
            anzeige(Loesung1.Stein9.Id, Loesung1.Stein9.ButtonW4);
            anzeige(Loesung1.Stein9.Id, Loesung1.Stein9.ButtonW5);

            anzeige(Loesung1.Stein10.Id, Loesung1.Stein10.ButtonW1);
            anzeige(Loesung1.Stein10.Id, Loesung1.Stein10.ButtonW2);
            anzeige(Loesung1.Stein10.Id, Loesung1.Stein10.ButtonW3);
            anzeige(Loesung1.Stein10.Id, Loesung1.Stein10.ButtonW4);
            anzeige(Loesung1.Stein10.Id, Loesung1.Stein10.ButtonW5);

            anzeige(Loesung1.Stein11.Id, Loesung1.Stein11.ButtonW1);
            anzeige(Loesung1.Stein11.Id, Loesung1.Stein11.ButtonW2);
            anzeige(Loesung1.Stein11.Id, Loesung1.Stein11.ButtonW3);
            anzeige(Loesung1.Stein11.Id, Loesung1.Stein11.ButtonW4);
            anzeige(Loesung1.Stein11.Id, Loesung1.Stein11.ButtonW5);

            anzeige(Loesung1.Stein12.Id, Loesung1.Stein12.ButtonW1);
            anzeige(Loesung1.Stein12.Id, Loesung1.Stein12.ButtonW2);
            anzeige(Loesung1.Stein12.Id, Loesung1.Stein12.ButtonW3);
            anzeige(Loesung1.Stein12.Id, Loesung1.Stein12.ButtonW4);
            // As in the first overload, 60 buttons have been passed at this point, twelve Steine
            // with five buttons each.
            anzeige(Loesung1.Stein12.Id, Loesung1.Stein12.ButtonW5);

            // The Stein13 decision again comes from the form's AnzahlGesetzterFelder. A solution
            // built while the form held 64, shown after that value has changed, therefore has its
            // Stein13 left out of the display.
            if (AnzahlGesetzterFelder == 64)
            {
                // There are four calls here, as in the first overload, so both overloads pass the
                // same 60 or 64 buttons for equivalent input.
                anzeige(Loesung1.Stein13.Id, Loesung1.Stein13.ButtonW1);
                anzeige(Loesung1.Stein13.Id, Loesung1.Stein13.ButtonW2);
                anzeige(Loesung1.Stein13.Id, Loesung1.Stein13.ButtonW3);
                anzeige(Loesung1.Stein13.Id, Loesung1.Stein13.ButtonW4);
            }

        }




    }
}
