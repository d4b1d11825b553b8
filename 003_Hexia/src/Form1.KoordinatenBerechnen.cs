/*
 * Fills the form's Koord table with 400 Koordinaten entries built entirely from integer literals.
 * Nothing is read from input or computed at run time, so every call produces the same contents.
 * KoordinatenBerechnen writes indices 0 through 399 in ascending order, once each, and each
 * entry's first constructor argument is its index plus one. The rows fall into sixteen runs of 25,
 * and within each run the columns follow regular step patterns, which are noted at the first row
 * of each run below. An entry read from Koord holds these values only after this method has run.
 */
using System.Windows.Forms;

namespace Hexia
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Takes no arguments, returns nothing and reads no other state: its whole effect is the
        /// 400 assignments below. Every index is written by hand, so adding, removing or moving a
        /// row means editing both the bracketed index and the first constructor argument, keeping
        /// them one apart. A second call constructs new Koordinaten values with the same numbers
        /// and overwrites each slot, so a reference taken from an earlier call keeps its earlier
        /// entry. Koord must be non-null. The assignments run in order, so an exception from any
        /// one leaves every later row unwritten.
        /// </summary>
        public void KoordinatenBerechnen()
        {
            // First run, Koord[0] to Koord[24]. The eighth and ninth arguments stay at 1 and 7 and
            // the tenth climbs by one per row, from 10 to 34. The eleventh and fourteenth are
            // equal here, both running 1,1,2,2,… up to 13. The twelfth runs 23,24,24,25,… to 35
            // while the thirteenth falls 13,12,12,11,… to 1, so twelfth plus thirteenth is 36 in
            // every row of this run, for example 23 + 13 here and 35 + 1 at Koord[24].
            this.Koord[0] = new Koordinaten(1, 1, 10, 15, 2, 9, 33, 1, 7, 10, 1, 23, 13, 1);
            this.Koord[1] = new Koordinaten(2, 1, 10, 16, 2, 9, 34, 1, 7, 11, 1, 24, 12, 1);
            this.Koord[2] = new Koordinaten(3, 1, 9, 15, 2, 8, 31, 1, 7, 12, 2, 24, 12, 2);
            this.Koord[3] = new Koordinaten(4, 1, 9, 16, 2, 8, 32, 1, 7, 13, 2, 25, 11, 2);
            this.Koord[4] = new Koordinaten(5, 1, 8, 15, 2, 7, 29, 1, 7, 14, 3, 25, 11, 3);
            // The second argument steps from 1 to 2 here and stays 2 through Koord[19], fifteen
            // rows. Over that stretch the third argument holds at 8 and the fourth counts 1 to 15.
            // In the five rows above, the third fell 10,10,9,9,8 and the fourth alternated 15 and
            // 16, so the fourth restarts at 1 exactly where the second changes value.
            this.Koord[5] = new Koordinaten(6, 2, 8, 1, 2, 7, 30, 1, 7, 15, 3, 26, 10, 3);
            this.Koord[6] = new Koordinaten(7, 2, 8, 2, 2, 6, 27, 1, 7, 16, 4, 26, 10, 4);
            this.Koord[7] = new Koordinaten(8, 2, 8, 3, 2, 6, 28, 1, 7, 17, 4, 27, 9, 4);
            this.Koord[8] = new Koordinaten(9, 2, 8, 4, 2, 5, 25, 1, 7, 18, 5, 27, 9, 5);
            this.Koord[9] = new Koordinaten(10, 2, 8, 5, 2, 5, 26, 1, 7, 19, 5, 28, 8, 5);
            this.Koord[10] = new Koordinaten(11, 2, 8, 6, 2, 4, 23, 1, 7, 20, 6, 28, 8, 6);
            // The fifth argument moves from 2 to 3 here and stays 3 to the end of this run. Above,
            // the sixth fell by one every two rows (9,9,8,8,… to 4) while the seventh went
            // 33,34,31,32,… down to 23. From here the sixth climbs 4,4,5,5,… to 10 and the seventh
            // restarts at 2, alternating steps of +1 and +3: 2,3,6,7,10,11,… up to 27 at
            // Koord[24].
            this.Koord[11] = new Koordinaten(12, 2, 8, 7, 3, 4, 2, 1, 7, 21, 6, 29, 7, 6);
            this.Koord[12] = new Koordinaten(13, 2, 8, 8, 3, 4, 3, 1, 7, 22, 7, 29, 7, 7);
            this.Koord[13] = new Koordinaten(14, 2, 8, 9, 3, 5, 6, 1, 7, 23, 7, 30, 6, 7);
            this.Koord[14] = new Koordinaten(15, 2, 8, 10, 3, 5, 7, 1, 7, 24, 8, 30, 6, 8);
            this.Koord[15] = new Koordinaten(16, 2, 8, 11, 3, 6, 10, 1, 7, 25, 8, 31, 5, 8);
            this.Koord[16] = new Koordinaten(17, 2, 8, 12, 3, 6, 11, 1, 7, 26, 9, 31, 5, 9);
            this.Koord[17] = new Koordinaten(18, 2, 8, 13, 3, 7, 14, 1, 7, 27, 9, 32, 4, 9);
            this.Koord[18] = new Koordinaten(19, 2, 8, 14, 3, 7, 15, 1, 7, 28, 10, 32, 4, 10);
            this.Koord[19] = new Koordinaten(20, 2, 8, 15, 3, 8, 18, 1, 7, 29, 10, 33, 3, 10);
            // The last five rows of the first run take second argument 3. Here the third runs
            // 8,9,9,10,10, the reverse of the 10,10,9,9,8 in the run's first five rows, and the
            // fourth counts 1 to 5. The second argument therefore splits this run 5/15/5 across
            // the values 1, 2 and 3. Later runs shift that split, as noted at their first rows.
            this.Koord[20] = new Koordinaten(21, 3, 8, 1, 3, 8, 19, 1, 7, 30, 11, 33, 3, 11);
            this.Koord[21] = new Koordinaten(22, 3, 9, 2, 3, 9, 22, 1, 7, 31, 11, 34, 2, 11);
            this.Koord[22] = new Koordinaten(23, 3, 9, 3, 3, 9, 23, 1, 7, 32, 12, 34, 2, 12);
            this.Koord[23] = new Koordinaten(24, 3, 10, 4, 3, 10, 26, 1, 7, 33, 12, 35, 1, 12);
            this.Koord[24] = new Koordinaten(25, 3, 10, 5, 3, 10, 27, 1, 7, 34, 13, 35, 1, 13);
            // Second run, Koord[25] to Koord[49]. The ninth argument drops from 7 to 6 and the
            // tenth now climbs from 7 to 31. The second argument splits 6/13/6, with the fourth
            // counting 1 to 13 under value 2 and 1 to 6 under value 3. The fourteenth is now one
            // more than the eleventh (2 and 1 here, 14 and 13 at Koord[49]). Twelfth plus
            // thirteenth is 35 throughout, for example 22 + 13, one less than in the first run.
            this.Koord[25] = new Koordinaten(26, 1, 10, 14, 2, 9, 32, 1, 6, 7, 1, 22, 13, 2);
            this.Koord[26] = new Koordinaten(27, 1, 9, 13, 2, 8, 29, 1, 6, 8, 2, 22, 13, 3);
            this.Koord[27] = new Koordinaten(28, 1, 9, 14, 2, 8, 30, 1, 6, 9, 2, 23, 12, 3);
            this.Koord[28] = new Koordinaten(29, 1, 8, 13, 2, 7, 27, 1, 6, 10, 3, 23, 12, 4);
            this.Koord[29] = new Koordinaten(30, 1, 8, 14, 2, 7, 28, 1, 6, 11, 3, 24, 11, 4);
            this.Koord[30] = new Koordinaten(31, 1, 7, 13, 2, 6, 25, 1, 6, 12, 4, 24, 11, 5);
            this.Koord[31] = new Koordinaten(32, 2, 7, 1, 2, 6, 26, 1, 6, 13, 4, 25, 10, 5);
            this.Koord[32] = new Koordinaten(33, 2, 7, 2, 2, 5, 23, 1, 6, 14, 5, 25, 10, 6);
            this.Koord[33] = new Koordinaten(34, 2, 7, 3, 2, 5, 24, 1, 6, 15, 5, 26, 9, 6);
            this.Koord[34] = new Koordinaten(35, 2, 7, 4, 2, 4, 21, 1, 6, 16, 6, 26, 9, 7);
            this.Koord[35] = new Koordinaten(36, 2, 7, 5, 2, 4, 22, 1, 6, 17, 6, 27, 8, 7);
            this.Koord[36] = new Koordinaten(37, 2, 7, 6, 3, 3, 1, 1, 6, 18, 7, 27, 8, 8);
            this.Koord[37] = new Koordinaten(38, 2, 7, 7, 3, 4, 4, 1, 6, 19, 7, 28, 7, 8);
            this.Koord[38] = new Koordinaten(39, 2, 7, 8, 3, 4, 5, 1, 6, 20, 8, 28, 7, 9);
            this.Koord[39] = new Koordinaten(40, 2, 7, 9, 3, 5, 8, 1, 6, 21, 8, 29, 6, 9);
            this.Koord[40] = new Koordinaten(41, 2, 7, 10, 3, 5, 9, 1, 6, 22, 9, 29, 6, 10);
            this.Koord[41] = new Koordinaten(42, 2, 7, 11, 3, 6, 12, 1, 6, 23, 9, 30, 5, 10);
            this.Koord[42] = new Koordinaten(43, 2, 7, 12, 3, 6, 13, 1, 6, 24, 10, 30, 5, 11);
            this.Koord[43] = new Koordinaten(44, 2, 7, 13, 3, 7, 16, 1, 6, 25, 10, 31, 4, 11);
            this.Koord[44] = new Koordinaten(45, 3, 7, 1, 3, 7, 17, 1, 6, 26, 11, 31, 4, 12);
            this.Koord[45] = new Koordinaten(46, 3, 8, 2, 3, 8, 20, 1, 6, 27, 11, 32, 3, 12);
            this.Koord[46] = new Koordinaten(47, 3, 8, 3, 3, 8, 21, 1, 6, 28, 12, 32, 3, 13);
            this.Koord[47] = new Koordinaten(48, 3, 9, 4, 3, 9, 24, 1, 6, 29, 12, 33, 2, 13);
            this.Koord[48] = new Koordinaten(49, 3, 9, 5, 3, 9, 25, 1, 6, 30, 13, 33, 2, 14);
            this.Koord[49] = new Koordinaten(50, 3, 10, 6, 3, 10, 28, 1, 6, 31, 13, 34, 1, 14);
            // Third run, Koord[50] to Koord[74]. The ninth argument is 5, the tenth rises from 4
            // to 28 and the second argument splits 7/11/7. The eleventh starts at 2, fourteenth
            // minus eleventh is 2 (4 − 2 here, 16 − 14 at Koord[74]) and twelfth plus thirteenth
            // is 34 (20 + 14). The same drift holds across all sixteen runs: per run, that
            // difference grows by one and that sum falls by one. The outer parts of the split grow
            // by one per run through the eighth run.
            this.Koord[50] = new Koordinaten(51, 1, 9, 11, 2, 8, 27, 1, 5, 4, 2, 20, 14, 4);
            this.Koord[51] = new Koordinaten(52, 1, 9, 12, 2, 8, 28, 1, 5, 5, 2, 21, 13, 4);
            this.Koord[52] = new Koordinaten(53, 1, 8, 11, 2, 7, 25, 1, 5, 6, 3, 21, 13, 5);
            this.Koord[53] = new Koordinaten(54, 1, 8, 12, 2, 7, 26, 1, 5, 7, 3, 22, 12, 5);
            this.Koord[54] = new Koordinaten(55, 1, 7, 11, 2, 6, 23, 1, 5, 8, 4, 22, 12, 6);
            this.Koord[55] = new Koordinaten(56, 1, 7, 12, 2, 6, 24, 1, 5, 9, 4, 23, 11, 6);
            this.Koord[56] = new Koordinaten(57, 1, 6, 11, 2, 5, 21, 1, 5, 10, 5, 23, 11, 7);
            this.Koord[57] = new Koordinaten(58, 2, 6, 1, 2, 5, 22, 1, 5, 11, 5, 24, 10, 7);
            this.Koord[58] = new Koordinaten(59, 2, 6, 2, 2, 4, 19, 1, 5, 12, 6, 24, 10, 8);
            this.Koord[59] = new Koordinaten(60, 2, 6, 3, 2, 4, 20, 1, 5, 13, 6, 25, 9, 8);
            this.Koord[60] = new Koordinaten(61, 2, 6, 4, 2, 3, 17, 1, 5, 14, 7, 25, 9, 9);
            this.Koord[61] = new Koordinaten(62, 2, 6, 5, 3, 3, 2, 1, 5, 15, 7, 26, 8, 9);
            this.Koord[62] = new Koordinaten(63, 2, 6, 6, 3, 3, 3, 1, 5, 16, 8, 26, 8, 10);
            this.Koord[63] = new Koordinaten(64, 2, 6, 7, 3, 4, 6, 1, 5, 17, 8, 27, 7, 10);
            this.Koord[64] = new Koordinaten(65, 2, 6, 8, 3, 4, 7, 1, 5, 18, 9, 27, 7, 11);
            this.Koord[65] = new Koordinaten(66, 2, 6, 9, 3, 5, 10, 1, 5, 19, 9, 28, 6, 11);
            this.Koord[66] = new Koordinaten(67, 2, 6, 10, 3, 5, 11, 1, 5, 20, 10, 28, 6, 12);
            this.Koord[67] = new Koordinaten(68, 2, 6, 11, 3, 6, 14, 1, 5, 21, 10, 29, 5, 12);
            this.Koord[68] = new Koordinaten(69, 3, 6, 1, 3, 6, 15, 1, 5, 22, 11, 29, 5, 13);
            this.Koord[69] = new Koordinaten(70, 3, 7, 2, 3, 7, 18, 1, 5, 23, 11, 30, 4, 13);
            this.Koord[70] = new Koordinaten(71, 3, 7, 3, 3, 7, 19, 1, 5, 24, 12, 30, 4, 14);
            this.Koord[71] = new Koordinaten(72, 3, 8, 4, 3, 8, 22, 1, 5, 25, 12, 31, 3, 14);
            this.Koord[72] = new Koordinaten(73, 3, 8, 5, 3, 8, 23, 1, 5, 26, 13, 31, 3, 15);
            this.Koord[73] = new Koordinaten(74, 3, 9, 6, 3, 9, 26, 1, 5, 27, 13, 32, 2, 15);
            this.Koord[74] = new Koordinaten(75, 3, 9, 7, 3, 9, 27, 1, 5, 28, 14, 32, 2, 16);
            // Fourth run, Koord[75] to Koord[99]. The ninth argument is 4 and the tenth starts at
            // 1, rising to 23 at Koord[97]. The second argument splits 8/9/8, the fourth counting
            // 1 to 9 in the middle stretch and 1 to 8 in the last. Fourteenth minus eleventh is 3
            // (5 − 2) and twelfth plus thirteenth is 33 (19 + 14).
            this.Koord[75] = new Koordinaten(76, 1, 9, 10, 2, 8, 26, 1, 4, 1, 2, 19, 14, 5);
            this.Koord[76] = new Koordinaten(77, 1, 8, 9, 2, 7, 23, 1, 4, 2, 3, 19, 14, 6);
            this.Koord[77] = new Koordinaten(78, 1, 8, 10, 2, 7, 24, 1, 4, 3, 3, 20, 13, 6);
            this.Koord[78] = new Koordinaten(79, 1, 7, 9, 2, 6, 21, 1, 4, 4, 4, 20, 13, 7);
            this.Koord[79] = new Koordinaten(80, 1, 7, 10, 2, 6, 22, 1, 4, 5, 4, 21, 12, 7);
            this.Koord[80] = new Koordinaten(81, 1, 6, 9, 2, 5, 19, 1, 4, 6, 5, 21, 12, 8);
            this.Koord[81] = new Koordinaten(82, 1, 6, 10, 2, 5, 20, 1, 4, 7, 5, 22, 11, 8);
            this.Koord[82] = new Koordinaten(83, 1, 5, 9, 2, 4, 17, 1, 4, 8, 6, 22, 11, 9);
            this.Koord[83] = new Koordinaten(84, 2, 5, 1, 2, 4, 18, 1, 4, 9, 6, 23, 10, 9);
            this.Koord[84] = new Koordinaten(85, 2, 5, 2, 2, 3, 15, 1, 4, 10, 7, 23, 10, 10);
            this.Koord[85] = new Koordinaten(86, 2, 5, 3, 2, 3, 16, 1, 4, 11, 7, 24, 9, 10);
            this.Koord[86] = new Koordinaten(87, 2, 5, 4, 3, 2, 1, 1, 4, 12, 8, 24, 9, 11);
            this.Koord[87] = new Koordinaten(88, 2, 5, 5, 3, 3, 4, 1, 4, 13, 8, 25, 8, 11);
            this.Koord[88] = new Koordinaten(89, 2, 5, 6, 3, 3, 5, 1, 4, 14, 9, 25, 8, 12);
            this.Koord[89] = new Koordinaten(90, 2, 5, 7, 3, 4, 8, 1, 4, 15, 9, 26, 7, 12);
            this.Koord[90] = new Koordinaten(91, 2, 5, 8, 3, 4, 9, 1, 4, 16, 10, 26, 7, 13);
            this.Koord[91] = new Koordinaten(92, 2, 5, 9, 3, 5, 12, 1, 4, 17, 10, 27, 6, 13);
            this.Koord[92] = new Koordinaten(93, 3, 5, 1, 3, 5, 13, 1, 4, 18, 11, 27, 6, 14);
            this.Koord[93] = new Koordinaten(94, 3, 6, 2, 3, 6, 16, 1, 4, 19, 11, 28, 5, 14);
            this.Koord[94] = new Koordinaten(95, 3, 6, 3, 3, 6, 17, 1, 4, 20, 12, 28, 5, 15);
            this.Koord[95] = new Koordinaten(96, 3, 7, 4, 3, 7, 20, 1, 4, 21, 12, 29, 4, 15);
            this.Koord[96] = new Koordinaten(97, 3, 7, 5, 3, 7, 21, 1, 4, 22, 13, 29, 4, 16);
            this.Koord[97] = new Koordinaten(98, 3, 8, 6, 3, 8, 24, 1, 4, 23, 13, 30, 3, 16);
            // In these last two rows of the fourth run the eighth argument leaves 1 for the first
            // time, taking 2. The tenth now goes backwards, 2 then 1, instead of continuing past
            // 23. In the fifth to seventh runs the eighth argument takes 3, then 1, then 2 within
            // each run, with the tenth counting up from 1 during the 1 stretch.
            this.Koord[98] = new Koordinaten(99, 3, 8, 7, 3, 8, 25, 2, 4, 2, 14, 30, 3, 17);
            this.Koord[99] = new Koordinaten(100, 3, 9, 8, 3, 9, 28, 2, 4, 1, 14, 31, 2, 17);
            // Fifth run, Koord[100] to Koord[124], with the second argument split 9/7/9. The
            // eighth argument is 3 for three rows (ninth 5,4,4; tenth 26,23,22). It is then 1 for
            // seventeen rows, with ninth 3 and tenth counting 1 to 17, and finally 2 for five
            // rows, with tenth 2,1,4,3,6. Fourteenth minus eleventh is 4 (7 − 3) and twelfth plus
            // thirteenth is 32 (17 + 15).
            this.Koord[100] = new Koordinaten(101, 1, 8, 7, 2, 7, 21, 3, 5, 26, 3, 17, 15, 7);
            this.Koord[101] = new Koordinaten(102, 1, 8, 8, 2, 7, 22, 3, 4, 23, 3, 18, 14, 7);
            this.Koord[102] = new Koordinaten(103, 1, 7, 7, 2, 6, 19, 3, 4, 22, 4, 18, 14, 8);
            this.Koord[103] = new Koordinaten(104, 1, 7, 8, 2, 6, 20, 1, 3, 1, 4, 19, 13, 8);
            this.Koord[104] = new Koordinaten(105, 1, 6, 7, 2, 5, 17, 1, 3, 2, 5, 19, 13, 9);
            this.Koord[105] = new Koordinaten(106, 1, 6, 8, 2, 5, 18, 1, 3, 3, 5, 20, 12, 9);
            this.Koord[106] = new Koordinaten(107, 1, 5, 7, 2, 4, 15, 1, 3, 4, 6, 20, 12, 10);
            this.Koord[107] = new Koordinaten(108, 1, 5, 8, 2, 4, 16, 1, 3, 5, 6, 21, 11, 10);
            this.Koord[108] = new Koordinaten(109, 1, 4, 7, 2, 3, 13, 1, 3, 6, 7, 21, 11, 11);
            this.Koord[109] = new Koordinaten(110, 2, 4, 1, 2, 3, 14, 1, 3, 7, 7, 22, 10, 11);
            this.Koord[110] = new Koordinaten(111, 2, 4, 2, 2, 2, 11, 1, 3, 8, 8, 22, 10, 12);
            this.Koord[111] = new Koordinaten(112, 2, 4, 3, 3, 2, 2, 1, 3, 9, 8, 23, 9, 12);
            this.Koord[112] = new Koordinaten(113, 2, 4, 4, 3, 2, 3, 1, 3, 10, 9, 23, 9, 13);
            this.Koord[113] = new Koordinaten(114, 2, 4, 5, 3, 3, 6, 1, 3, 11, 9, 24, 8, 13);
            this.Koord[114] = new Koordinaten(115, 2, 4, 6, 3, 3, 7, 1, 3, 12, 10, 24, 8, 14);
            this.Koord[115] = new Koordinaten(116, 2, 4, 7, 3, 4, 10, 1, 3, 13, 10, 25, 7, 14);
            this.Koord[116] = new Koordinaten(117, 3, 4, 1, 3, 4, 11, 1, 3, 14, 11, 25, 7, 15);
            this.Koord[117] = new Koordinaten(118, 3, 5, 2, 3, 5, 14, 1, 3, 15, 11, 26, 6, 15);
            this.Koord[118] = new Koordinaten(119, 3, 5, 3, 3, 5, 15, 1, 3, 16, 12, 26, 6, 16);
            this.Koord[119] = new Koordinaten(120, 3, 6, 4, 3, 6, 18, 1, 3, 17, 12, 27, 5, 16);
            this.Koord[120] = new Koordinaten(121, 3, 6, 5, 3, 6, 19, 2, 3, 2, 13, 27, 5, 17);
            this.Koord[121] = new Koordinaten(122, 3, 7, 6, 3, 7, 22, 2, 3, 1, 13, 28, 4, 17);
            this.Koord[122] = new Koordinaten(123, 3, 7, 7, 3, 7, 23, 2, 4, 4, 14, 28, 4, 18);
            this.Koord[123] = new Koordinaten(124, 3, 8, 8, 3, 8, 26, 2, 4, 3, 14, 29, 3, 18);
            this.Koord[124] = new Koordinaten(125, 3, 8, 9, 3, 8, 27, 2, 5, 6, 15, 29, 3, 19);
            // Sixth run, Koord[125] to Koord[149], with the second argument split 10/5/10. The
            // eighth argument is 3 for six rows (ninth 5,5,4,4,3,3), 1 for eleven rows with ninth
            // 2 and tenth 1 to 11, then 2 for eight rows. Compared with the fifth run, the 3
            // stretch gained three rows and the 1 stretch lost six. Fourteenth minus eleventh is 5
            // (8 − 3) and twelfth plus thirteenth is 31 (16 + 15).
            this.Koord[125] = new Koordinaten(126, 1, 8, 6, 2, 7, 20, 3, 5, 25, 3, 16, 15, 8);
            this.Koord[126] = new Koordinaten(127, 1, 7, 5, 2, 6, 17, 3, 5, 24, 4, 16, 15, 9);
            this.Koord[127] = new Koordinaten(128, 1, 7, 6, 2, 6, 18, 3, 4, 21, 4, 17, 14, 9);
            this.Koord[128] = new Koordinaten(129, 1, 6, 5, 2, 5, 15, 3, 4, 20, 5, 17, 14, 10);
            this.Koord[129] = new Koordinaten(130, 1, 6, 6, 2, 5, 16, 3, 3, 17, 5, 18, 13, 10);
            this.Koord[130] = new Koordinaten(131, 1, 5, 5, 2, 4, 13, 3, 3, 16, 6, 18, 13, 11);
            this.Koord[131] = new Koordinaten(132, 1, 5, 6, 2, 4, 14, 1, 2, 1, 6, 19, 12, 11);
            this.Koord[132] = new Koordinaten(133, 1, 4, 5, 2, 3, 11, 1, 2, 2, 7, 19, 12, 12);
            this.Koord[133] = new Koordinaten(134, 1, 4, 6, 2, 3, 12, 1, 2, 3, 7, 20, 11, 12);
            this.Koord[134] = new Koordinaten(135, 1, 3, 5, 2, 2, 9, 1, 2, 4, 8, 20, 11, 13);
            this.Koord[135] = new Koordinaten(136, 2, 3, 1, 2, 2, 10, 1, 2, 5, 8, 21, 10, 13);
            this.Koord[136] = new Koordinaten(137, 2, 3, 2, 3, 1, 1, 1, 2, 6, 9, 21, 10, 14);
            this.Koord[137] = new Koordinaten(138, 2, 3, 3, 3, 2, 4, 1, 2, 7, 9, 22, 9, 14);
            this.Koord[138] = new Koordinaten(139, 2, 3, 4, 3, 2, 5, 1, 2, 8, 10, 22, 9, 15);
            this.Koord[139] = new Koordinaten(140, 2, 3, 5, 3, 3, 8, 1, 2, 9, 10, 23, 8, 15);
            this.Koord[140] = new Koordinaten(141, 3, 3, 1, 3, 3, 9, 1, 2, 10, 11, 23, 8, 16);
            this.Koord[141] = new Koordinaten(142, 3, 4, 2, 3, 4, 12, 1, 2, 11, 11, 24, 7, 16);
            this.Koord[142] = new Koordinaten(143, 3, 4, 3, 3, 4, 13, 2, 2, 2, 12, 24, 7, 17);
            this.Koord[143] = new Koordinaten(144, 3, 5, 4, 3, 5, 16, 2, 2, 1, 12, 25, 6, 17);
            this.Koord[144] = new Koordinaten(145, 3, 5, 5, 3, 5, 17, 2, 3, 4, 13, 25, 6, 18);
            this.Koord[145] = new Koordinaten(146, 3, 6, 6, 3, 6, 20, 2, 3, 3, 13, 26, 5, 18);
            this.Koord[146] = new Koordinaten(147, 3, 6, 7, 3, 6, 21, 2, 4, 6, 14, 26, 5, 19);
            this.Koord[147] = new Koordinaten(148, 3, 7, 8, 3, 7, 24, 2, 4, 5, 14, 27, 4, 19);
            this.Koord[148] = new Koordinaten(149, 3, 7, 9, 3, 7, 25, 2, 5, 8, 15, 27, 4, 20);
            this.Koord[149] = new Koordinaten(150, 3, 8, 10, 3, 8, 28, 2, 5, 7, 15, 28, 3, 20);
            // Seventh run, Koord[150] to Koord[174], with the second argument split 11/3/11 and
            // the fourth counting 1 to 3 in the short middle stretch. The eighth argument is 3 for
            // nine rows, 1 for five rows with ninth 1 and tenth 1 to 5, then 2 for eleven rows.
            // Fourteenth minus eleventh is 6 (10 − 4) and twelfth plus thirteenth is 30 (14 + 16).
            this.Koord[150] = new Koordinaten(151, 1, 7, 3, 2, 6, 15, 3, 6, 26, 4, 14, 16, 10);
            this.Koord[151] = new Koordinaten(152, 1, 7, 4, 2, 6, 16, 3, 5, 23, 4, 15, 15, 10);
            this.Koord[152] = new Koordinaten(153, 1, 6, 3, 2, 5, 13, 3, 5, 22, 5, 15, 15, 11);
            this.Koord[153] = new Koordinaten(154, 1, 6, 4, 2, 5, 14, 3, 4, 19, 5, 16, 14, 11);
            this.Koord[154] = new Koordinaten(155, 1, 5, 3, 2, 4, 11, 3, 4, 18, 6, 16, 14, 12);
            this.Koord[155] = new Koordinaten(156, 1, 5, 4, 2, 4, 12, 3, 3, 15, 6, 17, 13, 12);
            this.Koord[156] = new Koordinaten(157, 1, 4, 3, 2, 3, 9, 3, 3, 14, 7, 17, 13, 13);
            this.Koord[157] = new Koordinaten(158, 1, 4, 4, 2, 3, 10, 3, 2, 11, 7, 18, 12, 13);
            this.Koord[158] = new Koordinaten(159, 1, 3, 3, 2, 2, 7, 3, 2, 10, 8, 18, 12, 14);
            this.Koord[159] = new Koordinaten(160, 1, 3, 4, 2, 2, 8, 1, 1, 1, 8, 19, 11, 14);
            this.Koord[160] = new Koordinaten(161, 1, 2, 3, 2, 1, 5, 1, 1, 2, 9, 19, 11, 15);
            this.Koord[161] = new Koordinaten(162, 2, 2, 1, 3, 1, 2, 1, 1, 3, 9, 20, 10, 15);
            this.Koord[162] = new Koordinaten(163, 2, 2, 2, 3, 1, 3, 1, 1, 4, 10, 20, 10, 16);
            this.Koord[163] = new Koordinaten(164, 2, 2, 3, 3, 2, 6, 1, 1, 5, 10, 21, 9, 16);
            this.Koord[164] = new Koordinaten(165, 3, 2, 1, 3, 2, 7, 2, 1, 2, 11, 21, 9, 17);
            this.Koord[165] = new Koordinaten(166, 3, 3, 2, 3, 3, 10, 2, 1, 1, 11, 22, 8, 17);
            this.Koord[166] = new Koordinaten(167, 3, 3, 3, 3, 3, 11, 2, 2, 4, 12, 22, 8, 18);
            this.Koord[167] = new Koordinaten(168, 3, 4, 4, 3, 4, 14, 2, 2, 3, 12, 23, 7, 18);
            this.Koord[168] = new Koordinaten(169, 3, 4, 5, 3, 4, 15, 2, 3, 6, 13, 23, 7, 19);
            this.Koord[169] = new Koordinaten(170, 3, 5, 6, 3, 5, 18, 2, 3, 5, 13, 24, 6, 19);
            this.Koord[170] = new Koordinaten(171, 3, 5, 7, 3, 5, 19, 2, 4, 8, 14, 24, 6, 20);
            this.Koord[171] = new Koordinaten(172, 3, 6, 8, 3, 6, 22, 2, 4, 7, 14, 25, 5, 20);
            this.Koord[172] = new Koordinaten(173, 3, 6, 9, 3, 6, 23, 2, 5, 10, 15, 25, 5, 21);
            this.Koord[173] = new Koordinaten(174, 3, 7, 10, 3, 7, 26, 2, 5, 9, 15, 26, 4, 21);
            this.Koord[174] = new Koordinaten(175, 3, 7, 11, 3, 7, 27, 2, 6, 12, 16, 26, 4, 22);
            // Eighth run, Koord[175] to Koord[199], with the second argument split 12/1/12. The
            // eighth argument is 3 for twelve rows, 0 in the single middle row and 2 for the last
            // twelve. The fifth argument is 2 for eleven rows, 0 at Koord[186] and 3 for the
            // remaining thirteen, so its change sits one row earlier than the second argument's.
            // Fourteenth minus eleventh is 7 (11 − 4) and twelfth plus thirteenth is 29 (13 + 16).
            this.Koord[175] = new Koordinaten(176, 1, 7, 2, 2, 6, 14, 3, 6, 25, 4, 13, 16, 11);
            this.Koord[176] = new Koordinaten(177, 1, 6, 1, 2, 5, 11, 3, 6, 24, 5, 13, 16, 12);
            this.Koord[177] = new Koordinaten(178, 1, 6, 2, 2, 5, 12, 3, 5, 21, 5, 14, 15, 12);
            this.Koord[178] = new Koordinaten(179, 1, 5, 1, 2, 4, 9, 3, 5, 20, 6, 14, 15, 13);
            this.Koord[179] = new Koordinaten(180, 1, 5, 2, 2, 4, 10, 3, 4, 17, 6, 15, 14, 13);
            this.Koord[180] = new Koordinaten(181, 1, 4, 1, 2, 3, 7, 3, 4, 16, 7, 15, 14, 14);
            this.Koord[181] = new Koordinaten(182, 1, 4, 2, 2, 3, 8, 3, 3, 13, 7, 16, 13, 14);
            this.Koord[182] = new Koordinaten(183, 1, 3, 1, 2, 2, 5, 3, 3, 12, 8, 16, 13, 15);
            this.Koord[183] = new Koordinaten(184, 1, 3, 2, 2, 2, 6, 3, 2, 9, 8, 17, 12, 15);
            this.Koord[184] = new Koordinaten(185, 1, 2, 1, 2, 1, 3, 3, 2, 8, 9, 17, 12, 16);
            this.Koord[185] = new Koordinaten(186, 1, 2, 2, 2, 1, 4, 3, 1, 5, 9, 18, 11, 16);
            // The fifth to seventh arguments are all 0 here, in the last row whose second argument
            // is 1, and the second to fourth arguments are 1,1,1. This row's eighth to tenth
            // arguments, 3,1,4, reappear as the fifth to seventh arguments of the next row.
            this.Koord[186] = new Koordinaten(187, 1, 1, 1, 0, 0, 0, 3, 1, 4, 10, 18, 11, 17);
            // This is the run's single row with second argument 2, and here the eighth to tenth
            // arguments are 0,0,0 instead. Across Koord[186] to Koord[188] the second argument
            // takes 1, 2 and 3 while the third and fourth stay at 1 and 1. Koord[211] to
            // Koord[213] repeat that shape with 6, 5 and 4.
            this.Koord[187] = new Koordinaten(188, 2, 1, 1, 3, 1, 4, 0, 0, 0, 10, 19, 10, 17);
            this.Koord[188] = new Koordinaten(189, 3, 1, 1, 3, 1, 5, 2, 1, 4, 11, 19, 10, 18);
            this.Koord[189] = new Koordinaten(190, 3, 2, 2, 3, 2, 8, 2, 1, 3, 11, 20, 9, 18);
            this.Koord[190] = new Koordinaten(191, 3, 2, 3, 3, 2, 9, 2, 2, 6, 12, 20, 9, 19);
            this.Koord[191] = new Koordinaten(192, 3, 3, 4, 3, 3, 12, 2, 2, 5, 12, 21, 8, 19);
            this.Koord[192] = new Koordinaten(193, 3, 3, 5, 3, 3, 13, 2, 3, 8, 13, 21, 8, 20);
            this.Koord[193] = new Koordinaten(194, 3, 4, 6, 3, 4, 16, 2, 3, 7, 13, 22, 7, 20);
            this.Koord[194] = new Koordinaten(195, 3, 4, 7, 3, 4, 17, 2, 4, 10, 14, 22, 7, 21);
            this.Koord[195] = new Koordinaten(196, 3, 5, 8, 3, 5, 20, 2, 4, 9, 14, 23, 6, 21);
            this.Koord[196] = new Koordinaten(197, 3, 5, 9, 3, 5, 21, 2, 5, 12, 15, 23, 6, 22);
            this.Koord[197] = new Koordinaten(198, 3, 6, 10, 3, 6, 24, 2, 5, 11, 15, 24, 5, 22);
            this.Koord[198] = new Koordinaten(199, 3, 6, 11, 3, 6, 25, 2, 6, 14, 16, 24, 5, 23);
            this.Koord[199] = new Koordinaten(200, 3, 7, 12, 3, 7, 28, 2, 6, 13, 16, 25, 4, 23);
            // From the ninth run on (here Koord[200] to Koord[224]) the second argument uses 6, 5
            // and 4 in place of 1, 2 and 3, split 12/1/12. Under 6 the fourth counts down from 12
            // to 1 while the third falls 7,6,6,5,… to 1. In this and every later run, the eighth
            // argument is 3 for the first thirteen rows and 2 for the last twelve. The fifth is 2
            // for ten rows, 1 for five and 3 for ten. Fourteenth minus eleventh is 8 (13 − 5) and
            // twelfth plus thirteenth is 28 (11 + 17).
            this.Koord[200] = new Koordinaten(201, 6, 7, 12, 2, 5, 9, 3, 7, 26, 5, 11, 17, 13);
            this.Koord[201] = new Koordinaten(202, 6, 6, 11, 2, 5, 10, 3, 6, 23, 5, 12, 16, 13);
            this.Koord[202] = new Koordinaten(203, 6, 6, 10, 2, 4, 7, 3, 6, 22, 6, 12, 16, 14);
            this.Koord[203] = new Koordinaten(204, 6, 5, 9, 2, 4, 8, 3, 5, 19, 6, 13, 15, 14);
            this.Koord[204] = new Koordinaten(205, 6, 5, 8, 2, 3, 5, 3, 5, 18, 7, 13, 15, 15);
            this.Koord[205] = new Koordinaten(206, 6, 4, 7, 2, 3, 6, 3, 4, 15, 7, 14, 14, 15);
            this.Koord[206] = new Koordinaten(207, 6, 4, 6, 2, 2, 3, 3, 4, 14, 8, 14, 14, 16);
            this.Koord[207] = new Koordinaten(208, 6, 3, 5, 2, 2, 4, 3, 3, 11, 8, 15, 13, 16);
            this.Koord[208] = new Koordinaten(209, 6, 3, 4, 2, 1, 1, 3, 3, 10, 9, 15, 13, 17);
            this.Koord[209] = new Koordinaten(210, 6, 2, 3, 2, 1, 2, 3, 2, 7, 9, 16, 12, 17);
            this.Koord[210] = new Koordinaten(211, 6, 2, 2, 1, 1, 5, 3, 2, 6, 10, 16, 12, 18);
            this.Koord[211] = new Koordinaten(212, 6, 1, 1, 1, 1, 4, 3, 1, 3, 10, 17, 11, 18);
            // This is the lone row with second argument 5 in this run; its third and fourth are
            // both 1. Below it, under second argument 4, the third climbs 1,2,2,3,3,… to 7 at
            // Koord[224] while the fourth alternates 1,2,1,2,… This mirrors the countdown under 6
            // above.
            this.Koord[212] = new Koordinaten(213, 5, 1, 1, 1, 1, 3, 3, 1, 2, 11, 17, 11, 19);
            this.Koord[213] = new Koordinaten(214, 4, 1, 1, 1, 1, 2, 2, 1, 5, 11, 18, 10, 19);
            this.Koord[214] = new Koordinaten(215, 4, 2, 2, 1, 1, 1, 2, 2, 8, 12, 18, 10, 20);
            this.Koord[215] = new Koordinaten(216, 4, 2, 1, 3, 2, 10, 2, 2, 7, 12, 19, 9, 20);
            this.Koord[216] = new Koordinaten(217, 4, 3, 2, 3, 2, 11, 2, 3, 10, 13, 19, 9, 21);
            this.Koord[217] = new Koordinaten(218, 4, 3, 1, 3, 3, 14, 2, 3, 9, 13, 20, 8, 21);
            this.Koord[218] = new Koordinaten(219, 4, 4, 2, 3, 3, 15, 2, 4, 12, 14, 20, 8, 22);
            this.Koord[219] = new Koordinaten(220, 4, 4, 1, 3, 4, 18, 2, 4, 11, 14, 21, 7, 22);
            this.Koord[220] = new Koordinaten(221, 4, 5, 2, 3, 4, 19, 2, 5, 14, 15, 21, 7, 23);
            this.Koord[221] = new Koordinaten(222, 4, 5, 1, 3, 5, 22, 2, 5, 13, 15, 22, 6, 23);
            this.Koord[222] = new Koordinaten(223, 4, 6, 2, 3, 5, 23, 2, 6, 16, 16, 22, 6, 24);
            this.Koord[223] = new Koordinaten(224, 4, 6, 1, 3, 6, 26, 2, 6, 15, 16, 23, 5, 24);
            this.Koord[224] = new Koordinaten(225, 4, 7, 2, 3, 6, 27, 2, 7, 18, 17, 23, 5, 25);
            // Tenth run, Koord[225] to Koord[249], with the second argument split 11/3/11. The
            // fourth counts 11 down to 1 under 6 and 3 down to 1 under 5. The fifth argument is 2
            // for seven rows, 1 for eleven rows (sixth 2, seventh falling 11 to 1), then 3 for
            // seven rows. Fourteenth minus eleventh is 9 (14 − 5) and twelfth plus thirteenth is
            // 27 (10 + 17).
            this.Koord[225] = new Koordinaten(226, 6, 7, 11, 2, 5, 8, 3, 7, 25, 5, 10, 17, 14);
            this.Koord[226] = new Koordinaten(227, 6, 7, 10, 2, 4, 5, 3, 7, 24, 6, 10, 17, 15);
            this.Koord[227] = new Koordinaten(228, 6, 6, 9, 2, 4, 6, 3, 6, 21, 6, 11, 16, 15);
            this.Koord[228] = new Koordinaten(229, 6, 6, 8, 2, 3, 3, 3, 6, 20, 7, 11, 16, 16);
            this.Koord[229] = new Koordinaten(230, 6, 5, 7, 2, 3, 4, 3, 5, 17, 7, 12, 15, 16);
            this.Koord[230] = new Koordinaten(231, 6, 5, 6, 2, 2, 1, 3, 5, 16, 8, 12, 15, 17);
            this.Koord[231] = new Koordinaten(232, 6, 4, 5, 2, 2, 2, 3, 4, 13, 8, 13, 14, 17);
            this.Koord[232] = new Koordinaten(233, 6, 4, 4, 1, 2, 11, 3, 4, 12, 9, 13, 14, 18);
            this.Koord[233] = new Koordinaten(234, 6, 3, 3, 1, 2, 10, 3, 3, 9, 9, 14, 13, 18);
            this.Koord[234] = new Koordinaten(235, 6, 3, 2, 1, 2, 9, 3, 3, 8, 10, 14, 13, 19);
            this.Koord[235] = new Koordinaten(236, 6, 2, 1, 1, 2, 8, 3, 2, 5, 10, 15, 12, 19);
            this.Koord[236] = new Koordinaten(237, 5, 2, 3, 1, 2, 7, 3, 2, 4, 11, 15, 12, 20);
            this.Koord[237] = new Koordinaten(238, 5, 2, 2, 1, 2, 6, 3, 1, 1, 11, 16, 11, 20);
            this.Koord[238] = new Koordinaten(239, 5, 2, 1, 1, 2, 5, 2, 2, 10, 12, 16, 11, 21);
            this.Koord[239] = new Koordinaten(240, 4, 2, 3, 1, 2, 4, 2, 2, 9, 12, 17, 10, 21);
            this.Koord[240] = new Koordinaten(241, 4, 3, 4, 1, 2, 3, 2, 3, 12, 13, 17, 10, 22);
            this.Koord[241] = new Koordinaten(242, 4, 3, 3, 1, 2, 2, 2, 3, 11, 13, 18, 9, 22);
            this.Koord[242] = new Koordinaten(243, 4, 4, 4, 1, 2, 1, 2, 4, 14, 14, 18, 9, 23);
            this.Koord[243] = new Koordinaten(244, 4, 4, 3, 3, 3, 16, 2, 4, 13, 14, 19, 8, 23);
            this.Koord[244] = new Koordinaten(245, 4, 5, 4, 3, 3, 17, 2, 5, 16, 15, 19, 8, 24);
            this.Koord[245] = new Koordinaten(246, 4, 5, 3, 3, 4, 20, 2, 5, 15, 15, 20, 7, 24);
            this.Koord[246] = new Koordinaten(247, 4, 6, 4, 3, 4, 21, 2, 6, 18, 16, 20, 7, 25);
            this.Koord[247] = new Koordinaten(248, 4, 6, 3, 3, 5, 24, 2, 6, 17, 16, 21, 6, 25);
            this.Koord[248] = new Koordinaten(249, 4, 7, 4, 3, 5, 25, 2, 7, 20, 17, 21, 6, 26);
            this.Koord[249] = new Koordinaten(250, 4, 7, 3, 3, 6, 28, 2, 7, 19, 17, 22, 5, 26);
            // Eleventh run, Koord[250] to Koord[274], with the second argument split 10/5/10. The
            // fifth argument is 2 for four rows, 1 for seventeen rows (sixth 3, seventh falling 17
            // to 1), then 3 for four rows. Fourteenth minus eleventh is 10 (16 − 6) and twelfth
            // plus thirteenth is 26 (8 + 18).
            this.Koord[250] = new Koordinaten(251, 6, 8, 10, 2, 4, 3, 3, 8, 26, 6, 8, 18, 16);
            this.Koord[251] = new Koordinaten(252, 6, 7, 9, 2, 4, 4, 3, 7, 23, 6, 9, 17, 16);
            this.Koord[252] = new Koordinaten(253, 6, 7, 8, 2, 3, 1, 3, 7, 22, 7, 9, 17, 17);
            this.Koord[253] = new Koordinaten(254, 6, 6, 7, 2, 3, 2, 3, 6, 19, 7, 10, 16, 17);
            this.Koord[254] = new Koordinaten(255, 6, 6, 6, 1, 3, 17, 3, 6, 18, 8, 10, 16, 18);
            this.Koord[255] = new Koordinaten(256, 6, 5, 5, 1, 3, 16, 3, 5, 15, 8, 11, 15, 18);
            this.Koord[256] = new Koordinaten(257, 6, 5, 4, 1, 3, 15, 3, 5, 14, 9, 11, 15, 19);
            this.Koord[257] = new Koordinaten(258, 6, 4, 3, 1, 3, 14, 3, 4, 11, 9, 12, 14, 19);
            this.Koord[258] = new Koordinaten(259, 6, 4, 2, 1, 3, 13, 3, 4, 10, 10, 12, 14, 20);
            this.Koord[259] = new Koordinaten(260, 6, 3, 1, 1, 3, 12, 3, 3, 7, 10, 13, 13, 20);
            this.Koord[260] = new Koordinaten(261, 5, 3, 5, 1, 3, 11, 3, 3, 6, 11, 13, 13, 21);
            this.Koord[261] = new Koordinaten(262, 5, 3, 4, 1, 3, 10, 3, 2, 3, 11, 14, 12, 21);
            this.Koord[262] = new Koordinaten(263, 5, 3, 3, 1, 3, 9, 3, 2, 2, 12, 14, 12, 22);
            this.Koord[263] = new Koordinaten(264, 5, 3, 2, 1, 3, 8, 2, 2, 11, 12, 15, 11, 22);
            this.Koord[264] = new Koordinaten(265, 5, 3, 1, 1, 3, 7, 2, 3, 14, 13, 15, 11, 23);
            this.Koord[265] = new Koordinaten(266, 4, 3, 5, 1, 3, 6, 2, 3, 13, 13, 16, 10, 23);
            this.Koord[266] = new Koordinaten(267, 4, 4, 6, 1, 3, 5, 2, 4, 16, 14, 16, 10, 24);
            this.Koord[267] = new Koordinaten(268, 4, 4, 5, 1, 3, 4, 2, 4, 15, 14, 17, 9, 24);
            this.Koord[268] = new Koordinaten(269, 4, 5, 6, 1, 3, 3, 2, 5, 18, 15, 17, 9, 25);
            this.Koord[269] = new Koordinaten(270, 4, 5, 5, 1, 3, 2, 2, 5, 17, 15, 18, 8, 25);
            this.Koord[270] = new Koordinaten(271, 4, 6, 6, 1, 3, 1, 2, 6, 20, 16, 18, 8, 26);
            this.Koord[271] = new Koordinaten(272, 4, 6, 5, 3, 4, 22, 2, 6, 19, 16, 19, 7, 26);
            this.Koord[272] = new Koordinaten(273, 4, 7, 6, 3, 4, 23, 2, 7, 22, 17, 19, 7, 27);
            this.Koord[273] = new Koordinaten(274, 4, 7, 5, 3, 5, 26, 2, 7, 21, 17, 20, 6, 27);
            this.Koord[274] = new Koordinaten(275, 4, 8, 6, 3, 5, 27, 2, 8, 24, 18, 20, 6, 28);
            // Twelfth run, Koord[275] to Koord[299], with the second argument split 9/7/9. The
            // fifth argument is 2 only in this first row and 3 only in the run's last row, with 1
            // in the twenty-three rows between (sixth 4, seventh falling 23 to 1). Across runs
            // nine to twelve the outer parts of the fifth argument's split shrink by three each
            // time: 10, 7, 4, 1. Fourteenth minus eleventh is 11 (17 − 6) and twelfth plus
            // thirteenth is 25 (7 + 18).
            this.Koord[275] = new Koordinaten(276, 6, 8, 9, 2, 4, 2, 3, 8, 25, 6, 7, 18, 17);
            this.Koord[276] = new Koordinaten(277, 6, 8, 8, 1, 4, 23, 3, 8, 24, 7, 7, 18, 18);
            this.Koord[277] = new Koordinaten(278, 6, 7, 7, 1, 4, 22, 3, 7, 21, 7, 8, 17, 18);
            this.Koord[278] = new Koordinaten(279, 6, 7, 6, 1, 4, 21, 3, 7, 20, 8, 8, 17, 19);
            this.Koord[279] = new Koordinaten(280, 6, 6, 5, 1, 4, 20, 3, 6, 17, 8, 9, 16, 19);
            this.Koord[280] = new Koordinaten(281, 6, 6, 4, 1, 4, 19, 3, 6, 16, 9, 9, 16, 20);
            this.Koord[281] = new Koordinaten(282, 6, 5, 3, 1, 4, 18, 3, 5, 13, 9, 10, 15, 20);
            this.Koord[282] = new Koordinaten(283, 6, 5, 2, 1, 4, 17, 3, 5, 12, 10, 10, 15, 21);
            this.Koord[283] = new Koordinaten(284, 6, 4, 1, 1, 4, 16, 3, 4, 9, 10, 11, 14, 21);
            this.Koord[284] = new Koordinaten(285, 5, 4, 7, 1, 4, 15, 3, 4, 8, 11, 11, 14, 22);
            this.Koord[285] = new Koordinaten(286, 5, 4, 6, 1, 4, 14, 3, 3, 5, 11, 12, 13, 22);
            this.Koord[286] = new Koordinaten(287, 5, 4, 5, 1, 4, 13, 3, 3, 4, 12, 12, 13, 23);
            this.Koord[287] = new Koordinaten(288, 5, 4, 4, 1, 4, 12, 3, 2, 1, 12, 13, 12, 23);
            this.Koord[288] = new Koordinaten(289, 5, 4, 3, 1, 4, 11, 2, 3, 16, 13, 13, 12, 24);
            this.Koord[289] = new Koordinaten(290, 5, 4, 2, 1, 4, 10, 2, 3, 15, 13, 14, 11, 24);
            this.Koord[290] = new Koordinaten(291, 5, 4, 1, 1, 4, 9, 2, 4, 18, 14, 14, 11, 25);
            this.Koord[291] = new Koordinaten(292, 4, 4, 7, 1, 4, 8, 2, 4, 17, 14, 15, 10, 25);
            this.Koord[292] = new Koordinaten(293, 4, 5, 8, 1, 4, 7, 2, 5, 20, 15, 15, 10, 26);
            this.Koord[293] = new Koordinaten(294, 4, 5, 7, 1, 4, 6, 2, 5, 19, 15, 16, 9, 26);
            this.Koord[294] = new Koordinaten(295, 4, 6, 8, 1, 4, 5, 2, 6, 22, 16, 16, 9, 27);
            this.Koord[295] = new Koordinaten(296, 4, 6, 7, 1, 4, 4, 2, 6, 21, 16, 17, 8, 27);
            this.Koord[296] = new Koordinaten(297, 4, 7, 8, 1, 4, 3, 2, 7, 24, 17, 17, 8, 28);
            this.Koord[297] = new Koordinaten(298, 4, 7, 7, 1, 4, 2, 2, 7, 23, 17, 18, 7, 28);
            this.Koord[298] = new Koordinaten(299, 4, 8, 8, 1, 4, 1, 2, 8, 26, 18, 18, 7, 29);
            this.Koord[299] = new Koordinaten(300, 4, 8, 7, 3, 5, 28, 2, 8, 25, 18, 19, 6, 29);
            // Thirteenth run, Koord[300] to Koord[324]. The fifth argument is 1 in all 25 rows,
            // the sixth is 5 and the seventh falls by one per row from 27 to 3. The second
            // argument splits 8/9/8. Fourteenth minus eleventh is 12 (19 − 7) and twelfth plus
            // thirteenth is 24 (5 + 19).
            this.Koord[300] = new Koordinaten(301, 6, 9, 8, 1, 5, 27, 3, 9, 26, 7, 5, 19, 19);
            this.Koord[301] = new Koordinaten(302, 6, 8, 7, 1, 5, 26, 3, 8, 23, 7, 6, 18, 19);
            this.Koord[302] = new Koordinaten(303, 6, 8, 6, 1, 5, 25, 3, 8, 22, 8, 6, 18, 20);
            this.Koord[303] = new Koordinaten(304, 6, 7, 5, 1, 5, 24, 3, 7, 19, 8, 7, 17, 20);
            this.Koord[304] = new Koordinaten(305, 6, 7, 4, 1, 5, 23, 3, 7, 18, 9, 7, 17, 21);
            this.Koord[305] = new Koordinaten(306, 6, 6, 3, 1, 5, 22, 3, 6, 15, 9, 8, 16, 21);
            this.Koord[306] = new Koordinaten(307, 6, 6, 2, 1, 5, 21, 3, 6, 14, 10, 8, 16, 22);
            this.Koord[307] = new Koordinaten(308, 6, 5, 1, 1, 5, 20, 3, 5, 11, 10, 9, 15, 22);
            this.Koord[308] = new Koordinaten(309, 5, 5, 9, 1, 5, 19, 3, 5, 10, 11, 9, 15, 23);
            this.Koord[309] = new Koordinaten(310, 5, 5, 8, 1, 5, 18, 3, 4, 7, 11, 10, 14, 23);
            this.Koord[310] = new Koordinaten(311, 5, 5, 7, 1, 5, 17, 3, 4, 6, 12, 10, 14, 24);
            this.Koord[311] = new Koordinaten(312, 5, 5, 6, 1, 5, 16, 3, 3, 3, 12, 11, 13, 24);
            this.Koord[312] = new Koordinaten(313, 5, 5, 5, 1, 5, 15, 3, 3, 2, 13, 11, 13, 25);
            this.Koord[313] = new Koordinaten(314, 5, 5, 4, 1, 5, 14, 2, 3, 17, 13, 12, 12, 25);
            this.Koord[314] = new Koordinaten(315, 5, 5, 3, 1, 5, 13, 2, 4, 20, 14, 12, 12, 26);
            this.Koord[315] = new Koordinaten(316, 5, 5, 2, 1, 5, 12, 2, 4, 19, 14, 13, 11, 26);
            this.Koord[316] = new Koordinaten(317, 5, 5, 1, 1, 5, 11, 2, 5, 22, 15, 13, 11, 27);
            this.Koord[317] = new Koordinaten(318, 4, 5, 9, 1, 5, 10, 2, 5, 21, 15, 14, 10, 27);
            this.Koord[318] = new Koordinaten(319, 4, 6, 10, 1, 5, 9, 2, 6, 24, 16, 14, 10, 28);
            this.Koord[319] = new Koordinaten(320, 4, 6, 9, 1, 5, 8, 2, 6, 23, 16, 15, 9, 28);
            this.Koord[320] = new Koordinaten(321, 4, 7, 10, 1, 5, 7, 2, 7, 26, 17, 15, 9, 29);
            this.Koord[321] = new Koordinaten(322, 4, 7, 9, 1, 5, 6, 2, 7, 25, 17, 16, 8, 29);
            this.Koord[322] = new Koordinaten(323, 4, 8, 10, 1, 5, 5, 2, 8, 28, 18, 16, 8, 30);
            this.Koord[323] = new Koordinaten(324, 4, 8, 9, 1, 5, 4, 2, 8, 27, 18, 17, 7, 30);
            this.Koord[324] = new Koordinaten(325, 4, 9, 10, 1, 5, 3, 2, 9, 30, 19, 17, 7, 31);
            // Fourteenth run, Koord[325] to Koord[349]. As in the thirteenth, the fifth argument
            // stays 1 throughout; the sixth is now 6 and the seventh falls from 30 to 6. The
            // second argument splits 7/11/7, with the fourth counting 11 down to 1 under 5.
            // Fourteenth minus eleventh is 13 (20 − 7) and twelfth plus thirteenth is 23 (4 + 19).
            this.Koord[325] = new Koordinaten(326, 6, 9, 7, 1, 6, 30, 3, 9, 25, 7, 4, 19, 20);
            this.Koord[326] = new Koordinaten(327, 6, 9, 6, 1, 6, 29, 3, 9, 24, 8, 4, 19, 21);
            this.Koord[327] = new Koordinaten(328, 6, 8, 5, 1, 6, 28, 3, 8, 21, 8, 5, 18, 21);
            this.Koord[328] = new Koordinaten(329, 6, 8, 4, 1, 6, 27, 3, 8, 20, 9, 5, 18, 22);
            this.Koord[329] = new Koordinaten(330, 6, 7, 3, 1, 6, 26, 3, 7, 17, 9, 6, 17, 22);
            this.Koord[330] = new Koordinaten(331, 6, 7, 2, 1, 6, 25, 3, 7, 16, 10, 6, 17, 23);
            this.Koord[331] = new Koordinaten(332, 6, 6, 1, 1, 6, 24, 3, 6, 13, 10, 7, 16, 23);
            this.Koord[332] = new Koordinaten(333, 5, 6, 11, 1, 6, 23, 3, 6, 12, 11, 7, 16, 24);
            this.Koord[333] = new Koordinaten(334, 5, 6, 10, 1, 6, 22, 3, 5, 9, 11, 8, 15, 24);
            this.Koord[334] = new Koordinaten(335, 5, 6, 9, 1, 6, 21, 3, 5, 8, 12, 8, 15, 25);
            this.Koord[335] = new Koordinaten(336, 5, 6, 8, 1, 6, 20, 3, 4, 5, 12, 9, 14, 25);
            this.Koord[336] = new Koordinaten(337, 5, 6, 7, 1, 6, 19, 3, 4, 4, 13, 9, 14, 26);
            this.Koord[337] = new Koordinaten(338, 5, 6, 6, 1, 6, 18, 3, 3, 1, 13, 10, 13, 26);
            this.Koord[338] = new Koordinaten(339, 5, 6, 5, 1, 6, 17, 2, 4, 22, 14, 10, 13, 27);
            this.Koord[339] = new Koordinaten(340, 5, 6, 4, 1, 6, 16, 2, 4, 21, 14, 11, 12, 27);
            this.Koord[340] = new Koordinaten(341, 5, 6, 3, 1, 6, 15, 2, 5, 24, 15, 11, 12, 28);
            this.Koord[341] = new Koordinaten(342, 5, 6, 2, 1, 6, 14, 2, 5, 23, 15, 12, 11, 28);
            this.Koord[342] = new Koordinaten(343, 5, 6, 1, 1, 6, 13, 2, 6, 26, 16, 12, 11, 29);
            this.Koord[343] = new Koordinaten(344, 4, 6, 11, 1, 6, 12, 2, 6, 25, 16, 13, 10, 29);
            this.Koord[344] = new Koordinaten(345, 4, 7, 12, 1, 6, 11, 2, 7, 28, 17, 13, 10, 30);
            this.Koord[345] = new Koordinaten(346, 4, 7, 11, 1, 6, 10, 2, 7, 27, 17, 14, 9, 30);
            this.Koord[346] = new Koordinaten(347, 4, 8, 12, 1, 6, 9, 2, 8, 30, 18, 14, 9, 31);
            this.Koord[347] = new Koordinaten(348, 4, 8, 11, 1, 6, 8, 2, 8, 29, 18, 15, 8, 31);
            this.Koord[348] = new Koordinaten(349, 4, 9, 12, 1, 6, 7, 2, 9, 32, 19, 15, 8, 32);
            this.Koord[349] = new Koordinaten(350, 4, 9, 11, 1, 6, 6, 2, 9, 31, 19, 16, 7, 32);
            // Fifteenth run, Koord[350] to Koord[374]. The fifth argument stays 1, the sixth is 7
            // and the seventh falls from 33 to 9. The second argument splits 6/13/6. Fourteenth
            // minus eleventh is 14 (22 − 8) and twelfth plus thirteenth is 22 (2 + 20).
            this.Koord[350] = new Koordinaten(351, 6, 10, 6, 1, 7, 33, 3, 10, 26, 8, 2, 20, 22);
            this.Koord[351] = new Koordinaten(352, 6, 9, 5, 1, 7, 32, 3, 9, 23, 8, 3, 19, 22);
            this.Koord[352] = new Koordinaten(353, 6, 9, 4, 1, 7, 31, 3, 9, 22, 9, 3, 19, 23);
            this.Koord[353] = new Koordinaten(354, 6, 8, 3, 1, 7, 30, 3, 8, 19, 9, 4, 18, 23);
            this.Koord[354] = new Koordinaten(355, 6, 8, 2, 1, 7, 29, 3, 8, 18, 10, 4, 18, 24);
            this.Koord[355] = new Koordinaten(356, 6, 7, 1, 1, 7, 28, 3, 7, 15, 10, 5, 17, 24);
            this.Koord[356] = new Koordinaten(357, 5, 7, 13, 1, 7, 27, 3, 7, 14, 11, 5, 17, 25);
            this.Koord[357] = new Koordinaten(358, 5, 7, 12, 1, 7, 26, 3, 6, 11, 11, 6, 16, 25);
            this.Koord[358] = new Koordinaten(359, 5, 7, 11, 1, 7, 25, 3, 6, 10, 12, 6, 16, 26);
            this.Koord[359] = new Koordinaten(360, 5, 7, 10, 1, 7, 24, 3, 5, 7, 12, 7, 15, 26);
            this.Koord[360] = new Koordinaten(361, 5, 7, 9, 1, 7, 23, 3, 5, 6, 13, 7, 15, 27);
            this.Koord[361] = new Koordinaten(362, 5, 7, 8, 1, 7, 22, 3, 4, 3, 13, 8, 14, 27);
            this.Koord[362] = new Koordinaten(363, 5, 7, 7, 1, 7, 21, 3, 4, 2, 14, 8, 14, 28);
            this.Koord[363] = new Koordinaten(364, 5, 7, 6, 1, 7, 20, 2, 4, 23, 14, 9, 13, 28);
            this.Koord[364] = new Koordinaten(365, 5, 7, 5, 1, 7, 19, 2, 5, 26, 15, 9, 13, 29);
            this.Koord[365] = new Koordinaten(366, 5, 7, 4, 1, 7, 18, 2, 5, 25, 15, 10, 12, 29);
            this.Koord[366] = new Koordinaten(367, 5, 7, 3, 1, 7, 17, 2, 6, 28, 16, 10, 12, 30);
            this.Koord[367] = new Koordinaten(368, 5, 7, 2, 1, 7, 16, 2, 6, 27, 16, 11, 11, 30);
            this.Koord[368] = new Koordinaten(369, 5, 7, 1, 1, 7, 15, 2, 7, 30, 17, 11, 11, 31);
            this.Koord[369] = new Koordinaten(370, 4, 7, 13, 1, 7, 14, 2, 7, 29, 17, 12, 10, 31);
            this.Koord[370] = new Koordinaten(371, 4, 8, 14, 1, 7, 13, 2, 8, 32, 18, 12, 10, 32);
            this.Koord[371] = new Koordinaten(372, 4, 8, 13, 1, 7, 12, 2, 8, 31, 18, 13, 9, 32);
            this.Koord[372] = new Koordinaten(373, 4, 9, 14, 1, 7, 11, 2, 9, 34, 19, 13, 9, 33);
            this.Koord[373] = new Koordinaten(374, 4, 9, 13, 1, 7, 10, 2, 9, 33, 19, 14, 8, 33);
            this.Koord[374] = new Koordinaten(375, 4, 10, 14, 1, 7, 9, 2, 10, 36, 20, 14, 8, 34);
            // Sixteenth and last run, Koord[375] to Koord[399]. The sixth argument is 8 and the
            // seventh falls from 36 to 12. The second argument splits 5/15/5, the same counts as
            // the first run, with the fourth counting 15 down to 1 under 5. Fourteenth minus
            // eleventh is 15 (23 − 8) and twelfth plus thirteenth is 21 (1 + 20), fifteen steps
            // from the first run's 0 and 36.
            this.Koord[375] = new Koordinaten(376, 6, 10, 5, 1, 8, 36, 3, 10, 25, 8, 1, 20, 23);
            this.Koord[376] = new Koordinaten(377, 6, 10, 4, 1, 8, 35, 3, 10, 24, 9, 1, 20, 24);
            this.Koord[377] = new Koordinaten(378, 6, 9, 3, 1, 8, 34, 3, 9, 21, 9, 2, 19, 24);
            this.Koord[378] = new Koordinaten(379, 6, 9, 2, 1, 8, 33, 3, 9, 20, 10, 2, 19, 25);
            this.Koord[379] = new Koordinaten(380, 6, 8, 1, 1, 8, 32, 3, 8, 17, 10, 3, 18, 25);
            this.Koord[380] = new Koordinaten(381, 5, 8, 15, 1, 8, 31, 3, 8, 16, 11, 3, 18, 26);
            this.Koord[381] = new Koordinaten(382, 5, 8, 14, 1, 8, 30, 3, 7, 13, 11, 4, 17, 26);
            this.Koord[382] = new Koordinaten(383, 5, 8, 13, 1, 8, 29, 3, 7, 12, 12, 4, 17, 27);
            this.Koord[383] = new Koordinaten(384, 5, 8, 12, 1, 8, 28, 3, 6, 9, 12, 5, 16, 27);
            this.Koord[384] = new Koordinaten(385, 5, 8, 11, 1, 8, 27, 3, 6, 8, 13, 5, 16, 28);
            this.Koord[385] = new Koordinaten(386, 5, 8, 10, 1, 8, 26, 3, 5, 5, 13, 6, 15, 28);
            this.Koord[386] = new Koordinaten(387, 5, 8, 9, 1, 8, 25, 3, 5, 4, 14, 6, 15, 29);
            this.Koord[387] = new Koordinaten(388, 5, 8, 8, 1, 8, 24, 3, 4, 1, 14, 7, 14, 29);
            this.Koord[388] = new Koordinaten(389, 5, 8, 7, 1, 8, 23, 2, 5, 28, 15, 7, 14, 30);
            this.Koord[389] = new Koordinaten(390, 5, 8, 6, 1, 8, 22, 2, 5, 27, 15, 8, 13, 30);
            this.Koord[390] = new Koordinaten(391, 5, 8, 5, 1, 8, 21, 2, 6, 30, 16, 8, 13, 31);
            this.Koord[391] = new Koordinaten(392, 5, 8, 4, 1, 8, 20, 2, 6, 29, 16, 9, 12, 31);
            this.Koord[392] = new Koordinaten(393, 5, 8, 3, 1, 8, 19, 2, 7, 32, 17, 9, 12, 32);
            this.Koord[393] = new Koordinaten(394, 5, 8, 2, 1, 8, 18, 2, 7, 31, 17, 10, 11, 32);
            this.Koord[394] = new Koordinaten(395, 5, 8, 1, 1, 8, 17, 2, 8, 34, 18, 10, 11, 33);
            this.Koord[395] = new Koordinaten(396, 4, 8, 15, 1, 8, 16, 2, 8, 33, 18, 11, 10, 33);
            this.Koord[396] = new Koordinaten(397, 4, 9, 16, 1, 8, 15, 2, 9, 36, 19, 11, 10, 34);
            this.Koord[397] = new Koordinaten(398, 4, 9, 15, 1, 8, 14, 2, 9, 35, 19, 12, 9, 34);
            this.Koord[398] = new Koordinaten(399, 4, 10, 16, 1, 8, 13, 2, 10, 38, 20, 12, 9, 35);
            // Final assignment, index 399 with first argument 400. No statement writes past this
            // index. The twelfth and fourteenth arguments here are 13 and 35, the first run's
            // closing 35 and 13 swapped, just as this run opened with 1 and 23 against the first
            // run's 23 and 1.
            this.Koord[399] = new Koordinaten(400, 4, 10, 15, 1, 8, 12, 2, 10, 37, 20, 13, 8, 35);
        }
    }
}
