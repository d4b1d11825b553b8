/*
 * Maps the buttons marked in Spielfeld onto 55 consecutive slots and back, passes each cell of one
 * stored eleven-piece solution to anzeige, and builds a table of twelve 12-character bit strings.
 * ButtonnummernUmrechnen11 reads Spielfeld and Welt.Buttonanzahl, so it must run after Spielfeld
 * is set and before anything looks positions up in Buttonnummern or ButtonnummernReverse.
 * LoesungAnzeigen11 reads Loesung11, which has to be filled first and hold the requested index.
 * nueberk11 rebuilds bin from scratch on every call.
 */
namespace Pentomino3D_DLX
{
    using System; // importiert Grundfunktionen von .NET wie bool, string, int, double

    using System.Windows.Forms; // Importiert die Funktionen für Visual Elements wie Windows, MessageBoxen

    using System.Collections.Generic; // Importiert die erweiterten Funktionen der Sammlungen, wie Listen, Dictionaries etc

    using System.IO; // importiert Funktionen, um Dateien auf der Festplatte zu laden und zu speichern

    using System.Drawing; // Importiert Funktionen, die mit grafischen Darstellungen wie Bildern, Farben, Symbolen zu tun haben

    using System.Linq;




    public partial class FormMain

    {
      
        // Parameter

 

        public int[] ButtonnummernReverse;

        /// <summary>
        /// Filled by nueberk11 with exactly 12 strings of length 12, each with eleven '1'
        /// characters and a single '0' at a different position.
        /// </summary>
        public string[] bin;

        // Liste erweiterung ausgehend von Spielfeld zu 11
        public void ButtonnummernUmrechnen11()
        {
            // 55 slots, eleven pieces times five cells; marked buttons beyond the 55th are skipped
            // by the Merker < 55 check, and if fewer are marked the remaining slots stay 0.
            Buttonnummern = new int[55];
            // Indexed by button number; buttons outside the field keep the default 0, which looks
            // the same as the first slot, so only look up buttons known to be marked.
            ButtonnummernReverse = new int[Welt.Buttonanzahl];
            int Merker = 0;
            for (int i = 0; i < Welt.Buttonanzahl; i++)
            {
                // Buttons are taken in ascending order, so slot k holds the k-th marked button;
                // with only buttons 3 and 7 marked, Buttonnummern[0]=3, Buttonnummern[1]=7 and
                // ButtonnummernReverse[7]=1.
                if (Spielfeld[i] == true && Merker < 55)
                {
                    Buttonnummern[Merker] = i;
                    ButtonnummernReverse[i] = Merker;
                    Merker++;
                }
            }
        }

        /// <summary>
        /// Each entry carries Stein1 to Stein11, each with five ButtonW values read by
        /// LoesungAnzeigen11.
        /// </summary>
        public EineLoesung11[] Loesung11;

