/*
 * Removes mirror-image duplicates from the per-group solution lists and rebuilds the combined
 * solution list, and tests whether a piece's parity flag matches the checkerboard colour of a
 * cell. DoppelteLoesungenSymmetrieL works on 24 lists, LoesungL1 to LoesungL24, each with its own
 * count. It handles them in three blocks of eight, and each block is gated by a FigurSymmetrie
 * entry and a FigurDicke flag. In each list it drops every entry equal to the mirror image of an
 * earlier kept entry. It then overwrites Loesung and AnzahlLoesungen with the concatenation of all
 * 24 lists. paritaet1 and paritaet2 build the same 480-cell colouring with opposite polarity and
 * compare it against per-piece flags held in Schach.
 */
using System.Windows.Forms;

namespace Pentomino3D_DLX
{
    public partial class FormMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Works list by list, never across lists: a solution is removed only when an earlier entry
        /// of the same list, mirrored by the plane function for that block, equals it. Lists L1 to
        /// L8 use FigurSpXY, L9 to L16 use FigurSpXZ, and L17 to L24 use FigurSpYZ. Each block runs
        /// only when its FigurSymmetrie flag is true and the matching FigurDickeGerade flag is
        /// false. Whatever the flags, the method always ends by rebuilding Loesung from all 24
        /// lists, so Loesung and AnzahlLoesungen are replaced on every call.
        /// </summary>
        public void DoppelteLoesungenSymmetrieL()
        {
            // The status label is set first and the message queue is pumped right after, so the
            // text can appear before the pairwise comparisons below hold the UI thread.
            lblLoesungenGefunden.Text = " Doppelte Lösungen löschen";
            // DoEvents processes pending window messages, including the repaint of the label. Any
            // other queued user input is processed at this point as well.
            Application.DoEvents();
            // The loop counters are shared by every block below. Each loop resets its counter in
            // its own for header, so no value carries over between blocks.
            int i, j, m;
            // Tallies every entry marked as a mirror duplicate, summed over all lists the enabled
            // blocks visit.
            int doppelte = 0;
            // Keep flags, one per entry of the list being processed; the array is reused for each
            // list. It is sized from AnzahlLoesungen as it stands on entry, so each of the 24 list
            // counts must not exceed that value, or indexing lauf throws IndexOutOfRangeException.
            bool[] lauf = new bool[AnzahlLoesungen];
            // Holds the mirror image of the current reference entry. The instance created here is
            // overwritten before it is first read, and it is never read when a list has fewer than
            // two entries.
            EineLoesung copy = new EineLoesung();

            // Compaction buffer that collects the surviving entries of one list before they are
            // written back. It has the same size bound as lauf: no list may hold more than
            // AnzahlLoesungen entries.
            EineLoesung[] helpL = new EineLoesung[AnzahlLoesungen];

            // Number of survivors gathered in helpL for the current list. It starts at 0, so the
            // first list needs no reset, but every later list must clear it before compacting.
            int helpL_count = 0;



            // Block for the first eight lists, enabled by FigurSymmetrie[9] and a false
            // FigurDickeGeradeZ. The mirror used here is FigurSpXY.
            if ((FigurSymmetrie[9] == true) && FigurDickeGeradeZ == false)
            {
                // Every entry of L1 starts as kept. Only indices below AnzahlLoesungenL1 are set,
                // and only those are read afterwards.
                for (m = 0; m < AnzahlLoesungenL1; m++)
                {
                    lauf[m] = true;
                }
                // With zero or one entry no pair exists, so the search is skipped and the
                // compaction below copies the list back unchanged.
                if (AnzahlLoesungenL1 > 1)
                {
                    // Each entry that is still kept serves in turn as the reference. Trace with
                    // three entries where S2 equals mirror(S0): lauf = [T,T,T]; i=0 marks j=2
                    // false; i=1 finds lauf[2] already false and skips it; i=2 has no later j.
                    // Compaction then gives [S0,S1] with a count of 2.
                    for (i = 0; i < AnzahlLoesungenL1; i++)
                    {
                        // Entries already marked as duplicates are not used as references. Their
                        // own mirrors are therefore never searched, which keeps marked entries
                        // from removing others.
                        if (lauf[i] == true)
                        {
                            // The mirror is built from copy() of the stored entry, so the entry
                            // object itself is not handed to FigurSpXY.
                            copy = FigurSpXY(LoesungL1[i].copy());
                            // Only later indices are compared. Of any two entries that mirror each
                            // other, the earlier one survives and the later one is dropped.
                            for (j = i + 1; j < AnzahlLoesungenL1; j++)
                            {
                                // The lauf[j] test comes first, so already-dropped entries are not
                                // compared again and each duplicate is counted at most once.
                                if ((lauf[j] == true) && LoesungenGleich(LoesungL1[j], copy))
                                {
                                    doppelte += 1;
                                    lauf[j] = false;
                                }
                            }
                        }
                    }
                }
                // Gathers survivors in their original order. Because lauf was set true for every
                // index, lists with fewer than two entries pass through whole.
                for (i = 0; i < AnzahlLoesungenL1; i++)
                {
                    if (lauf[i] == true)
                    {
                        // Survivors are stored as copy() of the list entries, and copy() is used
                        // again when they are written back below.
                        helpL[helpL_count] = LoesungL1[i].copy();
                        helpL_count += 1;
                    }
                }
                for (i = 0; i < helpL_count; i++)
                {
                    // Writes the survivors back into the front of LoesungL1. Slots from
                    // helpL_count up to the old count keep their previous contents but fall
                    // outside the range set on the next line.
                    LoesungL1[i] = helpL[i].copy();
                }
                // The new count is what the final rebuild reads. Without this update the dropped
                // tail would still be appended to Loesung.
                AnzahlLoesungenL1 = helpL_count;

                // L2 goes through the same mark-and-compact steps. lauf is only reset up to
                // AnzahlLoesungenL2, and any stale flags above that index from L1 are never read.
                for (i = 0; i < AnzahlLoesungenL2; i++)
                {
                    lauf[i] = true;
                }
                // The same guard as for L1 applies: a list with zero or one entry skips the
                // pairwise search.
                if (AnzahlLoesungenL2 > 1)
                {
                    for (i = 0; i < AnzahlLoesungenL2; i++)
                    {
                        if (lauf[i] == true)
                        {
                            // The reference is mirrored with FigurSpXY, as for every list in this
                            // block.
                            copy = FigurSpXY(LoesungL2[i].copy());
                            for (j = i + 1; j < AnzahlLoesungenL2; j++)
                            {
                                if ((lauf[j] == true) && LoesungenGleich(LoesungL2[j], copy))
                                {
                                    doppelte += 1;
                                    lauf[j] = false;
                                }
                            }
                        }
                    }
                }
                // This reset is required because helpL_count still holds the survivor count of L1.
                // Without it, L2 survivors would be written after that offset and L2 would be
                // rebuilt from the wrong slots.
                helpL_count = 0;
                for (i = 0; i < AnzahlLoesungenL2; i++)
                {
                    if (lauf[i] == true)
                    {
                        helpL[helpL_count] = LoesungL2[i].copy();
                        helpL_count += 1;
                    }
                }
                for (i = 0; i < helpL_count; i++)
                {
                    LoesungL2[i] = helpL[i].copy();
                }
                // From here on, AnzahlLoesungenL2 counts only the L2 entries that are not mirrors
                // of earlier L2 entries.
                AnzahlLoesungenL2 = helpL_count;

                // L3 is processed the same way: flags are reset, each kept entry's FigurSpXY image
                // is compared with later entries, and then the list is compacted.
                for (i = 0; i < AnzahlLoesungenL3; i++)
                {
                    lauf[i] = true;
                }
                if (AnzahlLoesungenL3 > 1)
                {
                    for (i = 0; i < AnzahlLoesungenL3; i++)
                    {
                        if (lauf[i] == true)
                        {
                            copy = FigurSpXY(LoesungL3[i].copy());
                            for (j = i + 1; j < AnzahlLoesungenL3; j++)
                            {
                                if ((lauf[j] == true) && LoesungenGleich(LoesungL3[j], copy))
                                {
                                    doppelte += 1;
                                    lauf[j] = false;
                                }
                            }
                        }
                    }
                }
                // Clears the survivor count left over from L2 before L3 is compacted.
                helpL_count = 0;
                for (i = 0; i < AnzahlLoesungenL3; i++)
                {
                    if (lauf[i] == true)
                    {
                        helpL[helpL_count] = LoesungL3[i].copy();
                        helpL_count += 1;
                    }
                }
                for (i = 0; i < helpL_count; i++)
                {
                    LoesungL3[i] = helpL[i].copy();
                }
                // Shrinks the L3 count to its survivors. An empty list stays at 0.
                AnzahlLoesungenL3 = helpL_count;

                // L4 follows the same procedure. It is compared only against mirrors of its own
                // entries, never against L1 to L3.
                for (i = 0; i < AnzahlLoesungenL4; i++)
                {
                    lauf[i] = true;
                }
                if (AnzahlLoesungenL4 > 1)
                {
                    for (i = 0; i < AnzahlLoesungenL4; i++)
                    {
                        if (lauf[i] == true)
                        {
                            copy = FigurSpXY(LoesungL4[i].copy());
                            for (j = i + 1; j < AnzahlLoesungenL4; j++)
                            {
                                if ((lauf[j] == true) && LoesungenGleich(LoesungL4[j], copy))
                                {
                                    doppelte += 1;
                                    lauf[j] = false;
                                }
                            }
                        }
                    }
                }
                // Clears the survivor count left over from L3.
                helpL_count = 0;
                for (i = 0; i < AnzahlLoesungenL4; i++)
                {
                    if (lauf[i] == true)
                    {
                        helpL[helpL_count] = LoesungL4[i].copy();
                        helpL_count += 1;
                    }
                }
                for (i = 0; i < helpL_count; i++)
                {
                    LoesungL4[i] = helpL[i].copy();
                }
                // L4 count after removal.
                AnzahlLoesungenL4 = helpL_count;

                // L5 follows the same procedure. The duplicates it finds add to the running
                // doppelte tally.
                for (i = 0; i < AnzahlLoesungenL5; i++)
                {
                    lauf[i] = true;
                }
                if (AnzahlLoesungenL5 > 1)
                {
                    for (i = 0; i < AnzahlLoesungenL5; i++)
                    {
                        if (lauf[i] == true)
                        {
                            copy = FigurSpXY(LoesungL5[i].copy());
                            for (j = i + 1; j < AnzahlLoesungenL5; j++)
                            {
                                if ((lauf[j] == true) && LoesungenGleich(LoesungL5[j], copy))
                                {
                                    doppelte += 1;
                                    lauf[j] = false;
                                }
                            }
                        }
                    }
                }
                // Clears the survivor count left over from L4.
                helpL_count = 0;
                for (i = 0; i < AnzahlLoesungenL5; i++)
                {
                    if (lauf[i] == true)
                    {
                        helpL[helpL_count] = LoesungL5[i].copy();
                        helpL_count += 1;
                    }
                }
                for (i = 0; i < helpL_count; i++)
                {
                    LoesungL5[i] = helpL[i].copy();
                }
                // L5 count after removal.
                AnzahlLoesungenL5 = helpL_count;

                // L6 follows the same procedure with FigurSpXY.
                for (i = 0; i < AnzahlLoesungenL6; i++)
                {
                    lauf[i] = true;
                }
                if (AnzahlLoesungenL6 > 1)
                {
                    for (i = 0; i < AnzahlLoesungenL6; i++)
                    {
                        if (lauf[i] == true)
                        {
                            copy = FigurSpXY(LoesungL6[i].copy());
                            for (j = i + 1; j < AnzahlLoesungenL6; j++)
                            {
                                if ((lauf[j] == true) && LoesungenGleich(LoesungL6[j], copy))
                                {
                                    doppelte += 1;
                                    lauf[j] = false;
                                }
                            }
                        }
                    }
                }
                // Clears the survivor count left over from L5.
                helpL_count = 0;
                for (i = 0; i < AnzahlLoesungenL6; i++)
                {
                    if (lauf[i] == true)
                    {
                        helpL[helpL_count] = LoesungL6[i].copy();
                        helpL_count += 1;
                    }
                }
                for (i = 0; i < helpL_count; i++)
                {
                    LoesungL6[i] = helpL[i].copy();
                }
                // L6 count after removal.
                AnzahlLoesungenL6 = helpL_count;

                // L7 follows the same procedure. Its count, like the others, must not exceed the
                // size of lauf and helpL.
                for (i = 0; i < AnzahlLoesungenL7; i++)
                {
                    lauf[i] = true;
                }
                if (AnzahlLoesungenL7 > 1)
                {
                    for (i = 0; i < AnzahlLoesungenL7; i++)
                    {
                        if (lauf[i] == true)
                        {
                            copy = FigurSpXY(LoesungL7[i].copy());
                            for (j = i + 1; j < AnzahlLoesungenL7; j++)
                            {
                                if ((lauf[j] == true) && LoesungenGleich(LoesungL7[j], copy))
                                {
                                    doppelte += 1;
                                    lauf[j] = false;
                                }
                            }
                        }
                    }
                }
                // Clears the survivor count left over from L6.
                helpL_count = 0;
                for (i = 0; i < AnzahlLoesungenL7; i++)
                {
                    if (lauf[i] == true)
                    {
                        helpL[helpL_count] = LoesungL7[i].copy();
                        helpL_count += 1;
                    }
                }
                for (i = 0; i < helpL_count; i++)
                {
                    LoesungL7[i] = helpL[i].copy();
                }
                // L7 count after removal.
                AnzahlLoesungenL7 = helpL_count;

                // L8 is the last list of this block and follows the same procedure.
                for (i = 0; i < AnzahlLoesungenL8; i++)
                {
                    lauf[i] = true;
                }
                if (AnzahlLoesungenL8 > 1)
                {
                    for (i = 0; i < AnzahlLoesungenL8; i++)
                    {
                        if (lauf[i] == true)
                        {
                            copy = FigurSpXY(LoesungL8[i].copy());
                            for (j = i + 1; j < AnzahlLoesungenL8; j++)
                            {
                                if ((lauf[j] == true) && LoesungenGleich(LoesungL8[j], copy))
                                {
                                    doppelte += 1;
                                    lauf[j] = false;
                                }
                            }
                        }
                    }
                }
                // Clears the survivor count left over from L7.
                helpL_count = 0;
                for (i = 0; i < AnzahlLoesungenL8; i++)
                {
                    if (lauf[i] == true)
                    {
                        helpL[helpL_count] = LoesungL8[i].copy();
                        helpL_count += 1;
                    }
                }
                for (i = 0; i < helpL_count; i++)
                {
                    LoesungL8[i] = helpL[i].copy();
                }
                // L8 count after removal, which closes the FigurSpXY block.
                AnzahlLoesungenL8 = helpL_count;

            }

            // Block for lists L9 to L16, enabled by FigurSymmetrie[11] and a false
            // FigurDickeGeradeY. The steps are the same as in the first block, but each reference
            // is mirrored with FigurSpXZ. The blocks are independent: this one can run whether or
            // not the first block ran.
            if ((FigurSymmetrie[11] == true) && FigurDickeGeradeY == false)
            {
                // lauf still holds flags from earlier lists, so it is reset for the L9 range
                // before marking.
                for (i = 0; i < AnzahlLoesungenL9; i++)
                {
                    lauf[i] = true;
                }
                if (AnzahlLoesungenL9 > 1)
                {
                    for (i = 0; i < AnzahlLoesungenL9; i++)
                    {
                        if (lauf[i] == true)
                        {
                            // The reference entry is mirrored with FigurSpXZ for this block. An
                            // entry j is dropped when LoesungenGleich reports it equal to that
                            // image.
                            copy = FigurSpXZ(LoesungL9[i].copy());
                            for (j = i + 1; j < AnzahlLoesungenL9; j++)
                            {
                                if ((lauf[j] == true) && LoesungenGleich(LoesungL9[j], copy))
                                {
                                    doppelte += 1;
                                    lauf[j] = false;
                                }
                            }
                        }
                    }
                }
                // helpL_count is cleared here because it may still hold the survivor count of L8.
                // If the first block did not run, it is still 0 from its declaration.
                helpL_count = 0;
                for (i = 0; i < AnzahlLoesungenL9; i++)
                {
                    if (lauf[i] == true)
                    {
                        helpL[helpL_count] = LoesungL9[i].copy();
                        helpL_count += 1;
                    }
                }
                for (i = 0; i < helpL_count; i++)
                {
                    LoesungL9[i] = helpL[i].copy();
                }
                // L9 count after removal.
                AnzahlLoesungenL9 = helpL_count;

                // L10 follows the same procedure with FigurSpXZ.
                for (i = 0; i < AnzahlLoesungenL10; i++)
                {
                    lauf[i] = true;
                }
                if (AnzahlLoesungenL10 > 1)
                {
                    for (i = 0; i < AnzahlLoesungenL10; i++)
                    {
                        if (lauf[i] == true)
                        {
                            copy = FigurSpXZ(LoesungL10[i].copy());
                            for (j = i + 1; j < AnzahlLoesungenL10; j++)
                            {
                                if ((lauf[j] == true) && LoesungenGleich(LoesungL10[j], copy))
                                {
                                    doppelte += 1;
                                    lauf[j] = false;
                                }
                            }
                        }
                    }
                }
                // Clears the survivor count left over from L9.
                helpL_count = 0;
                for (i = 0; i < AnzahlLoesungenL10; i++)
                {
                    if (lauf[i] == true)
                    {
                        helpL[helpL_count] = LoesungL10[i].copy();
                        helpL_count += 1;
                    }
                }
                for (i = 0; i < helpL_count; i++)
                {
                    LoesungL10[i] = helpL[i].copy();
                }
                // L10 count after removal.
                AnzahlLoesungenL10 = helpL_count;

                // L11 follows the same procedure with FigurSpXZ.
                for (i = 0; i < AnzahlLoesungenL11; i++)
                {
                    lauf[i] = true;
                }
                if (AnzahlLoesungenL11 > 1)
                {
                    for (i = 0; i < AnzahlLoesungenL11; i++)
                    {
                        if (lauf[i] == true)
                        {
                            copy = FigurSpXZ(LoesungL11[i].copy());
                            for (j = i + 1; j < AnzahlLoesungenL11; j++)
                            {
                                if ((lauf[j] == true) && LoesungenGleich(LoesungL11[j], copy))
                                {
                                    doppelte += 1;
                                    lauf[j] = false;
                                }
                            }
                        }
                    }
                }
                // Clears the survivor count left over from L10.
                helpL_count = 0;
                for (i = 0; i < AnzahlLoesungenL11; i++)
                {
                    if (lauf[i] == true)
                    {
                        helpL[helpL_count] = LoesungL11[i].copy();
                        helpL_count += 1;
                    }
                }
                for (i = 0; i < helpL_count; i++)
                {
                    LoesungL11[i] = helpL[i].copy();
                }
                // L11 count after removal.
                AnzahlLoesungenL11 = helpL_count;

                // L12 follows the same procedure with FigurSpXZ.
                for (i = 0; i < AnzahlLoesungenL12; i++)
                {
                    lauf[i] = true;
                }
                if (AnzahlLoesungenL12 > 1)
                {
                    for (i = 0; i < AnzahlLoesungenL12; i++)
                    {
                        if (lauf[i] == true)
                        {
                            copy = FigurSpXZ(LoesungL12[i].copy());
                            for (j = i + 1; j < AnzahlLoesungenL12; j++)
                            {
                                if ((lauf[j] == true) && LoesungenGleich(LoesungL12[j], copy))
                                {
                                    doppelte += 1;
                                    lauf[j] = false;
                                }
                            }
                        }
                    }
                }
                // Clears the survivor count left over from L11.
                helpL_count = 0;
                for (i = 0; i < AnzahlLoesungenL12; i++)
                {
                    if (lauf[i] == true)
                    {
                        helpL[helpL_count] = LoesungL12[i].copy();
                        helpL_count += 1;
                    }
                }
                for (i = 0; i < helpL_count; i++)
                {
                    LoesungL12[i] = helpL[i].copy();
                }
                // L12 count after removal.
                AnzahlLoesungenL12 = helpL_count;

                // L13 follows the same procedure with FigurSpXZ.
                for (i = 0; i < AnzahlLoesungenL13; i++)
                {
                    lauf[i] = true;
                }
                if (AnzahlLoesungenL13 > 1)
                {
                    for (i = 0; i < AnzahlLoesungenL13; i++)
                    {
                        if (lauf[i] == true)
                        {
                            copy = FigurSpXZ(LoesungL13[i].copy());
                            for (j = i + 1; j < AnzahlLoesungenL13; j++)
                            {
                                if ((lauf[j] == true) && LoesungenGleich(LoesungL13[j], copy))
                                {
                                    doppelte += 1;
                                    lauf[j] = false;
                                }
                            }
                        }
                    }
                }
                // Clears the survivor count left over from L12.
                helpL_count = 0;
                for (i = 0; i < AnzahlLoesungenL13; i++)
                {
                    if (lauf[i] == true)
                    {
                        helpL[helpL_count] = LoesungL13[i].copy();
                        helpL_count += 1;
                    }
                }
                for (i = 0; i < helpL_count; i++)
                {
                    LoesungL13[i] = helpL[i].copy();
                }
                // L13 count after removal.
                AnzahlLoesungenL13 = helpL_count;

                // L14 follows the same procedure with FigurSpXZ.
                for (i = 0; i < AnzahlLoesungenL14; i++)
                {
                    lauf[i] = true;
                }
                if (AnzahlLoesungenL14 > 1)
                {
                    for (i = 0; i < AnzahlLoesungenL14; i++)
                    {
                        if (lauf[i] == true)
                        {
                            copy = FigurSpXZ(LoesungL14[i].copy());
                            for (j = i + 1; j < AnzahlLoesungenL14; j++)
                            {
                                if ((lauf[j] == true) && LoesungenGleich(LoesungL14[j], copy))
                                {
                                    doppelte += 1;
                                    lauf[j] = false;
                                }
                            }
                        }
                    }
                }
                // Clears the survivor count left over from L13.
                helpL_count = 0;
                for (i = 0; i < AnzahlLoesungenL14; i++)
                {
                    if (lauf[i] == true)
                    {
                        helpL[helpL_count] = LoesungL14[i].copy();
                        helpL_count += 1;
                    }
                }
                for (i = 0; i < helpL_count; i++)
                {
                    LoesungL14[i] = helpL[i].copy();
                }
                // L14 count after removal.
                AnzahlLoesungenL14 = helpL_count;

                // L15 follows the same procedure with FigurSpXZ.
                for (i = 0; i < AnzahlLoesungenL15; i++)
                {
                    lauf[i] = true;
                }
                if (AnzahlLoesungenL15 > 1)
                {
                    for (i = 0; i < AnzahlLoesungenL15; i++)
                    {
                        if (lauf[i] == true)
                        {
                            copy = FigurSpXZ(LoesungL15[i].copy());
                            for (j = i + 1; j < AnzahlLoesungenL15; j++)
                            {
                                if ((lauf[j] == true) && LoesungenGleich(LoesungL15[j], copy))
                                {
                                    doppelte += 1;
                                    lauf[j] = false;
                                }
                            }
                        }
                    }
                }
                // Clears the survivor count left over from L14.
                helpL_count = 0;
                for (i = 0; i < AnzahlLoesungenL15; i++)
                {
                    if (lauf[i] == true)
                    {
                        helpL[helpL_count] = LoesungL15[i].copy();
                        helpL_count += 1;
                    }
                }
                for (i = 0; i < helpL_count; i++)
                {
                    LoesungL15[i] = helpL[i].copy();
                }
                // L15 count after removal.
                AnzahlLoesungenL15 = helpL_count;

                // L16 is the last list of this block and follows the same procedure.
                for (i = 0; i < AnzahlLoesungenL16; i++)
                {
                    lauf[i] = true;
                }
                if (AnzahlLoesungenL16 > 1)
                {
                    for (i = 0; i < AnzahlLoesungenL16; i++)
                    {
                        if (lauf[i] == true)
                        {
                            copy = FigurSpXZ(LoesungL16[i].copy());
                            for (j = i + 1; j < AnzahlLoesungenL16; j++)
                            {
                                if ((lauf[j] == true) && LoesungenGleich(LoesungL16[j], copy))
                                {
                                    doppelte += 1;
                                    lauf[j] = false;
                                }
                            }
                        }
                    }
                }
                // Clears the survivor count left over from L15.
                helpL_count = 0;
                for (i = 0; i < AnzahlLoesungenL16; i++)
                {
                    if (lauf[i] == true)
                    {
                        helpL[helpL_count] = LoesungL16[i].copy();
                        helpL_count += 1;
                    }
                }
                for (i = 0; i < helpL_count; i++)
                {
                    LoesungL16[i] = helpL[i].copy();
                }
                // L16 count after removal, which closes the FigurSpXZ block.
                AnzahlLoesungenL16 = helpL_count;
            }

            // Block for lists L17 to L24, enabled by FigurSymmetrie[10] and a false
            // FigurDickeGeradeX. The steps are the same again, but each reference is mirrored with
            // FigurSpYZ.
            if ((FigurSymmetrie[10] == true) && FigurDickeGeradeX == false)
            {
                // Resets the keep flags for the L17 range.
                for (i = 0; i < AnzahlLoesungenL17; i++)
                {
                    lauf[i] = true;
                }
                if (AnzahlLoesungenL17 > 1)
                {
                    for (i = 0; i < AnzahlLoesungenL17; i++)
                    {
                        if (lauf[i] == true)
                        {
                            // The reference entry is mirrored with FigurSpYZ for this block.
                            copy = FigurSpYZ(LoesungL17[i].copy());
                            for (j = i + 1; j < AnzahlLoesungenL17; j++)
                            {
                                if ((lauf[j] == true) && LoesungenGleich(LoesungL17[j], copy))
                                {
                                    doppelte += 1;
                                    lauf[j] = false;
                                }
                            }
                        }
                    }
                }
                // Clears whatever survivor count the last list processed before this block left
                // behind.
                helpL_count = 0;
                for (i = 0; i < AnzahlLoesungenL17; i++)
                {
                    if (lauf[i] == true)
                    {
                        helpL[helpL_count] = LoesungL17[i].copy();
                        helpL_count += 1;
                    }
                }
                for (i = 0; i < helpL_count; i++)
                {
                    LoesungL17[i] = helpL[i].copy();
                }
                // L17 count after removal.
                AnzahlLoesungenL17 = helpL_count;

                // L18 follows the same procedure with FigurSpYZ.
                for (i = 0; i < AnzahlLoesungenL18; i++)
                {
                    lauf[i] = true;
                }
                if (AnzahlLoesungenL18 > 1)
                {
                    for (i = 0; i < AnzahlLoesungenL18; i++)
                    {
                        if (lauf[i] == true)
                        {
                            copy = FigurSpYZ(LoesungL18[i].copy());
                            for (j = i + 1; j < AnzahlLoesungenL18; j++)
                            {
                                if ((lauf[j] == true) && LoesungenGleich(LoesungL18[j], copy))
                                {
                                    doppelte += 1;
                                    lauf[j] = false;
                                }
                            }
                        }
                    }
                }
                // Clears the survivor count left over from L17.
                helpL_count = 0;
                for (i = 0; i < AnzahlLoesungenL18; i++)
                {
                    if (lauf[i] == true)
                    {
                        helpL[helpL_count] = LoesungL18[i].copy();
                        helpL_count += 1;
                    }
                }
                for (i = 0; i < helpL_count; i++)
                {
                    LoesungL18[i] = helpL[i].copy();
                }
                // L18 count after removal.
                AnzahlLoesungenL18 = helpL_count;

                // L19 follows the same procedure with FigurSpYZ.
                for (i = 0; i < AnzahlLoesungenL19; i++)
                {
                    lauf[i] = true;
                }
                if (AnzahlLoesungenL19 > 1)
                {
                    for (i = 0; i < AnzahlLoesungenL19; i++)
                    {
                        if (lauf[i] == true)
                        {
                            copy = FigurSpYZ(LoesungL19[i].copy());
                            for (j = i + 1; j < AnzahlLoesungenL19; j++)
                            {
                                if ((lauf[j] == true) && LoesungenGleich(LoesungL19[j], copy))
                                {
                                    doppelte += 1;
                                    lauf[j] = false;
                                }
                            }
                        }
                    }
                }
                // Clears the survivor count left over from L18.
                helpL_count = 0;
                for (i = 0; i < AnzahlLoesungenL19; i++)
                {
                    if (lauf[i] == true)
                    {
                        helpL[helpL_count] = LoesungL19[i].copy();
                        helpL_count += 1;
                    }
                }
                for (i = 0; i < helpL_count; i++)
                {
                    LoesungL19[i] = helpL[i].copy();
                }
                // L19 count after removal.
                AnzahlLoesungenL19 = helpL_count;

                // L20 follows the same procedure with FigurSpYZ.
                for (i = 0; i < AnzahlLoesungenL20; i++)
                {
                    lauf[i] = true;
                }
                if (AnzahlLoesungenL20 > 1)
                {
                    for (i = 0; i < AnzahlLoesungenL20; i++)
                    {
                        if (lauf[i] == true)
                        {
                            copy = FigurSpYZ(LoesungL20[i].copy());
                            for (j = i + 1; j < AnzahlLoesungenL20; j++)
                            {
                                if ((lauf[j] == true) && LoesungenGleich(LoesungL20[j], copy))
                                {
                                    doppelte += 1;
                                    lauf[j] = false;
                                }
                            }
                        }
                    }
                }
                // Clears the survivor count left over from L19.
                helpL_count = 0;
                for (i = 0; i < AnzahlLoesungenL20; i++)
                {
                    if (lauf[i] == true)
                    {
                        helpL[helpL_count] = LoesungL20[i].copy();
                        helpL_count += 1;
                    }
                }
                for (i = 0; i < helpL_count; i++)
                {
                    LoesungL20[i] = helpL[i].copy();
                }
                // L20 count after removal.
                AnzahlLoesungenL20 = helpL_count;

                // L21 follows the same procedure with FigurSpYZ.
                for (i = 0; i < AnzahlLoesungenL21; i++)
                {
                    lauf[i] = true;
                }
                if (AnzahlLoesungenL21 > 1)
                {
                    for (i = 0; i < AnzahlLoesungenL21; i++)
                    {
                        if (lauf[i] == true)
                        {
                            copy = FigurSpYZ(LoesungL21[i].copy());
                            for (j = i + 1; j < AnzahlLoesungenL21; j++)
                            {
                                if ((lauf[j] == true) && LoesungenGleich(LoesungL21[j], copy))
                                {
                                    doppelte += 1;
                                    lauf[j] = false;
                                }
                            }
                        }
                    }
                }
                // Clears the survivor count left over from L20.
                helpL_count = 0;
                for (i = 0; i < AnzahlLoesungenL21; i++)
                {
                    if (lauf[i] == true)
                    {
                        helpL[helpL_count] = LoesungL21[i].copy();
                        helpL_count += 1;
                    }
                }
                for (i = 0; i < helpL_count; i++)
                {
                    LoesungL21[i] = helpL[i].copy();
                }
                // L21 count after removal.
                AnzahlLoesungenL21 = helpL_count;

                // L22 follows the same procedure with FigurSpYZ.
                for (i = 0; i < AnzahlLoesungenL22; i++)
                {
                    lauf[i] = true;
                }
                if (AnzahlLoesungenL22 > 1)
                {
                    for (i = 0; i < AnzahlLoesungenL22; i++)
                    {
                        if (lauf[i] == true)
                        {
                            copy = FigurSpYZ(LoesungL22[i].copy());
                            for (j = i + 1; j < AnzahlLoesungenL22; j++)
                            {
                                if ((lauf[j] == true) && LoesungenGleich(LoesungL22[j], copy))
                                {
                                    doppelte += 1;
                                    lauf[j] = false;
                                }
                            }
                        }
                    }
                }
                // Clears the survivor count left over from L21.
                helpL_count = 0;
                for (i = 0; i < AnzahlLoesungenL22; i++)
                {
                    if (lauf[i] == true)
                    {
                        helpL[helpL_count] = LoesungL22[i].copy();
                        helpL_count += 1;
                    }
                }
                for (i = 0; i < helpL_count; i++)
                {
                    LoesungL22[i] = helpL[i].copy();
                }
                // L22 count after removal.
                AnzahlLoesungenL22 = helpL_count;

                // L23 follows the same procedure with FigurSpYZ.
                for (i = 0; i < AnzahlLoesungenL23; i++)
                {
                    lauf[i] = true;
                }
                if (AnzahlLoesungenL23 > 1)
                {
                    for (i = 0; i < AnzahlLoesungenL23; i++)
                    {
                        if (lauf[i] == true)
                        {
                            copy = FigurSpYZ(LoesungL23[i].copy());
                            for (j = i + 1; j < AnzahlLoesungenL23; j++)
                            {
                                if ((lauf[j] == true) && LoesungenGleich(LoesungL23[j], copy))
                                {
                                    doppelte += 1;
                                    lauf[j] = false;
                                }
                            }
                        }
                    }
                }
                // Clears the survivor count left over from L22.
                helpL_count = 0;
                for (i = 0; i < AnzahlLoesungenL23; i++)
                {
                    if (lauf[i] == true)
                    {
                        helpL[helpL_count] = LoesungL23[i].copy();
                        helpL_count += 1;
                    }
                }
                for (i = 0; i < helpL_count; i++)
                {
                    LoesungL23[i] = helpL[i].copy();
                }
                // L23 count after removal.
                AnzahlLoesungenL23 = helpL_count;

                // L24 is the last list and follows the same procedure.
                for (i = 0; i < AnzahlLoesungenL24; i++)
                {
                    lauf[i] = true;
                }
                if (AnzahlLoesungenL24 > 1)
                {
                    for (i = 0; i < AnzahlLoesungenL24; i++)
                    {
                        if (lauf[i] == true)
                        {
                            copy = FigurSpYZ(LoesungL24[i].copy());
                            for (j = i + 1; j < AnzahlLoesungenL24; j++)
                            {
                                if ((lauf[j] == true) && LoesungenGleich(LoesungL24[j], copy))
                                {
                                    doppelte += 1;
                                    lauf[j] = false;
                                }
                            }
                        }
                    }
                }
                // Clears the survivor count left over from L23.
                helpL_count = 0;
                for (i = 0; i < AnzahlLoesungenL24; i++)
                {
                    if (lauf[i] == true)
                    {
                        helpL[helpL_count] = LoesungL24[i].copy();
                        helpL_count += 1;
                    }
                }
                for (i = 0; i < helpL_count; i++)
                {
                    LoesungL24[i] = helpL[i].copy();
                }
                // L24 count after removal, which closes the last block.
                AnzahlLoesungenL24 = helpL_count;
            }

            // Rebuilds the combined list from scratch. AnzahlLoesungen doubles as the write
            // position, so it is zeroed first, and each appended copy advances it by one. The
            // lists are appended in order L1 to L24, and Loesung must have room for the sum of all
            // 24 counts.
            AnzahlLoesungen = 0;
            // L1 survivors go first and take indices 0 to AnzahlLoesungenL1 - 1.
            for (i = 0; i < AnzahlLoesungenL1; i++)
            {
                Loesung[AnzahlLoesungen] = LoesungL1[i].copy();
                AnzahlLoesungen++;
            }
            // L2 entries follow directly after L1's. For example, with counts 3 and 2 they occupy
            // indices 3 and 4.
            for (i = 0; i < AnzahlLoesungenL2; i++)
            {
                Loesung[AnzahlLoesungen] = LoesungL2[i].copy();
                AnzahlLoesungen++;
            }
            for (i = 0; i < AnzahlLoesungenL3; i++)
            {
                Loesung[AnzahlLoesungen] = LoesungL3[i].copy();
                AnzahlLoesungen++;
            }
            for (i = 0; i < AnzahlLoesungenL4; i++)
            {
                Loesung[AnzahlLoesungen] = LoesungL4[i].copy();
                AnzahlLoesungen++;
            }
            for (i = 0; i < AnzahlLoesungenL5; i++)
            {
                Loesung[AnzahlLoesungen] = LoesungL5[i].copy();
                AnzahlLoesungen++;
            }
            for (i = 0; i < AnzahlLoesungenL6; i++)
            {
                Loesung[AnzahlLoesungen] = LoesungL6[i].copy();
                AnzahlLoesungen++;
            }
            for (i = 0; i < AnzahlLoesungenL7; i++)
            {
                Loesung[AnzahlLoesungen] = LoesungL7[i].copy();
                AnzahlLoesungen++;
            }
            for (i = 0; i < AnzahlLoesungenL8; i++)
            {
                Loesung[AnzahlLoesungen] = LoesungL8[i].copy();
                AnzahlLoesungen++;
            }
            // L9 starts the lists handled by the XZ block. Their entries are appended whether or
            // not that block ran.
            for (i = 0; i < AnzahlLoesungenL9; i++)
            {
                Loesung[AnzahlLoesungen] = LoesungL9[i].copy();
                AnzahlLoesungen++;
            }
            for (i = 0; i < AnzahlLoesungenL10; i++)
            {
                Loesung[AnzahlLoesungen] = LoesungL10[i].copy();
                AnzahlLoesungen++;
            }
            for (i = 0; i < AnzahlLoesungenL11; i++)
            {
                Loesung[AnzahlLoesungen] = LoesungL11[i].copy();
                AnzahlLoesungen++;
            }
            for (i = 0; i < AnzahlLoesungenL12; i++)
            {
                Loesung[AnzahlLoesungen] = LoesungL12[i].copy();
                AnzahlLoesungen++;
            }
            for (i = 0; i < AnzahlLoesungenL13; i++)
            {
                Loesung[AnzahlLoesungen] = LoesungL13[i].copy();
                AnzahlLoesungen++;
            }
            for (i = 0; i < AnzahlLoesungenL14; i++)
            {
                Loesung[AnzahlLoesungen] = LoesungL14[i].copy();
                AnzahlLoesungen++;
            }
            for (i = 0; i < AnzahlLoesungenL15; i++)
            {
                Loesung[AnzahlLoesungen] = LoesungL15[i].copy();
                AnzahlLoesungen++;
            }
            for (i = 0; i < AnzahlLoesungenL16; i++)
            {
                Loesung[AnzahlLoesungen] = LoesungL16[i].copy();
                AnzahlLoesungen++;
            }
            // L17 starts the lists handled by the YZ block.
            for (i = 0; i < AnzahlLoesungenL17; i++)
            {
                Loesung[AnzahlLoesungen] = LoesungL17[i].copy();
                AnzahlLoesungen++;
            }
            for (i = 0; i < AnzahlLoesungenL18; i++)
            {
                Loesung[AnzahlLoesungen] = LoesungL18[i].copy();
                AnzahlLoesungen++;
            }
            for (i = 0; i < AnzahlLoesungenL19; i++)
            {
                Loesung[AnzahlLoesungen] = LoesungL19[i].copy();
                AnzahlLoesungen++;
            }
            for (i = 0; i < AnzahlLoesungenL20; i++)
            {
                Loesung[AnzahlLoesungen] = LoesungL20[i].copy();
                AnzahlLoesungen++;
            }
            for (i = 0; i < AnzahlLoesungenL21; i++)
            {
                Loesung[AnzahlLoesungen] = LoesungL21[i].copy();
                AnzahlLoesungen++;
            }
            for (i = 0; i < AnzahlLoesungenL22; i++)
            {
                Loesung[AnzahlLoesungen] = LoesungL22[i].copy();
                AnzahlLoesungen++;
            }
            for (i = 0; i < AnzahlLoesungenL23; i++)
            {
                Loesung[AnzahlLoesungen] = LoesungL23[i].copy();
                AnzahlLoesungen++;
            }
            // L24 is appended last. After this loop AnzahlLoesungen equals the sum of all 24
            // counts.
            for (i = 0; i < AnzahlLoesungenL24; i++)
            {
                Loesung[AnzahlLoesungen] = LoesungL24[i].copy();
                AnzahlLoesungen++;
            }
        }

