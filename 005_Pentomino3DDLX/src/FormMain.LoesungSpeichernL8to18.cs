/*
 * Copies one finished set of twelve rows from the 0/1 Matrix into a new EineLoesung entry in one
 * of eleven solution arrays, LoesungL8 to LoesungL18, each of which has its own running count.
 * Every LoesungSpeichernLn method reads the same shared fields. LoesungenNode names the twelve
 * rows. Columns 0 to 11 of a row give the Stein number, and columns 12 to 71 are mapped through
 * Buttonnummern to five button numbers. Each Stein goes into the member of the record that matches
 * its number, and the count is raised last. The caller must therefore fill LoesungenNode and
 * allocate the target array before calling the method once per solution.
 */
using System.Windows.Forms;

namespace Pentomino3D_DLX
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// A row-by-column 0/1 table read by every save method. Each row needs at least 72 columns:
        /// the first 12 mark one Stein and columns 12 to 71 mark the cells it covers. Only entries
        /// equal to 1 are counted, and any other value is ignored.
        /// </summary>
        public int[,] Matrix;
        /// <summary>
        /// Maps a cell column, shifted down by 12, to a zero-based button index that the save
        /// methods raise by one. Entry k is read for Matrix column k + 12, so entries 0 to 59 must
        /// exist.
        /// </summary>
        public int[] Buttonnummern;
        /// <summary>
        /// The row references of the current solution. Entries 0 to 11 are read through their row
        /// member, so the array must hold at least twelve nodes whose row values are valid Matrix
        /// row indices before any save method runs.
        /// </summary>
        private Node[] LoesungenNode;      
        /// <summary>
        /// Stored solutions for the L8 case. Each save writes the slot at AnzahlLoesungenL8, so the
        /// array must be allocated with room for every expected solution before the first call, or
        /// the write throws IndexOutOfRangeException.
        /// </summary>
        public EineLoesung[] LoesungL8;
        /// <summary>
        /// LoesungL9 to LoesungL18 follow the same rule. Each is paired with the count field of the
        /// same suffix and is filled only by the method with that suffix.
        /// </summary>
        public EineLoesung[] LoesungL9;
        public EineLoesung[] LoesungL10;
        public EineLoesung[] LoesungL11;
        public EineLoesung[] LoesungL12;
        public EineLoesung[] LoesungL13;
        public EineLoesung[] LoesungL14;
        public EineLoesung[] LoesungL15;
        public EineLoesung[] LoesungL16;
        public EineLoesung[] LoesungL17;
        public EineLoesung[] LoesungL18;
        /// <summary>
        /// The number of entries already stored in LoesungL8, which is also the index of the next
        /// free slot. It starts at the field default of 0 and rises by one with each completed
        /// LoesungSpeichernL8 call.
        /// </summary>
        public int AnzahlLoesungenL8;
        /// <summary>
        /// The remaining counts play the same role for the array with the matching suffix. Setting
        /// one back to 0 makes the next save overwrite that array from its first slot.
        /// </summary>
        public int AnzahlLoesungenL9;
        public int AnzahlLoesungenL10;
        public int AnzahlLoesungenL11;
        public int AnzahlLoesungenL12;
        public int AnzahlLoesungenL13;
        public int AnzahlLoesungenL14;
        public int AnzahlLoesungenL15;
        public int AnzahlLoesungenL16;
        public int AnzahlLoesungenL17;
        public int AnzahlLoesungenL18;
        /// <summary>
        /// Builds one EineLoesung from the twelve rows named in LoesungenNode, stores it at
        /// LoesungL8[AnzahlLoesungenL8] and then advances that count. If the array is null or full,
        /// the first assignment throws before anything is stored, and the count stays unchanged.
        /// </summary>
        public void LoesungSpeichernL8(int loesungsnummer)
        {
            // Holds the five button numbers of the Stein being built and is reused for all twelve
            // rows. Each row is expected to hold exactly five ones in columns 12 to 71, because a
            // sixth would index past the end of this array.
            int[] Button = new int[5];

            // Twelve placeholders let the EineLoesung constructor run before any decoded Stein
            // exists. Each placeholder is replaced below when a row with the matching Id is found,
            // and it stays in place if no row carries that Id.
            Stein meinStein1 = new Stein();
            Stein meinStein2 = new Stein();
            Stein meinStein3 = new Stein();
            Stein meinStein4 = new Stein();
            Stein meinStein5 = new Stein();
            Stein meinStein6 = new Stein();
            Stein meinStein7 = new Stein();
            Stein meinStein8 = new Stein();
            Stein meinStein9 = new Stein();
            Stein meinStein10 = new Stein();
            Stein meinStein11 = new Stein();
            Stein meinStein12 = new Stein();            
            // The record is put into the array first so that the loop can set its Stein1 to
            // Stein12 members through the same index. AnzahlLoesungenL8 must not change until the
            // loop has finished.
            LoesungL8[AnzahlLoesungenL8] = new EineLoesung(meinStein1, meinStein2,
                                               meinStein3, meinStein4,
                                               meinStein5, meinStein6,
                                               meinStein7, meinStein8,
                                               meinStein9, meinStein10,
                                               meinStein11, meinStein12);
            //Es werden die Steine aus der Lösungsmatrix extrahiert, 
            //und in Steinobjekte geschrieben.
            for (int i = 0; i < 12; i++)
            {
                // A fresh Stein for each row keeps the Id and button values of one row from
                // carrying into the next. Only the result of its copy() call is stored in the
                // record.
                Stein meinStein = new Stein();
                //Die Nummer des Steines wird geschrieben:
                int zaehler = 0;
                // Scans the twelve identity columns and sets Id to the column plus one; for
                // example, a 1 in column 4 gives Id 5. If several columns hold 1, the last one
                // wins. If none does, Id keeps its initial value from the Stein constructor.
                for (int j = 0; j < 12; j++)
                {
                    if ((Matrix[LoesungenNode[i].row, j] == 1))
                    meinStein.Id = j + 1;
                }
                //Die Nummer der Knöpfe werden geschrieben:
                for (int j = 12; j < 72; j++)
                {
                    // Columns 12 to 71 are walked left to right, so the buttons end up in
                    // ascending column order, which is not necessarily ascending button number.
                    if ((Matrix[LoesungenNode[i].row, j] == 1))
                    {
                        // Example: a 1 in column 20 reads Buttonnummern[8], and if that entry is
                        // 17, the stored button number is 18.
                        Button[zaehler] = Buttonnummern[j - 12] + 1;
                        zaehler++;
                    }
                }
                // Button slots 0 to 4 map onto ButtonW1 to ButtonW5 in the column order of the
                // scan above.
                meinStein.ButtonW1 = Button[0];
                meinStein.ButtonW2 = Button[1];
                meinStein.ButtonW3 = Button[2];
                meinStein.ButtonW4 = Button[3];
                meinStein.ButtonW5 = Button[4];
                //Stein wird einer Lösung hinzugefügt:
                switch (meinStein.Id)
                {
                    // Id, not the loop index, selects the member, so the rows may appear in any
                    // order in LoesungenNode. Two rows with the same Id leave the later one in
                    // that member, and an Id outside 1 to 12 matches no case, so nothing is stored
                    // for that row.
                    case 1:
                        LoesungL8[AnzahlLoesungenL8].Stein1 = meinStein.copy();
                        break;
                    case 2:
                        LoesungL8[AnzahlLoesungenL8].Stein2 = meinStein.copy();
                        break;
                    case 3:
                        LoesungL8[AnzahlLoesungenL8].Stein3 = meinStein.copy();
                        break;
                    case 4:
                        LoesungL8[AnzahlLoesungenL8].Stein4 = meinStein.copy();
                        break;
                    case 5:
                        LoesungL8[AnzahlLoesungenL8].Stein5 = meinStein.copy();
                        break;
                    case 6:
                        LoesungL8[AnzahlLoesungenL8].Stein6 = meinStein.copy();
                        break;
                    case 7:
                        LoesungL8[AnzahlLoesungenL8].Stein7 = meinStein.copy();
                        break;
                    case 8:
                        LoesungL8[AnzahlLoesungenL8].Stein8 = meinStein.copy();
                        break;
                    case 9:
                        LoesungL8[AnzahlLoesungenL8].Stein9 = meinStein.copy();
                        break;
                    case 10:
                        LoesungL8[AnzahlLoesungenL8].Stein10 = meinStein.copy();
                        break;
                    case 11:
                        LoesungL8[AnzahlLoesungenL8].Stein11 = meinStein.copy();
                        break;
                    case 12:
                        LoesungL8[AnzahlLoesungenL8].Stein12 = meinStein.copy();
                        break;
                }
            }
            // Raising the count only after all twelve members are set means it includes only the
            // finished record. The next call then writes one slot further on.
            AnzahlLoesungenL8++;
        }
        /// <summary>
        /// Performs the same extraction as LoesungSpeichernL8, but stores the record in LoesungL9
        /// at index AnzahlLoesungenL9 and touches only that array and that count.
        /// </summary>
        public void LoesungSpeichernL9(int loesungsnummer)
        {
            // Slots are filled by position through zaehler, which restarts at 0 for every row, so
            // each row's buttons begin in slot 0.
            int[] Button = new int[5];

            Stein meinStein1 = new Stein();
            Stein meinStein2 = new Stein();
            Stein meinStein3 = new Stein();
            Stein meinStein4 = new Stein();
            Stein meinStein5 = new Stein();
            Stein meinStein6 = new Stein();
            Stein meinStein7 = new Stein();
            Stein meinStein8 = new Stein();
            Stein meinStein9 = new Stein();
            Stein meinStein10 = new Stein();
            Stein meinStein11 = new Stein();
            Stein meinStein12 = new Stein();           
            // Because the record is created before the loop, an exception inside the loop leaves a
            // partly filled entry in LoesungL9. AnzahlLoesungenL9 still points at that entry, so
            // the next call overwrites it.
            LoesungL9[AnzahlLoesungenL9] = new EineLoesung(meinStein1, meinStein2,
                                               meinStein3, meinStein4,
                                               meinStein5, meinStein6,
                                               meinStein7, meinStein8,
                                               meinStein9, meinStein10,
                                               meinStein11, meinStein12);
            //Es werden die Steine aus der Lösungsmatrix extrahiert, 
            //und in Steinobjekte geschrieben.
            for (int i = 0; i < 12; i++)
            {
                Stein meinStein = new Stein();
                //Die Nummer des Steines wird geschrieben:
                int zaehler = 0;
                for (int j = 0; j < 12; j++)
                {
                    // Example: a row with a 1 in column 11 becomes Stein number 12 and is stored
                    // in the Stein12 member below.
                    if ((Matrix[LoesungenNode[i].row, j] == 1))
                        meinStein.Id = j + 1;
                }
                //Die Nummer der Knöpfe werden geschrieben:
                for (int j = 12; j < 72; j++)
                {
                    // Only entries equal to 1 count, and each hit fills the next free Button slot.
                    if ((Matrix[LoesungenNode[i].row, j] == 1))
                    {
                        Button[zaehler] = Buttonnummern[j - 12] + 1;
                        zaehler++;
                    }
                }
                meinStein.ButtonW1 = Button[0];
                meinStein.ButtonW2 = Button[1];
                meinStein.ButtonW3 = Button[2];
                meinStein.ButtonW4 = Button[3];
                meinStein.ButtonW5 = Button[4];
                //Stein wird einer Lösung hinzugefügt:
                switch (meinStein.Id)
                {
                    case 1:
                        LoesungL9[AnzahlLoesungenL9].Stein1 = meinStein.copy();
                        break;
                    case 2:
                        LoesungL9[AnzahlLoesungenL9].Stein2 = meinStein.copy();
                        break;
                    case 3:
                        LoesungL9[AnzahlLoesungenL9].Stein3 = meinStein.copy();
                        break;
                    case 4:
                        LoesungL9[AnzahlLoesungenL9].Stein4 = meinStein.copy();
                        break;
                    case 5:
                        LoesungL9[AnzahlLoesungenL9].Stein5 = meinStein.copy();
                        break;
                    case 6:
                        LoesungL9[AnzahlLoesungenL9].Stein6 = meinStein.copy();
                        break;
                    case 7:
                        LoesungL9[AnzahlLoesungenL9].Stein7 = meinStein.copy();
                        break;
                    case 8:
                        LoesungL9[AnzahlLoesungenL9].Stein8 = meinStein.copy();
                        break;
                    case 9:
                        LoesungL9[AnzahlLoesungenL9].Stein9 = meinStein.copy();
                        break;
                    case 10:
                        LoesungL9[AnzahlLoesungenL9].Stein10 = meinStein.copy();
                        break;
                    case 11:
                        LoesungL9[AnzahlLoesungenL9].Stein11 = meinStein.copy();
                        break;
                    case 12:
                        LoesungL9[AnzahlLoesungenL9].Stein12 = meinStein.copy();
                        break;
                }
            }
            // Example: with AnzahlLoesungenL9 at 3 before the call, the record lands in
            // LoesungL9[3] and the count ends at 4.
            AnzahlLoesungenL9++;
        }
        /// <summary>
        /// Stores the current twelve rows as the next LoesungL10 entry. Matrix, Buttonnummern and
        /// LoesungenNode are shared with the other save methods, so at the time of the call they
        /// must describe the solution meant for LoesungL10.
        /// </summary>
        public void LoesungSpeichernL10(int loesungsnummer)
        {
            int[] Button = new int[5];

            Stein meinStein1 = new Stein();
            Stein meinStein2 = new Stein();
            Stein meinStein3 = new Stein();
            Stein meinStein4 = new Stein();
            Stein meinStein5 = new Stein();
            Stein meinStein6 = new Stein();
            Stein meinStein7 = new Stein();
            Stein meinStein8 = new Stein();
            Stein meinStein9 = new Stein();
            Stein meinStein10 = new Stein();
            Stein meinStein11 = new Stein();
            Stein meinStein12 = new Stein();
            // The index AnzahlLoesungenL10 is read here and again in each case below. It stays the
            // same throughout because the count changes only after the loop.
            LoesungL10[AnzahlLoesungenL10] = new EineLoesung(meinStein1, meinStein2,
                                               meinStein3, meinStein4,
                                               meinStein5, meinStein6,
                                               meinStein7, meinStein8,
                                               meinStein9, meinStein10,
                                               meinStein11, meinStein12);
            //Es werden die Steine aus der Lösungsmatrix extrahiert, 
            //und in Steinobjekte geschrieben.
            for (int i = 0; i < 12; i++)
            {
                // The loop index walks LoesungenNode entries 0 to 11 and decodes one Stein from
                // each, so twelve rows are read even when some of them share an Id.
                Stein meinStein = new Stein();
                //Die Nummer des Steines wird geschrieben:
                int zaehler = 0;
                for (int j = 0; j < 12; j++)
                {
                    if ((Matrix[LoesungenNode[i].row, j] == 1))
                        meinStein.Id = j + 1;
                }
                //Die Nummer der Knöpfe werden geschrieben:
                for (int j = 12; j < 72; j++)
                {
                    // A Matrix narrower than 72 columns throws IndexOutOfRangeException in this
                    // scan on the first row.
                    if ((Matrix[LoesungenNode[i].row, j] == 1))
                    {
                        // The Buttonnummern index runs from 0 at column 12 to 59 at column 71.
                        Button[zaehler] = Buttonnummern[j - 12] + 1;
                        zaehler++;
                    }
                }
                meinStein.ButtonW1 = Button[0];
                meinStein.ButtonW2 = Button[1];
                meinStein.ButtonW3 = Button[2];
                meinStein.ButtonW4 = Button[3];
                meinStein.ButtonW5 = Button[4];
                //Stein wird einer Lösung hinzugefügt:
                switch (meinStein.Id)
                {
                    case 1:
                        LoesungL10[AnzahlLoesungenL10].Stein1 = meinStein.copy();
                        break;
                    case 2:
                        LoesungL10[AnzahlLoesungenL10].Stein2 = meinStein.copy();
                        break;
                    case 3:
                        LoesungL10[AnzahlLoesungenL10].Stein3 = meinStein.copy();
                        break;
                    case 4:
                        LoesungL10[AnzahlLoesungenL10].Stein4 = meinStein.copy();
                        break;
                    case 5:
                        LoesungL10[AnzahlLoesungenL10].Stein5 = meinStein.copy();
                        break;
                    case 6:
                        LoesungL10[AnzahlLoesungenL10].Stein6 = meinStein.copy();
                        break;
                    case 7:
                        LoesungL10[AnzahlLoesungenL10].Stein7 = meinStein.copy();
                        break;
                    case 8:
                        LoesungL10[AnzahlLoesungenL10].Stein8 = meinStein.copy();
                        break;
                    case 9:
                        LoesungL10[AnzahlLoesungenL10].Stein9 = meinStein.copy();
                        break;
                    case 10:
                        LoesungL10[AnzahlLoesungenL10].Stein10 = meinStein.copy();
                        break;
                    case 11:
                        LoesungL10[AnzahlLoesungenL10].Stein11 = meinStein.copy();
                        break;
                    case 12:
                        LoesungL10[AnzahlLoesungenL10].Stein12 = meinStein.copy();
                        break;
                }
            }
            // Marks the LoesungL10 entry as complete and moves the next write to the following
            // slot.
            AnzahlLoesungenL10++;
        }
        /// <summary>
        /// Writes the next LoesungL11 entry. Apart from the target array and count, the steps match
        /// the L8 to L10 methods line for line.
        /// </summary>
        public void LoesungSpeichernL11(int loesungsnummer)
        {
            int[] Button = new int[5];

            Stein meinStein1 = new Stein();
            Stein meinStein2 = new Stein();
            Stein meinStein3 = new Stein();
            Stein meinStein4 = new Stein();
            Stein meinStein5 = new Stein();
            Stein meinStein6 = new Stein();
            Stein meinStein7 = new Stein();
            Stein meinStein8 = new Stein();
            Stein meinStein9 = new Stein();
            Stein meinStein10 = new Stein();
            Stein meinStein11 = new Stein();
            Stein meinStein12 = new Stein();
            // The slot index comes from AnzahlLoesungenL11 alone, so two calls without an
            // increment in between would write to the same entry.
            LoesungL11[AnzahlLoesungenL11] = new EineLoesung(meinStein1, meinStein2,
                                               meinStein3, meinStein4,
                                               meinStein5, meinStein6,
                                               meinStein7, meinStein8,
                                               meinStein9, meinStein10,
                                               meinStein11, meinStein12);
            //Es werden die Steine aus der Lösungsmatrix extrahiert, 
            //und in Steinobjekte geschrieben.
            for (int i = 0; i < 12; i++)
            {
                Stein meinStein = new Stein();
                //Die Nummer des Steines wird geschrieben:
                int zaehler = 0;
                for (int j = 0; j < 12; j++)
                {
                    // Because the test is == 1, a cell holding any other value neither sets Id nor
                    // counts as a button.
                    if ((Matrix[LoesungenNode[i].row, j] == 1))
                        meinStein.Id = j + 1;
                }
                //Die Nummer der Knöpfe werden geschrieben:
                for (int j = 12; j < 72; j++)
                {
                    if ((Matrix[LoesungenNode[i].row, j] == 1))
                    {
                        // zaehler is raised only after the write, so the first hit goes to
                        // Button[0] and the fifth to Button[4].
                        Button[zaehler] = Buttonnummern[j - 12] + 1;
                        zaehler++;
                    }
                }
                // Worked trace: hits in columns 14, 15, 16, 26 and 27 fill ButtonW1 to ButtonW5
                // from Buttonnummern[2], [3], [4], [14] and [15], each plus one.
                meinStein.ButtonW1 = Button[0];
                meinStein.ButtonW2 = Button[1];
                meinStein.ButtonW3 = Button[2];
                meinStein.ButtonW4 = Button[3];
                meinStein.ButtonW5 = Button[4];
                //Stein wird einer Lösung hinzugefügt:
                switch (meinStein.Id)
                {
                    case 1:
                        LoesungL11[AnzahlLoesungenL11].Stein1 = meinStein.copy();
                        break;
                    case 2:
                        LoesungL11[AnzahlLoesungenL11].Stein2 = meinStein.copy();
                        break;
                    case 3:
                        LoesungL11[AnzahlLoesungenL11].Stein3 = meinStein.copy();
                        break;
                    case 4:
                        LoesungL11[AnzahlLoesungenL11].Stein4 = meinStein.copy();
                        break;
                    case 5:
                        LoesungL11[AnzahlLoesungenL11].Stein5 = meinStein.copy();
                        break;
                    case 6:
                        LoesungL11[AnzahlLoesungenL11].Stein6 = meinStein.copy();
                        break;
                    case 7:
                        LoesungL11[AnzahlLoesungenL11].Stein7 = meinStein.copy();
                        break;
                    case 8:
                        LoesungL11[AnzahlLoesungenL11].Stein8 = meinStein.copy();
                        break;
                    case 9:
                        LoesungL11[AnzahlLoesungenL11].Stein9 = meinStein.copy();
                        break;
                    case 10:
                        LoesungL11[AnzahlLoesungenL11].Stein10 = meinStein.copy();
                        break;
                    case 11:
                        LoesungL11[AnzahlLoesungenL11].Stein11 = meinStein.copy();
                        break;
                    case 12:
                        LoesungL11[AnzahlLoesungenL11].Stein12 = meinStein.copy();
                        break;
                }
            }
            // From here on, the new LoesungL11 entry is included in AnzahlLoesungenL11.
            AnzahlLoesungenL11++;
        }
        /// <summary>
        /// Fills LoesungL12 at AnzahlLoesungenL12 with twelve Steins decoded from the rows in
        /// LoesungenNode, then counts the entry.
        /// </summary>
        public void LoesungSpeichernL12(int loesungsnummer)
        {
            int[] Button = new int[5];

            Stein meinStein1 = new Stein();
            Stein meinStein2 = new Stein();
            Stein meinStein3 = new Stein();
            Stein meinStein4 = new Stein();
            Stein meinStein5 = new Stein();
            Stein meinStein6 = new Stein();
            Stein meinStein7 = new Stein();
            Stein meinStein8 = new Stein();
            Stein meinStein9 = new Stein();
            Stein meinStein10 = new Stein();
            Stein meinStein11 = new Stein();
            Stein meinStein12 = new Stein();
            // The twelve new placeholders belong to this record only, so a later save does not
            // share them with this entry.
            LoesungL12[AnzahlLoesungenL12] = new EineLoesung(meinStein1, meinStein2,
                                               meinStein3, meinStein4,
                                               meinStein5, meinStein6,
                                               meinStein7, meinStein8,
                                               meinStein9, meinStein10,
                                               meinStein11, meinStein12);
            //Es werden die Steine aus der Lösungsmatrix extrahiert, 
            //und in Steinobjekte geschrieben.
            for (int i = 0; i < 12; i++)
            {
                Stein meinStein = new Stein();
                //Die Nummer des Steines wird geschrieben:
                int zaehler = 0;
                for (int j = 0; j < 12; j++)
                {
                    // Id is rewritten for every 1 found, so the highest identity column set in the
                    // row decides it. A row marking only column 0 gets Id 1.
                    if ((Matrix[LoesungenNode[i].row, j] == 1))
                        meinStein.Id = j + 1;
                }
                //Die Nummer der Knöpfe werden geschrieben:
                for (int j = 12; j < 72; j++)
                {
                    if ((Matrix[LoesungenNode[i].row, j] == 1))
                    {
                        // The +1 turns the value read from Buttonnummern into the number kept in
                        // ButtonW1 to ButtonW5; an entry of 0 is stored as 1.
                        Button[zaehler] = Buttonnummern[j - 12] + 1;
                        zaehler++;
                    }
                }
                meinStein.ButtonW1 = Button[0];
                meinStein.ButtonW2 = Button[1];
                meinStein.ButtonW3 = Button[2];
                meinStein.ButtonW4 = Button[3];
                meinStein.ButtonW5 = Button[4];
                //Stein wird einer Lösung hinzugefügt:
                switch (meinStein.Id)
                {
                    case 1:
                        // A row with Id 1 replaces the first placeholder wherever it sits in
                        // LoesungenNode.
                        LoesungL12[AnzahlLoesungenL12].Stein1 = meinStein.copy();
                        break;
                    case 2:
                        LoesungL12[AnzahlLoesungenL12].Stein2 = meinStein.copy();
                        break;
                    case 3:
                        LoesungL12[AnzahlLoesungenL12].Stein3 = meinStein.copy();
                        break;
                    case 4:
                        LoesungL12[AnzahlLoesungenL12].Stein4 = meinStein.copy();
                        break;
                    case 5:
                        LoesungL12[AnzahlLoesungenL12].Stein5 = meinStein.copy();
                        break;
                    case 6:
                        LoesungL12[AnzahlLoesungenL12].Stein6 = meinStein.copy();
                        break;
                    case 7:
                        LoesungL12[AnzahlLoesungenL12].Stein7 = meinStein.copy();
                        break;
                    case 8:
                        LoesungL12[AnzahlLoesungenL12].Stein8 = meinStein.copy();
                        break;
                    case 9:
                        LoesungL12[AnzahlLoesungenL12].Stein9 = meinStein.copy();
                        break;
                    case 10:
                        LoesungL12[AnzahlLoesungenL12].Stein10 = meinStein.copy();
                        break;
                    case 11:
                        LoesungL12[AnzahlLoesungenL12].Stein11 = meinStein.copy();
                        break;
                    case 12:
                        LoesungL12[AnzahlLoesungenL12].Stein12 = meinStein.copy();
                        break;
                }
            }
            // The count advances even if some Ids were missing, in which case the placeholders
            // stay in the stored record.
            AnzahlLoesungenL12++;
        }
        /// <summary>
        /// Decodes the current solution rows into the next LoesungL13 entry and then advances
        /// AnzahlLoesungenL13.
        /// </summary>
        public void LoesungSpeichernL13(int loesungsnummer)
        {
            // Button is created once per call, not once per row, so its contents at the start of
            // each row are those the previous row left behind.
            int[] Button = new int[5];

            Stein meinStein1 = new Stein();
            Stein meinStein2 = new Stein();
            Stein meinStein3 = new Stein();
            Stein meinStein4 = new Stein();
            Stein meinStein5 = new Stein();
            Stein meinStein6 = new Stein();
            Stein meinStein7 = new Stein();
            Stein meinStein8 = new Stein();
            Stein meinStein9 = new Stein();
            Stein meinStein10 = new Stein();
            Stein meinStein11 = new Stein();
            Stein meinStein12 = new Stein();
            // LoesungL13 must be allocated beforehand; a null array throws a
            // NullReferenceException here before any Stein is decoded.
            LoesungL13[AnzahlLoesungenL13] = new EineLoesung(meinStein1, meinStein2,
                                               meinStein3, meinStein4,
                                               meinStein5, meinStein6,
                                               meinStein7, meinStein8,
                                               meinStein9, meinStein10,
                                               meinStein11, meinStein12);
            //Es werden die Steine aus der Lösungsmatrix extrahiert, 
            //und in Steinobjekte geschrieben.
            for (int i = 0; i < 12; i++)
            {
                Stein meinStein = new Stein();
                //Die Nummer des Steines wird geschrieben:
                int zaehler = 0;
                for (int j = 0; j < 12; j++)
                {
                    // Example: a row whose only identity mark is in column 7 gets Id 8 and later
                    // fills Stein8.
                    if ((Matrix[LoesungenNode[i].row, j] == 1))
                        meinStein.Id = j + 1;
                }
                //Die Nummer der Knöpfe werden geschrieben:
                for (int j = 12; j < 72; j++)
                {
                    // The scan covers 60 columns, from 12 to 71, and stops only at the end of that
                    // range, even after five hits.
                    if ((Matrix[LoesungenNode[i].row, j] == 1))
                    {
                        Button[zaehler] = Buttonnummern[j - 12] + 1;
                        zaehler++;
                    }
                }
                // Five fixed assignments copy the slots, so a Stein always receives exactly five
                // button values, whatever the row held.
                meinStein.ButtonW1 = Button[0];
                meinStein.ButtonW2 = Button[1];
                meinStein.ButtonW3 = Button[2];
                meinStein.ButtonW4 = Button[3];
                meinStein.ButtonW5 = Button[4];
                //Stein wird einer Lösung hinzugefügt:
                switch (meinStein.Id)
                {
                    case 1:
                        // This case and the eleven below differ only in the member they fill, so
                        // Id values 1 to 12 cover every member once.
                        LoesungL13[AnzahlLoesungenL13].Stein1 = meinStein.copy();
                        break;
                    case 2:
                        LoesungL13[AnzahlLoesungenL13].Stein2 = meinStein.copy();
                        break;
                    case 3:
                        LoesungL13[AnzahlLoesungenL13].Stein3 = meinStein.copy();
                        break;
                    case 4:
                        LoesungL13[AnzahlLoesungenL13].Stein4 = meinStein.copy();
                        break;
                    case 5:
                        LoesungL13[AnzahlLoesungenL13].Stein5 = meinStein.copy();
                        break;
                    case 6:
                        LoesungL13[AnzahlLoesungenL13].Stein6 = meinStein.copy();
                        break;
                    case 7:
                        LoesungL13[AnzahlLoesungenL13].Stein7 = meinStein.copy();
                        break;
                    case 8:
                        LoesungL13[AnzahlLoesungenL13].Stein8 = meinStein.copy();
                        break;
                    case 9:
                        LoesungL13[AnzahlLoesungenL13].Stein9 = meinStein.copy();
                        break;
                    case 10:
                        LoesungL13[AnzahlLoesungenL13].Stein10 = meinStein.copy();
                        break;
                    case 11:
                        LoesungL13[AnzahlLoesungenL13].Stein11 = meinStein.copy();
                        break;
                    case 12:
                        LoesungL13[AnzahlLoesungenL13].Stein12 = meinStein.copy();
                        break;
                }
            }
            // The new count doubles as the number of usable entries at the front of LoesungL13.
            AnzahlLoesungenL13++;
        }
        /// <summary>
        /// Stores one solution in LoesungL14 at the index AnzahlLoesungenL14, using the same row,
        /// column and button mapping as the other save methods.
        /// </summary>
        public void LoesungSpeichernL14(int loesungsnummer)
        {
            // Five slots match the five cell columns expected in each row.
            int[] Button = new int[5];

            Stein meinStein1 = new Stein();
            Stein meinStein2 = new Stein();
            Stein meinStein3 = new Stein();
            Stein meinStein4 = new Stein();
            Stein meinStein5 = new Stein();
            Stein meinStein6 = new Stein();
            Stein meinStein7 = new Stein();
            Stein meinStein8 = new Stein();
            Stein meinStein9 = new Stein();
            Stein meinStein10 = new Stein();
            Stein meinStein11 = new Stein();
            Stein meinStein12 = new Stein();
            // The record has to exist before the switch below, because every case writes through
            // LoesungL14[AnzahlLoesungenL14].
            LoesungL14[AnzahlLoesungenL14] = new EineLoesung(meinStein1, meinStein2,
                                               meinStein3, meinStein4,
                                               meinStein5, meinStein6,
                                               meinStein7, meinStein8,
                                               meinStein9, meinStein10,
                                               meinStein11, meinStein12);
            //Es werden die Steine aus der Lösungsmatrix extrahiert, 
            //und in Steinobjekte geschrieben.
            for (int i = 0; i < 12; i++)
            {
                // Row i of the solution is LoesungenNode[i].row, and the Stein built here carries
                // that row's decoded values.
                Stein meinStein = new Stein();
                //Die Nummer des Steines wird geschrieben:
                int zaehler = 0;
                for (int j = 0; j < 12; j++)
                {
                    // If a row marks columns 2 and 9, Id ends as 10, because column 9 is checked
                    // later than column 2.
                    if ((Matrix[LoesungenNode[i].row, j] == 1))
                        meinStein.Id = j + 1;
                }
                //Die Nummer der Knöpfe werden geschrieben:
                for (int j = 12; j < 72; j++)
                {
                    // The same row index is used here as in the identity scan, so Id and buttons
                    // always come from one Matrix row.
                    if ((Matrix[LoesungenNode[i].row, j] == 1))
                    {
                        Button[zaehler] = Buttonnummern[j - 12] + 1;
                        zaehler++;
                    }
                }
                // Values written here are copied into the record only through copy() in the switch
                // that follows.
                meinStein.ButtonW1 = Button[0];
                meinStein.ButtonW2 = Button[1];
                meinStein.ButtonW3 = Button[2];
                meinStein.ButtonW4 = Button[3];
                meinStein.ButtonW5 = Button[4];
                //Stein wird einer Lösung hinzugefügt:
                switch (meinStein.Id)
                {
                    case 1:
                        // Each case overwrites the placeholder in its member, and the placeholder
                        // object itself is not changed.
                        LoesungL14[AnzahlLoesungenL14].Stein1 = meinStein.copy();
                        break;
                    case 2:
                        LoesungL14[AnzahlLoesungenL14].Stein2 = meinStein.copy();
                        break;
                    case 3:
                        LoesungL14[AnzahlLoesungenL14].Stein3 = meinStein.copy();
                        break;
                    case 4:
                        LoesungL14[AnzahlLoesungenL14].Stein4 = meinStein.copy();
                        break;
                    case 5:
                        LoesungL14[AnzahlLoesungenL14].Stein5 = meinStein.copy();
                        break;
                    case 6:
                        LoesungL14[AnzahlLoesungenL14].Stein6 = meinStein.copy();
                        break;
                    case 7:
                        LoesungL14[AnzahlLoesungenL14].Stein7 = meinStein.copy();
                        break;
                    case 8:
                        LoesungL14[AnzahlLoesungenL14].Stein8 = meinStein.copy();
                        break;
                    case 9:
                        LoesungL14[AnzahlLoesungenL14].Stein9 = meinStein.copy();
                        break;
                    case 10:
                        LoesungL14[AnzahlLoesungenL14].Stein10 = meinStein.copy();
                        break;
                    case 11:
                        LoesungL14[AnzahlLoesungenL14].Stein11 = meinStein.copy();
                        break;
                    case 12:
                        LoesungL14[AnzahlLoesungenL14].Stein12 = meinStein.copy();
                        break;
                }
            }
            // Incrementing last keeps AnzahlLoesungenL14 pointing at the half-built entry if any
            // step above throws.
            AnzahlLoesungenL14++;
        }
        /// <summary>
        /// Builds the next LoesungL15 entry from the shared solution rows and counts it once all
        /// twelve rows have been handled.
        /// </summary>
        public void LoesungSpeichernL15(int loesungsnummer)
        {
            // Example: if the rows of a solution always mark five cells, all five slots are
            // rewritten for every Stein.
            int[] Button = new int[5];

            Stein meinStein1 = new Stein();
            Stein meinStein2 = new Stein();
            Stein meinStein3 = new Stein();
            Stein meinStein4 = new Stein();
            Stein meinStein5 = new Stein();
            Stein meinStein6 = new Stein();
            Stein meinStein7 = new Stein();
            Stein meinStein8 = new Stein();
            Stein meinStein9 = new Stein();
            Stein meinStein10 = new Stein();
            Stein meinStein11 = new Stein();
            Stein meinStein12 = new Stein();
            // The same index AnzahlLoesungenL15 is used for the creation here and for every member
            // assignment below.
            LoesungL15[AnzahlLoesungenL15] = new EineLoesung(meinStein1, meinStein2,
                                               meinStein3, meinStein4,
                                               meinStein5, meinStein6,
                                               meinStein7, meinStein8,
                                               meinStein9, meinStein10,
                                               meinStein11, meinStein12);
            //Es werden die Steine aus der Lösungsmatrix extrahiert, 
            //und in Steinobjekte geschrieben.
            for (int i = 0; i < 12; i++)
            {
                // Declared inside the loop, so the twelve decoded Steins are separate objects
                // before copy() is even called.
                Stein meinStein = new Stein();
                //Die Nummer des Steines wird geschrieben:
                int zaehler = 0;
                for (int j = 0; j < 12; j++)
                {
                    // Twelve identity columns map onto Id values 1 to 12, the range the switch
                    // below handles.
                    if ((Matrix[LoesungenNode[i].row, j] == 1))
                        meinStein.Id = j + 1;
                }
                //Die Nummer der Knöpfe werden geschrieben:
                for (int j = 12; j < 72; j++)
                {
                    if ((Matrix[LoesungenNode[i].row, j] == 1))
                    {
                        // Example: a 1 in column 71 reads the last entry, Buttonnummern[59].
                        Button[zaehler] = Buttonnummern[j - 12] + 1;
                        zaehler++;
                    }
                }
                // ButtonW1 receives the button of the leftmost marked cell column, and ButtonW5
                // receives the rightmost.
                meinStein.ButtonW1 = Button[0];
                meinStein.ButtonW2 = Button[1];
                meinStein.ButtonW3 = Button[2];
                meinStein.ButtonW4 = Button[3];
                meinStein.ButtonW5 = Button[4];
                //Stein wird einer Lösung hinzugefügt:
                switch (meinStein.Id)
                {
                    case 1:
                        // Case 1 fills Stein1, and the remaining cases follow the same pattern up
                        // to Id 12.
                        LoesungL15[AnzahlLoesungenL15].Stein1 = meinStein.copy();
                        break;
                    case 2:
                        LoesungL15[AnzahlLoesungenL15].Stein2 = meinStein.copy();
                        break;
                    case 3:
                        LoesungL15[AnzahlLoesungenL15].Stein3 = meinStein.copy();
                        break;
                    case 4:
                        LoesungL15[AnzahlLoesungenL15].Stein4 = meinStein.copy();
                        break;
                    case 5:
                        LoesungL15[AnzahlLoesungenL15].Stein5 = meinStein.copy();
                        break;
                    case 6:
                        LoesungL15[AnzahlLoesungenL15].Stein6 = meinStein.copy();
                        break;
                    case 7:
                        LoesungL15[AnzahlLoesungenL15].Stein7 = meinStein.copy();
                        break;
                    case 8:
                        LoesungL15[AnzahlLoesungenL15].Stein8 = meinStein.copy();
                        break;
                    case 9:
                        LoesungL15[AnzahlLoesungenL15].Stein9 = meinStein.copy();
                        break;
                    case 10:
                        LoesungL15[AnzahlLoesungenL15].Stein10 = meinStein.copy();
                        break;
                    case 11:
                        LoesungL15[AnzahlLoesungenL15].Stein11 = meinStein.copy();
                        break;
                    case 12:
                        LoesungL15[AnzahlLoesungenL15].Stein12 = meinStein.copy();
                        break;
                }
            }
            // Two calls in a row produce two separate LoesungL15 entries, even if the rows did not
            // change between them.
            AnzahlLoesungenL15++;
        }
        /// <summary>
        /// Writes the next LoesungL16 entry. Its only difference from the other save methods is the
        /// array and count it uses.
        /// </summary>
        public void LoesungSpeichernL16(int loesungsnummer)
        {
            // Button numbers are gathered here before being copied into the ButtonW fields of the
            // current Stein.
            int[] Button = new int[5];

            Stein meinStein1 = new Stein();
            Stein meinStein2 = new Stein();
            Stein meinStein3 = new Stein();
            Stein meinStein4 = new Stein();
            Stein meinStein5 = new Stein();
            Stein meinStein6 = new Stein();
            Stein meinStein7 = new Stein();
            Stein meinStein8 = new Stein();
            Stein meinStein9 = new Stein();
            Stein meinStein10 = new Stein();
            Stein meinStein11 = new Stein();
            Stein meinStein12 = new Stein();
            // If AnzahlLoesungenL16 equals the array length, this line throws and nothing else in
            // the method runs.
            LoesungL16[AnzahlLoesungenL16] = new EineLoesung(meinStein1, meinStein2,
                                               meinStein3, meinStein4,
                                               meinStein5, meinStein6,
                                               meinStein7, meinStein8,
                                               meinStein9, meinStein10,
                                               meinStein11, meinStein12);
            //Es werden die Steine aus der Lösungsmatrix extrahiert, 
            //und in Steinobjekte geschrieben.
            for (int i = 0; i < 12; i++)
            {
                // Twelve iterations match the twelve Stein members that EineLoesung receives
                // below.
                Stein meinStein = new Stein();
                //Die Nummer des Steines wird geschrieben:
                int zaehler = 0;
                for (int j = 0; j < 12; j++)
                {
                    // The identity scan reads only columns 0 to 11, so cell marks never affect Id.
                    if ((Matrix[LoesungenNode[i].row, j] == 1))
                        meinStein.Id = j + 1;
                }
                //Die Nummer der Knöpfe werden geschrieben:
                for (int j = 12; j < 72; j++)
                {
                    // Only the first 72 columns are read, so any wider Matrix columns are ignored.
                    if ((Matrix[LoesungenNode[i].row, j] == 1))
                    {
                        // Subtracting 12 aligns column 12 with Buttonnummern[0].
                        Button[zaehler] = Buttonnummern[j - 12] + 1;
                        zaehler++;
                    }
                }
                // A Stein's ButtonW values are set before the switch, so the copy stored below
                // carries them.
                meinStein.ButtonW1 = Button[0];
                meinStein.ButtonW2 = Button[1];
                meinStein.ButtonW3 = Button[2];
                meinStein.ButtonW4 = Button[3];
                meinStein.ButtonW5 = Button[4];
                //Stein wird einer Lösung hinzugefügt:
                switch (meinStein.Id)
                {
                    case 1:
                        // Storing by Id keeps the members in a fixed order that does not depend on
                        // the order of LoesungenNode.
                        LoesungL16[AnzahlLoesungenL16].Stein1 = meinStein.copy();
                        break;
                    case 2:
                        LoesungL16[AnzahlLoesungenL16].Stein2 = meinStein.copy();
                        break;
                    case 3:
                        LoesungL16[AnzahlLoesungenL16].Stein3 = meinStein.copy();
                        break;
                    case 4:
                        LoesungL16[AnzahlLoesungenL16].Stein4 = meinStein.copy();
                        break;
                    case 5:
                        LoesungL16[AnzahlLoesungenL16].Stein5 = meinStein.copy();
                        break;
                    case 6:
                        LoesungL16[AnzahlLoesungenL16].Stein6 = meinStein.copy();
                        break;
                    case 7:
                        LoesungL16[AnzahlLoesungenL16].Stein7 = meinStein.copy();
                        break;
                    case 8:
                        LoesungL16[AnzahlLoesungenL16].Stein8 = meinStein.copy();
                        break;
                    case 9:
                        LoesungL16[AnzahlLoesungenL16].Stein9 = meinStein.copy();
                        break;
                    case 10:
                        LoesungL16[AnzahlLoesungenL16].Stein10 = meinStein.copy();
                        break;
                    case 11:
                        LoesungL16[AnzahlLoesungenL16].Stein11 = meinStein.copy();
                        break;
                    case 12:
                        LoesungL16[AnzahlLoesungenL16].Stein12 = meinStein.copy();
                        break;
                }
            }
            // The count is raised even when some Ids matched no case.
            AnzahlLoesungenL16++;
        }
        /// <summary>
        /// Decodes the current twelve solution rows into LoesungL17 at the index AnzahlLoesungenL17
        /// and then raises that count.
        /// </summary>
        public void LoesungSpeichernL17(int loesungsnummer)
        {
            // This buffer is local to the call, so parallel calls to different save methods would
            // not share it, although they would share Matrix and LoesungenNode.
            int[] Button = new int[5];

            Stein meinStein1 = new Stein();
            Stein meinStein2 = new Stein();
            Stein meinStein3 = new Stein();
            Stein meinStein4 = new Stein();
            Stein meinStein5 = new Stein();
            Stein meinStein6 = new Stein();
            Stein meinStein7 = new Stein();
            Stein meinStein8 = new Stein();
            Stein meinStein9 = new Stein();
            Stein meinStein10 = new Stein();
            Stein meinStein11 = new Stein();
            Stein meinStein12 = new Stein();
            // The twelve placeholders passed here are fresh objects, not the members of any
            // earlier entry.
            LoesungL17[AnzahlLoesungenL17] = new EineLoesung(meinStein1, meinStein2,
                                               meinStein3, meinStein4,
                                               meinStein5, meinStein6,
                                               meinStein7, meinStein8,
                                               meinStein9, meinStein10,
                                               meinStein11, meinStein12);
            //Es werden die Steine aus der Lösungsmatrix extrahiert, 
            //und in Steinobjekte geschrieben.
            for (int i = 0; i < 12; i++)
            {
                // The per-row object is reset on each pass, so an Id that is missing in this row
                // is not inherited from the previous row.
                Stein meinStein = new Stein();
                //Die Nummer des Steines wird geschrieben:
                int zaehler = 0;
                for (int j = 0; j < 12; j++)
                {
                    // Example: column 0 gives Id 1 and column 11 gives Id 12, the two ends of the
                    // switch range.
                    if ((Matrix[LoesungenNode[i].row, j] == 1))
                        meinStein.Id = j + 1;
                }
                //Die Nummer der Knöpfe werden geschrieben:
                for (int j = 12; j < 72; j++)
                {
                    // Every marked cell is counted, whatever the value of Buttonnummern at that
                    // position.
                    if ((Matrix[LoesungenNode[i].row, j] == 1))
                    {
                        // The slot index is zaehler, so the k-th marked column becomes the k-th
                        // button.
                        Button[zaehler] = Buttonnummern[j - 12] + 1;
                        zaehler++;
                    }
                }
                // The slot order fixed by the column scan is kept, so ButtonW1 to ButtonW5 are not
                // sorted.
                meinStein.ButtonW1 = Button[0];
                meinStein.ButtonW2 = Button[1];
                meinStein.ButtonW3 = Button[2];
                meinStein.ButtonW4 = Button[3];
                meinStein.ButtonW5 = Button[4];
                //Stein wird einer Lösung hinzugefügt:
                switch (meinStein.Id)
                {
                    case 1:
                        // Each member receives its own object from copy(), so the per-row
                        // meinStein is not stored itself.
                        LoesungL17[AnzahlLoesungenL17].Stein1 = meinStein.copy();
                        break;
                    case 2:
                        LoesungL17[AnzahlLoesungenL17].Stein2 = meinStein.copy();
                        break;
                    case 3:
                        LoesungL17[AnzahlLoesungenL17].Stein3 = meinStein.copy();
                        break;
                    case 4:
                        LoesungL17[AnzahlLoesungenL17].Stein4 = meinStein.copy();
                        break;
                    case 5:
                        LoesungL17[AnzahlLoesungenL17].Stein5 = meinStein.copy();
                        break;
                    case 6:
                        LoesungL17[AnzahlLoesungenL17].Stein6 = meinStein.copy();
                        break;
                    case 7:
                        LoesungL17[AnzahlLoesungenL17].Stein7 = meinStein.copy();
                        break;
                    case 8:
                        LoesungL17[AnzahlLoesungenL17].Stein8 = meinStein.copy();
                        break;
                    case 9:
                        LoesungL17[AnzahlLoesungenL17].Stein9 = meinStein.copy();
                        break;
                    case 10:
                        LoesungL17[AnzahlLoesungenL17].Stein10 = meinStein.copy();
                        break;
                    case 11:
                        LoesungL17[AnzahlLoesungenL17].Stein11 = meinStein.copy();
                        break;
                    case 12:
                        LoesungL17[AnzahlLoesungenL17].Stein12 = meinStein.copy();
                        break;
                }
            }
            // AnzahlLoesungenL17 now equals the number of entries stored in LoesungL17 since it
            // was last reset.
            AnzahlLoesungenL17++;
        }
        /// <summary>
        /// Builds the last array's entry, LoesungL18 at AnzahlLoesungenL18, in the same steps as
        /// the other ten save methods.
        /// </summary>
        public void LoesungSpeichernL18(int loesungsnummer)
        {
            // It starts with five zeros, the default for a new int array, before the first row
            // writes into it.
            int[] Button = new int[5];

            Stein meinStein1 = new Stein();
            Stein meinStein2 = new Stein();
            Stein meinStein3 = new Stein();
            Stein meinStein4 = new Stein();
            Stein meinStein5 = new Stein();
            Stein meinStein6 = new Stein();
            Stein meinStein7 = new Stein();
            Stein meinStein8 = new Stein();
            Stein meinStein9 = new Stein();
            Stein meinStein10 = new Stein();
            Stein meinStein11 = new Stein();
            Stein meinStein12 = new Stein();
            // The array and index names must stay paired; mixing in another suffix's count would
            // write into the wrong slot of LoesungL18.
            LoesungL18[AnzahlLoesungenL18] = new EineLoesung(meinStein1, meinStein2,
                                               meinStein3, meinStein4,
                                               meinStein5, meinStein6,
                                               meinStein7, meinStein8,
                                               meinStein9, meinStein10,
                                               meinStein11, meinStein12);
            //Es werden die Steine aus der Lösungsmatrix extrahiert, 
            //und in Steinobjekte geschrieben.
            for (int i = 0; i < 12; i++)
            {
                // Each of the twelve passes decodes exactly one LoesungenNode entry.
                Stein meinStein = new Stein();
                //Die Nummer des Steines wird geschrieben:
                int zaehler = 0;
                for (int j = 0; j < 12; j++)
                {
                    // Example: a 1 in column 5 sets Id 6, and the switch then fills Stein6.
                    if ((Matrix[LoesungenNode[i].row, j] == 1))
                        meinStein.Id = j + 1;
                }
                //Die Nummer der Knöpfe werden geschrieben:
                for (int j = 12; j < 72; j++)
                {
                    // This scan and the identity scan above both use LoesungenNode[i].row, so they
                    // read the same Matrix row.
                    if ((Matrix[LoesungenNode[i].row, j] == 1))
                    {
                        // Example: if Buttonnummern[0] is 0, a mark in column 12 is stored as
                        // button 1.
                        Button[zaehler] = Buttonnummern[j - 12] + 1;
                        zaehler++;
                    }
                }
                // These five assignments happen once per row, after the scan has collected all of
                // that row's cells.
                meinStein.ButtonW1 = Button[0];
                meinStein.ButtonW2 = Button[1];
                meinStein.ButtonW3 = Button[2];
                meinStein.ButtonW4 = Button[3];
                meinStein.ButtonW5 = Button[4];
                //Stein wird einer Lösung hinzugefügt:
                switch (meinStein.Id)
                {
                    case 1:
                        // The same switch shape as in the other methods; only the target array
                        // LoesungL18 differs.
                        LoesungL18[AnzahlLoesungenL18].Stein1 = meinStein.copy();
                        break;
                    case 2:
                        LoesungL18[AnzahlLoesungenL18].Stein2 = meinStein.copy();
                        break;
                    case 3:
                        LoesungL18[AnzahlLoesungenL18].Stein3 = meinStein.copy();
                        break;
                    case 4:
                        LoesungL18[AnzahlLoesungenL18].Stein4 = meinStein.copy();
                        break;
                    case 5:
                        LoesungL18[AnzahlLoesungenL18].Stein5 = meinStein.copy();
                        break;
                    case 6:
                        LoesungL18[AnzahlLoesungenL18].Stein6 = meinStein.copy();
                        break;
                    case 7:
                        LoesungL18[AnzahlLoesungenL18].Stein7 = meinStein.copy();
                        break;
                    case 8:
                        LoesungL18[AnzahlLoesungenL18].Stein8 = meinStein.copy();
                        break;
                    case 9:
                        LoesungL18[AnzahlLoesungenL18].Stein9 = meinStein.copy();
                        break;
                    case 10:
                        LoesungL18[AnzahlLoesungenL18].Stein10 = meinStein.copy();
                        break;
                    case 11:
                        LoesungL18[AnzahlLoesungenL18].Stein11 = meinStein.copy();
                        break;
                    case 12:
                        LoesungL18[AnzahlLoesungenL18].Stein12 = meinStein.copy();
                        break;
                }
            }
            // The final step of every save: the count becomes the index for the next LoesungL18
            // entry.
            AnzahlLoesungenL18++;
        }
    }
}
