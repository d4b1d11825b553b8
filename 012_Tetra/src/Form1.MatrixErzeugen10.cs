/*
 * Builds a 0/1 table in the Form1 fields Matrix and AnzahlZeilen, with one row for each piece
 * position that passes both IstImSpielfeld and SteinIstInFigur. MatrixErzeugen10 first builds 286
 * hard-coded Stein objects. Depending on radioButtondoppelseitig it keeps all of them or a
 * 162-entry subset, then takes only the groups whose position in bin[binzaehler] holds 1. Each
 * piece it takes is checked and moved Welt.Buttonanzahl times. At each passing stop it marks one
 * group column found through sortId and up to six cell columns found through ButtonnummernReverse,
 * offset by 10. ButtonnummernUmrechnen10 runs before all of this.
 */
using System;
using System.Timers;
using System.Windows.Forms;


namespace Tetra
{
    public partial class Form1 : Form
    {


        /// <summary>
        /// Rebuilds Matrix from scratch on every call. The old table and its row count are
        /// discarded, so rows from an earlier call never mix with new ones. binzaehler picks one
        /// entry of bin, whose positions 0 to 14 switch the 15 piece groups on or off. Nothing is
        /// returned: callers read the result from Matrix and AnzahlZeilen. Only the first
        /// AnzahlZeilen rows carry data, and every later row stays all zero.
        /// </summary>
        public void MatrixErzeugen10(int binzaehler)//baut die Matrix aus den Steinen auf MUSS new Matrix aufgerufen werden bevor Steine klickbar
        {
            // This is the first statement, so any state it changes is already changed when the
            // Stein constructors run and when sortId and ButtonnummernReverse are read in the row
            // loop at the end.
            ButtonnummernUmrechnen10();//bei Erstellugn des Steins wird sein Form anhand des Ursprungsbuttons angepasst
            // Each Stein gets 13 integer literals: a leading number that runs from 1 to 15 in
            // blocks, then twelve further numbers. The leading numbers cover the same 1 to 15
            // range that the selection loops below test against Id. The list is ordered by that
            // leading number, which fixes the order in which pieces of one group reach newstein.
            // Group 1 has only nr1 and nr2, and both stay in the single-sided list.
            Stein nr1 = new Stein(1, 1, 1, 1, 2, 1, 3, 1, 4, 1, 5, 1, 6);//Erstellen bzw. Nummerierung der Steine
            Stein nr2 = new Stein(1, 2, 1, 2, 2, 2, 3, 2, 4, 2, 5, 2, 6);
            // Group 2 spans nr3 to nr26, 24 entries; the single-sided list keeps only nr3 to nr14.
            Stein nr3 = new Stein(2, 1, 1, 1, 2, 1, 3, 1, 6, 2, 1, 2, 6);
            Stein nr4 = new Stein(2, 1, 7, 1, 8, 1, 9, 1, 10, 2, 1, 2, 2);
            Stein nr5 = new Stein(2, 1, 2, 1, 3, 1, 8, 1, 9, 1, 10, 1, 11);
            Stein nr6 = new Stein(2, 1, 3, 1, 4, 2, 3, 2, 4, 2, 5, 2, 6);
            Stein nr7 = new Stein(2, 1, 10, 1, 11, 2, 1, 2, 4, 2, 5, 2, 6);
            Stein nr8 = new Stein(2, 1, 1, 1, 2, 1, 5, 1, 6, 1, 11, 1, 12);
            Stein nr9 = new Stein(2, 2, 1, 2, 2, 2, 3, 2, 6, 3, 7, 3, 12);
            Stein nr10 = new Stein(2, 2, 1, 2, 2, 2, 3, 2, 4, 3, 1, 3, 2);
            Stein nr11 = new Stein(2, 2, 2, 2, 3, 2, 8, 2, 9, 2, 10, 2, 11);
            Stein nr12 = new Stein(2, 2, 3, 2, 4, 3, 9, 3, 10, 3, 11, 3, 12);
            Stein nr13 = new Stein(2, 2, 4, 2, 5, 3, 1, 3, 4, 3, 5, 3, 6);
            Stein nr14 = new Stein(2, 2, 1, 2, 2, 2, 5, 2, 6, 2, 11, 2, 12);
            // nr15 to nr26, the second half of group 2, appear only in the double-sided list, so a
            // change here has no effect while radioButtondoppelseitig is unchecked.
            Stein nr15 = new Stein(2, 1, 1, 1, 4, 1, 5, 1, 6, 2, 1, 2, 6);
            Stein nr16 = new Stein(2, 1, 7, 1, 8, 1, 11, 1, 12, 2, 1, 2, 2);
            Stein nr17 = new Stein(2, 1, 2, 1, 3, 1, 7, 1, 8, 1, 9, 1, 12);
            Stein nr18 = new Stein(2, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein nr19 = new Stein(2, 1, 10, 1, 11, 2, 2, 2, 3, 2, 4, 2, 5);
            Stein nr20 = new Stein(2, 1, 3, 1, 4, 1, 5, 1, 6, 1, 11, 1, 12);
            Stein nr21 = new Stein(2, 2, 1, 2, 4, 2, 5, 2, 6, 3, 7, 3, 12);
            Stein nr22 = new Stein(2, 2, 1, 2, 2, 2, 5, 2, 6, 3, 1, 3, 2);
            Stein nr23 = new Stein(2, 2, 2, 2, 3, 2, 7, 2, 8, 2, 9, 2, 12);
            Stein nr24 = new Stein(2, 2, 3, 2, 4, 3, 7, 3, 8, 3, 9, 3, 10);
            Stein nr25 = new Stein(2, 2, 4, 2, 5, 3, 2, 3, 3, 3, 4, 3, 5);
            Stein nr26 = new Stein(2, 2, 3, 2, 4, 2, 5, 2, 6, 2, 11, 2, 12);
            // Group 3 spans nr27 to nr50; nr27 to nr38 are the ones kept single-sided.
            Stein nr27 = new Stein(3, 1, 3, 1, 4, 1, 5, 1, 6, 1, 10, 1, 11);
            Stein nr28 = new Stein(3, 1, 1, 1, 4, 1, 5, 1, 6, 2, 5, 2, 6);
            Stein nr29 = new Stein(3, 1, 7, 1, 8, 1, 11, 1, 12, 2, 1, 2, 6);
            Stein nr30 = new Stein(3, 1, 1, 1, 2, 1, 7, 1, 8, 1, 9, 1, 12);
            Stein nr31 = new Stein(3, 1, 2, 1, 3, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein nr32 = new Stein(3, 1, 9, 1, 10, 2, 2, 2, 3, 2, 4, 2, 5);
            Stein nr33 = new Stein(3, 2, 3, 2, 4, 2, 5, 2, 6, 2, 10, 2, 11);
            Stein nr34 = new Stein(3, 2, 1, 2, 4, 2, 5, 2, 6, 3, 11, 3, 12);
            Stein nr35 = new Stein(3, 2, 1, 2, 2, 2, 5, 2, 6, 3, 1, 3, 6);
            Stein nr36 = new Stein(3, 2, 1, 2, 2, 2, 7, 2, 8, 2, 9, 2, 12);
            Stein nr37 = new Stein(3, 2, 2, 2, 3, 3, 7, 3, 8, 3, 9, 3, 10);
            Stein nr38 = new Stein(3, 2, 3, 2, 4, 3, 2, 3, 3, 3, 4, 3, 5);
            // nr39 to nr50 complete group 3 and are used only when radioButtondoppelseitig is
            // checked.
            Stein nr39 = new Stein(3, 1, 1, 1, 2, 1, 3, 1, 6, 2, 1, 2, 2);
            Stein nr40 = new Stein(3, 1, 7, 1, 8, 1, 9, 1, 10, 2, 2, 2, 3);
            Stein nr41 = new Stein(3, 1, 3, 1, 4, 1, 8, 1, 9, 1, 10, 1, 11);
            Stein nr42 = new Stein(3, 1, 4, 1, 5, 2, 3, 2, 4, 2, 5, 2, 6);
            Stein nr43 = new Stein(3, 1, 11, 1, 12, 2, 1, 2, 4, 2, 5, 2, 6);
            Stein nr44 = new Stein(3, 1, 1, 1, 2, 1, 5, 1, 6, 1, 7, 1, 12);
            Stein nr45 = new Stein(3, 2, 1, 2, 2, 2, 3, 2, 6, 3, 7, 3, 8);
            Stein nr46 = new Stein(3, 2, 1, 2, 2, 2, 3, 2, 4, 3, 2, 3, 3);
            Stein nr47 = new Stein(3, 2, 3, 2, 4, 2, 8, 2, 9, 2, 10, 2, 11);
            Stein nr48 = new Stein(3, 2, 4, 2, 5, 3, 9, 3, 10, 3, 11, 3, 12);
            Stein nr49 = new Stein(3, 2, 5, 2, 6, 3, 1, 3, 4, 3, 5, 3, 6);
            Stein nr50 = new Stein(3, 2, 1, 2, 2, 2, 5, 2, 6, 2, 7, 2, 12);
            // Group 4, nr51 to nr74: 24 entries, of which nr51 to nr62 form the single-sided part.
            Stein nr51 = new Stein(4, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 6);
            Stein nr52 = new Stein(4, 1, 10, 1, 11, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein nr53 = new Stein(4, 1, 2, 1, 3, 1, 4, 1, 5, 1, 11, 1, 12);
            Stein nr54 = new Stein(4, 1, 3, 1, 4, 1, 5, 1, 6, 2, 1, 2, 6);
            Stein nr55 = new Stein(4, 1, 7, 1, 10, 1, 11, 1, 12, 2, 1, 2, 2);
            Stein nr56 = new Stein(4, 1, 2, 1, 3, 1, 7, 1, 8, 1, 11, 1, 12);
            Stein nr57 = new Stein(4, 2, 3, 2, 4, 3, 7, 3, 8, 3, 9, 3, 12);
            Stein nr58 = new Stein(4, 2, 4, 2, 5, 3, 1, 3, 2, 3, 3, 3, 4);
            Stein nr59 = new Stein(4, 2, 2, 2, 3, 2, 4, 2, 5, 2, 11, 2, 12);
            Stein nr60 = new Stein(4, 2, 3, 2, 4, 2, 5, 2, 6, 3, 7, 3, 12);
            Stein nr61 = new Stein(4, 2, 1, 2, 4, 2, 5, 2, 6, 3, 1, 3, 2);
            Stein nr62 = new Stein(4, 2, 2, 2, 3, 2, 7, 2, 8, 2, 11, 2, 12);
            // Second half of group 4, nr63 to nr74, used only in the double-sided list.
            Stein nr63 = new Stein(4, 1, 3, 1, 4, 2, 1, 2, 4, 2, 5, 2, 6);
            Stein nr64 = new Stein(4, 1, 10, 1, 11, 2, 1, 2, 2, 2, 5, 2, 6);
            Stein nr65 = new Stein(4, 1, 1, 1, 2, 1, 3, 1, 6, 1, 11, 1, 12);
            Stein nr66 = new Stein(4, 1, 1, 1, 2, 1, 3, 1, 4, 2, 1, 2, 6);
            Stein nr67 = new Stein(4, 1, 8, 1, 9, 1, 10, 1, 11, 2, 1, 2, 2);
            Stein nr68 = new Stein(4, 1, 2, 1, 3, 1, 9, 1, 10, 1, 11, 1, 12);
            Stein nr69 = new Stein(4, 2, 3, 2, 4, 3, 7, 3, 10, 3, 11, 3, 12);
            Stein nr70 = new Stein(4, 2, 4, 2, 5, 3, 1, 3, 2, 3, 5, 3, 6);
            Stein nr71 = new Stein(4, 2, 1, 2, 2, 2, 3, 2, 6, 2, 11, 2, 12);
            Stein nr72 = new Stein(4, 2, 1, 2, 2, 2, 3, 2, 4, 3, 7, 3, 12);
            Stein nr73 = new Stein(4, 2, 2, 2, 3, 2, 4, 2, 5, 3, 1, 3, 2);
            Stein nr74 = new Stein(4, 2, 2, 2, 3, 2, 9, 2, 10, 2, 11, 2, 12);
            // Group 5, nr75 to nr98, is split the same way: nr75 to nr86 appear in both lists.
            Stein nr75 = new Stein(5, 1, 1, 1, 2, 1, 9, 1, 10, 1, 11, 1, 12);
            Stein nr76 = new Stein(5, 1, 2, 1, 3, 2, 1, 2, 4, 2, 5, 2, 6);
            Stein nr77 = new Stein(5, 1, 9, 1, 10, 2, 1, 2, 2, 2, 5, 2, 6);
            Stein nr78 = new Stein(5, 1, 1, 1, 2, 1, 3, 1, 6, 1, 10, 1, 11);
            Stein nr79 = new Stein(5, 1, 1, 1, 2, 1, 3, 1, 4, 2, 5, 2, 6);
            Stein nr80 = new Stein(5, 1, 8, 1, 9, 1, 10, 1, 11, 2, 1, 2, 6);
            Stein nr81 = new Stein(5, 2, 1, 2, 2, 2, 9, 2, 10, 2, 11, 2, 12);
            Stein nr82 = new Stein(5, 2, 2, 2, 3, 3, 7, 3, 10, 3, 11, 3, 12);
            Stein nr83 = new Stein(5, 2, 3, 2, 4, 3, 1, 3, 2, 3, 5, 3, 6);
            Stein nr84 = new Stein(5, 2, 1, 2, 2, 2, 3, 2, 6, 2, 10, 2, 11);
            Stein nr85 = new Stein(5, 2, 1, 2, 2, 2, 3, 2, 4, 3, 11, 3, 12);
            Stein nr86 = new Stein(5, 2, 2, 2, 3, 2, 4, 2, 5, 3, 1, 3, 6);
            // nr87 to nr98 belong to the double-sided list only.
            Stein nr87 = new Stein(5, 1, 4, 1, 5, 2, 1, 2, 2, 2, 3, 2, 6);
            Stein nr88 = new Stein(5, 1, 11, 1, 12, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein nr89 = new Stein(5, 1, 2, 1, 3, 1, 4, 1, 5, 1, 7, 1, 12);
            Stein nr90 = new Stein(5, 1, 3, 1, 4, 1, 5, 1, 6, 2, 1, 2, 2);
            Stein nr91 = new Stein(5, 1, 7, 1, 10, 1, 11, 1, 12, 2, 2, 2, 3);
            Stein nr92 = new Stein(5, 1, 3, 1, 4, 1, 7, 1, 8, 1, 11, 1, 12);
            Stein nr93 = new Stein(5, 2, 4, 2, 5, 3, 7, 3, 8, 3, 9, 3, 12);
            Stein nr94 = new Stein(5, 2, 5, 2, 6, 3, 1, 3, 2, 3, 3, 3, 4);
            Stein nr95 = new Stein(5, 2, 2, 2, 3, 2, 4, 2, 5, 2, 7, 2, 12);
            Stein nr96 = new Stein(5, 2, 3, 2, 4, 2, 5, 2, 6, 3, 7, 3, 8);
            Stein nr97 = new Stein(5, 2, 1, 2, 4, 2, 5, 2, 6, 3, 2, 3, 3);
            Stein nr98 = new Stein(5, 2, 3, 2, 4, 2, 7, 2, 8, 2, 11, 2, 12);
            // Group 6, nr99 to nr122; nr99 to nr110 are shared by both lists.
            Stein nr99 = new Stein(6, 1, 2, 1, 3, 1, 4, 1, 5, 1, 10, 1, 11);
            Stein nr100 = new Stein(6, 1, 3, 1, 4, 1, 5, 1, 6, 2, 5, 2, 6);
            Stein nr101 = new Stein(6, 1, 7, 1, 10, 1, 11, 1, 12, 2, 1, 2, 6);
            Stein nr102 = new Stein(6, 1, 1, 1, 2, 1, 7, 1, 8, 1, 11, 1, 12);
            Stein nr103 = new Stein(6, 1, 2, 1, 3, 2, 1, 2, 2, 2, 3, 2, 6);
            Stein nr104 = new Stein(6, 1, 9, 1, 10, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein nr105 = new Stein(6, 2, 2, 2, 3, 2, 4, 2, 5, 2, 10, 2, 11);
            Stein nr106 = new Stein(6, 2, 3, 2, 4, 2, 5, 2, 6, 3, 11, 3, 12);
            Stein nr107 = new Stein(6, 2, 1, 2, 4, 2, 5, 2, 6, 3, 1, 3, 6);
            Stein nr108 = new Stein(6, 2, 1, 2, 2, 2, 7, 2, 8, 2, 11, 2, 12);
            Stein nr109 = new Stein(6, 2, 2, 2, 3, 3, 7, 3, 8, 3, 9, 3, 12);
            Stein nr110 = new Stein(6, 2, 3, 2, 4, 3, 1, 3, 2, 3, 3, 3, 4);
            // nr111 to nr122 finish group 6 and reach newstein only in double-sided mode.
            Stein nr111 = new Stein(6, 1, 1, 1, 2, 1, 3, 1, 6, 1, 7, 1, 12);
            Stein nr112 = new Stein(6, 1, 1, 1, 2, 1, 3, 1, 4, 2, 1, 2, 2);
            Stein nr113 = new Stein(6, 1, 8, 1, 9, 1, 10, 1, 11, 2, 2, 2, 3);
            Stein nr114 = new Stein(6, 1, 3, 1, 4, 1, 9, 1, 10, 1, 11, 1, 12);
            Stein nr115 = new Stein(6, 1, 4, 1, 5, 2, 1, 2, 4, 2, 5, 2, 6);
            Stein nr116 = new Stein(6, 1, 11, 1, 12, 2, 1, 2, 2, 2, 5, 2, 6);
            Stein nr117 = new Stein(6, 2, 1, 2, 2, 2, 3, 2, 6, 2, 7, 2, 12);
            Stein nr118 = new Stein(6, 2, 1, 2, 2, 2, 3, 2, 4, 3, 7, 3, 8);
            Stein nr119 = new Stein(6, 2, 2, 2, 3, 2, 4, 2, 5, 3, 2, 3, 3);
            Stein nr120 = new Stein(6, 2, 3, 2, 4, 2, 9, 2, 10, 2, 11, 2, 12);
            Stein nr121 = new Stein(6, 2, 4, 2, 5, 3, 7, 3, 10, 3, 11, 3, 12);
            Stein nr122 = new Stein(6, 2, 11, 2, 12, 3, 7, 3, 8, 3, 11, 3, 12);
            // Group 7, nr123 to nr146; its first 12 entries are kept single-sided.
            Stein nr123 = new Stein(7, 1, 2, 1, 3, 1, 4, 1, 5, 2, 5, 2, 6);
            Stein nr124 = new Stein(7, 1, 9, 1, 10, 1, 11, 1, 12, 2, 1, 2, 6);
            Stein nr125 = new Stein(7, 1, 1, 1, 2, 1, 7, 1, 10, 1, 11, 1, 12);
            Stein nr126 = new Stein(7, 1, 2, 1, 3, 2, 1, 2, 2, 2, 5, 2, 6);
            Stein nr127 = new Stein(7, 1, 9, 1, 10, 2, 1, 2, 2, 2, 3, 2, 6);
            Stein nr128 = new Stein(7, 1, 1, 1, 2, 1, 3, 1, 4, 1, 10, 1, 11);
            Stein nr129 = new Stein(7, 2, 2, 2, 3, 2, 4, 2, 5, 3, 11, 3, 12);
            Stein nr130 = new Stein(7, 2, 3, 2, 4, 2, 5, 2, 6, 3, 1, 3, 6);
            Stein nr131 = new Stein(7, 2, 1, 2, 2, 2, 7, 2, 10, 2, 11, 2, 12);
            Stein nr132 = new Stein(7, 2, 2, 2, 3, 3, 7, 3, 8, 3, 11, 3, 12);
            Stein nr133 = new Stein(7, 2, 3, 2, 4, 3, 1, 3, 2, 3, 3, 3, 6);
            Stein nr134 = new Stein(7, 2, 1, 2, 2, 2, 3, 2, 4, 2, 10, 2, 11);
            // nr135 to nr146 are the double-sided-only half of group 7.
            Stein nr135 = new Stein(7, 1, 9, 1, 10, 1, 11, 1, 12, 2, 2, 2, 3);
            Stein nr136 = new Stein(7, 1, 3, 1, 4, 1, 7, 1, 10, 1, 11, 1, 12);
            Stein nr137 = new Stein(7, 1, 4, 1, 5, 2, 1, 2, 2, 2, 5, 2, 6);
            Stein nr138 = new Stein(7, 1, 11, 1, 12, 2, 1, 2, 2, 2, 3, 2, 6);
            Stein nr139 = new Stein(7, 1, 1, 1, 2, 1, 3, 1, 4, 1, 7, 1, 12);
            Stein nr140 = new Stein(7, 1, 2, 1, 3, 1, 4, 1, 5, 2, 1, 2, 2);
            Stein nr141 = new Stein(7, 2, 3, 2, 4, 2, 5, 2, 6, 3, 2, 3, 3);
            Stein nr142 = new Stein(7, 2, 3, 2, 4, 2, 7, 2, 10, 2, 11, 2, 12);
            Stein nr143 = new Stein(7, 2, 4, 2, 5, 3, 7, 3, 8, 3, 11, 3, 12);
            Stein nr144 = new Stein(7, 2, 5, 2, 6, 3, 1, 3, 2, 3, 3, 3, 6);
            Stein nr145 = new Stein(7, 2, 1, 2, 2, 2, 3, 2, 4, 2, 7, 2, 12);
            Stein nr146 = new Stein(7, 2, 2, 2, 3, 2, 4, 2, 5, 3, 7, 3, 8);
            // Group 8 has only 12 entries, nr147 to nr158, and all of them are in both lists.
            // Choosing group 8 therefore adds the same 12 pieces in either mode.
            Stein nr147 = new Stein(8, 1, 3, 1, 4, 2, 1, 2, 2, 2, 5, 2, 6);
            Stein nr148 = new Stein(8, 1, 10, 1, 11, 2, 1, 2, 2, 2, 3, 2, 6);
            Stein nr149 = new Stein(8, 1, 1, 1, 2, 1, 3, 1, 4, 1, 11, 1, 12);
            Stein nr150 = new Stein(8, 1, 2, 1, 3, 1, 4, 1, 5, 2, 1, 2, 6);
            Stein nr151 = new Stein(8, 1, 9, 1, 10, 1, 11, 1, 12, 2, 1, 2, 2);
            Stein nr152 = new Stein(8, 1, 2, 1, 3, 1, 7, 1, 10, 1, 11, 1, 12);
            Stein nr153 = new Stein(8, 2, 3, 2, 4, 3, 7, 3, 8, 3, 11, 3, 12);
            Stein nr154 = new Stein(8, 2, 4, 2, 5, 3, 1, 3, 2, 3, 3, 3, 6);
            Stein nr155 = new Stein(8, 2, 1, 2, 2, 2, 3, 2, 4, 2, 11, 2, 12);
            Stein nr156 = new Stein(8, 2, 2, 2, 3, 2, 4, 2, 5, 3, 7, 3, 12);
            Stein nr157 = new Stein(8, 2, 3, 2, 4, 2, 5, 2, 6, 3, 1, 3, 2);
            Stein nr158 = new Stein(8, 2, 2, 2, 3, 2, 7, 2, 10, 2, 11, 2, 12);
            // Group 9 is back to 24 entries, nr159 to nr182, and keeps nr159 to nr170
            // single-sided.
            Stein nr159 = new Stein(9, 1, 10, 1, 11, 2, 1, 2, 2, 2, 7, 2, 12);
            Stein nr160 = new Stein(9, 1, 2, 1, 3, 1, 11, 1, 12, 2, 1, 2, 2);
            Stein nr161 = new Stein(9, 1, 9, 1, 10, 2, 2, 2, 3, 2, 7, 2, 12);
            Stein nr162 = new Stein(9, 1, 3, 1, 4, 1, 10, 1, 11, 2, 1, 2, 2);
            Stein nr163 = new Stein(9, 1, 10, 1, 11, 2, 2, 2, 3, 2, 11, 2, 12);
            Stein nr164 = new Stein(9, 1, 3, 1, 4, 1, 11, 1, 12, 2, 1, 2, 6);
            Stein nr165 = new Stein(9, 2, 4, 2, 5, 3, 1, 3, 2, 3, 7, 3, 12);
            Stein nr166 = new Stein(9, 2, 2, 2, 3, 2, 11, 2, 12, 3, 7, 3, 8);
            Stein nr167 = new Stein(9, 2, 3, 2, 4, 3, 2, 3, 3, 3, 7, 3, 12);
            Stein nr168 = new Stein(9, 2, 3, 2, 4, 2, 10, 2, 11, 3, 7, 3, 8);
            Stein nr169 = new Stein(9, 2, 4, 2, 5, 3, 2, 3, 3, 3, 11, 3, 12);
            Stein nr170 = new Stein(9, 2, 3, 2, 4, 2, 11, 2, 12, 3, 7, 3, 12);
            // nr171 to nr182 are the double-sided-only half of group 9.
            Stein nr171 = new Stein(9, 1, 3, 1, 4, 1, 10, 1, 11, 2, 1, 2, 6);
            Stein nr172 = new Stein(9, 1, 10, 1, 11, 2, 1, 2, 2, 2, 11, 2, 12);
            Stein nr173 = new Stein(9, 1, 2, 1, 3, 1, 11, 1, 12, 2, 1, 2, 6);
            Stein nr174 = new Stein(9, 1, 9, 1, 10, 2, 1, 2, 2, 2, 7, 2, 12);
            Stein nr175 = new Stein(9, 1, 2, 1, 3, 1, 10, 1, 11, 2, 1, 2, 2);
            Stein nr176 = new Stein(9, 1, 9, 1, 10, 2, 2, 2, 3, 2, 11, 2, 12);
            Stein nr177 = new Stein(9, 2, 3, 2, 4, 2, 10, 2, 11, 3, 7, 3, 12);
            Stein nr178 = new Stein(9, 2, 4, 2, 5, 3, 1, 3, 2, 3, 11, 3, 12);
            Stein nr179 = new Stein(9, 2, 2, 2, 3, 2, 11, 2, 12, 3, 7, 3, 12);
            Stein nr180 = new Stein(9, 2, 3, 2, 4, 3, 1, 3, 2, 3, 7, 3, 12);
            Stein nr181 = new Stein(9, 2, 2, 2, 3, 2, 10, 2, 11, 3, 7, 3, 8);
            Stein nr182 = new Stein(9, 2, 3, 2, 4, 3, 2, 3, 3, 3, 11, 3, 12);
            // Group 10 has 8 entries, nr183 to nr190; the single-sided list takes nr183 to nr186.
            Stein nr183 = new Stein(10, 1, 10, 1, 11, 2, 2, 2, 3, 2, 7, 2, 12);
            Stein nr184 = new Stein(10, 1, 3, 1, 4, 1, 11, 1, 12, 2, 1, 2, 2);
            Stein nr185 = new Stein(10, 2, 4, 2, 5, 3, 2, 3, 3, 3, 7, 3, 12);
            Stein nr186 = new Stein(10, 2, 3, 2, 4, 2, 11, 2, 12, 3, 7, 3, 8);
            // nr187 to nr190 are the double-sided-only part of group 10.
            Stein nr187 = new Stein(10, 1, 9, 1, 10, 2, 1, 2, 2, 2, 11, 2, 12);
            Stein nr188 = new Stein(10, 1, 2, 1, 3, 1, 10, 1, 11, 2, 1, 2, 6);
            Stein nr189 = new Stein(10, 2, 3, 2, 4, 3, 1, 3, 2, 3, 11, 3, 12);
            Stein nr190 = new Stein(10, 2, 2, 2, 3, 2, 10, 2, 11, 3, 7, 3, 12);
            // Group 11, nr191 to nr202, has 12 entries kept whole in both lists. From this group
            // on, the literals include values above 12 (up to 18), which no earlier group uses.
            Stein nr191 = new Stein(11, 1, 2, 1, 3, 2, 1, 2, 2, 2, 7, 2, 12);
            Stein nr192 = new Stein(11, 1, 9, 1, 10, 2, 2, 2, 3, 3, 7, 3, 8);
            Stein nr193 = new Stein(11, 1, 9, 1, 10, 1, 16, 1, 17, 2, 2, 2, 3);
            Stein nr194 = new Stein(11, 1, 3, 1, 4, 1, 10, 1, 11, 2, 11, 2, 12);
            Stein nr195 = new Stein(11, 1, 10, 1, 11, 2, 11, 2, 12, 3, 7, 3, 12);
            Stein nr196 = new Stein(11, 1, 17, 1, 18, 2, 1, 2, 2, 2, 7, 2, 12);
            Stein nr197 = new Stein(11, 2, 2, 2, 3, 3, 7, 3, 8, 3, 13, 3, 18);
            Stein nr198 = new Stein(11, 2, 3, 2, 4, 3, 2, 3, 3, 4, 1, 4, 2);
            Stein nr199 = new Stein(11, 2, 3, 2, 4, 2, 10, 2, 11, 3, 2, 3, 3);
            Stein nr200 = new Stein(11, 2, 3, 2, 4, 2, 10, 2, 11, 3, 17, 3, 18);
            Stein nr201 = new Stein(11, 2, 4, 2, 5, 3, 11, 3, 12, 4, 1, 4, 6);
            Stein nr202 = new Stein(11, 2, 11, 2, 12, 3, 1, 3, 2, 3, 7, 3, 12);
            // Group 12 spans nr203 to nr226, 24 entries; nr203 to nr214 form the single-sided
            // part.
            Stein nr203 = new Stein(12, 1, 9, 1, 10, 1, 17, 1, 18, 2, 2, 2, 3);
            Stein nr204 = new Stein(12, 1, 3, 1, 4, 1, 10, 1, 11, 2, 7, 2, 12);
            Stein nr205 = new Stein(12, 1, 4, 1, 5, 2, 5, 2, 6, 3, 1, 3, 2);
            Stein nr206 = new Stein(12, 1, 17, 1, 18, 2, 2, 2, 3, 2, 7, 2, 12);
            Stein nr207 = new Stein(12, 1, 3, 1, 4, 2, 1, 2, 2, 2, 7, 2, 12);
            Stein nr208 = new Stein(12, 1, 10, 1, 11, 2, 2, 2, 3, 3, 7, 3, 8);
            Stein nr209 = new Stein(12, 2, 3, 2, 4, 2, 11, 2, 12, 3, 2, 3, 3);
            Stein nr210 = new Stein(12, 2, 3, 2, 4, 2, 10, 2, 11, 3, 13, 3, 18);
            Stein nr211 = new Stein(12, 2, 4, 2, 5, 3, 11, 3, 12, 4, 1, 4, 2);
            Stein nr212 = new Stein(12, 2, 11, 2, 12, 3, 2, 3, 3, 3, 7, 3, 12);
            Stein nr213 = new Stein(12, 2, 3, 2, 4, 3, 7, 3, 8, 3, 13, 3, 18);
            Stein nr214 = new Stein(12, 2, 4, 2, 5, 3, 2, 3, 3, 4, 1, 4, 2);
            // nr215 to nr226 belong to the double-sided list only.
            Stein nr215 = new Stein(12, 1, 2, 1, 3, 1, 10, 1, 11, 2, 11, 2, 12);
            Stein nr216 = new Stein(12, 1, 3, 1, 4, 2, 5, 2, 6, 3, 1, 3, 6);
            Stein nr217 = new Stein(12, 1, 16, 1, 17, 2, 1, 2, 2, 2, 7, 2, 12);
            Stein nr218 = new Stein(12, 1, 2, 1, 3, 2, 1, 2, 2, 2, 11, 2, 12);
            Stein nr219 = new Stein(12, 1, 9, 1, 10, 2, 2, 2, 3, 3, 7, 3, 12);
            Stein nr220 = new Stein(12, 1, 9, 1, 10, 1, 16, 1, 17, 2, 1, 2, 2);
            Stein nr221 = new Stein(12, 2, 2, 2, 3, 2, 10, 2, 11, 3, 17, 3, 18);
            Stein nr222 = new Stein(12, 2, 3, 2, 4, 3, 11, 3, 12, 4, 1, 4, 6);
            Stein nr223 = new Stein(12, 2, 10, 2, 11, 3, 1, 3, 2, 3, 7, 3, 12);
            Stein nr224 = new Stein(12, 2, 2, 2, 3, 3, 7, 3, 8, 3, 17, 3, 18);
            Stein nr225 = new Stein(12, 2, 3, 2, 4, 3, 2, 3, 3, 4, 1, 4, 6);
            Stein nr226 = new Stein(12, 2, 3, 2, 4, 2, 10, 2, 11, 3, 1, 3, 2);
            // Group 13, nr227 to nr250; nr227 to nr238 are in both lists.
            Stein nr227 = new Stein(13, 1, 4, 1, 5, 1, 11, 1, 12, 2, 1, 2, 6);
            Stein nr228 = new Stein(13, 1, 11, 1, 12, 2, 1, 2, 2, 2, 7, 2, 12);
            Stein nr229 = new Stein(13, 1, 2, 1, 3, 1, 7, 1, 12, 2, 1, 2, 2);
            Stein nr230 = new Stein(13, 1, 9, 1, 10, 2, 2, 2, 3, 2, 7, 2, 8);
            Stein nr231 = new Stein(13, 1, 3, 1, 4, 1, 10, 1, 11, 2, 2, 2, 3);
            Stein nr232 = new Stein(13, 1, 10, 1, 11, 2, 3, 2, 4, 2, 11, 2, 12);
            Stein nr233 = new Stein(13, 2, 4, 2, 5, 2, 11, 2, 12, 3, 7, 3, 12);
            Stein nr234 = new Stein(13, 2, 5, 2, 6, 3, 1, 3, 2, 3, 7, 3, 12);
            Stein nr235 = new Stein(13, 2, 2, 2, 3, 2, 7, 2, 12, 3, 7, 3, 8);
            Stein nr236 = new Stein(13, 2, 3, 2, 4, 3, 2, 3, 3, 3, 7, 3, 8);
            Stein nr237 = new Stein(13, 2, 3, 2, 4, 2, 10, 2, 11, 3, 8, 3, 9);
            Stein nr238 = new Stein(13, 2, 4, 2, 5, 3, 3, 3, 4, 3, 11, 3, 12);
            // nr239 to nr250 are the double-sided-only half of group 13.
            Stein nr239 = new Stein(13, 1, 2, 1, 3, 1, 9, 1, 10, 2, 1, 2, 2);
            Stein nr240 = new Stein(13, 1, 9, 1, 10, 2, 2, 2, 3, 2, 10, 2, 11);
            Stein nr241 = new Stein(13, 1, 3, 1, 4, 1, 10, 1, 11, 2, 5, 2, 6);
            Stein nr242 = new Stein(13, 1, 10, 1, 11, 2, 1, 2, 6, 2, 11, 2, 12);
            Stein nr243 = new Stein(13, 1, 1, 1, 2, 1, 11, 1, 12, 2, 1, 2, 6);
            Stein nr244 = new Stein(13, 1, 8, 1, 9, 2, 1, 2, 2, 2, 7, 2, 12);
            Stein nr245 = new Stein(13, 2, 2, 2, 3, 2, 9, 2, 10, 3, 7, 3, 8);
            Stein nr246 = new Stein(13, 2, 3, 2, 4, 3, 2, 3, 3, 3, 10, 3, 11);
            Stein nr247 = new Stein(13, 2, 3, 2, 4, 2, 10, 2, 11, 3, 11, 3, 12);
            Stein nr248 = new Stein(13, 2, 4, 2, 5, 3, 1, 3, 6, 3, 11, 3, 12);
            Stein nr249 = new Stein(13, 2, 1, 2, 2, 2, 11, 2, 12, 3, 7, 3, 12);
            Stein nr250 = new Stein(13, 2, 2, 2, 3, 3, 1, 3, 2, 3, 7, 3, 12);
            // Group 14, nr251 to nr274; the single-sided list keeps nr251 to nr262.
            Stein nr251 = new Stein(14, 1, 9, 1, 10, 2, 1, 2, 2, 2, 7, 2, 8);
            Stein nr252 = new Stein(14, 1, 2, 1, 3, 1, 10, 1, 11, 2, 2, 2, 3);
            Stein nr253 = new Stein(14, 1, 9, 1, 10, 2, 3, 2, 4, 2, 11, 2, 12);
            Stein nr254 = new Stein(14, 1, 4, 1, 5, 1, 10, 1, 11, 2, 1, 2, 6);
            Stein nr255 = new Stein(14, 1, 11, 1, 12, 2, 1, 2, 2, 2, 11, 2, 12);
            Stein nr256 = new Stein(14, 1, 2, 1, 3, 1, 7, 1, 12, 2, 1, 2, 6);
            Stein nr257 = new Stein(14, 2, 3, 2, 4, 3, 1, 3, 2, 3, 7, 3, 8);
            Stein nr258 = new Stein(14, 2, 2, 2, 3, 2, 10, 2, 11, 3, 8, 3, 9);
            Stein nr259 = new Stein(14, 2, 3, 2, 4, 3, 3, 3, 4, 3, 11, 3, 12);
            Stein nr260 = new Stein(14, 2, 4, 2, 5, 2, 10, 2, 11, 3, 7, 3, 12);
            Stein nr261 = new Stein(14, 2, 5, 2, 6, 3, 1, 3, 2, 3, 11, 3, 12);
            Stein nr262 = new Stein(14, 2, 2, 2, 3, 2, 7, 2, 12, 3, 7, 3, 12);
            // nr263 to nr274 are used only in double-sided mode.
            Stein nr263 = new Stein(14, 1, 10, 1, 11, 2, 1, 2, 6, 2, 7, 2, 12);
            Stein nr264 = new Stein(14, 1, 1, 1, 2, 1, 11, 1, 12, 2, 1, 2, 2);
            Stein nr265 = new Stein(14, 1, 8, 1, 9, 2, 2, 2, 3, 2, 7, 2, 12);
            Stein nr266 = new Stein(14, 1, 3, 1, 4, 1, 9, 1, 10, 2, 1, 2, 2);
            Stein nr267 = new Stein(14, 1, 10, 1, 11, 2, 2, 2, 3, 2, 10, 2, 11);
            Stein nr268 = new Stein(14, 1, 3, 1, 4, 1, 11, 1, 12, 2, 5, 2, 6);
            Stein nr269 = new Stein(14, 2, 4, 2, 5, 3, 1, 3, 6, 3, 7, 3, 12);
            Stein nr270 = new Stein(14, 2, 1, 2, 2, 2, 11, 2, 12, 3, 7, 3, 8);
            Stein nr271 = new Stein(14, 2, 2, 2, 3, 3, 2, 3, 3, 3, 7, 3, 12);
            Stein nr272 = new Stein(14, 2, 3, 2, 4, 2, 9, 2, 10, 3, 7, 3, 8);
            Stein nr273 = new Stein(14, 2, 4, 2, 5, 3, 2, 3, 3, 3, 10, 3, 11);
            Stein nr274 = new Stein(14, 2, 3, 2, 4, 2, 11, 2, 12, 3, 11, 3, 12);
            // Group 15, nr275 to nr286, is the last block of 12 objects, all kept in both lists.
            Stein nr275 = new Stein(15, 1, 10, 1, 11, 2, 2, 2, 3, 3, 7, 3, 12);
            Stein nr276 = new Stein(15, 1, 9, 1, 10, 1, 17, 1, 18, 2, 1, 2, 2);
            Stein nr277 = new Stein(15, 1, 2, 1, 3, 1, 10, 1, 11, 2, 7, 2, 12);
            Stein nr278 = new Stein(15, 1, 3, 1, 4, 2, 5, 2, 6, 3, 1, 3, 2);
            Stein nr279 = new Stein(15, 1, 16, 1, 17, 2, 2, 2, 3, 2, 7, 2, 12);
            Stein nr280 = new Stein(15, 1, 3, 1, 4, 2, 1, 2, 2, 2, 11, 2, 12);
            Stein nr281 = new Stein(15, 2, 4, 2, 5, 3, 2, 3, 3, 4, 1, 4, 6);
            Stein nr282 = new Stein(15, 2, 3, 2, 4, 2, 11, 2, 12, 3, 1, 3, 2);
            Stein nr283 = new Stein(15, 2, 2, 2, 3, 2, 10, 2, 11, 3, 13, 3, 18);
            Stein nr284 = new Stein(15, 2, 3, 2, 4, 3, 11, 3, 12, 4, 1, 4, 2);
            Stein nr285 = new Stein(15, 2, 10, 2, 11, 3, 2, 3, 3, 3, 7, 3, 12);
            Stein nr286 = new Stein(15, 2, 3, 2, 4, 3, 7, 3, 8, 3, 17, 3, 18);


            // stein is assigned in exactly one of the two branches below. Its length, 286 or 162,
            // is what every selection loop iterates over, so the radio button decides which Stein
            // objects can ever reach Matrix.
            Stein[] stein;
            // The radio button is read once, at call time. Changing it afterwards has no effect on
            // Matrix until MatrixErzeugen10 runs again.
            if (radioButtondoppelseitig.Checked)
            {
                // Double-sided list: every object from nr1 to nr286, placed so that stein[k] holds
                // nr(k+1). A newly added Stein also needs a slot here and a larger array size, or
                // no selection loop ever sees it.
                stein = new Stein[286];
                stein[0] = nr1;
                stein[1] = nr2;
                stein[2] = nr3;
                stein[3] = nr4;
                stein[4] = nr5;
                stein[5] = nr6;
                stein[6] = nr7;
                stein[7] = nr8;
                stein[8] = nr9;
                stein[9] = nr10;
                stein[10] = nr11;
                stein[11] = nr12;
                stein[12] = nr13;
                stein[13] = nr14;
                stein[14] = nr15;
                stein[15] = nr16;
                stein[16] = nr17;
                stein[17] = nr18;
                stein[18] = nr19;
                stein[19] = nr20;
                stein[20] = nr21;
                stein[21] = nr22;
                stein[22] = nr23;
                stein[23] = nr24;
                stein[24] = nr25;
                stein[25] = nr26;
                stein[26] = nr27;
                stein[27] = nr28;
                stein[28] = nr29;
                stein[29] = nr30;
                stein[30] = nr31;
                stein[31] = nr32;
                stein[32] = nr33;
                stein[33] = nr34;
                stein[34] = nr35;
                stein[35] = nr36;
                stein[36] = nr37;
                stein[37] = nr38;
                stein[38] = nr39;
                stein[39] = nr40;
                stein[40] = nr41;
                stein[41] = nr42;
                stein[42] = nr43;
                stein[43] = nr44;
                stein[44] = nr45;
                stein[45] = nr46;
                stein[46] = nr47;
                stein[47] = nr48;
                stein[48] = nr49;
                stein[49] = nr50;
                stein[50] = nr51;
                stein[51] = nr52;
                stein[52] = nr53;
                stein[53] = nr54;
                stein[54] = nr55;
                stein[55] = nr56;
                stein[56] = nr57;
                stein[57] = nr58;
                stein[58] = nr59;
                stein[59] = nr60;
                stein[60] = nr61;
                stein[61] = nr62;
                stein[62] = nr63;
                stein[63] = nr64;
                stein[64] = nr65;
                stein[65] = nr66;
                stein[66] = nr67;
                stein[67] = nr68;
                stein[68] = nr69;
                stein[69] = nr70;
                stein[70] = nr71;
                stein[71] = nr72;
                stein[72] = nr73;
                stein[73] = nr74;
                stein[74] = nr75;
                stein[75] = nr76;
                stein[76] = nr77;
                stein[77] = nr78;
                stein[78] = nr79;
                stein[79] = nr80;
                stein[80] = nr81;
                stein[81] = nr82;
                stein[82] = nr83;
                stein[83] = nr84;
                stein[84] = nr85;
                stein[85] = nr86;
                stein[86] = nr87;
                stein[87] = nr88;
                stein[88] = nr89;
                stein[89] = nr90;
                stein[90] = nr91;
                stein[91] = nr92;
                stein[92] = nr93;
                stein[93] = nr94;
                stein[94] = nr95;
                stein[95] = nr96;
                stein[96] = nr97;
                stein[97] = nr98;
                stein[98] = nr99;
                stein[99] = nr100;
                stein[100] = nr101;
                stein[101] = nr102;
                stein[102] = nr103;
                stein[103] = nr104;
                stein[104] = nr105;
                stein[105] = nr106;
                stein[106] = nr107;
                stein[107] = nr108;
                stein[108] = nr109;
                stein[109] = nr110;
                stein[110] = nr111;
                stein[111] = nr112;
                stein[112] = nr113;
                stein[113] = nr114;
                stein[114] = nr115;
                stein[115] = nr116;
                stein[116] = nr117;
                stein[117] = nr118;
                stein[118] = nr119;
                stein[119] = nr120;
                stein[120] = nr121;
                stein[121] = nr122;
                stein[122] = nr123;
                stein[123] = nr124;
                stein[124] = nr125;
                stein[125] = nr126;
                stein[126] = nr127;
                stein[127] = nr128;
                stein[128] = nr129;
                stein[129] = nr130;
                stein[130] = nr131;
                stein[131] = nr132;
                stein[132] = nr133;
                stein[133] = nr134;
                stein[134] = nr135;
                stein[135] = nr136;
                stein[136] = nr137;
                stein[137] = nr138;
                stein[138] = nr139;
                stein[139] = nr140;
                stein[140] = nr141;
                stein[141] = nr142;
                stein[142] = nr143;
                stein[143] = nr144;
                stein[144] = nr145;
                stein[145] = nr146;
                stein[146] = nr147;
                stein[147] = nr148;
                stein[148] = nr149;
                stein[149] = nr150;
                stein[150] = nr151;
                stein[151] = nr152;
                stein[152] = nr153;
                stein[153] = nr154;
                stein[154] = nr155;
                stein[155] = nr156;
                stein[156] = nr157;
                stein[157] = nr158;
                stein[158] = nr159;
                stein[159] = nr160;
                stein[160] = nr161;
                stein[161] = nr162;
                stein[162] = nr163;
                stein[163] = nr164;
                stein[164] = nr165;
                stein[165] = nr166;
                stein[166] = nr167;
                stein[167] = nr168;
                stein[168] = nr169;
                stein[169] = nr170;
                stein[170] = nr171;
                stein[171] = nr172;
                stein[172] = nr173;
                stein[173] = nr174;
                stein[174] = nr175;
                stein[175] = nr176;
                stein[176] = nr177;
                stein[177] = nr178;
                stein[178] = nr179;
                stein[179] = nr180;
                stein[180] = nr181;
                stein[181] = nr182;
                stein[182] = nr183;
                stein[183] = nr184;
                stein[184] = nr185;
                stein[185] = nr186;
                stein[186] = nr187;
                stein[187] = nr188;
                stein[188] = nr189;
                stein[189] = nr190;
                stein[190] = nr191;
                stein[191] = nr192;
                stein[192] = nr193;
                stein[193] = nr194;
                stein[194] = nr195;
                stein[195] = nr196;
                stein[196] = nr197;
                stein[197] = nr198;
                stein[198] = nr199;
                stein[199] = nr200;
                stein[200] = nr201;
                stein[201] = nr202;
                stein[202] = nr203;
                stein[203] = nr204;
                stein[204] = nr205;
                stein[205] = nr206;
                stein[206] = nr207;
                stein[207] = nr208;
                stein[208] = nr209;
                stein[209] = nr210;
                stein[210] = nr211;
                stein[211] = nr212;
                stein[212] = nr213;
                stein[213] = nr214;
                stein[214] = nr215;
                stein[215] = nr216;
                stein[216] = nr217;
                stein[217] = nr218;
                stein[218] = nr219;
                stein[219] = nr220;
                stein[220] = nr221;
                stein[221] = nr222;
                stein[222] = nr223;
                stein[223] = nr224;
                stein[224] = nr225;
                stein[225] = nr226;
                stein[226] = nr227;
                stein[227] = nr228;
                stein[228] = nr229;
                stein[229] = nr230;
                stein[230] = nr231;
                stein[231] = nr232;
                stein[232] = nr233;
                stein[233] = nr234;
                stein[234] = nr235;
                stein[235] = nr236;
                stein[236] = nr237;
                stein[237] = nr238;
                stein[238] = nr239;
                stein[239] = nr240;
                stein[240] = nr241;
                stein[241] = nr242;
                stein[242] = nr243;
                stein[243] = nr244;
                stein[244] = nr245;
                stein[245] = nr246;
                stein[246] = nr247;
                stein[247] = nr248;
                stein[248] = nr249;
                stein[249] = nr250;
                stein[250] = nr251;
                stein[251] = nr252;
                stein[252] = nr253;
                stein[253] = nr254;
                stein[254] = nr255;
                stein[255] = nr256;
                stein[256] = nr257;
                stein[257] = nr258;
                stein[258] = nr259;
                stein[259] = nr260;
                stein[260] = nr261;
                stein[261] = nr262;
                stein[262] = nr263;
                stein[263] = nr264;
                stein[264] = nr265;
                stein[265] = nr266;
                stein[266] = nr267;
                stein[267] = nr268;
                stein[268] = nr269;
                stein[269] = nr270;
                stein[270] = nr271;
                stein[271] = nr272;
                stein[272] = nr273;
                stein[273] = nr274;
                stein[274] = nr275;
                stein[275] = nr276;
                stein[276] = nr277;
                stein[277] = nr278;
                stein[278] = nr279;
                stein[279] = nr280;
                stein[280] = nr281;
                stein[281] = nr282;
                stein[282] = nr283;
                stein[283] = nr284;
                stein[284] = nr285;
                stein[285] = nr286;
            }
            else
            {
                // Single-sided list of 162 entries. Groups of 24 keep only their first 12; for
                // example group 2 keeps nr3 to nr14 and drops nr15 to nr26. Group 10 keeps 4 of
                // its 8, and groups 1, 8, 11 and 15 stay whole. The count works out as 14 + 10 ×
                // 12 + 4 + 24 = 162.
                stein = new Stein[162];
                stein[0] = nr1;
                stein[1] = nr2;
                stein[2] = nr3;
                stein[3] = nr4;
                stein[4] = nr5;
                stein[5] = nr6;
                stein[6] = nr7;
                stein[7] = nr8;
                stein[8] = nr9;
                stein[9] = nr10;
                stein[10] = nr11;
                stein[11] = nr12;
                stein[12] = nr13;
                stein[13] = nr14;
                stein[14] = nr27;
                stein[15] = nr28;
                stein[16] = nr29;
                stein[17] = nr30;
                stein[18] = nr31;
                stein[19] = nr32;
                stein[20] = nr33;
                stein[21] = nr34;
                stein[22] = nr35;
                stein[23] = nr36;
                stein[24] = nr37;
                stein[25] = nr38;
                stein[26] = nr51;
                stein[27] = nr52;
                stein[28] = nr53;
                stein[29] = nr54;
                stein[30] = nr55;
                stein[31] = nr56;
                stein[32] = nr57;
                stein[33] = nr58;
                stein[34] = nr59;
                stein[35] = nr60;
                stein[36] = nr61;
                stein[37] = nr62;
                stein[38] = nr75;
                stein[39] = nr76;
                stein[40] = nr77;
                stein[41] = nr78;
                stein[42] = nr79;
                stein[43] = nr80;
                stein[44] = nr81;
                stein[45] = nr82;
                stein[46] = nr83;
                stein[47] = nr84;
                stein[48] = nr85;
                stein[49] = nr86;
                stein[50] = nr99;
                stein[51] = nr100;
                stein[52] = nr101;
                stein[53] = nr102;
                stein[54] = nr103;
                stein[55] = nr104;
                stein[56] = nr105;
                stein[57] = nr106;
                stein[58] = nr107;
                stein[59] = nr108;
                stein[60] = nr109;
                stein[61] = nr110;
                stein[62] = nr123;
                stein[63] = nr124;
                stein[64] = nr125;
                stein[65] = nr126;
                stein[66] = nr127;
                stein[67] = nr128;
                stein[68] = nr129;
                stein[69] = nr130;
                stein[70] = nr131;
                stein[71] = nr132;
                stein[72] = nr133;
                stein[73] = nr134;
                stein[74] = nr147;
                stein[75] = nr148;
                stein[76] = nr149;
                stein[77] = nr150;
                stein[78] = nr151;
                stein[79] = nr152;
                stein[80] = nr153;
                stein[81] = nr154;
                stein[82] = nr155;
                stein[83] = nr156;
                stein[84] = nr157;
                stein[85] = nr158;
                stein[86] = nr159;
                stein[87] = nr160;
                stein[88] = nr161;
                stein[89] = nr162;
                stein[90] = nr163;
                stein[91] = nr164;
                stein[92] = nr165;
                stein[93] = nr166;
                stein[94] = nr167;
                stein[95] = nr168;
                stein[96] = nr169;
                stein[97] = nr170;
                stein[98] = nr183;
                stein[99] = nr184;
                stein[100] = nr185;
                stein[101] = nr186;
                stein[102] = nr191;
                stein[103] = nr192;
                stein[104] = nr193;
                stein[105] = nr194;
                stein[106] = nr195;
                stein[107] = nr196;
                stein[108] = nr197;
                stein[109] = nr198;
                stein[110] = nr199;
                stein[111] = nr200;
                stein[112] = nr201;
                stein[113] = nr202;
                stein[114] = nr203;
                stein[115] = nr204;
                stein[116] = nr205;
                stein[117] = nr206;
                stein[118] = nr207;
                stein[119] = nr208;
                stein[120] = nr209;
                stein[121] = nr210;
                stein[122] = nr211;
                stein[123] = nr212;
                stein[124] = nr213;
                stein[125] = nr214;
                stein[126] = nr227;
                stein[127] = nr228;
                stein[128] = nr229;
                stein[129] = nr230;
                stein[130] = nr231;
                stein[131] = nr232;
                stein[132] = nr233;
                stein[133] = nr234;
                stein[134] = nr235;
                stein[135] = nr236;
                stein[136] = nr237;
                stein[137] = nr238;
                stein[138] = nr251;
                stein[139] = nr252;
                stein[140] = nr253;
                stein[141] = nr254;
                stein[142] = nr255;
                stein[143] = nr256;
                stein[144] = nr257;
                stein[145] = nr258;
                stein[146] = nr259;
                stein[147] = nr260;
                stein[148] = nr261;
                stein[149] = nr262;
                stein[150] = nr275;
                stein[151] = nr276;
                stein[152] = nr277;
                stein[153] = nr278;
                stein[154] = nr279;
                stein[155] = nr280;
                stein[156] = nr281;
                stein[157] = nr282;
                stein[158] = nr283;
                stein[159] = nr284;
                stein[160] = nr285;
                stein[161] = nr286;
            }

            // This reset goes together with the new Matrix below. AnzahlZeilen is the next free
            // row, so an old count would start writing after rows that are now empty.
            AnzahlZeilen = 0;
            // 50000 rows by 70 columns, all zero. Every row written needs AnzahlZeilen below
            // 50000, and every column computed in the row loop must be below 70. A piece set or
            // board that pushes either past this makes the write throw IndexOutOfRangeException.
            Matrix = new int[50000, 70];
            // There is room for 1000 selected pieces, but each group is appended at most once, so
            // sn never exceeds the length of stein. That is 286 at most with all 15 groups chosen
            // in double-sided mode, and 162 in single-sided mode.
            Stein[] newstein = new Stein[1000];
            // sn counts the filled slots of newstein and is the end bound of the row loop. Slots
            // at sn and above stay null and are never read.
            int sn = 0;

            //--------------------------------Umrechnen der Nr. aus current.txt------------------

            if (Convert.ToInt32(bin[binzaehler][0].ToString()) == 1)
            {
                // Position 0 of bin[binzaehler] switches group 1. The position is turned into text
                // and parsed with Convert.ToInt32, so only a value of exactly 1 selects the group.
                // 0 or any other number skips it, and text that is not an integer throws
                // FormatException. If positions 0 and 1 hold 1 and 0, group 1 is taken and group 2
                // skipped.
                for (int n = 0; n < stein.Length; n++)
                {
                    // Only entries whose Id equals the group number are taken, in their order in
                    // stein, so group 1 yields nr1 then nr2. The whole array is scanned once for
                    // every chosen group, 15 scans at most.
                    if (stein[n].Id == 1)
                    {
                        // newstein holds what copy() returns. move() is later called only through
                        // newstein, and stein is a local list rebuilt on each call.
                        newstein[sn] = stein[n].copy();
                        // Appending in group order keeps newstein sorted by group. With groups 1
                        // and 2 chosen in double-sided mode, slots 0 and 1 hold group 1 and slots
                        // 2 to 25 hold group 2.
                        sn++;
                    }
                }
            }
            // Position 1 switches group 2. Its entries land after any group-1 entries, so a
            // group's slot range in newstein depends on which lower groups were chosen.
            if (Convert.ToInt32(bin[binzaehler][1].ToString()) == 1)
            {
                for (int n = 0; n < stein.Length; n++)
                {
                    if (stein[n].Id == 2)
                    {
                        newstein[sn] = stein[n].copy();
                        sn++;
                    }
                }
            }
            // Position 2 switches group 3: 24 entries double-sided, 12 single-sided. Continuing
            // the example with groups 1 to 3 chosen in double-sided mode, group 3 fills slots 26
            // to 49 and sn ends at 50.
            if (Convert.ToInt32(bin[binzaehler][2].ToString()) == 1)
            {
                for (int n = 0; n < stein.Length; n++)
                {
                    if (stein[n].Id == 3)
                    {
                        newstein[sn] = stein[n].copy();
                        sn++;
                    }
                }
            }
            // Position 3 switches group 4, which adds 24 or 12 entries just as group 3 does.
            if (Convert.ToInt32(bin[binzaehler][3].ToString()) == 1)
            {
                for (int n = 0; n < stein.Length; n++)
                {
                    if (stein[n].Id == 4)
                    {
                        newstein[sn] = stein[n].copy();
                        sn++;
                    }
                }
            }
            // Position 4 switches group 5, again 24 entries double-sided and 12 single-sided.
            if (Convert.ToInt32(bin[binzaehler][4].ToString()) == 1)
            {
                for (int n = 0; n < stein.Length; n++)
                {
                    if (stein[n].Id == 5)
                    {
                        newstein[sn] = stein[n].copy();
                        sn++;
                    }
                }
            }
            // Position 5 switches group 6, with the same 24 or 12 split.
            if (Convert.ToInt32(bin[binzaehler][5].ToString()) == 1)
            {
                for (int n = 0; n < stein.Length; n++)
                {
                    if (stein[n].Id == 6)
                    {
                        newstein[sn] = stein[n].copy();
                        sn++;
                    }
                }
            }
            // Position 6 switches group 7, with the same 24 or 12 split.
            if (Convert.ToInt32(bin[binzaehler][6].ToString()) == 1)
            {
                for (int n = 0; n < stein.Length; n++)
                {
                    if (stein[n].Id == 7)
                    {
                        newstein[sn] = stein[n].copy();
                        sn++;
                    }
                }
            }
            // Position 7 switches group 8, which has 12 entries and adds all of them in either
            // mode.
            if (Convert.ToInt32(bin[binzaehler][7].ToString()) == 1)
            {
                for (int n = 0; n < stein.Length; n++)
                {
                    if (stein[n].Id == 8)
                    {
                        newstein[sn] = stein[n].copy();
                        sn++;
                    }
                }
            }
            // Position 8 switches group 9, adding 24 entries double-sided or 12 single-sided.
            if (Convert.ToInt32(bin[binzaehler][8].ToString()) == 1)
            {
                for (int n = 0; n < stein.Length; n++)
                {
                    if (stein[n].Id == 9)
                    {
                        newstein[sn] = stein[n].copy();
                        sn++;
                    }
                }
            }
            // Position 9 switches group 10, the smallest group after group 1: it adds 8 entries
            // double-sided and 4 single-sided.
            if (Convert.ToInt32(bin[binzaehler][9].ToString()) == 1)
            {
                for (int n = 0; n < stein.Length; n++)
                {
                    if (stein[n].Id == 10)
                    {
                        newstein[sn] = stein[n].copy();
                        sn++;
                    }
                }
            }
            // Position 10 switches group 11, which adds its 12 entries in either mode.
            if (Convert.ToInt32(bin[binzaehler][10].ToString()) == 1)
            {
                for (int n = 0; n < stein.Length; n++)
                {
                    if (stein[n].Id == 11)
                    {
                        newstein[sn] = stein[n].copy();
                        sn++;
                    }
                }
            }
            // Position 11 switches group 12, with 24 or 12 entries depending on the list.
            if (Convert.ToInt32(bin[binzaehler][11].ToString()) == 1)
            {
                for (int n = 0; n < stein.Length; n++)
                {
                    if (stein[n].Id == 12)
                    {
                        newstein[sn] = stein[n].copy();
                        sn++;
                    }
                }
            }
            // Position 12 switches group 13, with 24 or 12 entries.
            if (Convert.ToInt32(bin[binzaehler][12].ToString()) == 1)
            {
                for (int n = 0; n < stein.Length; n++)
                {
                    if (stein[n].Id == 13)
                    {
                        newstein[sn] = stein[n].copy();
                        sn++;
                    }
                }
            }
            // Position 13 switches group 14, with 24 or 12 entries.
            if (Convert.ToInt32(bin[binzaehler][13].ToString()) == 1)
            {
                for (int n = 0; n < stein.Length; n++)
                {
                    if (stein[n].Id == 14)
                    {
                        newstein[sn] = stein[n].copy();
                        sn++;
                    }
                }
            }
            // Position 14 switches group 15, the last one read, so bin[binzaehler] must provide
            // positions 0 to 14; anything after position 14 is not looked at here. Group 15 adds
            // its 12 entries in either mode.
            if (Convert.ToInt32(bin[binzaehler][14].ToString()) == 1)
            {
                for (int n = 0; n < stein.Length; n++)
                {
                    if (stein[n].Id == 15)
                    {
                        newstein[sn] = stein[n].copy();
                        sn++;
                    }
                }
            }
            //--------------------------------Umrechnen der Nr. aus current.txt------------------

            //----------------Umrechnen der benutzten Button-Nummern ------------------------              
            for (int i = 0; i < sn; i++)
            {
                // j only counts tries: each selected piece is checked Welt.Buttonanzahl times,
                // with one move() after every check. With 50 selected pieces and a
                // Welt.Buttonanzahl of 60, that is 3000 checks and at most 3000 rows.
                for (int j = 1; j <= Welt.Buttonanzahl; j++)
                {
                    // Both tests must pass for a row to be written. Because && short-circuits,
                    // SteinIstInFigur is not called when IstImSpielfeld returns false.
                    if (newstein[i].IstImSpielfeld() && SteinIstInFigur(newstein[i]))
                    {

                        // Group column: sortId maps an Id to a 1-based column number, hence the
                        // -1. For Id 3 the code reads sortId[2]; if that held 4, column 3 is set.
                        // All pieces of one group share this column, and it stays apart from the
                        // cell columns only while the looked-up value is 10 or less.
                        Matrix[AnzahlZeilen, (sortId[newstein[i].Id - 1]) - 1] = 1;


                        // Cell columns start at 10. ButtonW1 counts from 1 while
                        // ButtonnummernReverse is indexed from 0. For ButtonW1 = 7 the code reads
                        // ButtonnummernReverse[6], and a value of 15 there sets column 25. With 70
                        // columns, a looked-up value above 59 throws. Cells are set to 1 rather
                        // than added, so two of the six cells mapping to one column leave a single
                        // 1.
                        Matrix[AnzahlZeilen, (ButtonnummernReverse[newstein[i].ButtonW1 - 1] + 10)] = 1;//-1,+10

                        //-1 hier - da sonst index out of bounds 

                        Matrix[AnzahlZeilen, (ButtonnummernReverse[newstein[i].ButtonW2 - 1] + 10)] = 1;

                        //hier -1 diesselbe Begründung
                        Matrix[AnzahlZeilen, (ButtonnummernReverse[newstein[i].ButtonW3 - 1] + 10)] = 1;
                        //-1 hier - da sonst index out of bounds 
                        Matrix[AnzahlZeilen, (ButtonnummernReverse[newstein[i].ButtonW4 - 1] + 10)] = 1;
                        //-1 hier - da sonst index out of bounds 
                        Matrix[AnzahlZeilen, (ButtonnummernReverse[newstein[i].ButtonW5 - 1] + 10)] = 1;
                        //-1 hier - da sonst index out of bounds 
                        Matrix[AnzahlZeilen, (ButtonnummernReverse[newstein[i].ButtonW6 - 1] + 10)] = 1;
                        // The row count advances only when a row was written, so rows stay packed
                        // from 0 upward. After the loop AnzahlZeilen is the number of valid rows,
                        // and it must still be below 50000 before each write.
                        AnzahlZeilen++;
                    }
                    // move() is called on every try, passing or not, so the next check runs on the
                    // piece as move() left it. After the inner loop each object in newstein stays
                    // in its last state. A later call builds a new newstein and does not reuse
                    // these objects.
                    newstein[i].move();
                }
            }
            //----------------Umrechnen der benutzten Buttons-Nummern ------------------------ 


        }//MatrixErzeugen10 Ende

    }//class Form1:Form Ende
}//namespace Tetra Ende
