/*
 * Shows one chosen entry of Loesung on the form. It walks that entry's ten Stein members in fixed
 * order, Stein1 to Stein10, and hands each one's Id together with each of its eight buttons,
 * ButtonW1 to ButtonW8, to anzeige. The method returns nothing and keeps no state of its own, so
 * whatever it changes comes only from those anzeige calls.
 */
using System.Windows.Forms;

namespace Gemini
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Takes an index i into Loesung and uses it without any check, so the caller must pass a
        /// value that Loesung's indexer accepts.
        /// </summary>
        public void LoesungAnzeigen(int i)
        {
            // Reads the entry once and reuses it for all ten Stein lookups below, so every Id and
            // button passed on comes from the same entry.
            var loesung = Loesung[i];

            // Each block copies one Stein into a local and pairs its single Id with all eight of
            // its buttons. For example, Stein1 yields anzeige(stein1.Id, stein1.ButtonW1) through
            // anzeige(stein1.Id, stein1.ButtonW8).
            var stein1 = loesung.Stein1;
            // Only the button argument changes across these eight calls, and they run from
            // ButtonW1 to ButtonW8, while the Id stays that of stein1.
            anzeige(stein1.Id, stein1.ButtonW1);
            anzeige(stein1.Id, stein1.ButtonW2);
            anzeige(stein1.Id, stein1.ButtonW3);
            anzeige(stein1.Id, stein1.ButtonW4);
            anzeige(stein1.Id, stein1.ButtonW5);
            anzeige(stein1.Id, stein1.ButtonW6);
            anzeige(stein1.Id, stein1.ButtonW7);
            anzeige(stein1.Id, stein1.ButtonW8);

            // Same pattern for Stein2, which starts only after all eight Stein1 calls have been
            // made.
            var stein2 = loesung.Stein2;
            anzeige(stein2.Id, stein2.ButtonW1);
            anzeige(stein2.Id, stein2.ButtonW2);
            anzeige(stein2.Id, stein2.ButtonW3);
            anzeige(stein2.Id, stein2.ButtonW4);
            anzeige(stein2.Id, stein2.ButtonW5);
            anzeige(stein2.Id, stein2.ButtonW6);
            anzeige(stein2.Id, stein2.ButtonW7);
            anzeige(stein2.Id, stein2.ButtonW8);

            var stein3 = loesung.Stein3;
            anzeige(stein3.Id, stein3.ButtonW1);
            anzeige(stein3.Id, stein3.ButtonW2);
            anzeige(stein3.Id, stein3.ButtonW3);
            anzeige(stein3.Id, stein3.ButtonW4);
            anzeige(stein3.Id, stein3.ButtonW5);
            anzeige(stein3.Id, stein3.ButtonW6);
            anzeige(stein3.Id, stein3.ButtonW7);
            anzeige(stein3.Id, stein3.ButtonW8);

            var stein4 = loesung.Stein4;
            anzeige(stein4.Id, stein4.ButtonW1);
            anzeige(stein4.Id, stein4.ButtonW2);
            anzeige(stein4.Id, stein4.ButtonW3);
            anzeige(stein4.Id, stein4.ButtonW4);
            anzeige(stein4.Id, stein4.ButtonW5);
            anzeige(stein4.Id, stein4.ButtonW6);
            anzeige(stein4.Id, stein4.ButtonW7);
            anzeige(stein4.Id, stein4.ButtonW8);

            // The ten blocks are written out separately, so a change to one, such as passing
            // another button, must be repeated in every block to keep them alike.
            var stein5 = loesung.Stein5;
            anzeige(stein5.Id, stein5.ButtonW1);
            anzeige(stein5.Id, stein5.ButtonW2);
            anzeige(stein5.Id, stein5.ButtonW3);
            anzeige(stein5.Id, stein5.ButtonW4);
            anzeige(stein5.Id, stein5.ButtonW5);
            anzeige(stein5.Id, stein5.ButtonW6);
            anzeige(stein5.Id, stein5.ButtonW7);
            anzeige(stein5.Id, stein5.ButtonW8);

            var stein6 = loesung.Stein6;
            anzeige(stein6.Id, stein6.ButtonW1);
            anzeige(stein6.Id, stein6.ButtonW2);
            anzeige(stein6.Id, stein6.ButtonW3);
            anzeige(stein6.Id, stein6.ButtonW4);
            anzeige(stein6.Id, stein6.ButtonW5);
            anzeige(stein6.Id, stein6.ButtonW6);
            anzeige(stein6.Id, stein6.ButtonW7);
            anzeige(stein6.Id, stein6.ButtonW8);

            var stein7 = loesung.Stein7;
            anzeige(stein7.Id, stein7.ButtonW1);
            anzeige(stein7.Id, stein7.ButtonW2);
            anzeige(stein7.Id, stein7.ButtonW3);
            anzeige(stein7.Id, stein7.ButtonW4);
            anzeige(stein7.Id, stein7.ButtonW5);
            anzeige(stein7.Id, stein7.ButtonW6);
            anzeige(stein7.Id, stein7.ButtonW7);
            anzeige(stein7.Id, stein7.ButtonW8);

            var stein8 = loesung.Stein8;
            anzeige(stein8.Id, stein8.ButtonW1);
            anzeige(stein8.Id, stein8.ButtonW2);
            anzeige(stein8.Id, stein8.ButtonW3);
            anzeige(stein8.Id, stein8.ButtonW4);
            anzeige(stein8.Id, stein8.ButtonW5);
            anzeige(stein8.Id, stein8.ButtonW6);
            anzeige(stein8.Id, stein8.ButtonW7);
            anzeige(stein8.Id, stein8.ButtonW8);

            var stein9 = loesung.Stein9;
            anzeige(stein9.Id, stein9.ButtonW1);
            anzeige(stein9.Id, stein9.ButtonW2);
            anzeige(stein9.Id, stein9.ButtonW3);
            anzeige(stein9.Id, stein9.ButtonW4);
            anzeige(stein9.Id, stein9.ButtonW5);
            anzeige(stein9.Id, stein9.ButtonW6);
            anzeige(stein9.Id, stein9.ButtonW7);
            anzeige(stein9.Id, stein9.ButtonW8);

            // Stein10 is the last block. After its eighth call the method ends, having made 10 × 8
            // = 80 anzeige calls in total.
            var stein10 = loesung.Stein10;
            anzeige(stein10.Id, stein10.ButtonW1);
            anzeige(stein10.Id, stein10.ButtonW2);
            anzeige(stein10.Id, stein10.ButtonW3);
            anzeige(stein10.Id, stein10.ButtonW4);
            anzeige(stein10.Id, stein10.ButtonW5);
            anzeige(stein10.Id, stein10.ButtonW6);
            anzeige(stein10.Id, stein10.ButtonW7);
            anzeige(stein10.Id, stein10.ButtonW8);
        }
    }
}
