/*
 * Passes every tile value of one stored solution to anzeige, taking all fourteen pieces in a fixed
 * order. LoesungAnzeigen picks element i of the Loesung array. For Stein1 through Stein14 in turn,
 * it calls anzeige once for each of ButtonW1 to ButtonW8, always with that same piece's Id, which
 * makes 112 calls in all. Loesung is a public field of the form, so it must be non-null and hold
 * an element at index i before this method runs; the Forms namespace supplies the Form base class.
 */
using System.Windows.Forms;

namespace Tangram
{
	public partial class Form1 : Form
	{
        //Ergebnisse: 
        public EineLoesung[] Loesung;

        /// <summary>
        /// i indexes Loesung directly, so it must lie between 0 and Loesung.Length - 1. For
        /// example, with ten stored solutions, i = 10 throws IndexOutOfRangeException on the very
        /// first anzeige call, before any tile is handed over, and a null Loesung throws
        /// NullReferenceException at that same point. The method returns nothing, so all of its
        /// work is in the anzeige calls.
        /// </summary>
        public void LoesungAnzeigen(int i) 
		{
			//Belegung der Kacheln

			anzeige(Loesung[i].Stein1.Id, Loesung[i].Stein1.ButtonW1);
			// Each call pairs the same Id with a different tile slot, so all eight slots of Stein1
			// carry one Id. With i = 2, this call passes Loesung[2].Stein1.Id together with
			// Loesung[2].Stein1.ButtonW2.
			anzeige(Loesung[i].Stein1.Id, Loesung[i].Stein1.ButtonW2);
			anzeige(Loesung[i].Stein1.Id, Loesung[i].Stein1.ButtonW3);
			anzeige(Loesung[i].Stein1.Id, Loesung[i].Stein1.ButtonW4);
			anzeige(Loesung[i].Stein1.Id, Loesung[i].Stein1.ButtonW5);
			anzeige(Loesung[i].Stein1.Id, Loesung[i].Stein1.ButtonW6);
			anzeige(Loesung[i].Stein1.Id, Loesung[i].Stein1.ButtonW7);
			// ButtonW8 is the last slot read for each piece, and every piece gets exactly eight
			// calls, with no slot skipped or checked before its call.
			anzeige(Loesung[i].Stein1.Id, Loesung[i].Stein1.ButtonW8);

			// Every block repeats the pattern of the one above with the next SteinN. Loesung[i] is
			// read again on each call rather than held in a local, so every call uses the current
			// array element. If one call throws, the pieces before it have already been passed to
			// anzeige and the rest are not.
			anzeige(Loesung[i].Stein2.Id, Loesung[i].Stein2.ButtonW1);
			// Stein2 starts only after all eight Stein1 calls, so pieces are handed over strictly
			// in number order and, within each piece, in slot order.
			anzeige(Loesung[i].Stein2.Id, Loesung[i].Stein2.ButtonW2);
			anzeige(Loesung[i].Stein2.Id, Loesung[i].Stein2.ButtonW3);
			anzeige(Loesung[i].Stein2.Id, Loesung[i].Stein2.ButtonW4);
			anzeige(Loesung[i].Stein2.Id, Loesung[i].Stein2.ButtonW5);
			anzeige(Loesung[i].Stein2.Id, Loesung[i].Stein2.ButtonW6);
			anzeige(Loesung[i].Stein2.Id, Loesung[i].Stein2.ButtonW7);
			anzeige(Loesung[i].Stein2.Id, Loesung[i].Stein2.ButtonW8);

			anzeige(Loesung[i].Stein3.Id, Loesung[i].Stein3.ButtonW1);
			anzeige(Loesung[i].Stein3.Id, Loesung[i].Stein3.ButtonW2);
			anzeige(Loesung[i].Stein3.Id, Loesung[i].Stein3.ButtonW3);
			anzeige(Loesung[i].Stein3.Id, Loesung[i].Stein3.ButtonW4);
			anzeige(Loesung[i].Stein3.Id, Loesung[i].Stein3.ButtonW5);
			anzeige(Loesung[i].Stein3.Id, Loesung[i].Stein3.ButtonW6);
			anzeige(Loesung[i].Stein3.Id, Loesung[i].Stein3.ButtonW7);
			anzeige(Loesung[i].Stein3.Id, Loesung[i].Stein3.ButtonW8);

			anzeige(Loesung[i].Stein4.Id, Loesung[i].Stein4.ButtonW1);
			anzeige(Loesung[i].Stein4.Id, Loesung[i].Stein4.ButtonW2);
			anzeige(Loesung[i].Stein4.Id, Loesung[i].Stein4.ButtonW3);
			anzeige(Loesung[i].Stein4.Id, Loesung[i].Stein4.ButtonW4);
			anzeige(Loesung[i].Stein4.Id, Loesung[i].Stein4.ButtonW5);
			anzeige(Loesung[i].Stein4.Id, Loesung[i].Stein4.ButtonW6);
			anzeige(Loesung[i].Stein4.Id, Loesung[i].Stein4.ButtonW7);
			anzeige(Loesung[i].Stein4.Id, Loesung[i].Stein4.ButtonW8);

			// Loesung[i] is indexed again for every argument, so the bounds check on i happens on
			// each access rather than only once at the start.
			anzeige(Loesung[i].Stein5.Id, Loesung[i].Stein5.ButtonW1);
			anzeige(Loesung[i].Stein5.Id, Loesung[i].Stein5.ButtonW2);
			anzeige(Loesung[i].Stein5.Id, Loesung[i].Stein5.ButtonW3);
			anzeige(Loesung[i].Stein5.Id, Loesung[i].Stein5.ButtonW4);
			anzeige(Loesung[i].Stein5.Id, Loesung[i].Stein5.ButtonW5);
			anzeige(Loesung[i].Stein5.Id, Loesung[i].Stein5.ButtonW6);
			anzeige(Loesung[i].Stein5.Id, Loesung[i].Stein5.ButtonW7);
			anzeige(Loesung[i].Stein5.Id, Loesung[i].Stein5.ButtonW8);

			anzeige(Loesung[i].Stein6.Id, Loesung[i].Stein6.ButtonW1);
			anzeige(Loesung[i].Stein6.Id, Loesung[i].Stein6.ButtonW2);
			anzeige(Loesung[i].Stein6.Id, Loesung[i].Stein6.ButtonW3);
			anzeige(Loesung[i].Stein6.Id, Loesung[i].Stein6.ButtonW4);
			anzeige(Loesung[i].Stein6.Id, Loesung[i].Stein6.ButtonW5);
			anzeige(Loesung[i].Stein6.Id, Loesung[i].Stein6.ButtonW6);
			anzeige(Loesung[i].Stein6.Id, Loesung[i].Stein6.ButtonW7);
			anzeige(Loesung[i].Stein6.Id, Loesung[i].Stein6.ButtonW8);

			// If two pieces name the same tile value, the higher-numbered piece is passed to
			// anzeige later, so its call is the last one made for that value.
			anzeige(Loesung[i].Stein7.Id, Loesung[i].Stein7.ButtonW1);
			anzeige(Loesung[i].Stein7.Id, Loesung[i].Stein7.ButtonW2);
			anzeige(Loesung[i].Stein7.Id, Loesung[i].Stein7.ButtonW3);
			anzeige(Loesung[i].Stein7.Id, Loesung[i].Stein7.ButtonW4);
			anzeige(Loesung[i].Stein7.Id, Loesung[i].Stein7.ButtonW5);
			anzeige(Loesung[i].Stein7.Id, Loesung[i].Stein7.ButtonW6);
			anzeige(Loesung[i].Stein7.Id, Loesung[i].Stein7.ButtonW7);
			anzeige(Loesung[i].Stein7.Id, Loesung[i].Stein7.ButtonW8);

			anzeige(Loesung[i].Stein8.Id, Loesung[i].Stein8.ButtonW1);
			anzeige(Loesung[i].Stein8.Id, Loesung[i].Stein8.ButtonW2);
			anzeige(Loesung[i].Stein8.Id, Loesung[i].Stein8.ButtonW3);
			anzeige(Loesung[i].Stein8.Id, Loesung[i].Stein8.ButtonW4);
			anzeige(Loesung[i].Stein8.Id, Loesung[i].Stein8.ButtonW5);
			anzeige(Loesung[i].Stein8.Id, Loesung[i].Stein8.ButtonW6);
			anzeige(Loesung[i].Stein8.Id, Loesung[i].Stein8.ButtonW7);
			anzeige(Loesung[i].Stein8.Id, Loesung[i].Stein8.ButtonW8);

			anzeige(Loesung[i].Stein9.Id, Loesung[i].Stein9.ButtonW1);
			anzeige(Loesung[i].Stein9.Id, Loesung[i].Stein9.ButtonW2);
			anzeige(Loesung[i].Stein9.Id, Loesung[i].Stein9.ButtonW3);
			anzeige(Loesung[i].Stein9.Id, Loesung[i].Stein9.ButtonW4);
			anzeige(Loesung[i].Stein9.Id, Loesung[i].Stein9.ButtonW5);
			anzeige(Loesung[i].Stein9.Id, Loesung[i].Stein9.ButtonW6);
			anzeige(Loesung[i].Stein9.Id, Loesung[i].Stein9.ButtonW7);
			anzeige(Loesung[i].Stein9.Id, Loesung[i].Stein9.ButtonW8);

			// From Stein10 on only the piece number changes, and the Id always comes from the same
			// piece as the slot beside it, so mixing numbers when editing would pair one piece's
			// Id with another piece's tile.
			anzeige(Loesung[i].Stein10.Id, Loesung[i].Stein10.ButtonW1);
			anzeige(Loesung[i].Stein10.Id, Loesung[i].Stein10.ButtonW2);
			anzeige(Loesung[i].Stein10.Id, Loesung[i].Stein10.ButtonW3);
			anzeige(Loesung[i].Stein10.Id, Loesung[i].Stein10.ButtonW4);
			anzeige(Loesung[i].Stein10.Id, Loesung[i].Stein10.ButtonW5);
			anzeige(Loesung[i].Stein10.Id, Loesung[i].Stein10.ButtonW6);
			anzeige(Loesung[i].Stein10.Id, Loesung[i].Stein10.ButtonW7);
			anzeige(Loesung[i].Stein10.Id, Loesung[i].Stein10.ButtonW8);

			anzeige(Loesung[i].Stein11.Id, Loesung[i].Stein11.ButtonW1);
			anzeige(Loesung[i].Stein11.Id, Loesung[i].Stein11.ButtonW2);
			anzeige(Loesung[i].Stein11.Id, Loesung[i].Stein11.ButtonW3);
			anzeige(Loesung[i].Stein11.Id, Loesung[i].Stein11.ButtonW4);
			anzeige(Loesung[i].Stein11.Id, Loesung[i].Stein11.ButtonW5);
			anzeige(Loesung[i].Stein11.Id, Loesung[i].Stein11.ButtonW6);
			anzeige(Loesung[i].Stein11.Id, Loesung[i].Stein11.ButtonW7);
			anzeige(Loesung[i].Stein11.Id, Loesung[i].Stein11.ButtonW8);

			anzeige(Loesung[i].Stein12.Id, Loesung[i].Stein12.ButtonW1);
			anzeige(Loesung[i].Stein12.Id, Loesung[i].Stein12.ButtonW2);
			anzeige(Loesung[i].Stein12.Id, Loesung[i].Stein12.ButtonW3);
			anzeige(Loesung[i].Stein12.Id, Loesung[i].Stein12.ButtonW4);
			anzeige(Loesung[i].Stein12.Id, Loesung[i].Stein12.ButtonW5);
			anzeige(Loesung[i].Stein12.Id, Loesung[i].Stein12.ButtonW6);
			anzeige(Loesung[i].Stein12.Id, Loesung[i].Stein12.ButtonW7);
			anzeige(Loesung[i].Stein12.Id, Loesung[i].Stein12.ButtonW8);

			anzeige(Loesung[i].Stein13.Id, Loesung[i].Stein13.ButtonW1);
			anzeige(Loesung[i].Stein13.Id, Loesung[i].Stein13.ButtonW2);
			anzeige(Loesung[i].Stein13.Id, Loesung[i].Stein13.ButtonW3);
			anzeige(Loesung[i].Stein13.Id, Loesung[i].Stein13.ButtonW4);
			anzeige(Loesung[i].Stein13.Id, Loesung[i].Stein13.ButtonW5);
			anzeige(Loesung[i].Stein13.Id, Loesung[i].Stein13.ButtonW6);
			anzeige(Loesung[i].Stein13.Id, Loesung[i].Stein13.ButtonW7);
			anzeige(Loesung[i].Stein13.Id, Loesung[i].Stein13.ButtonW8);

			// Stein14 is the last piece read, and the method touches no Stein beyond it; after
			// this block's eighth call, all 112 calls for solution i have been made.
			anzeige(Loesung[i].Stein14.Id, Loesung[i].Stein14.ButtonW1);
			anzeige(Loesung[i].Stein14.Id, Loesung[i].Stein14.ButtonW2);
			anzeige(Loesung[i].Stein14.Id, Loesung[i].Stein14.ButtonW3);
			anzeige(Loesung[i].Stein14.Id, Loesung[i].Stein14.ButtonW4);
			anzeige(Loesung[i].Stein14.Id, Loesung[i].Stein14.ButtonW5);
			anzeige(Loesung[i].Stein14.Id, Loesung[i].Stein14.ButtonW6);
			anzeige(Loesung[i].Stein14.Id, Loesung[i].Stein14.ButtonW7);
			// When this final call returns, every slot of all fourteen pieces of Loesung[i] has
			// been passed to anzeige exactly once, in the order laid out above.
			anzeige(Loesung[i].Stein14.Id, Loesung[i].Stein14.ButtonW8);
		}
	}
}