        /// <summary>
        /// Returns true when the parity flag for the piece's Id equals the colour of cell ButtonW1
        /// on a 3D checkerboard in which even cells are true. Id 13 always returns true. For an Id
        /// outside 1 to 13 the flag stays false, so the result is true only on cells whose
        /// coordinate sum is odd.
        /// </summary>
        public bool paritaet1(Stein Stein)
        {
            // The result starts false and is set true only in the Id 13 case or when the parity
            // check below matches.
            bool reihenfolge_ok = false;
            // Stays false unless an Id from 1 to 12 selects a flag from Schach.
            bool paritaet = false;
            // The colouring is rebuilt on every call and always has 480 entries, whatever the
            // world dimensions. Welt.Spaltenanzahl and Welt.Zeilenanzahl must both be non-zero, or
            // the modulo throws DivideByZeroException.
            bool[] schach = new bool[480];
            for (int mm = 0; mm < 480; mm++)
            {
                // The index is decomposed as layer y, then row z and column s within the layer.
                // Example with hypothetical values of 5 columns and 4 rows, so 20 cells per layer:
                // mm = 27 gives y = 1, a remainder of 7, z = 1 and s = 2, a sum of 4 (even), so
                // schach[27] is true.
                int z = (mm % (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) / Welt.Spaltenanzahl;
                int s = (mm % (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) % Welt.Spaltenanzahl;
                int y = mm / (Welt.Spaltenanzahl * Welt.Zeilenanzahl);
                // Cells whose three coordinates sum to an even number are marked true. Neighbours
                // along any single axis therefore always get opposite values.
                if ((z + s + y) % 2 == 0)
                    schach[mm] = true;
            }
            // Picks the piece's parity flag from Schach by Id, with one case for each of Ids 1 to
            // 12.
            switch (Stein.Id)
            {
                case 1: paritaet = Schach.x_paritaet; break;
                case 2: paritaet = Schach.i_paritaet; break;
                case 3: paritaet = Schach.t_paritaet; break;
                case 4: paritaet = Schach.u_paritaet; break;
                case 5: paritaet = Schach.v_paritaet; break;
                case 6: paritaet = Schach.w_paritaet; break;
                case 7: paritaet = Schach.z_paritaet; break;
                case 8: paritaet = Schach.f_paritaet; break;
                case 9: paritaet = Schach.l_paritaet; break;
                case 10: paritaet = Schach.n_paritaet; break;
                case 11: paritaet = Schach.p_paritaet; break;
                case 12: paritaet = Schach.y_paritaet; break;
                // Id 13 has no parity flag and is accepted outright. The check below also lets it
                // through.
                case 13: reihenfolge_ok = true; break;
            }
            // ButtonW1 is used as a 1-based cell number, so it must lie between 1 and 480. A value
            // of 0 or one above 480 throws IndexOutOfRangeException.
            if (paritaet == schach[Stein.ButtonW1 - 1] || Stein.Id == 13)
                reihenfolge_ok = true;
            // True means the piece's parity flag and the colour of its cell agree.
            return reihenfolge_ok;
        }

        /// <summary>
        /// Matches paritaet1 except that the colouring is inverted, with odd cells true. For any Id
        /// from 1 to 12 and a valid cell, exactly one of paritaet1 and paritaet2 returns true; for
        /// Id 13 both do. An Id outside 1 to 13 here passes only on cells whose coordinate sum is
        /// even.
        /// </summary>
        public bool paritaet2(Stein Stein)
        {
            bool reihenfolge_ok = false;
            bool paritaet = false;
            // Like paritaet1, the 480-entry array is rebuilt on every call and needs non-zero
            // Welt.Spaltenanzahl and Welt.Zeilenanzahl.
            bool[] schach = new bool[480];
            for (int mm = 0; mm < 480; mm++)
            {
                int z = (mm % (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) / Welt.Spaltenanzahl;
                int s = (mm % (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) % Welt.Spaltenanzahl;
                int y = mm / (Welt.Spaltenanzahl * Welt.Zeilenanzahl);
                // This is the only difference from paritaet1: odd coordinate sums are marked true.
                // In the 5-column, 4-row example, schach[27] is false here.
                if ((z + s + y) % 2 != 0)
                    schach[mm] = true;
            }
            // The same Id-to-flag mapping as in paritaet1, so one flag can be tested against both
            // colourings.
            switch (Stein.Id)
            {
                case 1: paritaet = Schach.x_paritaet; break;
                case 2: paritaet = Schach.i_paritaet; break;
                case 3: paritaet = Schach.t_paritaet; break;
                case 4: paritaet = Schach.u_paritaet; break;
                case 5: paritaet = Schach.v_paritaet; break;
                case 6: paritaet = Schach.w_paritaet; break;
                case 7: paritaet = Schach.z_paritaet; break;
                case 8: paritaet = Schach.f_paritaet; break;
                case 9: paritaet = Schach.l_paritaet; break;
                case 10: paritaet = Schach.n_paritaet; break;
                case 11: paritaet = Schach.p_paritaet; break;
                case 12: paritaet = Schach.y_paritaet; break;
                case 13: reihenfolge_ok = true; break;
            }
            // The same comparison as in paritaet1. Because the colouring is inverted, a flag that
            // matched there fails here for the same cell, except for Id 13. ButtonW1 must again be
            // between 1 and 480.
            if (paritaet == schach[Stein.ButtonW1 - 1] || Stein.Id == 13)
                reihenfolge_ok = true;
            return reihenfolge_ok;
        }
    }
}
