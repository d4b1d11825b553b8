/*
 * Builds a 0/1 matrix in the shape an exact-cover search uses: one row per accepted placement of a
 * Stein. matrixErzeugen7 first calls ButtonnummernUmrechnen7. It then creates a fixed set of Stein
 * objects in twelve groups. The entries of bin[binzaehler] decide which groups are copied into the
 * working array SpielfeldStein. Each chosen Stein is then stepped through Welt.Buttonanzahl
 * positions with move(), and each position that passes both IstImSpielfeld and SteinIstInFigur
 * becomes a row in the shared fields Matrix and AnzahlZeilen, which the method resets before
 * filling.
 */
using System;
using System.Windows.Forms;

namespace Pentomino3D_DLX
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// binzaehler picks which entry of bin controls the group choice. The method returns
        /// nothing: its whole result is left in Matrix and AnzahlZeilen, and calling it again
        /// throws away the matrix built by the previous call.
        /// </summary>
        public void matrixErzeugen7(int binzaehler)
        {
            // Runs before any Stein is built and before any row is written. The loop at the end
            // reads ButtonnummernReverse and sortId, so anything this call prepares for them is in
            // place by the time they are used.
            ButtonnummernUmrechnen7();

            // Group 1: three Stein objects whose first constructor argument is 1. The other
            // fifteen arguments go straight to the Stein constructor, and their meaning is decided
            // there. For the rest of this method only the group sizes matter: groups 1 and 2 hold
            // 3 objects, groups 3 to 7 hold 12, and groups 8 to 12 hold 24. All objects are
            // created anew on each call, so positions changed by move() start over every time.
            Stein s1_1 = new Stein(1, 1, 1, 1, 0, 1, 1, 1, 2, 1, 2, 1, 1, 1, 0, 1);
            Stein s1_2 = new Stein(1, 1, 1, 1, 0, 1, 1, 1, 1, 2, 2, 1, 1, 1, 1, 0);
            Stein s1_3 = new Stein(1, 1, 1, 1, 1, 1, 2, 1, 2, 1, 1, 1, 0, 1, 0, 1);
            // Group 2: three objects with first argument 2. They are added only when entry 1 of
            // bin[binzaehler] parses to 1.
            Stein s2_1 = new Stein(2, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 5, 1);
            Stein s2_2 = new Stein(2, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 5);
            Stein s2_3 = new Stein(2, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -3, 1, 1);
            // Group 3: twelve objects with first argument 3, enabled by entry 2 of
            // bin[binzaehler]. Each line differs from the others only in the fifteen arguments
            // after the first.
            Stein s3_1 = new Stein(3, 1, 1, 1, 1, 2, 1, 1, 3, 1, 2, 2, 1, 3, 2, 1);
            Stein s3_2 = new Stein(3, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 2, 1, 0, 3, 1);
            Stein s3_3 = new Stein(3, 1, 1, 1, 1, 0, 1, 1, -1, 1, 0, 0, 1, -1, 0, 1);
            Stein s3_4 = new Stein(3, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 0, 1, 2, -1, 1);
            Stein s3_5 = new Stein(3, 1, 1, 1, 1, 1, 2, 1, 1, 3, 2, 1, 2, 3, 1, 2);
            Stein s3_6 = new Stein(3, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 1, 0, 2, 1, -1);
            Stein s3_7 = new Stein(3, 1, 1, 1, 1, 1, 0, 1, 1, -1, 0, 1, 0, -1, 1, 0);
            Stein s3_8 = new Stein(3, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 1, 2, 0, 1, 3);
            Stein s3_9 = new Stein(3, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 0, 1, 2, -1);
            Stein s3_10 = new Stein(3, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 2, 2, 1, 3, 2);
            Stein s3_11 = new Stein(3, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 2, 1, 0, 3);
            Stein s3_12 = new Stein(3, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 0, 0, 1, -1, 0);
            // Group 4: twelve objects with first argument 4, enabled by entry 3 of
            // bin[binzaehler].
            Stein s4_1 = new Stein(4, 1, 1, 1, 2, 1, 1, 2, 2, 1, 2, 3, 1, 1, 3, 1);
            Stein s4_2 = new Stein(4, 1, 1, 1, 1, 2, 1, 0, 2, 1, -1, 2, 1, -1, 1, 1);
            Stein s4_3 = new Stein(4, 1, 1, 1, 0, 1, 1, 0, 0, 1, 0, -1, 1, 1, -1, 1);
            Stein s4_4 = new Stein(4, 1, 1, 1, 1, 0, 1, 2, 0, 1, 3, 0, 1, 3, 1, 1);
            Stein s4_5 = new Stein(4, 1, 1, 1, 2, 1, 1, 2, 1, 2, 2, 1, 3, 1, 1, 3);
            Stein s4_6 = new Stein(4, 1, 1, 1, 1, 1, 0, 2, 1, 0, 3, 1, 0, 3, 1, 1);
            Stein s4_7 = new Stein(4, 1, 1, 1, 0, 1, 1, 0, 1, 0, 0, 1, -1, 1, 1, -1);
            Stein s4_8 = new Stein(4, 1, 1, 1, 1, 1, 2, 0, 1, 2, -1, 1, 2, -1, 1, 1);
            Stein s4_9 = new Stein(4, 1, 1, 1, 1, 1, 0, 1, 2, 0, 1, 3, 0, 1, 3, 1);
            Stein s4_10 = new Stein(4, 1, 1, 1, 1, 2, 1, 1, 2, 2, 1, 2, 3, 1, 1, 3);
            Stein s4_11 = new Stein(4, 1, 1, 1, 1, 1, 2, 1, 0, 2, 1, -1, 2, 1, -1, 1);
            Stein s4_12 = new Stein(4, 1, 1, 1, 1, 0, 1, 1, 0, 0, 1, 0, -1, 1, 1, -1);
            // Group 5: twelve objects with first argument 5, enabled by entry 4 of
            // bin[binzaehler].
            Stein s5_1 = new Stein(5, 1, 1, 1, 2, 1, 1, 3, 1, 1, 3, 2, 1, 3, 3, 1);
            Stein s5_2 = new Stein(5, 1, 1, 1, 1, 2, 1, 1, 3, 1, 0, 3, 1, -1, 3, 1);
            Stein s5_3 = new Stein(5, 1, 1, 1, 0, 1, 1, -1, 1, 1, -1, 0, 1, -1, -1, 1);
            Stein s5_4 = new Stein(5, 1, 1, 1, 1, 0, 1, 1, -1, 1, 2, -1, 1, 3, -1, 1);
            Stein s5_5 = new Stein(5, 1, 1, 1, 2, 1, 1, 3, 1, 1, 3, 1, 2, 3, 1, 3);
            Stein s5_6 = new Stein(5, 1, 1, 1, 1, 1, 0, 1, 1, -1, 2, 1, -1, 3, 1, -1);
            Stein s5_7 = new Stein(5, 1, 1, 1, 0, 1, 1, -1, 1, 1, -1, 1, 0, -1, 1, -1);
            Stein s5_8 = new Stein(5, 1, 1, 1, 1, 1, 2, 1, 1, 3, 0, 1, 3, -1, 1, 3);
            Stein s5_9 = new Stein(5, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 2, -1, 1, 3, -1);
            Stein s5_10 = new Stein(5, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 3, 2, 1, 3, 3);
            Stein s5_11 = new Stein(5, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 0, 3, 1, -1, 3);
            Stein s5_12 = new Stein(5, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -1, 0, 1, -1, -1);
            // Group 6: twelve objects with first argument 6, enabled by entry 5 of
            // bin[binzaehler].
            Stein s6_1 = new Stein(6, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 2, 1, 3, 3, 1);
            Stein s6_2 = new Stein(6, 1, 1, 1, 1, 2, 1, 0, 2, 1, 0, 3, 1, -1, 3, 1);
            Stein s6_3 = new Stein(6, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 0, 1, -1, -1, 1);
            Stein s6_4 = new Stein(6, 1, 1, 1, 1, 0, 1, 2, 0, 1, 2, -1, 1, 3, -1, 1);
            Stein s6_5 = new Stein(6, 1, 1, 1, 2, 1, 1, 2, 1, 2, 3, 1, 2, 3, 1, 3);
            Stein s6_6 = new Stein(6, 1, 1, 1, 1, 1, 0, 2, 1, 0, 2, 1, -1, 3, 1, -1);
            Stein s6_7 = new Stein(6, 1, 1, 1, 0, 1, 1, 0, 1, 0, -1, 1, 0, -1, 1, -1);
            Stein s6_8 = new Stein(6, 1, 1, 1, 1, 1, 2, 0, 1, 2, 0, 1, 3, -1, 1, 3);
            Stein s6_9 = new Stein(6, 1, 1, 1, 1, 1, 0, 1, 2, 0, 1, 2, -1, 1, 3, -1);
            Stein s6_10 = new Stein(6, 1, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 2, 1, 3, 3);
            Stein s6_11 = new Stein(6, 1, 1, 1, 1, 1, 2, 1, 0, 2, 1, 0, 3, 1, -1, 3);
            Stein s6_12 = new Stein(6, 1, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 0, 1, -1, -1);
            // Group 7: twelve objects with first argument 7, enabled by entry 6 of
            // bin[binzaehler]. This is the last of the twelve-member groups.
            Stein s7_1 = new Stein(7, 1, 1, 1, 1, 2, 1, 2, 2, 1, 3, 2, 1, 3, 3, 1);
            Stein s7_2 = new Stein(7, 1, 1, 1, 0, 1, 1, 0, 2, 1, 0, 3, 1, -1, 3, 1);
            Stein s7_3 = new Stein(7, 1, 1, 1, 1, 0, 1, 2, 0, 1, 3, 0, 1, 3, -1, 1);
            Stein s7_4 = new Stein(7, 1, 1, 1, 2, 1, 1, 2, 2, 1, 2, 3, 1, 3, 3, 1);
            Stein s7_5 = new Stein(7, 1, 1, 1, 1, 1, 2, 2, 1, 2, 3, 1, 2, 3, 1, 3);
            Stein s7_6 = new Stein(7, 1, 1, 1, 2, 1, 1, 2, 1, 0, 2, 1, -1, 3, 1, -1);
            Stein s7_7 = new Stein(7, 1, 1, 1, 1, 1, 2, 0, 1, 2, -1, 1, 2, -1, 1, 3);
            Stein s7_8 = new Stein(7, 1, 1, 1, 2, 1, 1, 2, 1, 2, 2, 1, 3, 3, 1, 3);
            Stein s7_9 = new Stein(7, 1, 1, 1, 1, 2, 1, 1, 2, 0, 1, 2, -1, 1, 3, -1);
            Stein s7_10 = new Stein(7, 1, 1, 1, 1, 1, 2, 1, 2, 2, 1, 3, 2, 1, 3, 3);
            Stein s7_11 = new Stein(7, 1, 1, 1, 1, 2, 1, 1, 2, 2, 1, 2, 3, 1, 3, 3);
            Stein s7_12 = new Stein(7, 1, 1, 1, 1, 1, 2, 1, 0, 2, 1, -1, 2, 1, -1, 3);
            // Group 8: twenty-four objects with first argument 8, enabled by entry 7 of
            // bin[binzaehler]. The four groups after it also have twenty-four members each.
            Stein s8_1 = new Stein(8, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 2, 4, 1);
            Stein s8_2 = new Stein(8, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -2, 2, 1);
            Stein s8_3 = new Stein(8, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 0, -2, 1);
            Stein s8_4 = new Stein(8, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 4, 0, 1);
            Stein s8_5 = new Stein(8, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 0, 4, 1);
            Stein s8_6 = new Stein(8, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -2, 0, 1);
            Stein s8_7 = new Stein(8, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 2, -2, 1);
            Stein s8_8 = new Stein(8, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 4, 2, 1);
            Stein s8_9 = new Stein(8, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 2, 1, 4);
            Stein s8_10 = new Stein(8, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 4, 1, 0);
            Stein s8_11 = new Stein(8, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 0, 1, -2);
            Stein s8_12 = new Stein(8, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -2, 1, 2);
            Stein s8_13 = new Stein(8, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 0, 1, 4);
            Stein s8_14 = new Stein(8, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 4, 1, 2);
            Stein s8_15 = new Stein(8, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 2, 1, -2);
            Stein s8_16 = new Stein(8, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -2, 1, 0);
            Stein s8_17 = new Stein(8, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 4, 2);
            Stein s8_18 = new Stein(8, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 0, 4);
            Stein s8_19 = new Stein(8, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -2, 0);
            Stein s8_20 = new Stein(8, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 2, -2);
            Stein s8_21 = new Stein(8, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 4, 0);
            Stein s8_22 = new Stein(8, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 2, 4);
            Stein s8_23 = new Stein(8, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -2, 2);
            Stein s8_24 = new Stein(8, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 0, -2);
            // Group 9: twenty-four objects with first argument 9, enabled by entry 8 of
            // bin[binzaehler].
            Stein s9_1 = new Stein(9, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 2, 1, 2, 3, 1);
            Stein s9_2 = new Stein(9, 1, 1, 1, 1, 2, 1, 0, 2, 1, 0, 3, 1, -1, 2, 1);
            Stein s9_3 = new Stein(9, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 0, 1, 0, -1, 1);
            Stein s9_4 = new Stein(9, 1, 1, 1, 1, 0, 1, 2, 0, 1, 2, -1, 1, 3, 0, 1);
            Stein s9_5 = new Stein(9, 1, 1, 1, 2, 1, 1, 2, 0, 1, 3, 0, 1, 2, -1, 1);
            Stein s9_6 = new Stein(9, 1, 1, 1, 1, 2, 1, 2, 2, 1, 2, 3, 1, 3, 2, 1);
            Stein s9_7 = new Stein(9, 1, 1, 1, 0, 1, 1, 0, 2, 1, -1, 2, 1, 0, 3, 1);
            Stein s9_8 = new Stein(9, 1, 1, 1, 1, 0, 1, 0, 0, 1, 0, -1, 1, -1, 0, 1);
            Stein s9_9 = new Stein(9, 1, 1, 1, 2, 1, 1, 2, 1, 2, 3, 1, 2, 2, 1, 3);
            Stein s9_10 = new Stein(9, 1, 1, 1, 1, 1, 0, 2, 1, 0, 2, 1, -1, 3, 1, 0);
            Stein s9_11 = new Stein(9, 1, 1, 1, 0, 1, 1, 0, 1, 0, -1, 1, 0, 0, 1, -1);
            Stein s9_12 = new Stein(9, 1, 1, 1, 1, 1, 2, 0, 1, 2, 0, 1, 3, -1, 1, 2);
            Stein s9_13 = new Stein(9, 1, 1, 1, 2, 1, 1, 2, 1, 0, 3, 1, 0, 2, 1, -1);
            Stein s9_14 = new Stein(9, 1, 1, 1, 1, 1, 0, 0, 1, 0, 0, 1, -1, -1, 1, 0);
            Stein s9_15 = new Stein(9, 1, 1, 1, 0, 1, 1, 0, 1, 2, -1, 1, 2, 0, 1, 3);
            Stein s9_16 = new Stein(9, 1, 1, 1, 1, 1, 2, 2, 1, 2, 2, 1, 3, 3, 1, 2);
            Stein s9_17 = new Stein(9, 1, 1, 1, 1, 1, 0, 1, 2, 0, 1, 2, -1, 1, 3, 0);
            Stein s9_18 = new Stein(9, 1, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 2, 1, 2, 3);
            Stein s9_19 = new Stein(9, 1, 1, 1, 1, 1, 2, 1, 0, 2, 1, 0, 3, 1, -1, 2);
            Stein s9_20 = new Stein(9, 1, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 0, 1, 0, -1);
            Stein s9_21 = new Stein(9, 1, 1, 1, 1, 1, 2, 1, 2, 2, 1, 2, 3, 1, 3, 2);
            Stein s9_22 = new Stein(9, 1, 1, 1, 1, 0, 1, 1, 0, 2, 1, -1, 2, 1, 0, 3);
            Stein s9_23 = new Stein(9, 1, 1, 1, 1, 1, 0, 1, 0, 0, 1, 0, -1, 1, -1, 0);
            Stein s9_24 = new Stein(9, 1, 1, 1, 1, 2, 1, 1, 2, 0, 1, 3, 0, 1, 2, -1);
            // Group 10: twenty-four objects with first argument 10, enabled by entry 9 of
            // bin[binzaehler].
            Stein s10_1 = new Stein(10, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 2, 1, 4, 2, 1);
            Stein s10_2 = new Stein(10, 1, 1, 1, 1, 2, 1, 0, 2, 1, 0, 3, 1, 0, 4, 1);
            Stein s10_3 = new Stein(10, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 0, 1, -2, 0, 1);
            Stein s10_4 = new Stein(10, 1, 1, 1, 1, 0, 1, 2, 0, 1, 2, -1, 1, 2, -2, 1);
            Stein s10_5 = new Stein(10, 1, 1, 1, 2, 1, 1, 2, 0, 1, 3, 0, 1, 4, 0, 1);
            Stein s10_6 = new Stein(10, 1, 1, 1, 1, 2, 1, 2, 2, 1, 2, 3, 1, 2, 4, 1);
            Stein s10_7 = new Stein(10, 1, 1, 1, 0, 1, 1, 0, 2, 1, -1, 2, 1, -2, 2, 1);
            Stein s10_8 = new Stein(10, 1, 1, 1, 1, 0, 1, 0, 0, 1, 0, -1, 1, 0, -2, 1);
            Stein s10_9 = new Stein(10, 1, 1, 1, 2, 1, 1, 2, 1, 2, 3, 1, 2, 4, 1, 2);
            Stein s10_10 = new Stein(10, 1, 1, 1, 1, 1, 0, 2, 1, 0, 2, 1, -1, 2, 1, -2);
            Stein s10_11 = new Stein(10, 1, 1, 1, 0, 1, 1, 0, 1, 0, -1, 1, 0, -2, 1, 0);
            Stein s10_12 = new Stein(10, 1, 1, 1, 1, 1, 2, 0, 1, 2, 0, 1, 3, 0, 1, 4);
            Stein s10_13 = new Stein(10, 1, 1, 1, 2, 1, 1, 2, 1, 0, 3, 1, 0, 4, 1, 0);
            Stein s10_14 = new Stein(10, 1, 1, 1, 1, 1, 0, 0, 1, 0, 0, 1, -1, 0, 1, -2);
            Stein s10_15 = new Stein(10, 1, 1, 1, 0, 1, 1, 0, 1, 2, -1, 1, 2, -2, 1, 2);
            Stein s10_16 = new Stein(10, 1, 1, 1, 1, 1, 2, 2, 1, 2, 2, 1, 3, 2, 1, 4);
            Stein s10_17 = new Stein(10, 1, 1, 1, 1, 1, 0, 1, 2, 0, 1, 2, -1, 1, 2, -2);
            Stein s10_18 = new Stein(10, 1, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 2, 1, 4, 2);
            Stein s10_19 = new Stein(10, 1, 1, 1, 1, 1, 2, 1, 0, 2, 1, 0, 3, 1, 0, 4);
            Stein s10_20 = new Stein(10, 1, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 0, 1, -2, 0);
            Stein s10_21 = new Stein(10, 1, 1, 1, 1, 1, 2, 1, 2, 2, 1, 2, 3, 1, 2, 4);
            Stein s10_22 = new Stein(10, 1, 1, 1, 1, 0, 1, 1, 0, 2, 1, -1, 2, 1, -2, 2);
            Stein s10_23 = new Stein(10, 1, 1, 1, 1, 1, 0, 1, 0, 0, 1, 0, -1, 1, 0, -2);
            Stein s10_24 = new Stein(10, 1, 1, 1, 1, 2, 1, 1, 2, 0, 1, 3, 0, 1, 4, 0);
            // Group 11: twenty-four objects with first argument 11, enabled by entry 10 of
            // bin[binzaehler].
            Stein s11_1 = new Stein(11, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 2, 1, 3, 2, 1);
            Stein s11_2 = new Stein(11, 1, 1, 1, 1, 2, 1, 1, 3, 1, 0, 2, 1, 0, 3, 1);
            Stein s11_3 = new Stein(11, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 0, 1, -1, 0, 1);
            Stein s11_4 = new Stein(11, 1, 1, 1, 1, 0, 1, 1, -1, 1, 2, 0, 1, 2, -1, 1);
            Stein s11_5 = new Stein(11, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 0, 1, 3, 0, 1);
            Stein s11_6 = new Stein(11, 1, 1, 1, 1, 2, 1, 1, 3, 1, 2, 2, 1, 2, 3, 1);
            Stein s11_7 = new Stein(11, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 2, 1, -1, 2, 1);
            Stein s11_8 = new Stein(11, 1, 1, 1, 1, 0, 1, 1, -1, 1, 0, 0, 1, 0, -1, 1);
            Stein s11_9 = new Stein(11, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 1, 2, 3, 1, 2);
            Stein s11_10 = new Stein(11, 1, 1, 1, 1, 1, 0, 1, 1, -1, 2, 1, 0, 2, 1, -1);
            Stein s11_11 = new Stein(11, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 1, 0, -1, 1, 0);
            Stein s11_12 = new Stein(11, 1, 1, 1, 1, 1, 2, 1, 1, 3, 0, 1, 2, 0, 1, 3);
            Stein s11_13 = new Stein(11, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 1, 0, 3, 1, 0);
            Stein s11_14 = new Stein(11, 1, 1, 1, 1, 1, 0, 1, 1, -1, 0, 1, 0, 0, 1, -1);
            Stein s11_15 = new Stein(11, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 1, 2, -1, 1, 2);
            Stein s11_16 = new Stein(11, 1, 1, 1, 1, 1, 2, 1, 1, 3, 2, 1, 2, 2, 1, 3);
            Stein s11_17 = new Stein(11, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 2, 0, 1, 2, -1);
            Stein s11_18 = new Stein(11, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 2, 1, 3, 2);
            Stein s11_19 = new Stein(11, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 0, 2, 1, 0, 3);
            Stein s11_20 = new Stein(11, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 0, 1, -1, 0);
            Stein s11_21 = new Stein(11, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 2, 2, 1, 2, 3);
            Stein s11_22 = new Stein(11, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 2, 1, -1, 2);
            Stein s11_23 = new Stein(11, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 0, 0, 1, 0, -1);
            Stein s11_24 = new Stein(11, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 0, 1, 3, 0);
            // Group 12: twenty-four objects with first argument 12, enabled by entry 11 of
            // bin[binzaehler], the last entry the method reads.
            Stein s12_1 = new Stein(12, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 1, 1, 4, 1, 1);
            Stein s12_2 = new Stein(12, 1, 1, 1, 1, 2, 1, 0, 2, 1, 1, 3, 1, 1, 4, 1);
            Stein s12_3 = new Stein(12, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 1, 1, -2, 1, 1);
            Stein s12_4 = new Stein(12, 1, 1, 1, 1, 0, 1, 2, 0, 1, 1, -1, 1, 1, -2, 1);
            Stein s12_5 = new Stein(12, 1, 1, 1, 2, 1, 1, 2, 0, 1, 3, 1, 1, 4, 1, 1);
            Stein s12_6 = new Stein(12, 1, 1, 1, 1, 2, 1, 2, 2, 1, 1, 3, 1, 1, 4, 1);
            Stein s12_7 = new Stein(12, 1, 1, 1, 0, 1, 1, 0, 2, 1, -1, 1, 1, -2, 1, 1);
            Stein s12_8 = new Stein(12, 1, 1, 1, 1, 0, 1, 0, 0, 1, 1, -1, 1, 1, -2, 1);
            Stein s12_9 = new Stein(12, 1, 1, 1, 2, 1, 1, 2, 1, 2, 3, 1, 1, 4, 1, 1);
            Stein s12_10 = new Stein(12, 1, 1, 1, 1, 1, 0, 2, 1, 0, 1, 1, -1, 1, 1, -2);
            Stein s12_11 = new Stein(12, 1, 1, 1, 0, 1, 1, 0, 1, 0, -1, 1, 1, -2, 1, 1);
            Stein s12_12 = new Stein(12, 1, 1, 1, 1, 1, 2, 0, 1, 2, 1, 1, 3, 1, 1, 4);
            Stein s12_13 = new Stein(12, 1, 1, 1, 2, 1, 1, 2, 1, 0, 3, 1, 1, 4, 1, 1);
            Stein s12_14 = new Stein(12, 1, 1, 1, 1, 1, 0, 0, 1, 0, 1, 1, -1, 1, 1, -2);
            Stein s12_15 = new Stein(12, 1, 1, 1, 0, 1, 1, 0, 1, 2, -1, 1, 1, -2, 1, 1);
            Stein s12_16 = new Stein(12, 1, 1, 1, 1, 1, 2, 2, 1, 2, 1, 1, 3, 1, 1, 4);
            Stein s12_17 = new Stein(12, 1, 1, 1, 1, 1, 0, 1, 2, 0, 1, 1, -1, 1, 1, -2);
            Stein s12_18 = new Stein(12, 1, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 1, 1, 4, 1);
            Stein s12_19 = new Stein(12, 1, 1, 1, 1, 1, 2, 1, 0, 2, 1, 1, 3, 1, 1, 4);
            Stein s12_20 = new Stein(12, 1, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 1, 1, -2, 1);
            Stein s12_21 = new Stein(12, 1, 1, 1, 1, 1, 2, 1, 2, 2, 1, 1, 3, 1, 1, 4);
            Stein s12_22 = new Stein(12, 1, 1, 1, 1, 0, 1, 1, 0, 2, 1, -1, 1, 1, -2, 1);
            Stein s12_23 = new Stein(12, 1, 1, 1, 1, 1, 0, 1, 0, 0, 1, 1, -1, 1, 1, -2);
            Stein s12_24 = new Stein(12, 1, 1, 1, 1, 2, 1, 1, 2, 0, 1, 3, 1, 1, 4, 1);

            // Reset before any row is written. The loop uses AnzahlZeilen both as the index of the
            // next free row and, once the method ends, as the count of rows filled. Rows at or
            // beyond that count stay zero.
            AnzahlZeilen = 0;

            // A new array discards any rows from an earlier call. Every cell starts at zero, so a
            // row only needs its ones set. With 10000 rows, an accepted placement beyond the
            // 10000th would throw IndexOutOfRangeException on its first write. The 42 columns must
            // hold both the sortId-based column and the cell columns, which start at
            // ButtonnummernReverse value plus 7.
            Matrix = new int[10000, 42];

            // Holds the chosen Stein objects in the order they are added; only indexes below
            // zaehler are filled. With every group enabled it holds 3 + 3 + 5 × 12 + 5 × 24 = 186
            // entries, which fits in 200.
            Stein[] SpielfeldStein = new Stein[200];
            // Index of the next free slot in SpielfeldStein. After the twelve group checks it
            // equals the number of chosen Stein objects.
            int zaehler = 0;

            // Entry 0 turns group 1 on. Each entry is converted with ToString and then
            // Convert.ToInt32, so only a value that parses to 1 enables its group. Any other
            // number skips the group, and text that is not a number throws FormatException.
            // Indexes 0 to 11 must all exist. Example: if the entry is the string "110000000001",
            // only groups 1, 2 and 12 pass, and zaehler ends at 3 + 3 + 24 = 30.
            if (Convert.ToInt32(bin[binzaehler][0].ToString()) == 1)
            {
                SpielfeldStein[zaehler] = s1_1;
                zaehler++;
                SpielfeldStein[zaehler] = s1_2;
                zaehler++;
                SpielfeldStein[zaehler] = s1_3;
                zaehler++;
            }

            // Entry 1 controls group 2. The order of these twelve blocks fixes the order in
            // SpielfeldStein, and with it the order of matrix rows: rows from earlier groups
            // always come first.
            if (Convert.ToInt32(bin[binzaehler][1].ToString()) == 1)
            {
                SpielfeldStein[zaehler] = s2_1;
                zaehler++;
                SpielfeldStein[zaehler] = s2_2;
                zaehler++;
                SpielfeldStein[zaehler] = s2_3;
                zaehler++;
            }

            // Entry 2 controls group 3. If groups 1 and 2 were both added, these twelve objects
            // land in slots 6 to 17; if neither was, they start at slot 0.
            if (Convert.ToInt32(bin[binzaehler][2].ToString()) == 1)
            {
                SpielfeldStein[zaehler] = s3_1;
                zaehler++;
                SpielfeldStein[zaehler] = s3_2;
                zaehler++;
                SpielfeldStein[zaehler] = s3_3;
                zaehler++;
                SpielfeldStein[zaehler] = s3_4;
                zaehler++;
                SpielfeldStein[zaehler] = s3_5;
                zaehler++;
                SpielfeldStein[zaehler] = s3_6;
                zaehler++;
                SpielfeldStein[zaehler] = s3_7;
                zaehler++;
                SpielfeldStein[zaehler] = s3_8;
                zaehler++;
                SpielfeldStein[zaehler] = s3_9;
                zaehler++;
                SpielfeldStein[zaehler] = s3_10;
                zaehler++;
                SpielfeldStein[zaehler] = s3_11;
                zaehler++;
                SpielfeldStein[zaehler] = s3_12;
                zaehler++;
            }

            // Entry 3 controls group 4. With every earlier group enabled, these twelve take slots
            // 18 to 29.
            if (Convert.ToInt32(bin[binzaehler][3].ToString()) == 1)
            {
                SpielfeldStein[zaehler] = s4_1;
                zaehler++;
                SpielfeldStein[zaehler] = s4_2;
                zaehler++;
                SpielfeldStein[zaehler] = s4_3;
                zaehler++;
                SpielfeldStein[zaehler] = s4_4;
                zaehler++;
                SpielfeldStein[zaehler] = s4_5;
                zaehler++;
                SpielfeldStein[zaehler] = s4_6;
                zaehler++;
                SpielfeldStein[zaehler] = s4_7;
                zaehler++;
                SpielfeldStein[zaehler] = s4_8;
                zaehler++;
                SpielfeldStein[zaehler] = s4_9;
                zaehler++;
                SpielfeldStein[zaehler] = s4_10;
                zaehler++;
                SpielfeldStein[zaehler] = s4_11;
                zaehler++;
                SpielfeldStein[zaehler] = s4_12;
                zaehler++;
            }

            // Entry 4 controls group 5. With every earlier group enabled, its objects fill slots
            // 30 to 41.
            if (Convert.ToInt32(bin[binzaehler][4].ToString()) == 1)
            {
                SpielfeldStein[zaehler] = s5_1;
                zaehler++;
                SpielfeldStein[zaehler] = s5_2;
                zaehler++;
                SpielfeldStein[zaehler] = s5_3;
                zaehler++;
                SpielfeldStein[zaehler] = s5_4;
                zaehler++;
                SpielfeldStein[zaehler] = s5_5;
                zaehler++;
                SpielfeldStein[zaehler] = s5_6;
                zaehler++;
                SpielfeldStein[zaehler] = s5_7;
                zaehler++;
                SpielfeldStein[zaehler] = s5_8;
                zaehler++;
                SpielfeldStein[zaehler] = s5_9;
                zaehler++;
                SpielfeldStein[zaehler] = s5_10;
                zaehler++;
                SpielfeldStein[zaehler] = s5_11;
                zaehler++;
                SpielfeldStein[zaehler] = s5_12;
                zaehler++;
            }

            // Entry 5 controls group 6. With every earlier group enabled, its objects fill slots
            // 42 to 53.
            if (Convert.ToInt32(bin[binzaehler][5].ToString()) == 1)
            {
                SpielfeldStein[zaehler] = s6_1;
                zaehler++;
                SpielfeldStein[zaehler] = s6_2;
                zaehler++;
                SpielfeldStein[zaehler] = s6_3;
                zaehler++;
                SpielfeldStein[zaehler] = s6_4;
                zaehler++;
                SpielfeldStein[zaehler] = s6_5;
                zaehler++;
                SpielfeldStein[zaehler] = s6_6;
                zaehler++;
                SpielfeldStein[zaehler] = s6_7;
                zaehler++;
                SpielfeldStein[zaehler] = s6_8;
                zaehler++;
                SpielfeldStein[zaehler] = s6_9;
                zaehler++;
                SpielfeldStein[zaehler] = s6_10;
                zaehler++;
                SpielfeldStein[zaehler] = s6_11;
                zaehler++;
                SpielfeldStein[zaehler] = s6_12;
                zaehler++;
            }

            // Entry 6 controls group 7. With every earlier group enabled, its objects fill slots
            // 54 to 65.
            if (Convert.ToInt32(bin[binzaehler][6].ToString()) == 1)
            {
                SpielfeldStein[zaehler] = s7_1;
                zaehler++;
                SpielfeldStein[zaehler] = s7_2;
                zaehler++;
                SpielfeldStein[zaehler] = s7_3;
                zaehler++;
                SpielfeldStein[zaehler] = s7_4;
                zaehler++;
                SpielfeldStein[zaehler] = s7_5;
                zaehler++;
                SpielfeldStein[zaehler] = s7_6;
                zaehler++;
                SpielfeldStein[zaehler] = s7_7;
                zaehler++;
                SpielfeldStein[zaehler] = s7_8;
                zaehler++;
                SpielfeldStein[zaehler] = s7_9;
                zaehler++;
                SpielfeldStein[zaehler] = s7_10;
                zaehler++;
                SpielfeldStein[zaehler] = s7_11;
                zaehler++;
                SpielfeldStein[zaehler] = s7_12;
                zaehler++;
            }

            // Entry 7 controls group 8, the first block that adds twenty-four objects. With every
            // earlier group enabled, they fill slots 66 to 89.
            if (Convert.ToInt32(bin[binzaehler][7].ToString()) == 1)
            {
                SpielfeldStein[zaehler] = s8_1;
                zaehler++;
                SpielfeldStein[zaehler] = s8_2;
                zaehler++;
                SpielfeldStein[zaehler] = s8_3;
                zaehler++;
                SpielfeldStein[zaehler] = s8_4;
                zaehler++;
                SpielfeldStein[zaehler] = s8_5;
                zaehler++;
                SpielfeldStein[zaehler] = s8_6;
                zaehler++;
                SpielfeldStein[zaehler] = s8_7;
                zaehler++;
                SpielfeldStein[zaehler] = s8_8;
                zaehler++;
                SpielfeldStein[zaehler] = s8_9;
                zaehler++;
                SpielfeldStein[zaehler] = s8_10;
                zaehler++;
                SpielfeldStein[zaehler] = s8_11;
                zaehler++;
                SpielfeldStein[zaehler] = s8_12;
                zaehler++;
                SpielfeldStein[zaehler] = s8_13;
                zaehler++;
                SpielfeldStein[zaehler] = s8_14;
                zaehler++;
                SpielfeldStein[zaehler] = s8_15;
                zaehler++;
                SpielfeldStein[zaehler] = s8_16;
                zaehler++;
                SpielfeldStein[zaehler] = s8_17;
                zaehler++;
                SpielfeldStein[zaehler] = s8_18;
                zaehler++;
                SpielfeldStein[zaehler] = s8_19;
                zaehler++;
                SpielfeldStein[zaehler] = s8_20;
                zaehler++;
                SpielfeldStein[zaehler] = s8_21;
                zaehler++;
                SpielfeldStein[zaehler] = s8_22;
                zaehler++;
                SpielfeldStein[zaehler] = s8_23;
                zaehler++;
                SpielfeldStein[zaehler] = s8_24;
                zaehler++;
            }

            // Entry 8 controls group 9. With every earlier group enabled, its objects fill slots
            // 90 to 113.
            if (Convert.ToInt32(bin[binzaehler][8].ToString()) == 1)
            {
                SpielfeldStein[zaehler] = s9_1;
                zaehler++;
                SpielfeldStein[zaehler] = s9_2;
                zaehler++;
                SpielfeldStein[zaehler] = s9_3;
                zaehler++;
                SpielfeldStein[zaehler] = s9_4;
                zaehler++;
                SpielfeldStein[zaehler] = s9_5;
                zaehler++;
                SpielfeldStein[zaehler] = s9_6;
                zaehler++;
                SpielfeldStein[zaehler] = s9_7;
                zaehler++;
                SpielfeldStein[zaehler] = s9_8;
                zaehler++;
                SpielfeldStein[zaehler] = s9_9;
                zaehler++;
                SpielfeldStein[zaehler] = s9_10;
                zaehler++;
                SpielfeldStein[zaehler] = s9_11;
                zaehler++;
                SpielfeldStein[zaehler] = s9_12;
                zaehler++;
                SpielfeldStein[zaehler] = s9_13;
                zaehler++;
                SpielfeldStein[zaehler] = s9_14;
                zaehler++;
                SpielfeldStein[zaehler] = s9_15;
                zaehler++;
                SpielfeldStein[zaehler] = s9_16;
                zaehler++;
                SpielfeldStein[zaehler] = s9_17;
                zaehler++;
                SpielfeldStein[zaehler] = s9_18;
                zaehler++;
                SpielfeldStein[zaehler] = s9_19;
                zaehler++;
                SpielfeldStein[zaehler] = s9_20;
                zaehler++;
                SpielfeldStein[zaehler] = s9_21;
                zaehler++;
                SpielfeldStein[zaehler] = s9_22;
                zaehler++;
                SpielfeldStein[zaehler] = s9_23;
                zaehler++;
                SpielfeldStein[zaehler] = s9_24;
                zaehler++;
            }

            // Entry 9 controls group 10. With every earlier group enabled, its objects fill slots
            // 114 to 137.
            if (Convert.ToInt32(bin[binzaehler][9].ToString()) == 1)
            {
                SpielfeldStein[zaehler] = s10_1;
                zaehler++;
                SpielfeldStein[zaehler] = s10_2;
                zaehler++;
                SpielfeldStein[zaehler] = s10_3;
                zaehler++;
                SpielfeldStein[zaehler] = s10_4;
                zaehler++;
                SpielfeldStein[zaehler] = s10_5;
                zaehler++;
                SpielfeldStein[zaehler] = s10_6;
                zaehler++;
                SpielfeldStein[zaehler] = s10_7;
                zaehler++;
                SpielfeldStein[zaehler] = s10_8;
                zaehler++;
                SpielfeldStein[zaehler] = s10_9;
                zaehler++;
                SpielfeldStein[zaehler] = s10_10;
                zaehler++;
                SpielfeldStein[zaehler] = s10_11;
                zaehler++;
                SpielfeldStein[zaehler] = s10_12;
                zaehler++;
                SpielfeldStein[zaehler] = s10_13;
                zaehler++;
                SpielfeldStein[zaehler] = s10_14;
                zaehler++;
                SpielfeldStein[zaehler] = s10_15;
                zaehler++;
                SpielfeldStein[zaehler] = s10_16;
                zaehler++;
                SpielfeldStein[zaehler] = s10_17;
                zaehler++;
                SpielfeldStein[zaehler] = s10_18;
                zaehler++;
                SpielfeldStein[zaehler] = s10_19;
                zaehler++;
                SpielfeldStein[zaehler] = s10_20;
                zaehler++;
                SpielfeldStein[zaehler] = s10_21;
                zaehler++;
                SpielfeldStein[zaehler] = s10_22;
                zaehler++;
                SpielfeldStein[zaehler] = s10_23;
                zaehler++;
                SpielfeldStein[zaehler] = s10_24;
                zaehler++;
            }

            // Entry 10 controls group 11. With every earlier group enabled, its objects fill slots
            // 138 to 161.
            if (Convert.ToInt32(bin[binzaehler][10].ToString()) == 1)
            {
                SpielfeldStein[zaehler] = s11_1;
                zaehler++;
                SpielfeldStein[zaehler] = s11_2;
                zaehler++;
                SpielfeldStein[zaehler] = s11_3;
                zaehler++;
                SpielfeldStein[zaehler] = s11_4;
                zaehler++;
                SpielfeldStein[zaehler] = s11_5;
                zaehler++;
                SpielfeldStein[zaehler] = s11_6;
                zaehler++;
                SpielfeldStein[zaehler] = s11_7;
                zaehler++;
                SpielfeldStein[zaehler] = s11_8;
                zaehler++;
                SpielfeldStein[zaehler] = s11_9;
                zaehler++;
                SpielfeldStein[zaehler] = s11_10;
                zaehler++;
                SpielfeldStein[zaehler] = s11_11;
                zaehler++;
                SpielfeldStein[zaehler] = s11_12;
                zaehler++;
                SpielfeldStein[zaehler] = s11_13;
                zaehler++;
                SpielfeldStein[zaehler] = s11_14;
                zaehler++;
                SpielfeldStein[zaehler] = s11_15;
                zaehler++;
                SpielfeldStein[zaehler] = s11_16;
                zaehler++;
                SpielfeldStein[zaehler] = s11_17;
                zaehler++;
                SpielfeldStein[zaehler] = s11_18;
                zaehler++;
                SpielfeldStein[zaehler] = s11_19;
                zaehler++;
                SpielfeldStein[zaehler] = s11_20;
                zaehler++;
                SpielfeldStein[zaehler] = s11_21;
                zaehler++;
                SpielfeldStein[zaehler] = s11_22;
                zaehler++;
                SpielfeldStein[zaehler] = s11_23;
                zaehler++;
                SpielfeldStein[zaehler] = s11_24;
                zaehler++;
            }

            // Entry 11 controls group 12. With every group enabled, these fill slots 162 to 185,
            // so zaehler ends at 186, below the array length of 200.
            if (Convert.ToInt32(bin[binzaehler][11].ToString()) == 1)
            {
                SpielfeldStein[zaehler] = s12_1;
                zaehler++;
                SpielfeldStein[zaehler] = s12_2;
                zaehler++;
                SpielfeldStein[zaehler] = s12_3;
                zaehler++;
                SpielfeldStein[zaehler] = s12_4;
                zaehler++;
                SpielfeldStein[zaehler] = s12_5;
                zaehler++;
                SpielfeldStein[zaehler] = s12_6;
                zaehler++;
                SpielfeldStein[zaehler] = s12_7;
                zaehler++;
                SpielfeldStein[zaehler] = s12_8;
                zaehler++;
                SpielfeldStein[zaehler] = s12_9;
                zaehler++;
                SpielfeldStein[zaehler] = s12_10;
                zaehler++;
                SpielfeldStein[zaehler] = s12_11;
                zaehler++;
                SpielfeldStein[zaehler] = s12_12;
                zaehler++;
                SpielfeldStein[zaehler] = s12_13;
                zaehler++;
                SpielfeldStein[zaehler] = s12_14;
                zaehler++;
                SpielfeldStein[zaehler] = s12_15;
                zaehler++;
                SpielfeldStein[zaehler] = s12_16;
                zaehler++;
                SpielfeldStein[zaehler] = s12_17;
                zaehler++;
                SpielfeldStein[zaehler] = s12_18;
                zaehler++;
                SpielfeldStein[zaehler] = s12_19;
                zaehler++;
                SpielfeldStein[zaehler] = s12_20;
                zaehler++;
                SpielfeldStein[zaehler] = s12_21;
                zaehler++;
                SpielfeldStein[zaehler] = s12_22;
                zaehler++;
                SpielfeldStein[zaehler] = s12_23;
                zaehler++;
                SpielfeldStein[zaehler] = s12_24;
                zaehler++;
            }

            // Visits the chosen Stein objects in the order they were added. Rows therefore come
            // out grouped by Stein, and within one Stein in the order of its moves. If no group
            // was enabled, zaehler is 0 and no rows are written.
            for (int i = 0; i < zaehler; i++)
            {
                // j only counts steps and is not read in the body. Each Stein is tested at
                // Welt.Buttonanzahl positions: the one it was created with, then each one reached
                // after a move(). If Buttonanzahl is zero or less, the body never runs and no rows
                // are added.
                for (int j = 1; j <= Welt.Buttonanzahl; j++)
                {
                    // A position becomes a row only when both checks pass. Because &&
                    // short-circuits, SteinIstInFigur is not called for a position where
                    // IstImSpielfeld is false.
                    if (SpielfeldStein[i].IstImSpielfeld() && SteinIstInFigur(SpielfeldStein[i]))
                    {
                        // Sets the one column that names the piece. sortId is read at Id - 1, and
                        // its value is shifted down by one; for example, a sortId entry of 3 marks
                        // column 2. Every Stein with the same Id writes the same column, so all
                        // placements of one piece share it.
                        Matrix[AnzahlZeilen, sortId[SpielfeldStein[i].Id - 1] - 1] = 1;
                        // The five cell columns come from the five ButtonW values. Each value
                        // minus one indexes ButtonnummernReverse, and 7 is added to the result.
                        // Example: if ButtonnummernReverse[4] is 0, a ButtonW1 of 5 marks column
                        // 7. The cells are assigned 1, not incremented, so if two values map to
                        // the same column the row ends up with fewer than six ones.
                        Matrix[AnzahlZeilen, ButtonnummernReverse[SpielfeldStein[i].ButtonW1 - 1] + 7] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[SpielfeldStein[i].ButtonW2 - 1] + 7] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[SpielfeldStein[i].ButtonW3 - 1] + 7] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[SpielfeldStein[i].ButtonW4 - 1] + 7] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[SpielfeldStein[i].ButtonW5 - 1] + 7] = 1;
                        // Advances only after all six writes, so the next accepted position starts
                        // on a fresh, all-zero row.
                        AnzahlZeilen++;
                        
                    }
                    // Runs whether or not the current position was accepted. Every chosen Stein
                    // therefore takes exactly Welt.Buttonanzahl moves, and the next test sees the
                    // position that follows. The Stein objects are created anew on each call, so
                    // these moves never carry into a later call.
                    SpielfeldStein[i].move();
                }

            }

        }
    }
}
