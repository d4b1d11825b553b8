/*
 * Evaluates 47 boolean symmetry tests on the current figure and keeps them in FigurSymmetrie. It
 * shows the flags as a 0/1 string in textBox1 and, for ten fixed flag patterns, switches off
 * entries of the L1_Auswahl, L2_Auswahl and L3_Auswahl selection arrays.
 * DoppelteLoesungenSymmetrie later reads those flags: for each flag still true it applies the
 * same-named Figur* transform to a copy of each kept solution in Loesung. It discards any later
 * solution equal to the result, packs the survivors to the front and lowers AnzahlLoesungen.
 * Equality comes from LoesungenGleich, which compares twelve pieces slot by slot through
 * SteineGleich, which ignores the order of each piece's five ButtonW values. symmetrieberechnung
 * has to run for the figure first, because one of its branches clears flags that the duplicate
 * removal would otherwise use.
 */
using System;
using System.Windows.Forms;
using System.Security;

namespace Pentomino3D_DLX
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Fills FigurSymmetrie from the 47 tests, then resets entries 0 to 7 of the three
        /// selection arrays to true. It narrows those entries when the flag string equals one of
        /// ten fixed patterns. At most one pattern branch applies, since each returns and the last
        /// one ends the method anyway. A figure whose flags match none of the patterns keeps every
        /// entry 0 to 7 enabled. BekannteSymmetrie is only set to true here, in four of the
        /// branches; this method never sets it back to false.
        /// </summary>
        public void symmetrieberechnung()
        {
            minimax();

            // Array initializer elements are evaluated left to right, so the tests run in this
            // order and each position fixes the flag index used everywhere else. The indices are:
            // 0–2 Rot90Z/180Z/270Z, 3–5 the X rotations, 6–8 the Y rotations, 9 SpXY, 10 SpYZ, 11
            // SpXZ, 12–17 SpKante1–6, 18–25 RotEcke1–8, 26–31 RotKante1–6, 32 Punkt and 33–46
            // RotSp1–14. Inserting or reordering a test shifts every later index, which changes
            // the meaning of the pattern strings below and of each FigurSymmetrie[n] check in
            // DoppelteLoesungenSymmetrie.
            FigurSymmetrie = new bool[] { Rot90Z(), Rot180Z(), Rot270Z(),
                                          Rot90X(), Rot180X(), Rot270X(), Rot90Y(), Rot180Y(), Rot270Y(), 
                                          SpXY(), SpYZ(), SpXZ(), SpKante1(), SpKante2(), SpKante3(), SpKante4(), SpKante5(), SpKante6(),
                                          RotEcke1(), RotEcke2(), RotEcke3(), RotEcke4(), RotEcke5(), RotEcke6(), RotEcke7(), RotEcke8(),
                                          RotKante1(), RotKante2(), RotKante3(), RotKante4(), RotKante5(), RotKante6(), Punkt(), RotSp1(), RotSp2(), RotSp3(), RotSp4(), RotSp5(), RotSp6(), RotSp7(), RotSp8(), RotSp9(), RotSp10(), RotSp11(), RotSp12(), RotSp13(), RotSp14() };

            // The string starts with a constant "1" ahead of the flags, so flag k lands at
            // character k+1 and the full string is 48 characters long; each pattern compared below
            // therefore begins with 1. Example: a figure whose only true flag is SpXY (index 9)
            // yields "1", nine "0"s, a "1" at character 10, and zeros up to character 47.
            string ResultString = "1";
            
            // Appends one character per flag in index order, '1' for true and '0' for false,
            // giving 47 characters after the leading one.
            for (int ib = 0; ib < FigurSymmetrie.Length; ib++)
            {
                if (FigurSymmetrie[ib])
                {
                    ResultString += "1";
                }
                else
                {
                    ResultString += "0";
                }
            }
            
            // The string is displayed before any branch below changes FigurSymmetrie, so textBox1
            // shows the raw test results and not the later clearing of flags 1, 4 and 7.
            textBox1.Text = ResultString;
            
            // Resets entries 0 to 7 of all three arrays to true on every call. This is the final
            // state for any figure whose string matches no pattern, and each branch below starts
            // from it.
            for (int ib = 0; ib < 8; ib++)
            {
                L1_Auswahl[ib] = true;
                L2_Auswahl[ib] = true;
                L3_Auswahl[ib] = true;
            }

            // Pattern with flags 1, 4 and 7 (Rot180Z, Rot180X, Rot180Y), 9, 10 and 11 (SpXY, SpYZ,
            // SpXZ) and 32 (Punkt) set. Tracing the string: characters 2, 5 and 8 are '1' for
            // indices 1, 4 and 7. Characters 10 to 12 are '1' for indices 9 to 11, and character
            // 33 for index 32.
            if (ResultString.Equals("101001001011100000000000000000000100000000000000"))
            {
                // Keeps only entries 0 and 1 enabled in all three arrays. The BekannteSymmetrie
                // assignment runs on each of the six iterations with the same value and ends true.
                for (int ib = 2; ib < 8; ib++)
                {
                    L1_Auswahl[ib] = false;
                    L2_Auswahl[ib] = false;
                    L3_Auswahl[ib] = false;
                    BekannteSymmetrie = true;
                }
                // Clears the three 180° rotation flags after the string was built, so
                // DoppelteLoesungenSymmetrie skips the FigurRot180Z, FigurRot180X and FigurRot180Y
                // passes for this figure. The mirror passes (flags 9–11) and the Punkt pass (flag
                // 32) still run, and textBox1 still shows the cleared flags as '1'.
                FigurSymmetrie[1] = FigurSymmetrie[4] = FigurSymmetrie[7] = false;
                // Each branch returns, so only one pattern's restrictions are applied; the ten
                // strings are all different, so at most one could match in any case.
                return;
            }

            // Pattern with exactly flags 11 (SpXZ), 14 (SpKante3) and 29 (RotKante4) set:
            // characters 12, 15 and 30 of the string are '1'.
            if (ResultString.Equals("100000000000100100000000000000100000000000000000"))
            {
                // L1 and L2 lose entries 4 to 7, while L3 loses all eight entries 0 to 7.
                // BekannteSymmetrie is not set in this branch.
                L1_Auswahl[4] = L1_Auswahl[5] = L1_Auswahl[6] = L1_Auswahl[7] = false;
                L2_Auswahl[4] = L2_Auswahl[5] = L2_Auswahl[6] = L2_Auswahl[7] = false;
                L3_Auswahl[0] = L3_Auswahl[1] = L3_Auswahl[2] = L3_Auswahl[3] = L3_Auswahl[4] = L3_Auswahl[5] = L3_Auswahl[6] = L3_Auswahl[7] = false;
                return;
            }

            // Pattern whose set flags include 0, 1 and 2 (all Z rotations), 4 and 7 (Rot180X,
            // Rot180Y) and 9 to 13 (the three plane mirrors plus SpKante1 and SpKante2), along
            // with a run of flags in the upper index range.
            if (ResultString.Equals("111101001011111000000000000000011111000000000000"))
            {
                for (int ib = 0; ib < 8; ib++)
                {
                    L1_Auswahl[ib] = false;
                    L2_Auswahl[ib] = false;
                    L3_Auswahl[ib] = false;
                }
                // After everything is cleared, only L1 entry 0 and L2 entries 0 and 1 are
                // re-enabled, three entries in total, and L3 stays fully disabled.
                L1_Auswahl[0] = L2_Auswahl[0] = L2_Auswahl[1] = true;
                return;
            }

            // Pattern with exactly flags 1 (Rot180Z), 10 (SpYZ) and 11 (SpXZ) set: characters 2,
            // 11 and 12 are '1'.
            if (ResultString.Equals("101000000001100000000000000000000000000000000000"))
            {
                for (int ib = 4; ib < 8; ib++)
                {
                    L1_Auswahl[ib] = false;
                    L2_Auswahl[ib] = false;
                    L3_Auswahl[ib] = false;
                }
                // Entries 4 to 7 are now off in all three arrays, and L1 also loses 2 and 3. That
                // leaves L1 with entries 0 and 1, and L2 and L3 with entries 0 to 3.
                L1_Auswahl[2] = L1_Auswahl[3] = false;
                return;
            }

            // Pattern with exactly flags 3, 4, 5 (all X rotations), 9 (SpXY), 11 (SpXZ), 16 and 17
            // (SpKante5, SpKante6) set.
            if (ResultString.Equals("100011100010100001100000000000000000000000000000"))
            {
                // L1 keeps entries 0 to 3; the next loop then clears L2 and L3 completely.
                for (int ib = 4; ib < 8; ib++)
                {
                    L1_Auswahl[ib] = false;
                }
                for (int ib = 0; ib < 8; ib++)
                {
                    L2_Auswahl[ib] = false;
                    L3_Auswahl[ib] = false;
                }
                // Final state: L1 with entries 0 to 3, L3 with only entry 0, L2 fully disabled.
                // This re-enable has to follow the clearing loop, or the loop would overwrite it.
                L3_Auswahl[0] = true;
                return;
            }

            // This and the next two branches cover figures with exactly one plane-mirror flag and
            // nothing else set. Here it is SpXZ alone (index 11, character 12). Each of the three
            // disables entries 4 to 7 in two arrays and leaves the third fully enabled; here L2
            // stays untouched.
            if (ResultString.Equals("100000000000100000000000000000000000000000000000"))
            {
                L1_Auswahl[4] = L1_Auswahl[5] = L1_Auswahl[6] = L1_Auswahl[7] = false;
                L3_Auswahl[4] = L3_Auswahl[5] = L3_Auswahl[6] = L3_Auswahl[7] = false;
                BekannteSymmetrie = true;
                return;
            }

            // SpYZ alone (index 10, character 11): L1 and L2 lose entries 4 to 7, and L3 stays
            // fully enabled.
            if (ResultString.Equals("100000000001000000000000000000000000000000000000"))
            {
                L1_Auswahl[4] = L1_Auswahl[5] = L1_Auswahl[6] = L1_Auswahl[7] = false;
                L2_Auswahl[4] = L2_Auswahl[5] = L2_Auswahl[6] = L2_Auswahl[7] = false;
                BekannteSymmetrie = true;
                return;
            }

            // SpXY alone (index 9, character 10): L2 and L3 lose entries 4 to 7, and L1 stays
            // fully enabled. These three single-mirror branches and the first pattern branch are
            // the four that set BekannteSymmetrie.
            if (ResultString.Equals("100000000010000000000000000000000000000000000000"))
            {
                L2_Auswahl[4] = L2_Auswahl[5] = L2_Auswahl[6] = L2_Auswahl[7] = false;
                L3_Auswahl[4] = L3_Auswahl[5] = L3_Auswahl[6] = L3_Auswahl[7] = false;
                BekannteSymmetrie = true;
                return;
            }

            // Pattern whose set flags include 1 (Rot180Z), 9 (SpXY), 12 and 13 (SpKante1,
            // SpKante2), plus a short run of flags in the upper index range.
            if (ResultString.Equals("101000000010011000000000000000011100000000000000"))
            {
                for (int ib = 0; ib < 8; ib++)
                {
                    L1_Auswahl[ib] = false;
                    L2_Auswahl[ib] = false;
                    L3_Auswahl[ib] = false;
                }
                // Only entries 0 and 1 of L1 and L2 end enabled, and L3 is fully disabled.
                L1_Auswahl[0] = L1_Auswahl[1] = L2_Auswahl[0] = L2_Auswahl[1] = true;
                return;
            }

            // Pattern with exactly flags 0, 1, 2 (all Z rotations) and 10 to 13 (SpYZ, SpXZ,
            // SpKante1, SpKante2) set. As the final check it needs no return; if it does not
            // match, the all-true defaults from the reset loop remain.
            if (ResultString.Equals("111100000001111000000000000000000000000000000000"))
            {
                for (int ib = 0; ib < 8; ib++)
                {
                    L1_Auswahl[ib] = false;
                    L2_Auswahl[ib] = false;
                    L3_Auswahl[ib] = false;
                }
                // Leaves L1 entry 0 and L2 entries 0 to 3 enabled, five entries in all, with L3
                // fully disabled.
                L1_Auswahl[0] = L2_Auswahl[0] = L2_Auswahl[1] = L2_Auswahl[2] = L2_Auswahl[3] = true;
            }
        }

        /// <summary>
        /// Two pieces are equal when their five ButtonW values form the same multiset, whatever
        /// order they are stored in. The values are copied into local arrays, sorted, and compared
        /// index by index; the method returns false at the first difference. Example: 7,3,9,1,5 and
        /// 1,3,5,7,9 both sort to 1,3,5,7,9 and compare equal. 1,1,2,3,4 and 1,2,2,3,4 differ at
        /// index 1 and return false, so repeated values count.
        /// </summary>
        public bool SteineGleich(Stein Stein1, Stein Stein2)
        {
            bool Steine_Gleich = false;

            // Sorting happens on these local copies, so the comparison never reorders the ButtonW
            // values held by the Stein objects.
            int[] array1 = new int[5];
            int[] array2 = new int[5];

            array1[0] = Stein1.ButtonW1;
            array1[1] = Stein1.ButtonW2;
            array1[2] = Stein1.ButtonW3;
            array1[3] = Stein1.ButtonW4;
            array1[4] = Stein1.ButtonW5;

            array2[0] = Stein2.ButtonW1;
            array2[1] = Stein2.ButtonW2;
            array2[2] = Stein2.ButtonW3;
            array2[3] = Stein2.ButtonW4;
            array2[4] = Stein2.ButtonW5;

            Array.Sort(array1);
            Array.Sort(array2);

            // Both arrays always hold exactly five values, so the fixed bound matches; only
            // identical sorted sequences get past this loop and reach the true result.
            for (int ib = 0; ib < 5; ib++)
            {
                if (array1[ib] != array2[ib]) return Steine_Gleich;
            }
            Steine_Gleich = true;
            return Steine_Gleich;
        }

        /// <summary>
        /// Two solutions are equal when each of the twelve slots Stein1 to Stein12 holds equal
        /// pieces in the sense of SteineGleich, and slot k is only compared with slot k. Two
        /// solutions holding the same pieces in different slots therefore compare unequal. A match
        /// after a transform needs each piece to stay in its slot. The loop stops at the first slot
        /// that differs.
        /// </summary>
        public bool LoesungenGleich(EineLoesung Loesung1, EineLoesung Loesung2)
        {
            bool Loesungen_Gleich = false;

            Stein[] array1 = new Stein[12];
            Stein[] array2 = new Stein[12];

            array1[0] = Loesung1.Stein1;
            array1[1] = Loesung1.Stein2;
            array1[2] = Loesung1.Stein3;
            array1[3] = Loesung1.Stein4;
            array1[4] = Loesung1.Stein5;
            array1[5] = Loesung1.Stein6;
            array1[6] = Loesung1.Stein7;
            array1[7] = Loesung1.Stein8;
            array1[8] = Loesung1.Stein9;
            array1[9] = Loesung1.Stein10;
            array1[10] = Loesung1.Stein11;
            array1[11] = Loesung1.Stein12;

            array2[0] = Loesung2.Stein1;
            array2[1] = Loesung2.Stein2;
            array2[2] = Loesung2.Stein3;
            array2[3] = Loesung2.Stein4;
            array2[4] = Loesung2.Stein5;
            array2[5] = Loesung2.Stein6;
            array2[6] = Loesung2.Stein7;
            array2[7] = Loesung2.Stein8;
            array2[8] = Loesung2.Stein9;
            array2[9] = Loesung2.Stein10;
            array2[10] = Loesung2.Stein11;
            array2[11] = Loesung2.Stein12;

            // Loesung1.Stein3 is checked only against Loesung2.Stein3, and so on for each slot;
            // the comparison is symmetric, so swapping the two arguments gives the same result.
            for (int ib = 0; ib < 12; ib++)
            {
                if (!SteineGleich(array1[ib], array2[ib])) return Loesungen_Gleich;
            }
            Loesungen_Gleich = true;
            return Loesungen_Gleich;
        }
        
        /// <summary>
        /// Removes each solution that equals the image of an earlier kept solution under a symmetry
        /// whose FigurSymmetrie flag is true. LoesungsIndex marks survivors. For each enabled flag,
        /// a pass takes every surviving solution in index order, transforms a copy, and marks each
        /// later surviving solution equal to that image as removed. Of a matching pair, the lower
        /// index is kept, and a solution removed in one pass stays removed for all later ones.
        /// Finally the survivors are packed to the front of Loesung in their original order.
        /// </summary>
        public void DoppelteLoesungenSymmetrie()
        {
            // Application.DoEvents processes pending window messages, so the new label text is
            // painted before the comparison loops occupy the UI thread.
            lblLoesungenGefunden.Text = " Doppelte Lösungen löschen";
            Application.DoEvents();

            // Incremented once per removed solution. A solution is checked as still kept before it
            // is compared, so it cannot be counted twice, and at the end this equals the old
            // AnzahlLoesungen minus NeueAnzahlLoesungen.
            int AnzahlGeloeschterLoesungen = 0;
            EineLoesung Loesung0 = new EineLoesung();

            // One entry per current solution, where true means kept. A new bool array starts all
            // false, so the loop below marks every solution as kept before any pass runs.
            bool[] LoesungsIndex = new bool[AnzahlLoesungen];
            // Survivor copies are gathered here and written back to Loesung afterwards; it is
            // sized for the case where nothing is removed.
            EineLoesung[] LoesungLoeschen = new EineLoesung[AnzahlLoesungen];
                
            int NeueAnzahlLoesungen = 0;

            for (int ib = 0; ib < AnzahlLoesungen; ib++)
            {
                LoesungsIndex[ib] = true;
            }
            
            #region

            // With zero or one solution there is nothing to compare, so every pass is skipped and
            // the packing below just writes back copies of the existing solutions.
            if (AnzahlLoesungen > 1)
            {
                // First pass, plane mirror SpXY, flag 9. The three mirror passes run before the
                // rotation passes even though their flags have higher indices. Because removals
                // carry over from pass to pass, this order decides which solutions the later
                // passes still see. Every pass below has this same shape; only the flag read and
                // the Figur* transform applied differ.
                if (FigurSymmetrie[9]) //s_xy
                {
                    // Each solution still kept serves in turn as the reference whose image is
                    // compared with the later ones.
                    for (int ib = 0; ib < AnzahlLoesungen; ib++)
                    {
                        // A removed solution is skipped as a reference, so images are computed
                        // only for kept solutions.
                        if (LoesungsIndex[ib])
                        {
                            // The transform is given a copy, so whatever it does to its argument
                            // leaves Loesung[ib] itself as it was. Loesung0 holds the image for
                            // the inner loop and is overwritten for the next reference.
                            Loesung0 = FigurSpXY(Loesung[ib].copy());

                            // Only later indices are compared, so each pair is checked once per
                            // pass and the earlier solution of a match survives. Example: with
                            // solutions 0, 1 and 2, where the image of 0 equals 2, ib = 0 removes
                            // 2. At ib = 1 the only candidate, 2, is already skipped, and ib = 2
                            // is never a reference.
                            for (int jb = ib + 1; jb < AnzahlLoesungen; jb++)
                            {
                                // Skipping solutions that are already removed saves the comparison
                                // and keeps the counter from counting one solution twice.
                                if (LoesungsIndex[jb])
                                {
                                    // An image equal to its own source removes nothing, because
                                    // the reference itself is never among the candidates; only
                                    // other solutions can be dropped.
                                    if (LoesungenGleich(Loesung[jb], Loesung0))
                                    {
                                        // Marking instead of deleting keeps every index stable
                                        // while the loops run; nothing in Loesung is moved until
                                        // all passes have finished.
                                        AnzahlGeloeschterLoesungen++;
                                        LoesungsIndex[jb] = false;
                                    }
                                }
                            }
                        }
                    }
                }

                // Mirror SpYZ, flag 10. It runs on what the SpXY pass left: a solution removed
                // there is neither a reference nor a candidate here.
                if (FigurSymmetrie[10]) //s_yz
                {
                    for (int ib = 0; ib < AnzahlLoesungen; ib++)
                    {
                        if (LoesungsIndex[ib])
                        {
                            Loesung0 = FigurSpYZ(Loesung[ib].copy());

                            for (int jb = ib + 1; jb < AnzahlLoesungen; jb++)
                            {
                                if (LoesungsIndex[jb])
                                {
                                    if (LoesungenGleich(Loesung[jb], Loesung0))
                                    {
                                        AnzahlGeloeschterLoesungen++;
                                        LoesungsIndex[jb] = false;
                                    }
                                }
                            }
                        }
                    }
                }

                // Mirror SpXZ, flag 11. For a figure matching the SpXZ-only pattern in
                // symmetrieberechnung, this is the only pass that runs, since every other flag is
                // false.
                if (FigurSymmetrie[11]) //s_xz
                {
                    for (int ib = 0; ib < AnzahlLoesungen; ib++)
                    {
                        if (LoesungsIndex[ib])
                        {
                            Loesung0 = FigurSpXZ(Loesung[ib].copy());

                            for (int jb = ib + 1; jb < AnzahlLoesungen; jb++)
                            {
                                if (LoesungsIndex[jb])
                                {
                                    if (LoesungenGleich(Loesung[jb], Loesung0))
                                    {
                                        AnzahlGeloeschterLoesungen++;
                                        LoesungsIndex[jb] = false;
                                    }
                                }
                            }
                        }
                    }
                }

                // Rot90Z, flag 0, the first of the nine axis-rotation passes (flags 0 to 8). They
                // follow the mirror passes and run in flag order.
                if (FigurSymmetrie[0])
                {
                    for (int ib = 0; ib < AnzahlLoesungen; ib++)
                    {
                        if (LoesungsIndex[ib])
                        {
                            Loesung0 = FigurRot90Z(Loesung[ib].copy());

                            for (int jb = ib + 1; jb < AnzahlLoesungen; jb++)
                            {
                                if (LoesungsIndex[jb])
                                {
                                    if (LoesungenGleich(Loesung[jb], Loesung0))
                                    {
                                        AnzahlGeloeschterLoesungen++;
                                        LoesungsIndex[jb] = false;
                                    }
                                }
                            }
                        }
                    }
                }

                // Rot180Z, flag 1. The first pattern branch of symmetrieberechnung clears this
                // flag, so the pass does not run for such a figure even though Rot180Z() returned
                // true.
                if (FigurSymmetrie[1])
                {
                    for (int ib = 0; ib < AnzahlLoesungen; ib++)
                    {
                        if (LoesungsIndex[ib])
                        {
                            Loesung0 = FigurRot180Z(Loesung[ib].copy());

                            for (int jb = ib + 1; jb < AnzahlLoesungen; jb++)
                            {
                                if (LoesungsIndex[jb])
                                {
                                    if (LoesungenGleich(Loesung[jb], Loesung0))
                                    {
                                        AnzahlGeloeschterLoesungen++;
                                        LoesungsIndex[jb] = false;
                                    }
                                }
                            }
                        }
                    }
                }

                // Rot270Z, flag 2. For the two patterns that set flags 0, 1 and 2 together, this
                // pass and the two before it all run.
                if (FigurSymmetrie[2])
                {
                    for (int ib = 0; ib < AnzahlLoesungen; ib++)
                    {
                        if (LoesungsIndex[ib])
                        {
                            Loesung0 = FigurRot270Z(Loesung[ib].copy());

                            for (int jb = ib + 1; jb < AnzahlLoesungen; jb++)
                            {
                                if (LoesungsIndex[jb])
                                {
                                    if (LoesungenGleich(Loesung[jb], Loesung0))
                                    {
                                        AnzahlGeloeschterLoesungen++;
                                        LoesungsIndex[jb] = false;
                                    }
                                }
                            }
                        }
                    }
                }

                // Rot90X, flag 3, set together with flags 4 and 5 in the X-rotation pattern of
                // symmetrieberechnung.
                if (FigurSymmetrie[3])
                {
                    for (int ib = 0; ib < AnzahlLoesungen; ib++)
                    {
                        if (LoesungsIndex[ib])
                        {
                            Loesung0 = FigurRot90X(Loesung[ib].copy());

                            for (int jb = ib + 1; jb < AnzahlLoesungen; jb++)
                            {
                                if (LoesungsIndex[jb])
                                {
                                    if (LoesungenGleich(Loesung[jb], Loesung0))
                                    {
                                        AnzahlGeloeschterLoesungen++;
                                        LoesungsIndex[jb] = false;
                                    }
                                }
                            }
                        }
                    }
                }

                // Rot180X, flag 4. Like flag 1, the first pattern branch clears it, which skips
                // this pass for that figure.
                if (FigurSymmetrie[4])
                {
                    for (int ib = 0; ib < AnzahlLoesungen; ib++)
                    {
                        if (LoesungsIndex[ib])
                        {
                            Loesung0 = FigurRot180X(Loesung[ib].copy());

                            for (int jb = ib + 1; jb < AnzahlLoesungen; jb++)
                            {
                                if (LoesungsIndex[jb])
                                {
                                    if (LoesungenGleich(Loesung[jb], Loesung0))
                                    {
                                        AnzahlGeloeschterLoesungen++;
                                        LoesungsIndex[jb] = false;
                                    }
                                }
                            }
                        }
                    }
                }

                // Rot270X, flag 5. Like every pass, its loops walk the full AnzahlLoesungen range
                // but act only on entries still marked in LoesungsIndex.
                if (FigurSymmetrie[5])
                {
                    for (int ib = 0; ib < AnzahlLoesungen; ib++)
                    {
                        if (LoesungsIndex[ib])
                        {
                            Loesung0 = FigurRot270X(Loesung[ib].copy());

                            for (int jb = ib + 1; jb < AnzahlLoesungen; jb++)
                            {
                                if (LoesungsIndex[jb])
                                {
                                    if (LoesungenGleich(Loesung[jb], Loesung0))
                                    {
                                        AnzahlGeloeschterLoesungen++;
                                        LoesungsIndex[jb] = false;
                                    }
                                }
                            }
                        }
                    }
                }

                // Rot90Y, flag 6. None of the ten patterns in symmetrieberechnung has it set, so
                // this pass runs only for figures whose flags match no known pattern.
                if (FigurSymmetrie[6])
                {
                    for (int ib = 0; ib < AnzahlLoesungen; ib++)
                    {
                        if (LoesungsIndex[ib])
                        {
                            Loesung0 = FigurRot90Y(Loesung[ib].copy());

                            for (int jb = ib + 1; jb < AnzahlLoesungen; jb++)
                            {
                                if (LoesungsIndex[jb])
                                {
                                    if (LoesungenGleich(Loesung[jb], Loesung0))
                                    {
                                        AnzahlGeloeschterLoesungen++;
                                        LoesungsIndex[jb] = false;
                                    }
                                }
                            }
                        }
                    }
                }

                // Rot180Y, flag 7, the third flag cleared by the first pattern branch.
                if (FigurSymmetrie[7])
                {
                    for (int ib = 0; ib < AnzahlLoesungen; ib++)
                    {
                        if (LoesungsIndex[ib])
                        {
                            Loesung0 = FigurRot180Y(Loesung[ib].copy());

                            for (int jb = ib + 1; jb < AnzahlLoesungen; jb++)
                            {
                                if (LoesungsIndex[jb])
                                {
                                    if (LoesungenGleich(Loesung[jb], Loesung0))
                                    {
                                        AnzahlGeloeschterLoesungen++;
                                        LoesungsIndex[jb] = false;
                                    }
                                }
                            }
                        }
                    }
                }

                // Rot270Y, flag 8, the last axis rotation; like flag 6 it is '0' in all ten
                // patterns.
                if (FigurSymmetrie[8])
                {
                    for (int ib = 0; ib < AnzahlLoesungen; ib++)
                    {
                        if (LoesungsIndex[ib])
                        {
                            Loesung0 = FigurRot270Y(Loesung[ib].copy());

                            for (int jb = ib + 1; jb < AnzahlLoesungen; jb++)
                            {
                                if (LoesungsIndex[jb])
                                {
                                    if (LoesungenGleich(Loesung[jb], Loesung0))
                                    {
                                        AnzahlGeloeschterLoesungen++;
                                        LoesungsIndex[jb] = false;
                                    }
                                }
                            }
                        }
                    }
                }

                // SpKante1, flag 12, the first of six SpKante passes (flags 12 to 17). The passes
                // resume here at index 12, right after the three mirror flags handled first.
                if (FigurSymmetrie[12]) // s_kante1
                {
                    for (int ib = 0; ib < AnzahlLoesungen; ib++)
                    {
                        if (LoesungsIndex[ib])
                        {
                            Loesung0 = FigurSpKante1(Loesung[ib].copy());

                            for (int jb = ib + 1; jb < AnzahlLoesungen; jb++)
                            {
                                if (LoesungsIndex[jb])
                                {
                                    if (LoesungenGleich(Loesung[jb], Loesung0))
                                    {
                                        AnzahlGeloeschterLoesungen++;
                                        LoesungsIndex[jb] = false;
                                    }
                                }
                            }
                        }
                    }
                }

                // SpKante2, flag 13. Flags 12 and 13 are set together in three of the patterns in
                // symmetrieberechnung.
                if (FigurSymmetrie[13])
                {
                    for (int ib = 0; ib < AnzahlLoesungen; ib++)
                    {
                        if (LoesungsIndex[ib])
                        {
                            Loesung0 = FigurSpKante2(Loesung[ib].copy());

                            for (int jb = ib + 1; jb < AnzahlLoesungen; jb++)
                            {
                                if (LoesungsIndex[jb])
                                {
                                    if (LoesungenGleich(Loesung[jb], Loesung0))
                                    {
                                        AnzahlGeloeschterLoesungen++;
                                        LoesungsIndex[jb] = false;
                                    }
                                }
                            }
                        }
                    }
                }

                // SpKante3, flag 14, one of the three flags in the pattern that also sets SpXZ and
                // RotKante4.
                if (FigurSymmetrie[14])
                {
                    for (int ib = 0; ib < AnzahlLoesungen; ib++)
                    {
                        if (LoesungsIndex[ib])
                        {
                            Loesung0 = FigurSpKante3(Loesung[ib].copy());

                            for (int jb = ib + 1; jb < AnzahlLoesungen; jb++)
                            {
                                if (LoesungsIndex[jb])
                                {
                                    if (LoesungenGleich(Loesung[jb], Loesung0))
                                    {
                                        AnzahlGeloeschterLoesungen++;
                                        LoesungsIndex[jb] = false;
                                    }
                                }
                            }
                        }
                    }
                }

                // SpKante4, flag 15. Each pass calls its transform once per still-kept reference
                // rather than once per pair, so the transform cost is linear and only the
                // comparisons are quadratic.
                if (FigurSymmetrie[15])
                {
                    for (int ib = 0; ib < AnzahlLoesungen; ib++)
                    {
                        if (LoesungsIndex[ib])
                        {
                            Loesung0 = FigurSpKante4(Loesung[ib].copy());

                            for (int jb = ib + 1; jb < AnzahlLoesungen; jb++)
                            {
                                if (LoesungsIndex[jb])
                                {
                                    if (LoesungenGleich(Loesung[jb], Loesung0))
                                    {
                                        AnzahlGeloeschterLoesungen++;
                                        LoesungsIndex[jb] = false;
                                    }
                                }
                            }
                        }
                    }
                }

                // SpKante5, flag 16, set together with SpKante6 in the X-rotation pattern.
                if (FigurSymmetrie[16])
                {
                    for (int ib = 0; ib < AnzahlLoesungen; ib++)
                    {
                        if (LoesungsIndex[ib])
                        {
                            Loesung0 = FigurSpKante5(Loesung[ib].copy());

                            for (int jb = ib + 1; jb < AnzahlLoesungen; jb++)
                            {
                                if (LoesungsIndex[jb])
                                {
                                    if (LoesungenGleich(Loesung[jb], Loesung0))
                                    {
                                        AnzahlGeloeschterLoesungen++;
                                        LoesungsIndex[jb] = false;
                                    }
                                }
                            }
                        }
                    }
                }

                // SpKante6, flag 17, the last SpKante pass.
                if (FigurSymmetrie[17])
                {
                    for (int ib = 0; ib < AnzahlLoesungen; ib++)
                    {
                        if (LoesungsIndex[ib])
                        {
                            Loesung0 = FigurSpKante6(Loesung[ib].copy());

                            for (int jb = ib + 1; jb < AnzahlLoesungen; jb++)
                            {
                                if (LoesungsIndex[jb])
                                {
                                    if (LoesungenGleich(Loesung[jb], Loesung0))
                                    {
                                        AnzahlGeloeschterLoesungen++;
                                        LoesungsIndex[jb] = false;
                                    }
                                }
                            }
                        }
                    }
                }

                // RotEcke1, flag 18, the first of eight RotEcke passes (flags 18 to 25).
                if (FigurSymmetrie[18])
                {
                    for (int ib = 0; ib < AnzahlLoesungen; ib++)
                    {
                        if (LoesungsIndex[ib])
                        {
                            Loesung0 = FigurRotEcke1(Loesung[ib].copy());

                            for (int jb = ib + 1; jb < AnzahlLoesungen; jb++)
                            {
                                if (LoesungsIndex[jb])
                                {
                                    if (LoesungenGleich(Loesung[jb], Loesung0))
                                    {
                                        AnzahlGeloeschterLoesungen++;
                                        LoesungsIndex[jb] = false;
                                    }
                                }
                            }
                        }
                    }
                }

                // RotEcke2, flag 19. If one image matches several later solutions, the inner loop
                // removes all of them in the same sweep.
                if (FigurSymmetrie[19])
                {
                    for (int ib = 0; ib < AnzahlLoesungen; ib++)
                    {
                        if (LoesungsIndex[ib])
                        {
                            Loesung0 = FigurRotEcke2(Loesung[ib].copy());

                            for (int jb = ib + 1; jb < AnzahlLoesungen; jb++)
                            {
                                if (LoesungsIndex[jb])
                                {
                                    if (LoesungenGleich(Loesung[jb], Loesung0))
                                    {
                                        AnzahlGeloeschterLoesungen++;
                                        LoesungsIndex[jb] = false;
                                    }
                                }
                            }
                        }
                    }
                }

                // RotEcke3, flag 20. Passes interact only through LoesungsIndex, so a false flag
                // just leaves this pass out without changing how the others run.
                if (FigurSymmetrie[20])
                {
                    for (int ib = 0; ib < AnzahlLoesungen; ib++)
                    {
                        if (LoesungsIndex[ib])
                        {
                            Loesung0 = FigurRotEcke3(Loesung[ib].copy());

                            for (int jb = ib + 1; jb < AnzahlLoesungen; jb++)
                            {
                                if (LoesungsIndex[jb])
                                {
                                    if (LoesungenGleich(Loesung[jb], Loesung0))
                                    {
                                        AnzahlGeloeschterLoesungen++;
                                        LoesungsIndex[jb] = false;
                                    }
                                }
                            }
                        }
                    }
                }

                // RotEcke4, flag 21. A solution equal to the RotEcke image of an earlier one is
                // dropped here even if no mirror or axis pass touched it.
                if (FigurSymmetrie[21])
                {
                    for (int ib = 0; ib < AnzahlLoesungen; ib++)
                    {
                        if (LoesungsIndex[ib])
                        {
                            Loesung0 = FigurRotEcke4(Loesung[ib].copy());

                            for (int jb = ib + 1; jb < AnzahlLoesungen; jb++)
                            {
                                if (LoesungsIndex[jb])
                                {
                                    if (LoesungenGleich(Loesung[jb], Loesung0))
                                    {
                                        AnzahlGeloeschterLoesungen++;
                                        LoesungsIndex[jb] = false;
                                    }
                                }
                            }
                        }
                    }
                }

                // RotEcke5, flag 22.
                if (FigurSymmetrie[22])
                {
                    for (int ib = 0; ib < AnzahlLoesungen; ib++)
                    {
                        if (LoesungsIndex[ib])
                        {
                            Loesung0 = FigurRotEcke5(Loesung[ib].copy());

                            for (int jb = ib + 1; jb < AnzahlLoesungen; jb++)
                            {
                                if (LoesungsIndex[jb])
                                {
                                    if (LoesungenGleich(Loesung[jb], Loesung0))
                                    {
                                        AnzahlGeloeschterLoesungen++;
                                        LoesungsIndex[jb] = false;
                                    }
                                }
                            }
                        }
                    }
                }

                // RotEcke6, flag 23.
                if (FigurSymmetrie[23])
                {
                    for (int ib = 0; ib < AnzahlLoesungen; ib++)
                    {
                        if (LoesungsIndex[ib])
                        {
                            Loesung0 = FigurRotEcke6(Loesung[ib].copy());

                            for (int jb = ib + 1; jb < AnzahlLoesungen; jb++)
                            {
                                if (LoesungsIndex[jb])
                                {
                                    if (LoesungenGleich(Loesung[jb], Loesung0))
                                    {
                                        AnzahlGeloeschterLoesungen++;
                                        LoesungsIndex[jb] = false;
                                    }
                                }
                            }
                        }
                    }
                }

                // RotEcke7, flag 24.
                if (FigurSymmetrie[24])
                {
                    for (int ib = 0; ib < AnzahlLoesungen; ib++)
                    {
                        if (LoesungsIndex[ib])
                        {
                            Loesung0 = FigurRotEcke7(Loesung[ib].copy());

                            for (int jb = ib + 1; jb < AnzahlLoesungen; jb++)
                            {
                                if (LoesungsIndex[jb])
                                {
                                    if (LoesungenGleich(Loesung[jb], Loesung0))
                                    {
                                        AnzahlGeloeschterLoesungen++;
                                        LoesungsIndex[jb] = false;
                                    }
                                }
                            }
                        }
                    }
                }

                // RotEcke8, flag 25, the last RotEcke pass.
                if (FigurSymmetrie[25])
                {
                    for (int ib = 0; ib < AnzahlLoesungen; ib++)
                    {
                        if (LoesungsIndex[ib])
                        {
                            Loesung0 = FigurRotEcke8(Loesung[ib].copy());

                            for (int jb = ib + 1; jb < AnzahlLoesungen; jb++)
                            {
                                if (LoesungsIndex[jb])
                                {
                                    if (LoesungenGleich(Loesung[jb], Loesung0))
                                    {
                                        AnzahlGeloeschterLoesungen++;
                                        LoesungsIndex[jb] = false;
                                    }
                                }
                            }
                        }
                    }
                }


                // RotKante1, flag 26, the first of six RotKante passes (flags 26 to 31).
                if (FigurSymmetrie[26])
                {
                    for (int ib = 0; ib < AnzahlLoesungen; ib++)
                    {
                        if (LoesungsIndex[ib])
                        {
                            Loesung0 = FigurRotKante1(Loesung[ib].copy());

                            for (int jb = ib + 1; jb < AnzahlLoesungen; jb++)
                            {
                                if (LoesungsIndex[jb])
                                {
                                    if (LoesungenGleich(Loesung[jb], Loesung0))
                                    {
                                        AnzahlGeloeschterLoesungen++;
                                        LoesungsIndex[jb] = false;
                                    }
                                }
                            }
                        }
                    }
                }

                // RotKante2, flag 27.
                if (FigurSymmetrie[27])
                {
                    for (int ib = 0; ib < AnzahlLoesungen; ib++)
                    {
                        if (LoesungsIndex[ib])
                        {
                            Loesung0 = FigurRotKante2(Loesung[ib].copy());

                            for (int jb = ib + 1; jb < AnzahlLoesungen; jb++)
                            {
                                if (LoesungsIndex[jb])
                                {
                                    if (LoesungenGleich(Loesung[jb], Loesung0))
                                    {
                                        AnzahlGeloeschterLoesungen++;
                                        LoesungsIndex[jb] = false;
                                    }
                                }
                            }
                        }
                    }
                }

                // RotKante3, flag 28.
                if (FigurSymmetrie[28])
                {
                    for (int ib = 0; ib < AnzahlLoesungen; ib++)
                    {
                        if (LoesungsIndex[ib])
                        {
                            Loesung0 = FigurRotKante3(Loesung[ib].copy());

                            for (int jb = ib + 1; jb < AnzahlLoesungen; jb++)
                            {
                                if (LoesungsIndex[jb])
                                {
                                    if (LoesungenGleich(Loesung[jb], Loesung0))
                                    {
                                        AnzahlGeloeschterLoesungen++;
                                        LoesungsIndex[jb] = false;
                                    }
                                }
                            }
                        }
                    }
                }

                // RotKante4, flag 29, set together with SpXZ and SpKante3 in one pattern of
                // symmetrieberechnung.
                if (FigurSymmetrie[29])
                {
                    for (int ib = 0; ib < AnzahlLoesungen; ib++)
                    {
                        if (LoesungsIndex[ib])
                        {
                            Loesung0 = FigurRotKante4(Loesung[ib].copy());

                            for (int jb = ib + 1; jb < AnzahlLoesungen; jb++)
                            {
                                if (LoesungsIndex[jb])
                                {
                                    if (LoesungenGleich(Loesung[jb], Loesung0))
                                    {
                                        AnzahlGeloeschterLoesungen++;
                                        LoesungsIndex[jb] = false;
                                    }
                                }
                            }
                        }
                    }
                }

                // RotKante5, flag 30.
                if (FigurSymmetrie[30])
                {
                    for (int ib = 0; ib < AnzahlLoesungen; ib++)
                    {
                        if (LoesungsIndex[ib])
                        {
                            Loesung0 = FigurRotKante5(Loesung[ib].copy());

                            for (int jb = ib + 1; jb < AnzahlLoesungen; jb++)
                            {
                                if (LoesungsIndex[jb])
                                {
                                    if (LoesungenGleich(Loesung[jb], Loesung0))
                                    {
                                        AnzahlGeloeschterLoesungen++;
                                        LoesungsIndex[jb] = false;
                                    }
                                }
                            }
                        }
                    }
                }

                // RotKante6, flag 31, the last RotKante pass.
                if (FigurSymmetrie[31])
                {
                    for (int ib = 0; ib < AnzahlLoesungen; ib++)
                    {
                        if (LoesungsIndex[ib])
                        {
                            Loesung0 = FigurRotKante6(Loesung[ib].copy());

                            for (int jb = ib + 1; jb < AnzahlLoesungen; jb++)
                            {
                                if (LoesungsIndex[jb])
                                {
                                    if (LoesungenGleich(Loesung[jb], Loesung0))
                                    {
                                        AnzahlGeloeschterLoesungen++;
                                        LoesungsIndex[jb] = false;
                                    }
                                }
                            }
                        }
                    }
                }

                // Punkt, flag 32. The first pattern sets it and does not clear it, so for that
                // figure this pass runs after the three mirror passes while the 180° rotation
                // passes are skipped.
                if (FigurSymmetrie[32])
                {
                    for (int ib = 0; ib < AnzahlLoesungen; ib++)
                    {
                        if (LoesungsIndex[ib])
                        {
                            Loesung0 = FigurPunkt(Loesung[ib].copy());

                            for (int jb = ib + 1; jb < AnzahlLoesungen; jb++)
                            {
                                if (LoesungsIndex[jb])
                                {
                                    if (LoesungenGleich(Loesung[jb], Loesung0))
                                    {
                                        AnzahlGeloeschterLoesungen++;
                                        LoesungsIndex[jb] = false;
                                    }
                                }
                            }
                        }
                    }
                }

                // RotSp1, flag 33, the first of fourteen RotSp passes (flags 33 to 46).
                if (FigurSymmetrie[33])
                {
                    for (int ib = 0; ib < AnzahlLoesungen; ib++)
                    {
                        if (LoesungsIndex[ib])
                        {
                            Loesung0 = FigurRotSp1(Loesung[ib].copy());

                            for (int jb = ib + 1; jb < AnzahlLoesungen; jb++)
                            {
                                if (LoesungsIndex[jb])
                                {
                                    if (LoesungenGleich(Loesung[jb], Loesung0))
                                    {
                                        AnzahlGeloeschterLoesungen++;
                                        LoesungsIndex[jb] = false;
                                    }
                                }
                            }
                        }
                    }
                }

                // RotSp2, flag 34.
                if (FigurSymmetrie[34])
                {
                    for (int ib = 0; ib < AnzahlLoesungen; ib++)
                    {
                        if (LoesungsIndex[ib])
                        {
                            Loesung0 = FigurRotSp2(Loesung[ib].copy());

                            for (int jb = ib + 1; jb < AnzahlLoesungen; jb++)
                            {
                                if (LoesungsIndex[jb])
                                {
                                    if (LoesungenGleich(Loesung[jb], Loesung0))
                                    {
                                        AnzahlGeloeschterLoesungen++;
                                        LoesungsIndex[jb] = false;
                                    }
                                }
                            }
                        }
                    }
                }

                // RotSp3, flag 35.
                if (FigurSymmetrie[35])
                {
                    for (int ib = 0; ib < AnzahlLoesungen; ib++)
                    {
                        if (LoesungsIndex[ib])
                        {
                            Loesung0 = FigurRotSp3(Loesung[ib].copy());

                            for (int jb = ib + 1; jb < AnzahlLoesungen; jb++)
                            {
                                if (LoesungsIndex[jb])
                                {
                                    if (LoesungenGleich(Loesung[jb], Loesung0))
                                    {
                                        AnzahlGeloeschterLoesungen++;
                                        LoesungsIndex[jb] = false;
                                    }
                                }
                            }
                        }
                    }
                }

                // RotSp4, flag 36.
                if (FigurSymmetrie[36])
                {
                    for (int ib = 0; ib < AnzahlLoesungen; ib++)
                    {
                        if (LoesungsIndex[ib])
                        {
                            Loesung0 = FigurRotSp4(Loesung[ib].copy());

                            for (int jb = ib + 1; jb < AnzahlLoesungen; jb++)
                            {
                                if (LoesungsIndex[jb])
                                {
                                    if (LoesungenGleich(Loesung[jb], Loesung0))
                                    {
                                        AnzahlGeloeschterLoesungen++;
                                        LoesungsIndex[jb] = false;
                                    }
                                }
                            }
                        }
                    }
                }

                // RotSp5, flag 37.
                if (FigurSymmetrie[37])
                {
                    for (int ib = 0; ib < AnzahlLoesungen; ib++)
                    {
                        if (LoesungsIndex[ib])
                        {
                            Loesung0 = FigurRotSp5(Loesung[ib].copy());

                            for (int jb = ib + 1; jb < AnzahlLoesungen; jb++)
                            {
                                if (LoesungsIndex[jb])
                                {
                                    if (LoesungenGleich(Loesung[jb], Loesung0))
                                    {
                                        AnzahlGeloeschterLoesungen++;
                                        LoesungsIndex[jb] = false;
                                    }
                                }
                            }
                        }
                    }
                }

                // RotSp6, flag 38.
                if (FigurSymmetrie[38])
                {
                    for (int ib = 0; ib < AnzahlLoesungen; ib++)
                    {
                        if (LoesungsIndex[ib])
                        {
                            Loesung0 = FigurRotSp6(Loesung[ib].copy());

                            for (int jb = ib + 1; jb < AnzahlLoesungen; jb++)
                            {
                                if (LoesungsIndex[jb])
                                {
                                    if (LoesungenGleich(Loesung[jb], Loesung0))
                                    {
                                        AnzahlGeloeschterLoesungen++;
                                        LoesungsIndex[jb] = false;
                                    }
                                }
                            }
                        }
                    }
                }

                // RotSp7, flag 39.
                if (FigurSymmetrie[39])
                {
                    for (int ib = 0; ib < AnzahlLoesungen; ib++)
                    {
                        if (LoesungsIndex[ib])
                        {
                            Loesung0 = FigurRotSp7(Loesung[ib].copy());

                            for (int jb = ib + 1; jb < AnzahlLoesungen; jb++)
                            {
                                if (LoesungsIndex[jb])
                                {
                                    if (LoesungenGleich(Loesung[jb], Loesung0))
                                    {
                                        AnzahlGeloeschterLoesungen++;
                                        LoesungsIndex[jb] = false;
                                    }
                                }
                            }
                        }
                    }
                }

                // RotSp8, flag 40.
                if (FigurSymmetrie[40])
                {
                    for (int ib = 0; ib < AnzahlLoesungen; ib++)
                    {
                        if (LoesungsIndex[ib])
                        {
                            Loesung0 = FigurRotSp8(Loesung[ib].copy());

                            for (int jb = ib + 1; jb < AnzahlLoesungen; jb++)
                            {
                                if (LoesungsIndex[jb])
                                {
                                    if (LoesungenGleich(Loesung[jb], Loesung0))
                                    {
                                        AnzahlGeloeschterLoesungen++;
                                        LoesungsIndex[jb] = false;
                                    }
                                }
                            }
                        }
                    }
                }

                // RotSp9, flag 41.
                if (FigurSymmetrie[41])
                {
                    for (int ib = 0; ib < AnzahlLoesungen; ib++)
                    {
                        if (LoesungsIndex[ib])
                        {
                            Loesung0 = FigurRotSp9(Loesung[ib].copy());

                            for (int jb = ib + 1; jb < AnzahlLoesungen; jb++)
                            {
                                if (LoesungsIndex[jb])
                                {
                                    if (LoesungenGleich(Loesung[jb], Loesung0))
                                    {
                                        AnzahlGeloeschterLoesungen++;
                                        LoesungsIndex[jb] = false;
                                    }
                                }
                            }
                        }
                    }
                }

                // RotSp10, flag 42.
                if (FigurSymmetrie[42])
                {
                    for (int ib = 0; ib < AnzahlLoesungen; ib++)
                    {
                        if (LoesungsIndex[ib])
                        {
                            Loesung0 = FigurRotSp10(Loesung[ib].copy());

                            for (int jb = ib + 1; jb < AnzahlLoesungen; jb++)
                            {
                                if (LoesungsIndex[jb])
                                {
                                    if (LoesungenGleich(Loesung[jb], Loesung0))
                                    {
                                        AnzahlGeloeschterLoesungen++;
                                        LoesungsIndex[jb] = false;
                                    }
                                }
                            }
                        }
                    }
                }

                // RotSp11, flag 43.
                if (FigurSymmetrie[43])
                {
                    for (int ib = 0; ib < AnzahlLoesungen; ib++)
                    {
                        if (LoesungsIndex[ib])
                        {
                            Loesung0 = FigurRotSp11(Loesung[ib].copy());

                            for (int jb = ib + 1; jb < AnzahlLoesungen; jb++)
                            {
                                if (LoesungsIndex[jb])
                                {
                                    if (LoesungenGleich(Loesung[jb], Loesung0))
                                    {
                                        AnzahlGeloeschterLoesungen++;
                                        LoesungsIndex[jb] = false;
                                    }
                                }
                            }
                        }
                    }
                }

                // RotSp12, flag 44.
                if (FigurSymmetrie[44])
                {
                    for (int ib = 0; ib < AnzahlLoesungen; ib++)
                    {
                        if (LoesungsIndex[ib])
                        {
                            Loesung0 = FigurRotSp12(Loesung[ib].copy());

                            for (int jb = ib + 1; jb < AnzahlLoesungen; jb++)
                            {
                                if (LoesungsIndex[jb])
                                {
                                    if (LoesungenGleich(Loesung[jb], Loesung0))
                                    {
                                        AnzahlGeloeschterLoesungen++;
                                        LoesungsIndex[jb] = false;
                                    }
                                }
                            }
                        }
                    }
                }

                // RotSp13, flag 45.
                if (FigurSymmetrie[45])
                {
                    for (int ib = 0; ib < AnzahlLoesungen; ib++)
                    {
                        if (LoesungsIndex[ib])
                        {
                            Loesung0 = FigurRotSp13(Loesung[ib].copy());

                            for (int jb = ib + 1; jb < AnzahlLoesungen; jb++)
                            {
                                if (LoesungsIndex[jb])
                                {
                                    if (LoesungenGleich(Loesung[jb], Loesung0))
                                    {
                                        AnzahlGeloeschterLoesungen++;
                                        LoesungsIndex[jb] = false;
                                    }
                                }
                            }
                        }
                    }
                }

                // RotSp14, flag 46, the last pass; once it finishes, LoesungsIndex holds the final
                // set of survivors.
                if (FigurSymmetrie[46])
                {
                    for (int ib = 0; ib < AnzahlLoesungen; ib++)
                    {
                        if (LoesungsIndex[ib])
                        {
                            Loesung0 = FigurRotSp14(Loesung[ib].copy());

                            for (int jb = ib + 1; jb < AnzahlLoesungen; jb++)
                            {
                                if (LoesungsIndex[jb])
                                {
                                    if (LoesungenGleich(Loesung[jb], Loesung0))
                                    {
                                        AnzahlGeloeschterLoesungen++;
                                        LoesungsIndex[jb] = false;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            #endregion

            // Survivors are copied in ascending index order, so kept solutions keep their relative
            // order. Example: kept flags true, false, true, true for four solutions give
            // LoesungLoeschen[0..2] = copies of Loesung[0], Loesung[2] and Loesung[3], and
            // NeueAnzahlLoesungen = 3.
            for (int ib = 0; ib < AnzahlLoesungen; ib++)
            {
                if (LoesungsIndex[ib])
                {
                    LoesungLoeschen[NeueAnzahlLoesungen] = Loesung[ib].copy();
                    NeueAnzahlLoesungen++;
                }
            }

            // Writes the survivors back to the front of Loesung. Entries at index
            // NeueAnzahlLoesungen and above are not written and keep their previous contents.
            for (int ib = 0; ib < NeueAnzahlLoesungen; ib++)
            {
                Loesung[ib] = LoesungLoeschen[ib].copy();
            }
            // From here on the count covers only the packed survivors; if no duplicates were found
            // it equals the old count.
            AnzahlLoesungen = NeueAnzahlLoesungen;
        }
    }
}
