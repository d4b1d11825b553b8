/*
 * Turns solver results into stored solutions, moves the marked cells of a three-dimensional board,
 * and handles the form's buttons and menus. The LoesungSpeichernL19 to L24 methods read the twelve
 * Matrix rows referenced by LoesungenNode and build one EineLoesung of twelve Stein objects each,
 * appending it to a per-method array and counter. SpeichernUnter, Oeffnen and beispielfigur move
 * the board state Spielfeld to and from a string of '0' and '1' characters, then recount
 * AnzahlGesetzterFelder and recolour its label. The arrow-button handlers shift every marked cell
 * by one column, row or layer and drop cells pushed past the edge. Nearly every handler first
 * checks LoesenIstFertig, so the board cannot change while a solve is running.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;

namespace Pentomino3D_DLX
{
	public partial class FormMain : Form
	{
		#region LoesungSpeichernL19
		/// <summary>
		/// Builds the next LoesungL19 entry from the solution currently held in
		/// LoesungenNode[0..11]. Each referenced Matrix row encodes one placed piece: a 1 in one of
		/// columns 0–11 names the piece, and 1s in columns 12–71 name the cells it covers. The
		/// method turns each row into a Stein with an Id and five button numbers, files it under
		/// that Id, and then advances AnzahlLoesungenL19.
		/// </summary>
		public void LoesungSpeichernL19(int loesungsnummer)
		{
			// Holds the five cell numbers of one piece. It is declared once and reused for all
			// twelve pieces, and index restarts at 0 for each piece, so each row's cells are
			// written from slot 0 onward.
			int[] array = new int[5];

			// Twelve fresh Stein objects fill every slot of the new solution, so a slot keeps a
			// Stein even if no row below carries its Id.
			Stein s1 = new Stein(); Stein s2 = new Stein(); Stein s3 = new Stein(); Stein s4 = new Stein(); Stein s5 = new Stein(); Stein s6 = new Stein();
			Stein s7 = new Stein(); Stein s8 = new Stein(); Stein s9 = new Stein(); Stein s10 = new Stein(); Stein s11 = new Stein(); Stein s12 = new Stein();

            // The entry is written at index AnzahlLoesungenL19, the number of solutions stored so
            // far. The counter is only raised at the end, so all twelve switch assignments below
            // target this same entry.
            LoesungL19[AnzahlLoesungenL19] = new EineLoesung(s1, s2, s3, s4, s5, s6, s7, s8, s9, s10, s11, s12);

            // One pass per piece: LoesungenNode[i].row is the Matrix row the search chose for the
            // i-th piece of this solution.
            for (int i = 0; i < 12; i++)
            {
                // A new Stein for each pass keeps one piece's Id and cells from carrying over into
                // the next.
                Stein stein = new Stein();
                int index = 0;
                // The piece columns are one-hot: a 1 in column k means piece k + 1. For example, a
                // 1 in column 3 gives Id 4. If none of these columns holds a 1, Id keeps whatever
                // value the Stein constructor set.
                for (int k = 0; k < 12; k++)
                {
                    if (Matrix[LoesungenNode[i].row, k] == 1)
                    {
                        stein.Id = k + 1;
                    }
                }
                // Columns 12 to 71 are the 60 cell columns. Column p maps to Buttonnummern[p -
                // 12], and + 1 turns that into a 1-based button number. For example, 1s in columns
                // 12, 13, 14, 20 and 25 give Buttonnummern[0]+1, [1]+1, [2]+1, [8]+1 and [13]+1,
                // in ascending column order.
                for (int p = 12; p < 72; p++)
                {
                    if (Matrix[LoesungenNode[i].row, p] == 1)
                    {
                        array[index] = Buttonnummern[p-12] + 1;
                        index++;
                    }
                }
                // ButtonW1 to ButtonW5 receive the cells in the order they were found, so ButtonW1
                // always comes from the lowest cell column of the row.
                stein.ButtonW1 = array[0];
                stein.ButtonW2 = array[1];
                stein.ButtonW3 = array[2];
                stein.ButtonW4 = array[3];
                stein.ButtonW5 = array[4];

                #region Steinid prüfung
                // Filing each piece by its Id, not by its position i, makes the result independent
                // of the order the search returned the rows. If piece 7 comes first, it still ends
                // up in Stein7. An Id outside 1–12 matches no case, and that slot keeps its
                // placeholder.
                switch (stein.Id)
                {
                    case 1:
                        LoesungL19[AnzahlLoesungenL19].Stein1 = stein.copy(); break;
                    case 2:
                        LoesungL19[AnzahlLoesungenL19].Stein2 = stein.copy(); break;
                    case 3:
                        LoesungL19[AnzahlLoesungenL19].Stein3 = stein.copy(); break;
                    case 4:
                        LoesungL19[AnzahlLoesungenL19].Stein4 = stein.copy(); break;
                    case 5:
                        LoesungL19[AnzahlLoesungenL19].Stein5 = stein.copy(); break;
                    case 6:
                        LoesungL19[AnzahlLoesungenL19].Stein6 = stein.copy(); break;
                    case 7:
                        LoesungL19[AnzahlLoesungenL19].Stein7 = stein.copy(); break;
                    case 8:
                        LoesungL19[AnzahlLoesungenL19].Stein8 = stein.copy(); break;
                    case 9:
                        LoesungL19[AnzahlLoesungenL19].Stein9 = stein.copy(); break;
                    case 10:
                        LoesungL19[AnzahlLoesungenL19].Stein10 = stein.copy(); break;
                    case 11:
                        LoesungL19[AnzahlLoesungenL19].Stein11 = stein.copy(); break;
                    case 12:
                        LoesungL19[AnzahlLoesungenL19].Stein12 = stein.copy(); break;
                }
                #endregion
            }
            // After this increment the counter equals the number of stored L19 solutions, and the
            // next call writes the following entry.
            AnzahlLoesungenL19++;
		}
		#endregion

		#region LoesungSpeichernL20
		/// <summary>
		/// Same conversion as LoesungSpeichernL19, but the solution is appended to LoesungL20 and
		/// counted by AnzahlLoesungenL20. The two methods differ only in these two names.
		/// </summary>
		public void LoesungSpeichernL20(int loesungsnummer)
		{
			int[] array = new int[5];

            Stein s1 = new Stein(); Stein s2 = new Stein(); Stein s3 = new Stein(); Stein s4 = new Stein(); Stein s5 = new Stein(); Stein s6 = new Stein();
            Stein s7 = new Stein(); Stein s8 = new Stein(); Stein s9 = new Stein(); Stein s10 = new Stein(); Stein s11 = new Stein(); Stein s12 = new Stein();

            // Written at the current AnzahlLoesungenL20 index before the counter moves, so every
            // case of the switch below fills this one entry.
            LoesungL20[AnzahlLoesungenL20] = new EineLoesung(s1, s2, s3, s4, s5, s6, s7, s8, s9, s10, s11, s12);

            for (int i = 0; i < 12; i++)
            {
                Stein stein = new Stein();
                int index = 0;
                // Column k holding 1 marks piece k + 1, the same one-hot encoding of columns 0–11
                // as in the L19 method.
                for (int k = 0; k < 12; k++)
                {
                    if (Matrix[LoesungenNode[i].row, k] == 1)
                    {
                        stein.Id = k + 1;
                    }
                }
                // Cell columns 12–71 are translated through Buttonnummern with a + 1 offset. The
                // five matches fill array[0] to array[4] in column order.
                for (int p = 12; p < 72; p++)
                {
                    if (Matrix[LoesungenNode[i].row, p] == 1)
                    {
                        array[index] = Buttonnummern[p - 12] + 1;
                        index++;
                    }
                }
                stein.ButtonW1 = array[0];
                stein.ButtonW2 = array[1];
                stein.ButtonW3 = array[2];
                stein.ButtonW4 = array[3];
                stein.ButtonW5 = array[4];

                #region Steinid prüfung
                // The Stein lands in the StoneN slot that matches its Id, regardless of the order
                // of LoesungenNode.
                switch (stein.Id)
                {
                    case 1:
                        LoesungL20[AnzahlLoesungenL20].Stein1 = stein.copy(); break;
                    case 2:
                        LoesungL20[AnzahlLoesungenL20].Stein2 = stein.copy(); break;
                    case 3:
                        LoesungL20[AnzahlLoesungenL20].Stein3 = stein.copy(); break;
                    case 4:
                        LoesungL20[AnzahlLoesungenL20].Stein4 = stein.copy(); break;
                    case 5:
                        LoesungL20[AnzahlLoesungenL20].Stein5 = stein.copy(); break;
                    case 6:
                        LoesungL20[AnzahlLoesungenL20].Stein6 = stein.copy(); break;
                    case 7:
                        LoesungL20[AnzahlLoesungenL20].Stein7 = stein.copy(); break;
                    case 8:
                        LoesungL20[AnzahlLoesungenL20].Stein8 = stein.copy(); break;
                    case 9:
                        LoesungL20[AnzahlLoesungenL20].Stein9 = stein.copy(); break;
                    case 10:
                        LoesungL20[AnzahlLoesungenL20].Stein10 = stein.copy(); break;
                    case 11:
                        LoesungL20[AnzahlLoesungenL20].Stein11 = stein.copy(); break;
                    case 12:
                        LoesungL20[AnzahlLoesungenL20].Stein12 = stein.copy(); break;
                }
                #endregion
            }
            // Advancing the counter last keeps the index fixed while the twelve pieces are being
            // placed.
            AnzahlLoesungenL20++;
		}
		#endregion

		#region LoesungSpeichernL21
		/// <summary>
		/// Appends the current LoesungenNode solution to LoesungL21, counted by AnzahlLoesungenL21.
		/// The row decoding is the same as in LoesungSpeichernL19.
		/// </summary>
		public void LoesungSpeichernL21(int loesungsnummer)
		{
			int[] array = new int[5];

            Stein s1 = new Stein(); Stein s2 = new Stein(); Stein s3 = new Stein(); Stein s4 = new Stein(); Stein s5 = new Stein(); Stein s6 = new Stein();
            Stein s7 = new Stein(); Stein s8 = new Stein(); Stein s9 = new Stein(); Stein s10 = new Stein(); Stein s11 = new Stein(); Stein s12 = new Stein();

            // New twelve-slot entry at position AnzahlLoesungenL21. The switch below overwrites
            // each slot whose Id occurs among the twelve rows.
            LoesungL21[AnzahlLoesungenL21] = new EineLoesung(s1, s2, s3, s4, s5, s6, s7, s8, s9, s10, s11, s12);

            for (int i = 0; i < 12; i++)
            {
                Stein stein = new Stein();
                int index = 0;
                // Columns 0–11 identify the piece. If more than one were set, the highest k would
                // win because later matches overwrite Id.
                for (int k = 0; k < 12; k++)
                {
                    if (Matrix[LoesungenNode[i].row, k] == 1)
                    {
                        stein.Id = k + 1;
                    }
                }
                // Only columns 12–71 are cells. Subtracting 12 gives the 0-based index into
                // Buttonnummern, for example column 30 maps to Buttonnummern[18].
                for (int p = 12; p < 72; p++)
                {
                    if (Matrix[LoesungenNode[i].row, p] == 1)
                    {
                        array[index] = Buttonnummern[p - 12] + 1;
                        index++;
                    }
                }
                stein.ButtonW1 = array[0];
                stein.ButtonW2 = array[1];
                stein.ButtonW3 = array[2];
                stein.ButtonW4 = array[3];
                stein.ButtonW5 = array[4];

                #region Steinid prüfung
                // Id selects the target slot. For example, a row with its piece column at k = 10
                // gives Id 11 and fills Stein11.
                switch (stein.Id)
                {
                    case 1:
                        LoesungL21[AnzahlLoesungenL21].Stein1 = stein.copy(); break;
                    case 2:
                        LoesungL21[AnzahlLoesungenL21].Stein2 = stein.copy(); break;
                    case 3:
                        LoesungL21[AnzahlLoesungenL21].Stein3 = stein.copy(); break;
                    case 4:
                        LoesungL21[AnzahlLoesungenL21].Stein4 = stein.copy(); break;
                    case 5:
                        LoesungL21[AnzahlLoesungenL21].Stein5 = stein.copy(); break;
                    case 6:
                        LoesungL21[AnzahlLoesungenL21].Stein6 = stein.copy(); break;
                    case 7:
                        LoesungL21[AnzahlLoesungenL21].Stein7 = stein.copy(); break;
                    case 8:
                        LoesungL21[AnzahlLoesungenL21].Stein8 = stein.copy(); break;
                    case 9:
                        LoesungL21[AnzahlLoesungenL21].Stein9 = stein.copy(); break;
                    case 10:
                        LoesungL21[AnzahlLoesungenL21].Stein10 = stein.copy(); break;
                    case 11:
                        LoesungL21[AnzahlLoesungenL21].Stein11 = stein.copy(); break;
                    case 12:
                        LoesungL21[AnzahlLoesungenL21].Stein12 = stein.copy(); break;
                }
                #endregion
            }
			// The stored count for the L21 list grows by one per call.
			AnzahlLoesungenL21++;
		}
		#endregion

		#region LoesungSpeichernL22
		/// <summary>
		/// Appends the current solution to LoesungL22 and AnzahlLoesungenL22, decoding each of the
		/// twelve Matrix rows exactly as LoesungSpeichernL19 does.
		/// </summary>
		public void LoesungSpeichernL22(int loesungsnummer)
		{
			int[] array = new int[5];

            Stein s1 = new Stein(); Stein s2 = new Stein(); Stein s3 = new Stein(); Stein s4 = new Stein(); Stein s5 = new Stein(); Stein s6 = new Stein();
            Stein s7 = new Stein(); Stein s8 = new Stein(); Stein s9 = new Stein(); Stein s10 = new Stein(); Stein s11 = new Stein(); Stein s12 = new Stein();

            // The entry index is the current AnzahlLoesungenL22, which stays fixed until the final
            // increment.
            LoesungL22[AnzahlLoesungenL22] = new EineLoesung(s1, s2, s3, s4, s5, s6, s7, s8, s9, s10, s11, s12);

            for (int i = 0; i < 12; i++)
            {
                Stein stein = new Stein();
                int index = 0;
                for (int k = 0; k < 12; k++)
                {
                    if (Matrix[LoesungenNode[i].row, k] == 1)
                    {
                        stein.Id = k + 1;
                    }
                }
                // The five cell columns of the row become 1-based button numbers via
                // Buttonnummern[p - 12] + 1.
                for (int p = 12; p < 72; p++)
                {
                    if (Matrix[LoesungenNode[i].row, p] == 1)
                    {
                        array[index] = Buttonnummern[p - 12] + 1;
                        index++;
                    }
                }
                stein.ButtonW1 = array[0];
                stein.ButtonW2 = array[1];
                stein.ButtonW3 = array[2];
                stein.ButtonW4 = array[3];
                stein.ButtonW5 = array[4];

                #region Steinid prüfung
                // Each piece goes into the slot named by its 1-based Id.
                switch (stein.Id)
                {
                    case 1:
                        LoesungL22[AnzahlLoesungenL22].Stein1 = stein.copy(); break;
                    case 2:
                        LoesungL22[AnzahlLoesungenL22].Stein2 = stein.copy(); break;
                    case 3:
                        LoesungL22[AnzahlLoesungenL22].Stein3 = stein.copy(); break;
                    case 4:
                        LoesungL22[AnzahlLoesungenL22].Stein4 = stein.copy(); break;
                    case 5:
                        LoesungL22[AnzahlLoesungenL22].Stein5 = stein.copy(); break;
                    case 6:
                        LoesungL22[AnzahlLoesungenL22].Stein6 = stein.copy(); break;
                    case 7:
                        LoesungL22[AnzahlLoesungenL22].Stein7 = stein.copy(); break;
                    case 8:
                        LoesungL22[AnzahlLoesungenL22].Stein8 = stein.copy(); break;
                    case 9:
                        LoesungL22[AnzahlLoesungenL22].Stein9 = stein.copy(); break;
                    case 10:
                        LoesungL22[AnzahlLoesungenL22].Stein10 = stein.copy(); break;
                    case 11:
                        LoesungL22[AnzahlLoesungenL22].Stein11 = stein.copy(); break;
                    case 12:
                        LoesungL22[AnzahlLoesungenL22].Stein12 = stein.copy(); break;
                }
                #endregion
            }
			// Moves the L22 write position on to the next free entry.
			AnzahlLoesungenL22++;
		}
		#endregion

		#region LoesungSpeichernL23
		/// <summary>
		/// Appends the current solution to LoesungL23 and AnzahlLoesungenL23, using the same row
		/// decoding as the other LoesungSpeichern methods.
		/// </summary>
		public void LoesungSpeichernL23(int loesungsnummer)
		{
			int[] array = new int[5];

            Stein s1 = new Stein(); Stein s2 = new Stein(); Stein s3 = new Stein(); Stein s4 = new Stein(); Stein s5 = new Stein(); Stein s6 = new Stein();
            Stein s7 = new Stein(); Stein s8 = new Stein(); Stein s9 = new Stein(); Stein s10 = new Stein(); Stein s11 = new Stein(); Stein s12 = new Stein();

            // The twelve placeholders are replaced piece by piece below as each Id is found.
            LoesungL23[AnzahlLoesungenL23] = new EineLoesung(s1, s2, s3, s4, s5, s6, s7, s8, s9, s10, s11, s12);

            for (int i = 0; i < 12; i++)
            {
                Stein stein = new Stein();
                int index = 0;
                for (int k = 0; k < 12; k++)
                {
                    if (Matrix[LoesungenNode[i].row, k] == 1)
                    {
                        stein.Id = k + 1;
                    }
                }
                // Ascending column order decides which cell becomes ButtonW1 through ButtonW5.
                for (int p = 12; p < 72; p++)
                {
                    if (Matrix[LoesungenNode[i].row, p] == 1)
                    {
                        array[index] = Buttonnummern[p - 12] + 1;
                        index++;
                    }
                }
                stein.ButtonW1 = array[0];
                stein.ButtonW2 = array[1];
                stein.ButtonW3 = array[2];
                stein.ButtonW4 = array[3];
                stein.ButtonW5 = array[4];

                #region Steinid prüfung
                switch (stein.Id)
                {
                    case 1:
                        LoesungL23[AnzahlLoesungenL23].Stein1 = stein.copy(); break;
                    case 2:
                        LoesungL23[AnzahlLoesungenL23].Stein2 = stein.copy(); break;
                    case 3:
                        LoesungL23[AnzahlLoesungenL23].Stein3 = stein.copy(); break;
                    case 4:
                        LoesungL23[AnzahlLoesungenL23].Stein4 = stein.copy(); break;
                    case 5:
                        LoesungL23[AnzahlLoesungenL23].Stein5 = stein.copy(); break;
                    case 6:
                        LoesungL23[AnzahlLoesungenL23].Stein6 = stein.copy(); break;
                    case 7:
                        LoesungL23[AnzahlLoesungenL23].Stein7 = stein.copy(); break;
                    case 8:
                        LoesungL23[AnzahlLoesungenL23].Stein8 = stein.copy(); break;
                    case 9:
                        LoesungL23[AnzahlLoesungenL23].Stein9 = stein.copy(); break;
                    case 10:
                        LoesungL23[AnzahlLoesungenL23].Stein10 = stein.copy(); break;
                    case 11:
                        LoesungL23[AnzahlLoesungenL23].Stein11 = stein.copy(); break;
                    case 12:
                        LoesungL23[AnzahlLoesungenL23].Stein12 = stein.copy(); break;
                }
                #endregion
            }
            // Raises the number of stored L23 solutions by one.
            AnzahlLoesungenL23++;
		}
		#endregion

		#region LoesungSpeichernL24
		/// <summary>
		/// Appends the current solution to LoesungL24 and AnzahlLoesungenL24. The body matches
		/// LoesungSpeichernL19 apart from the target array and counter.
		/// </summary>
		public void LoesungSpeichernL24(int loesungsnummer)
		{
			int[] array = new int[5];

            Stein s1 = new Stein(); Stein s2 = new Stein(); Stein s3 = new Stein(); Stein s4 = new Stein(); Stein s5 = new Stein(); Stein s6 = new Stein();
            Stein s7 = new Stein(); Stein s8 = new Stein(); Stein s9 = new Stein(); Stein s10 = new Stein(); Stein s11 = new Stein(); Stein s12 = new Stein();

            // Entry created at the current AnzahlLoesungenL24 before any piece is decoded.
            LoesungL24[AnzahlLoesungenL24] = new EineLoesung(s1, s2, s3, s4, s5, s6, s7, s8, s9, s10, s11, s12);

            for (int i = 0; i < 12; i++)
            {
                Stein stein = new Stein();
                int index = 0;
                for (int k = 0; k < 12; k++)
                {
                    if (Matrix[LoesungenNode[i].row, k] == 1)
                    {
                        stein.Id = k + 1;
                    }
                }
                // Columns from 12 up to, but not including, 72 cover the 60 cells. Each 1 found
                // adds the next button number to array.
                for (int p = 12; p < 72; p++)
                {
                    if (Matrix[LoesungenNode[i].row, p] == 1)
                    {
                        array[index] = Buttonnummern[p - 12] + 1;
                        index++;
                    }
                }
                stein.ButtonW1 = array[0];
                stein.ButtonW2 = array[1];
                stein.ButtonW3 = array[2];
                stein.ButtonW4 = array[3];
                stein.ButtonW5 = array[4];

                #region Steinid prüfung
                // Placing by Id lets LoesungL24 entries be compared slot by slot, because Stein3
                // is always piece 3.
                switch (stein.Id)
                {
                    case 1:
                        LoesungL24[AnzahlLoesungenL24].Stein1 = stein.copy(); break;
                    case 2:
                        LoesungL24[AnzahlLoesungenL24].Stein2 = stein.copy(); break;
                    case 3:
                        LoesungL24[AnzahlLoesungenL24].Stein3 = stein.copy(); break;
                    case 4:
                        LoesungL24[AnzahlLoesungenL24].Stein4 = stein.copy(); break;
                    case 5:
                        LoesungL24[AnzahlLoesungenL24].Stein5 = stein.copy(); break;
                    case 6:
                        LoesungL24[AnzahlLoesungenL24].Stein6 = stein.copy(); break;
                    case 7:
                        LoesungL24[AnzahlLoesungenL24].Stein7 = stein.copy(); break;
                    case 8:
                        LoesungL24[AnzahlLoesungenL24].Stein8 = stein.copy(); break;
                    case 9:
                        LoesungL24[AnzahlLoesungenL24].Stein9 = stein.copy(); break;
                    case 10:
                        LoesungL24[AnzahlLoesungenL24].Stein10 = stein.copy(); break;
                    case 11:
                        LoesungL24[AnzahlLoesungenL24].Stein11 = stein.copy(); break;
                    case 12:
                        LoesungL24[AnzahlLoesungenL24].Stein12 = stein.copy(); break;
                }
                #endregion
            }
            // The following call fills the next LoesungL24 entry.
            AnzahlLoesungenL24++;
		}
		#endregion
        
		#region SpeichernUnter
        /// <summary>
        /// Saves the board as a single line of Welt.Buttonanzahl characters, '1' for a set cell and
        /// '0' for an empty one, in Spielfeld index order. Oeffnen reads the same format back.
        /// </summary>
        public void SpeichernUnter()
        {
            // Built by concatenation one character per cell, so position j of the string always
            // corresponds to Spielfeld[j].
            string c = "";
            for (int j = 0; j < Welt.Buttonanzahl; j++)
            {
                if (Spielfeld[j]) { c = c + "1"; } else { c = c + "0"; }
            }
            // The filter restricts the dialog to .pzn files. The string is built before the dialog
            // opens, so it reflects the board at the moment of the menu click.
            SaveFileDialog FileDlg = new SaveFileDialog();
            FileDlg.DefaultExt = "*.pzn";
            FileDlg.Filter = "PZN Dateien|*.pzn";

            if (FileDlg.ShowDialog() == DialogResult.OK && FileDlg.Filter.Length > 0)
            {
                // File.CreateText replaces an existing file of that name. WriteLine adds the line
                // break whose length Oeffnen accounts for.
                StreamWriter sw = File.CreateText(FileDlg.FileName);
                sw.WriteLine(c);
                sw.Close();
            }
        }
		#endregion

		#region Oeffnen
        /// <summary>
        /// Loads a board saved by SpeichernUnter after the user picks a .pzn file. Only the first
        /// Welt.Buttonanzahl characters are read as cells; anything other than '1' counts as empty.
        /// </summary>
        public void Oeffnen()
        {
            OpenFileDialog FileDlg = new OpenFileDialog();
            FileDlg.DefaultExt = "*.pzn";
            FileDlg.Filter = "PZN Dateien|*.pzn";

            if (FileDlg.ShowDialog() == DialogResult.OK)
            {
                // The whole file is read as text, including the trailing line break, which the
                // length check below allows for.
                string c = File.ReadAllText(FileDlg.FileName);
                // SpeichernUnter writes the cells with WriteLine, which appends a two-character
                // line break on Windows and a single line feed elsewhere. A file it saved
                // therefore has Welt.Buttonanzahl + 2 or + 1 characters; any other length is
                // rejected.
                if (c.Length == Welt.Buttonanzahl+2 || c.Length == Welt.Buttonanzahl+1)
                {
                    // Clearing before the loop means cells left from the previous board do not
                    // survive. The loop then raises AnzahlGesetzterFelder once for every '1' read.
                    clear();
                    for (int j = 0; j < Welt.Buttonanzahl; j++)
                    {
                        if (c[j].ToString().Equals("1")) { Spielfeld[j] = true; AnzahlGesetzterFelder++; }
                        else
                        {
                            Spielfeld[j] = false;
                        }
                    }
                    // clear2 runs after Spielfeld is filled, so it acts on the newly loaded board.
                    clear2();
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Green marks a cell count that is a multiple of five from 10 to 60, exactly
                    // the counts btnloesung_Click accepts. For example, 45 is shown green, and 47
                    // is shown dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 ||  AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10) { lbl_gesetzte_Felder.ForeColor = Color.Green; }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; }
                }
                else { MessageBox.Show("Die Datei konnte nicht geöffnet werden!"); }
            }
        }
		#endregion

		#region Beispielfigur
        /// <summary>
        /// Loads an example figure given as a '0'/'1' string in Spielfeld order. figur must have at
        /// least Welt.Buttonanzahl characters, because each index up to Welt.Buttonanzahl - 1 is
        /// read.
        /// </summary>
        public void beispielfigur(string figur)
        {
            // Clears the board first, then marks each cell whose character is '1' and counts it in
            // AnzahlGesetzterFelder.
            clear();
            for (int j = 0; j < Welt.Buttonanzahl; j++)
            {
                if (figur[j].ToString().Equals("1")) { Spielfeld[j] = true; AnzahlGesetzterFelder++; }
                else
                {
                    Spielfeld[j] = false;
                }
            }
            clear2();
            lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
            // Same colouring rule as in Oeffnen: green only for the eleven cell counts a solve can
            // start with.
            if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10) { lbl_gesetzte_Felder.ForeColor = Color.Green; }
            else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; }
        }
		#endregion

        #region Menü

		/// <summary>
		/// While no solve is running, the button starts one. While a solve is running, the same
		/// button only sets Stop = true.
		/// </summary>
		private void btnloesung_Click(object sender, EventArgs e)
		{
            if (LoesenIstFertig)
            {
                // Stop is reset before each start, so a stop request from an earlier run does not
                // carry over.
                Stop = false;
                // The cell count decides the solver: 60 cells go to loesung_DLX, and every other
                // accepted count N goes to LoesungErrechnen(N / 5). For example, 35 cells call
                // LoesungErrechnen7 and 10 cells call LoesungErrechnen2.
                if (AnzahlGesetzterFelder == 60)
                {
                    loesung_DLX();
                }
                else if (AnzahlGesetzterFelder == 55) { LoesungErrechnen11(); }
                else if (AnzahlGesetzterFelder == 50) { LoesungErrechnen10(); }
                else if (AnzahlGesetzterFelder == 45) { LoesungErrechnen9(); }
                else if (AnzahlGesetzterFelder == 40) { LoesungErrechnen8(); }
                else if (AnzahlGesetzterFelder == 35) { LoesungErrechnen7(); }
                else if (AnzahlGesetzterFelder == 30) { LoesungErrechnen6(); }
                else if (AnzahlGesetzterFelder == 25) { LoesungErrechnen5(); }
                else if (AnzahlGesetzterFelder == 20) { LoesungErrechnen4(); }
                else if (AnzahlGesetzterFelder == 15) { LoesungErrechnen3(); }
                else if (AnzahlGesetzterFelder == 10) { LoesungErrechnen2(); }
                else
                {
                    // Any count that is not a multiple of five between 10 and 60 is rejected with
                    // this message, and nothing is solved.
                    MessageBox.Show(" Die Anzahl gesetzter Felder muss 60, 55, 50, 45, 40, 35, 30, 25, 20, 15 oder 10 betragen!");
                    clear2();
                }
            }
            else
            {
                // Reached only while a solve is in progress, since LoesenIstFertig is false then.
                Stop = true;
            }
		}

		/// <summary>
		/// Resetting the board is allowed only when no solve is running.
		/// </summary>
		private void btnzuruecksetzen_Click(object sender, EventArgs e)
		{
            if (LoesenIstFertig)
                clear();

        }

		/// <summary>
		/// Steps back one stored solution. The index is 0-based, so the check against &gt; 0 keeps
		/// it from going below the first solution.
		/// </summary>
		private void btnZurueck_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig && AngezeigteLoesung > 0)
			{
				AngezeigteLoesung--;
				// The label shows a 1-based position. For example, index 0 reads "Lösung 1 von N".
				lblLoesungenGefunden.Text = "Lösung " + (AngezeigteLoesung + 1) + " von " + AnzahlLoesungen;
				anzeigendeLoesung(AngezeigteLoesung);
			}
		}

		private void btnVor_Click(object sender, EventArgs e)
		{
			// The last valid index is AnzahlLoesungen - 1, and with fewer than 60 cells only the
			// first 1000 solutions are stored. With no solutions found, the button does nothing.
			if (LoesenIstFertig && AngezeigteLoesung < AnzahlLoesungen-1 && AnzahlLoesungen != 0 && (AnzahlGesetzterFelder == 60 || AngezeigteLoesung < 999))
			{
				// The index is raised only after the guard passes, so anzeigendeLoesung receives a
				// valid stored index.
				AngezeigteLoesung++;
				lblLoesungenGefunden.Text = "Lösung " + (AngezeigteLoesung + 1) + " von " + AnzahlLoesungen;
				anzeigendeLoesung(AngezeigteLoesung);
			}
		}

		/// <summary>
		/// Moves every marked cell one row toward lower indices inside its own layer, where a layer
		/// is Spaltenanzahl × Zeilenanzahl cells. Cells in the first row of each layer are dropped.
		/// </summary>
		private void btnoben_Click(object sender, EventArgs e)
		{
            if (LoesenIstFertig)
            {
                // Shifting into a new array avoids overwriting source cells that have not been
                // read yet. Cells that receive nothing stay false.
                bool[] neuesSpielfeld = new bool[Welt.Buttonanzahl];
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    // This test is true unless i lies in the first row of its layer. For example,
                    // with 8 columns and 8 rows (a 64-cell layer): i = 7 gives 8, which is not
                    // greater than 8, so it is dropped. i = 10 gives 11 and moves to 2. i = 63
                    // gives 0 and moves to 55.
                    if ((i + 1) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl) > Welt.Spaltenanzahl || (i + 1) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl) == 0)
                    {
                        neuesSpielfeld[i - Welt.Spaltenanzahl] = Spielfeld[i];
                    }
                }
                // The shifted board replaces Spielfeld. The count is rebuilt from scratch because
                // dropped cells lower it.
                for (int i = 0; i < Welt.Buttonanzahl; i++) { Spielfeld[i] = neuesSpielfeld[i]; }
                AnzahlGesetzterFelder = 0;
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    if (Spielfeld[i]) { AnzahlGesetzterFelder++; }
                }
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                clear2();
            }
		}

		/// <summary>
		/// Moves every marked cell one row toward higher indices inside its layer. Cells in the
		/// last row of each layer are dropped.
		/// </summary>
		private void btnunten_Click(object sender, EventArgs e)
		{
            if (LoesenIstFertig)
            {
                bool[] neuesSpielfeld = new bool[Welt.Buttonanzahl];
                // Stopping Spaltenanzahl short of the end keeps the target i + Spaltenanzahl
                // inside the array.
                for (int i = 0; i < (Welt.Buttonanzahl - Welt.Spaltenanzahl); i++)
                {
                    // True unless i is in the last row of its layer. For example, with a 64-cell
                    // layer and 8 columns, positions 56–63 are excluded.
                    if (i % (Welt.Spaltenanzahl * Welt.Zeilenanzahl) < (Welt.Spaltenanzahl * Welt.Zeilenanzahl - Welt.Spaltenanzahl))
                    {
                        neuesSpielfeld[i + Welt.Spaltenanzahl] = Spielfeld[i];
                    }
                }
                for (int i = 0; i < Welt.Buttonanzahl; i++) { Spielfeld[i] = neuesSpielfeld[i]; }
                AnzahlGesetzterFelder = 0;
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    if (Spielfeld[i]) { AnzahlGesetzterFelder++; }
                }
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                clear2();
            }
		}

		/// <summary>
		/// Moves every marked cell one column toward lower indices. Cells in the first column of
		/// each row are dropped instead of wrapping into the previous row.
		/// </summary>
		private void btnlinks_Click(object sender, EventArgs e)
		{
            if (LoesenIstFertig)
            {
                bool[] neuesSpielfeld = new bool[Welt.Buttonanzahl];

                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    // i % Spaltenanzahl is the column within the row, so column 0 is skipped and
                    // every other cell goes to i - 1.
                    if (i % Welt.Spaltenanzahl != 0)
                    {
                        neuesSpielfeld[i - 1] = Spielfeld[i];
                    }
                }

                for (int i = 0; i < Welt.Buttonanzahl; i++) { Spielfeld[i] = neuesSpielfeld[i]; }
                AnzahlGesetzterFelder = 0;
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    if (Spielfeld[i]) { AnzahlGesetzterFelder++; }
                }
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                clear2();
            }
		}

		/// <summary>
		/// Moves every marked cell one column toward higher indices. Cells in the last column of
		/// each row are dropped.
		/// </summary>
		private void btnrechts_Click(object sender, EventArgs e)
		{
            if (LoesenIstFertig)
            {
                bool[] neuesSpielfeld = new bool[Welt.Buttonanzahl];

                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    // (i + 1) % Spaltenanzahl is 0 exactly in the last column, so those cells do
                    // not move into the next row.
                    if ((i + 1) % Welt.Spaltenanzahl != 0)
                    {
                        neuesSpielfeld[i + 1] = Spielfeld[i];
                    }
                }
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    Spielfeld[i] = neuesSpielfeld[i];
                }
                AnzahlGesetzterFelder = 0;
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    if (Spielfeld[i])
                    {
                        AnzahlGesetzterFelder++;
                    }
                }
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                clear2();
            }
		}

		/// <summary>
		/// Moves every marked cell one whole layer toward lower indices. Cells in the first layer
		/// are dropped.
		/// </summary>
		private void btnrunter_Click(object sender, EventArgs e)
		{
            if (LoesenIstFertig)
            {
                bool[] neuesSpielfeld = new bool[Welt.Buttonanzahl];

                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    // True for every index past the first layer. For example, with a 64-cell
                    // layer, i = 64 moves to 0.
                    if ((i + 1) > Welt.Spaltenanzahl * Welt.Zeilenanzahl)
                    {
                        neuesSpielfeld[i - Welt.Spaltenanzahl * Welt.Zeilenanzahl] = Spielfeld[i];
                    }
                }
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    Spielfeld[i] = neuesSpielfeld[i];
                }
                AnzahlGesetzterFelder = 0;
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    if (Spielfeld[i])
                    {
                        AnzahlGesetzterFelder++;
                    }
                }
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                clear2();
            }
		}

		/// <summary>
		/// Moves every marked cell one layer toward higher indices. Cells in the last layer are
		/// dropped.
		/// </summary>
		private void btnhoch_Click(object sender, EventArgs e)
		{
            if (LoesenIstFertig)
            {
                bool[] neuesSpielfeld = new bool[Welt.Buttonanzahl];

                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    // Only cells whose target i + layer size still lies below Welt.Buttonanzahl
                    // are copied.
                    if (i < (Welt.Buttonanzahl - Welt.Spaltenanzahl * Welt.Zeilenanzahl))
                    {
                        neuesSpielfeld[i + Welt.Spaltenanzahl * Welt.Zeilenanzahl] = Spielfeld[i];
                    }
                }
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    Spielfeld[i] = neuesSpielfeld[i];
                }
                AnzahlGesetzterFelder = 0;
                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    if (Spielfeld[i])
                    {
                        AnzahlGesetzterFelder++;
                    }
                }
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                clear2();
            }
		}

		/// <summary>
		/// Unlike the other handlers, exiting is not blocked by a running solve.
		/// </summary>
		private void beendenToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Application.Exit();
		}

		/// <summary>
		/// Saving, opening and help are all ignored while a solve is running.
		/// </summary>
		private void menuDateiSpeichern_Click(object sender, EventArgs e)
		{
            if (LoesenIstFertig) { SpeichernUnter(); }
		}

		private void menuDateiOeffnen_Click(object sender, EventArgs e)
		{
            if (LoesenIstFertig) { Oeffnen(); }
		}

		private void menuHilfeAnleitung_Click(object sender, EventArgs e)
		{
            if (LoesenIstFertig) { anleitung(); }
		}

		/// <summary>
		/// Checks LoesenIstFertig again, so other callers are also held back during a solve. The
		/// instructions form is shown modally.
		/// </summary>
		public void anleitung()
		{
			if (LoesenIstFertig)
			{
				frmAnleitung frmAnleitung = new frmAnleitung();
				frmAnleitung.ShowDialog();
			}
		}
        #endregion

		#region Beispielfiguren
		/// <summary>
		/// Each example button passes a fixed board string to beispielfigur, with one character per
		/// cell in Spielfeld order.
		/// </summary>
		private void btn3x4x5_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig)
				{
					string a = "000000000111110001111100011111000111110000000000000000000000000000000000000000000000000000000000000000000111110001111100011111000111110000000000000000000000000000000000000000000000000000000000000000000111110001111100011111000111110000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";

                    beispielfigur(a);
				}
		}

		private void btnTreppe_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig)
				{
					string a = "000000000111100001111000011110000111100001111000000000000000000000000000000000000000000000000000000000000111100001111000011110000111100000000000000000000000000000000000000000000000000000000000000000000111100001111000011110000000000000000000000000000000000000000000000000000000000000000000000000000111100001111000000000000000000000000000000000000000000000000000000000000000000000000000000000000111100000000000000000000000000000000000000000000000000000000000000000000000000000000000";

                    beispielfigur(a);
				}
		}

		private void btnKathedrale_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig)
				{
					string a = "000000000010000000100000001000000010000000100000001000000000000000000000000000000000000000000000000000000010000000100000001000000010000000100000001000000010000000000000000000000000000000000000000000001111100011111000111110001111100011111000111110000111000000100000000000000000000000000000000000000010000000100000001000000010000000100000001000000010000000000000000000000000000000000000000000000010000000100000001000000010000000100000001000000000000000000000000000000000000000000000";

                    beispielfigur(a);
				}
		}

		/// <summary>
		/// Toggles the checkerboard option. If it is active, a click turns it off. If it is
		/// inactive, a click opens the modal Schachbrettmuster dialog, and the button then mirrors
		/// whatever Schach.schachbrettmuster holds after the dialog closes.
		/// </summary>
		private void btnSchachbrett_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig)
			{
				if (Schach.schachbrettmuster)
				{
					Schach.schachbrettmuster = false;
                    btnSchachbrettmuster.Text = "Schachbrettmuster\nwählen";
                    btnSchachbrettmuster.BackColor = Color.WhiteSmoke;
				}
				else
				{
					// ShowDialog blocks until the dialog closes, so the check below sees the value
					// the dialog left.
					Schachbrettmuster.ShowDialog();
					clear2();

					if (Schach.schachbrettmuster)
					{
                        // The "\n" puts the button caption on two lines. Yellow marks the active
                        // state.
                        btnSchachbrettmuster.Text = "Schachbrettmuster\ndeaktivieren";
                        btnSchachbrettmuster.BackColor = Color.Yellow;
					}
					else
					{
                        btnSchachbrettmuster.BackColor = Color.WhiteSmoke;
                        btnSchachbrettmuster.Text = "Schachbrettmuster\nwählen";
					}
				}
			}
		}

		/// <summary>
		/// Loads another fixed example board through beispielfigur. The string uses the same cell
		/// order as Spielfeld.
		/// </summary>
		private void btnBastion_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig)
				{
					string a = "000000000011100001111100011011000111110000111000000000000000000000000000000000000000000000000000000000000011100001111100011011000111110000111000000000000000000000000000000000000000000000000000000000000011100001111100011011000111110000111000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";

                    beispielfigur(a);
				}
		}

		/// <summary>
		/// Loads the last fixed example board. As with the others, its cell count decides which
		/// solver btnloesung_Click will start.
		/// </summary>
		private void btnSchaufel_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig)
				{
					string a = "000100000001000000010000000100000111110001111100011111000111110001111100011111000111110000000000000100000001000000010000000100000111110001000100010001000100010001000100010001000100010000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";

                    beispielfigur(a);
				}
		}
        #endregion
	}
}