        /// <summary>
        /// Throws if Loesung11 is null or i lies outside the array.
        /// </summary>
        public void LoesungAnzeigen11(int i)
        {
          // reId receives the whole piece and its result goes to anzeige together with one of that
          // piece's ButtonW values, giving 55 calls per solution: pieces 1 to 11 in order, cells
          // W1 to W5 within each.
          anzeige(reId(Loesung11[i].Stein1),Loesung11[i].Stein1.ButtonW1);           
          anzeige(reId(Loesung11[i].Stein1),Loesung11[i].Stein1.ButtonW2);           
          anzeige(reId(Loesung11[i].Stein1),Loesung11[i].Stein1.ButtonW3);           
          anzeige(reId(Loesung11[i].Stein1),Loesung11[i].Stein1.ButtonW4);           
          anzeige(reId(Loesung11[i].Stein1),Loesung11[i].Stein1.ButtonW5);           
          anzeige(reId(Loesung11[i].Stein2),Loesung11[i].Stein2.ButtonW1);           
          anzeige(reId(Loesung11[i].Stein2),Loesung11[i].Stein2.ButtonW2);           
          anzeige(reId(Loesung11[i].Stein2),Loesung11[i].Stein2.ButtonW3);           
          anzeige(reId(Loesung11[i].Stein2),Loesung11[i].Stein2.ButtonW4);           
          anzeige(reId(Loesung11[i].Stein2),Loesung11[i].Stein2.ButtonW5);           
          anzeige(reId(Loesung11[i].Stein3),Loesung11[i].Stein3.ButtonW1);           
          anzeige(reId(Loesung11[i].Stein3),Loesung11[i].Stein3.ButtonW2);           
          anzeige(reId(Loesung11[i].Stein3),Loesung11[i].Stein3.ButtonW3);           
          anzeige(reId(Loesung11[i].Stein3),Loesung11[i].Stein3.ButtonW4);           
          anzeige(reId(Loesung11[i].Stein3),Loesung11[i].Stein3.ButtonW5);           
          anzeige(reId(Loesung11[i].Stein4),Loesung11[i].Stein4.ButtonW1);           
          anzeige(reId(Loesung11[i].Stein4),Loesung11[i].Stein4.ButtonW2);           
          anzeige(reId(Loesung11[i].Stein4),Loesung11[i].Stein4.ButtonW3);           
          anzeige(reId(Loesung11[i].Stein4),Loesung11[i].Stein4.ButtonW4);           
          anzeige(reId(Loesung11[i].Stein4),Loesung11[i].Stein4.ButtonW5);           
          anzeige(reId(Loesung11[i].Stein5),Loesung11[i].Stein5.ButtonW1);           
          anzeige(reId(Loesung11[i].Stein5),Loesung11[i].Stein5.ButtonW2);           
          anzeige(reId(Loesung11[i].Stein5),Loesung11[i].Stein5.ButtonW3);           
          anzeige(reId(Loesung11[i].Stein5),Loesung11[i].Stein5.ButtonW4);           
          anzeige(reId(Loesung11[i].Stein5),Loesung11[i].Stein5.ButtonW5);           
          anzeige(reId(Loesung11[i].Stein6),Loesung11[i].Stein6.ButtonW1);           
          anzeige(reId(Loesung11[i].Stein6),Loesung11[i].Stein6.ButtonW2);           
          anzeige(reId(Loesung11[i].Stein6),Loesung11[i].Stein6.ButtonW3);           
          anzeige(reId(Loesung11[i].Stein6),Loesung11[i].Stein6.ButtonW4);           
          anzeige(reId(Loesung11[i].Stein6),Loesung11[i].Stein6.ButtonW5);           
          anzeige(reId(Loesung11[i].Stein7),Loesung11[i].Stein7.ButtonW1);           
          anzeige(reId(Loesung11[i].Stein7),Loesung11[i].Stein7.ButtonW2);           
          anzeige(reId(Loesung11[i].Stein7),Loesung11[i].Stein7.ButtonW3);           
          anzeige(reId(Loesung11[i].Stein7),Loesung11[i].Stein7.ButtonW4);           
          anzeige(reId(Loesung11[i].Stein7),Loesung11[i].Stein7.ButtonW5);           
          anzeige(reId(Loesung11[i].Stein8),Loesung11[i].Stein8.ButtonW1);           
          anzeige(reId(Loesung11[i].Stein8),Loesung11[i].Stein8.ButtonW2);           
          anzeige(reId(Loesung11[i].Stein8),Loesung11[i].Stein8.ButtonW3);           
          anzeige(reId(Loesung11[i].Stein8),Loesung11[i].Stein8.ButtonW4);           
          anzeige(reId(Loesung11[i].Stein8),Loesung11[i].Stein8.ButtonW5);           
          anzeige(reId(Loesung11[i].Stein9),Loesung11[i].Stein9.ButtonW1);           
          anzeige(reId(Loesung11[i].Stein9),Loesung11[i].Stein9.ButtonW2);           
          anzeige(reId(Loesung11[i].Stein9),Loesung11[i].Stein9.ButtonW3);           
          anzeige(reId(Loesung11[i].Stein9),Loesung11[i].Stein9.ButtonW4);           
          anzeige(reId(Loesung11[i].Stein9),Loesung11[i].Stein9.ButtonW5);           
          anzeige(reId(Loesung11[i].Stein10),Loesung11[i].Stein10.ButtonW1);           
          anzeige(reId(Loesung11[i].Stein10),Loesung11[i].Stein10.ButtonW2);           
          anzeige(reId(Loesung11[i].Stein10),Loesung11[i].Stein10.ButtonW3);           
          anzeige(reId(Loesung11[i].Stein10),Loesung11[i].Stein10.ButtonW4);           
          anzeige(reId(Loesung11[i].Stein10),Loesung11[i].Stein10.ButtonW5);           
          anzeige(reId(Loesung11[i].Stein11),Loesung11[i].Stein11.ButtonW1);           
          anzeige(reId(Loesung11[i].Stein11),Loesung11[i].Stein11.ButtonW2);           
          anzeige(reId(Loesung11[i].Stein11),Loesung11[i].Stein11.ButtonW3);           
          anzeige(reId(Loesung11[i].Stein11),Loesung11[i].Stein11.ButtonW4);           
          anzeige(reId(Loesung11[i].Stein11),Loesung11[i].Stein11.ButtonW5);    
        }



        /// <summary>
        /// Collects every 12-bit pattern that has exactly one zero bit.
        /// </summary>
        private void nueberk11()
        {
            bin = new String[12];
            int Anzahl=0;
            // Every value from 0 to 4095, i.e. all numbers that fit in 12 bits, as binary text
            // without leading zeros.
            string[] vvv=new string[4096];
            for (int i = 0; i < 4096; i++)
            {
                vvv[i]=Convert.ToString(i, 2);	
            }
               // Keeps only texts with exactly eleven '1' digits; exactly 12 numbers below 4096
               // qualify, so Anzahl ends at 12 and never exceeds the size of bin. In ascending
               // order they start with 2047 ("11111111111") and 3071 ("101111111111") and end with
               // 4094.
               for(int ii=0; ii<vvv.Length; ii++)
            if(vvv[ii].Count(ch => (ch == '1')) == 11)
             {
                bin[Anzahl]=vvv[ii];
                Anzahl++;
             }		
             // Left-pads to 12 characters; only the first entry, 2047, has fewer than 12 digits
             // because every other match is at least 2048, so it becomes "011111111111".
             for (int ii = 0; ii < bin.Length; ii++)
            {
                while (bin[ii].Length < 12)
                    bin[ii] = "0" + bin[ii];
            }
        }
    }

}
