/*
 * Builds the 0/1 row table that the rest of the form reads through the shared fields Matrix and
 * AnzahlZeilen, with one row for each accepted placement of a piece. MatrixErzeugen9 first calls
 * ButtonnummernUmrechnen9. It then declares 286 fixed Stein templates and narrows them to all 286
 * or a fixed subset of 162, depending on radioButtondoppelseitig. From those it keeps only the
 * templates whose Id is switched on by the digit entry bin[binzaehler]. Each kept template is
 * copied and stepped through Welt.Buttonanzahl positions with move(). Every position that passes
 * IstImSpielfeld and SteinIstInFigur becomes a row holding one column for the piece and six
 * columns for its cells, and each call replaces the table built by the previous call.
 */
using System;
using System.Windows.Forms;


namespace Tetra
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// binzaehler picks which entry of bin drives the selection. That entry must offer at least
        /// 15 positions, with position k standing for Id k+1, and each checked position must
        /// convert to an integer. The result is not returned but left in Matrix, with AnzahlZeilen
        /// rows in use. Example: an entry starting 101 followed by twelve zeros selects Ids 1 and 3
        /// only. That gives 2 + 24 = 26 copies in two-sided mode, or 2 + 12 = 14 copies when
        /// radioButtondoppelseitig is unchecked.
        /// </summary>
        public void MatrixErzeugen9(int binzaehler)
        {
           
          
            // This is the first call, made once per build, before any template is created and
            // before the row loops at the end read ButtonnummernReverse and sortId.
            ButtonnummernUmrechnen9();
            
            // The templates come in groups by their first argument, which runs from 1 to 15, the
            // same range the selection blocks below compare Id against. The remaining twelve
            // arguments come in six pairs, and every accepted row later gets six cell columns,
            // ButtonW1 to ButtonW6. Group 1 has only these two entries, and both appear in the
            // one-sided and the two-sided list.
            Stein stein1 = new Stein(1, 1, 1, 1, 2, 1, 3, 1, 4, 1, 5, 1, 6);
            Stein stein2 = new Stein(1, 2, 1, 2, 2, 2, 3, 2, 4, 2, 5, 2, 6);
             
            // Group 2 has 24 entries, stein3 to stein26. The one-sided list keeps only the first
            // twelve, stein3 to stein14.
            Stein stein3 = new Stein(2, 1, 1, 1, 2, 1, 3, 1, 6, 2, 1, 2, 6);
            Stein stein4 = new Stein(2, 1, 7, 1, 8, 1, 9, 1, 10, 2, 1, 2, 2);
            Stein stein5 = new Stein(2, 1, 2, 1, 3, 1, 8, 1, 9, 1, 10, 1, 11);
            Stein stein6 = new Stein(2, 1, 3, 1, 4, 2, 3, 2, 4, 2, 5, 2, 6);
            Stein stein7 = new Stein(2, 1, 10, 1, 11, 2, 1, 2, 4, 2, 5, 2, 6);
            Stein stein8 = new Stein(2, 1, 1, 1, 2, 1, 5, 1, 6, 1, 11, 1, 12);
            Stein stein9 = new Stein(2, 2, 1, 2, 2, 2, 3, 2, 6, 3, 7, 3, 12);
            Stein stein10 = new Stein(2, 2, 1, 2, 2, 2, 3, 2, 4, 3, 1, 3, 2);
            Stein stein11 = new Stein(2, 2, 2, 2, 3, 2, 8, 2, 9, 2, 10, 2, 11);
            Stein stein12 = new Stein(2, 2, 3, 2, 4, 3, 9, 3, 10, 3, 11, 3, 12);
            Stein stein13 = new Stein(2, 2, 4, 2, 5, 3, 1, 3, 4, 3, 5, 3, 6);
            Stein stein14 = new Stein(2, 2, 1, 2, 2, 2, 5, 2, 6, 2, 11, 2, 12);
            Stein stein15 = new Stein(2, 1, 1, 1, 4, 1, 5, 1, 6, 2, 1, 2, 6);
            Stein stein16 = new Stein(2, 1, 7, 1, 8, 1, 11, 1, 12, 2, 1, 2, 2);
            Stein stein17 = new Stein(2, 1, 2, 1, 3, 1, 7, 1, 8, 1, 9, 1, 12);
            Stein stein18 = new Stein(2, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein stein19 = new Stein(2, 1, 10, 1, 11, 2, 2, 2, 3, 2, 4, 2, 5);
            Stein stein20 = new Stein(2, 1, 3, 1, 4, 1, 5, 1, 6, 1, 11, 1, 12);
            Stein stein21 = new Stein(2, 2, 1, 2, 4, 2, 5, 2, 6, 3, 7, 3, 12);
            Stein stein22 = new Stein(2, 2, 1, 2, 2, 2, 5, 2, 6, 3, 1, 3, 2);
            Stein stein23 = new Stein(2, 2, 2, 2, 3, 2, 7, 2, 8, 2, 9, 2, 12);
            Stein stein24 = new Stein(2, 2, 3, 2, 4, 3, 7, 3, 8, 3, 9, 3, 10);
            Stein stein25 = new Stein(2, 2, 4, 2, 5, 3, 2, 3, 3, 3, 4, 3, 5);
            Stein stein26 = new Stein(2, 2, 3, 2, 4, 2, 5, 2, 6, 2, 11, 2, 12);
            // Group 3 has 24 entries, stein27 to stein50. The one-sided list keeps stein27 to
            // stein38.
            Stein stein27 = new Stein(3, 1, 3, 1, 4, 1, 5, 1, 6, 1, 10, 1, 11);
            Stein stein28 = new Stein(3, 1, 1, 1, 4, 1, 5, 1, 6, 2, 5, 2, 6);
            Stein stein29 = new Stein(3, 1, 7, 1, 8, 1, 11, 1, 12, 2, 1, 2, 6);
            Stein stein30 = new Stein(3, 1, 1, 1, 2, 1, 7, 1, 8, 1, 9, 1, 12);
            Stein stein31 = new Stein(3, 1, 2, 1, 3, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein stein32 = new Stein(3, 1, 9, 1, 10, 2, 2, 2, 3, 2, 4, 2, 5);
            Stein stein33 = new Stein(3, 2, 3, 2, 4, 2, 5, 2, 6, 2, 10, 2, 11);
            Stein stein34 = new Stein(3, 2, 1, 2, 4, 2, 5, 2, 6, 3, 11, 3, 12);
            Stein stein35 = new Stein(3, 2, 1, 2, 2, 2, 5, 2, 6, 3, 1, 3, 6);
            Stein stein36 = new Stein(3, 2, 1, 2, 2, 2, 7, 2, 8, 2, 9, 2, 12);
            Stein stein37 = new Stein(3, 2, 2, 2, 3, 3, 7, 3, 8, 3, 9, 3, 10);
            Stein stein38 = new Stein(3, 2, 3, 2, 4, 3, 2, 3, 3, 3, 4, 3, 5);
            Stein stein39 = new Stein(3, 1, 1, 1, 2, 1, 3, 1, 6, 2, 1, 2, 2);
            Stein stein40 = new Stein(3, 1, 7, 1, 8, 1, 9, 1, 10, 2, 2, 2, 3);
            Stein stein41 = new Stein(3, 1, 3, 1, 4, 1, 8, 1, 9, 1, 10, 1, 11);
            Stein stein42 = new Stein(3, 1, 4, 1, 5, 2, 3, 2, 4, 2, 5, 2, 6);
            Stein stein43 = new Stein(3, 1, 11, 1, 12, 2, 1, 2, 4, 2, 5, 2, 6);
            Stein stein44 = new Stein(3, 1, 1, 1, 2, 1, 5, 1, 6, 1, 7, 1, 12);
            Stein stein45 = new Stein(3, 2, 1, 2, 2, 2, 3, 2, 6, 3, 7, 3, 8);
            Stein stein46 = new Stein(3, 2, 1, 2, 2, 2, 3, 2, 4, 3, 2, 3, 3);
            Stein stein47 = new Stein(3, 2, 3, 2, 4, 2, 8, 2, 9, 2, 10, 2, 11);
            Stein stein48 = new Stein(3, 2, 4, 2, 5, 3, 9, 3, 10, 3, 11, 3, 12);
            Stein stein49 = new Stein(3, 2, 5, 2, 6, 3, 1, 3, 4, 3, 5, 3, 6);
            Stein stein50 = new Stein(3, 2, 1, 2, 2, 2, 5, 2, 6, 2, 7, 2, 12);
            // Group 4 has 24 entries, stein51 to stein74. The one-sided list keeps stein51 to
            // stein62.
            Stein stein51 = new Stein(4, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 6);
            Stein stein52 = new Stein(4, 1, 10, 1, 11, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein stein53 = new Stein(4, 1, 2, 1, 3, 1, 4, 1, 5, 1, 11, 1, 12);
            Stein stein54 = new Stein(4, 1, 3, 1, 4, 1, 5, 1, 6, 2, 1, 2, 6);
            Stein stein55 = new Stein(4, 1, 7, 1, 10, 1, 11, 1, 12, 2, 1, 2, 2);
            Stein stein56 = new Stein(4, 1, 2, 1, 3, 1, 7, 1, 8, 1, 11, 1, 12);
            Stein stein57 = new Stein(4, 2, 3, 2, 4, 3, 7, 3, 8, 3, 9, 3, 12);
            Stein stein58 = new Stein(4, 2, 4, 2, 5, 3, 1, 3, 2, 3, 3, 3, 4);
            Stein stein59 = new Stein(4, 2, 2, 2, 3, 2, 4, 2, 5, 2, 11, 2, 12);
            Stein stein60 = new Stein(4, 2, 3, 2, 4, 2, 5, 2, 6, 3, 7, 3, 12);
            Stein stein61 = new Stein(4, 2, 1, 2, 4, 2, 5, 2, 6, 3, 1, 3, 2);
            Stein stein62 = new Stein(4, 2, 2, 2, 3, 2, 7, 2, 8, 2, 11, 2, 12);
            Stein stein63 = new Stein(4, 1, 3, 1, 4, 2, 1, 2, 4, 2, 5, 2, 6);
            Stein stein64 = new Stein(4, 1, 10, 1, 11, 2, 1, 2, 2, 2, 5, 2, 6);
            Stein stein65 = new Stein(4, 1, 1, 1, 2, 1, 3, 1, 6, 1, 11, 1, 12);
            Stein stein66 = new Stein(4, 1, 1, 1, 2, 1, 3, 1, 4, 2, 1, 2, 6);
            Stein stein67 = new Stein(4, 1, 8, 1, 9, 1, 10, 1, 11, 2, 1, 2, 2);
            Stein stein68 = new Stein(4, 1, 2, 1, 3, 1, 9, 1, 10, 1, 11, 1, 12);
            Stein stein69 = new Stein(4, 2, 3, 2, 4, 3, 7, 3, 10, 3, 11, 3, 12);
            Stein stein70 = new Stein(4, 2, 4, 2, 5, 3, 1, 3, 2, 3, 5, 3, 6);
            Stein stein71 = new Stein(4, 2, 1, 2, 2, 2, 3, 2, 6, 2, 11, 2, 12);
            Stein stein72 = new Stein(4, 2, 1, 2, 2, 2, 3, 2, 4, 3, 7, 3, 12);
            Stein stein73 = new Stein(4, 2, 2, 2, 3, 2, 4, 2, 5, 3, 1, 3, 2);
            Stein stein74 = new Stein(4, 2, 2, 2, 3, 2, 9, 2, 10, 2, 11, 2, 12);
            // Group 5 has 24 entries, stein75 to stein98. The one-sided list keeps stein75 to
            // stein86.
            Stein stein75 = new Stein(5, 1, 1, 1, 2, 1, 9, 1, 10, 1, 11, 1, 12);
            Stein stein76 = new Stein(5, 1, 2, 1, 3, 2, 1, 2, 4, 2, 5, 2, 6);
            Stein stein77 = new Stein(5, 1, 9, 1, 10, 2, 1, 2, 2, 2, 5, 2, 6);
            Stein stein78 = new Stein(5, 1, 1, 1, 2, 1, 3, 1, 6, 1, 10, 1, 11);
            Stein stein79 = new Stein(5, 1, 1, 1, 2, 1, 3, 1, 4, 2, 5, 2, 6);
            Stein stein80 = new Stein(5, 1, 8, 1, 9, 1, 10, 1, 11, 2, 1, 2, 6);
            Stein stein81 = new Stein(5, 2, 1, 2, 2, 2, 9, 2, 10, 2, 11, 2, 12);
            Stein stein82 = new Stein(5, 2, 2, 2, 3, 3, 7, 3, 10, 3, 11, 3, 12);
            Stein stein83 = new Stein(5, 2, 3, 2, 4, 3, 1, 3, 2, 3, 5, 3, 6);
            Stein stein84 = new Stein(5, 2, 1, 2, 2, 2, 3, 2, 6, 2, 10, 2, 11);
            Stein stein85 = new Stein(5, 2, 1, 2, 2, 2, 3, 2, 4, 3, 11, 3, 12);
            Stein stein86 = new Stein(5, 2, 2, 2, 3, 2, 4, 2, 5, 3, 1, 3, 6);
            Stein stein87 = new Stein(5, 1, 4, 1, 5, 2, 1, 2, 2, 2, 3, 2, 6);
            Stein stein88 = new Stein(5, 1, 11, 1, 12, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein stein89 = new Stein(5, 1, 2, 1, 3, 1, 4, 1, 5, 1, 7, 1, 12);
            Stein stein90 = new Stein(5, 1, 3, 1, 4, 1, 5, 1, 6, 2, 1, 2, 2);
            Stein stein91 = new Stein(5, 1, 7, 1, 10, 1, 11, 1, 12, 2, 2, 2, 3);
            Stein stein92 = new Stein(5, 1, 3, 1, 4, 1, 7, 1, 8, 1, 11, 1, 12);
            Stein stein93 = new Stein(5, 2, 4, 2, 5, 3, 7, 3, 8, 3, 9, 3, 12);
            Stein stein94 = new Stein(5, 2, 5, 2, 6, 3, 1, 3, 2, 3, 3, 3, 4);
            Stein stein95 = new Stein(5, 2, 2, 2, 3, 2, 4, 2, 5, 2, 7, 2, 12);
            Stein stein96 = new Stein(5, 2, 3, 2, 4, 2, 5, 2, 6, 3, 7, 3, 8);
            Stein stein97 = new Stein(5, 2, 1, 2, 4, 2, 5, 2, 6, 3, 2, 3, 3);
            Stein stein98 = new Stein(5, 2, 3, 2, 4, 2, 7, 2, 8, 2, 11, 2, 12);
            // Group 6 has 24 entries, stein99 to stein122. The one-sided list keeps stein99 to
            // stein110.
            Stein stein99 = new Stein(6, 1, 2, 1, 3, 1, 4, 1, 5, 1, 10, 1, 11);
            Stein stein100 = new Stein(6, 1, 3, 1, 4, 1, 5, 1, 6, 2, 5, 2, 6);
            Stein stein101 = new Stein(6, 1, 7, 1, 10, 1, 11, 1, 12, 2, 1, 2, 6);
            Stein stein102 = new Stein(6, 1, 1, 1, 2, 1, 7, 1, 8, 1, 11, 1, 12);
            Stein stein103 = new Stein(6, 1, 2, 1, 3, 2, 1, 2, 2, 2, 3, 2, 6);
            Stein stein104 = new Stein(6, 1, 9, 1, 10, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein stein105 = new Stein(6, 2, 2, 2, 3, 2, 4, 2, 5, 2, 10, 2, 11);
            Stein stein106 = new Stein(6, 2, 3, 2, 4, 2, 5, 2, 6, 3, 11, 3, 12);
            Stein stein107 = new Stein(6, 2, 1, 2, 4, 2, 5, 2, 6, 3, 1, 3, 6);
            Stein stein108 = new Stein(6, 2, 1, 2, 2, 2, 7, 2, 8, 2, 11, 2, 12);
            Stein stein109 = new Stein(6, 2, 2, 2, 3, 3, 7, 3, 8, 3, 9, 3, 12);
            Stein stein110 = new Stein(6, 2, 3, 2, 4, 3, 1, 3, 2, 3, 3, 3, 4);
            Stein stein111 = new Stein(6, 1, 1, 1, 2, 1, 3, 1, 6, 1, 7, 1, 12);
            Stein stein112 = new Stein(6, 1, 1, 1, 2, 1, 3, 1, 4, 2, 1, 2, 2);
            Stein stein113 = new Stein(6, 1, 8, 1, 9, 1, 10, 1, 11, 2, 2, 2, 3);
            Stein stein114 = new Stein(6, 1, 3, 1, 4, 1, 9, 1, 10, 1, 11, 1, 12);
            Stein stein115 = new Stein(6, 1, 4, 1, 5, 2, 1, 2, 4, 2, 5, 2, 6);
            Stein stein116 = new Stein(6, 1, 11, 1, 12, 2, 1, 2, 2, 2, 5, 2, 6);
            Stein stein117 = new Stein(6, 2, 1, 2, 2, 2, 3, 2, 6, 2, 7, 2, 12);
            Stein stein118 = new Stein(6, 2, 1, 2, 2, 2, 3, 2, 4, 3, 7, 3, 8);
            Stein stein119 = new Stein(6, 2, 2, 2, 3, 2, 4, 2, 5, 3, 2, 3, 3);
            Stein stein120 = new Stein(6, 2, 3, 2, 4, 2, 9, 2, 10, 2, 11, 2, 12);
            Stein stein121 = new Stein(6, 2, 4, 2, 5, 3, 7, 3, 10, 3, 11, 3, 12);
            Stein stein122 = new Stein(6, 2, 11, 2, 12, 3, 7, 3, 8, 3, 11, 3, 12);
            // Group 7 has 24 entries, stein123 to stein146. The one-sided list keeps stein123 to
            // stein134.
            Stein stein123 = new Stein(7, 1, 2, 1, 3, 1, 4, 1, 5, 2, 5, 2, 6);
            Stein stein124 = new Stein(7, 1, 9, 1, 10, 1, 11, 1, 12, 2, 1, 2, 6);
            Stein stein125 = new Stein(7, 1, 1, 1, 2, 1, 7, 1, 10, 1, 11, 1, 12);
            Stein stein126 = new Stein(7, 1, 2, 1, 3, 2, 1, 2, 2, 2, 5, 2, 6);
            Stein stein127 = new Stein(7, 1, 9, 1, 10, 2, 1, 2, 2, 2, 3, 2, 6);
            Stein stein128 = new Stein(7, 1, 1, 1, 2, 1, 3, 1, 4, 1, 10, 1, 11);
            Stein stein129 = new Stein(7, 2, 2, 2, 3, 2, 4, 2, 5, 3, 11, 3, 12);
            Stein stein130 = new Stein(7, 2, 3, 2, 4, 2, 5, 2, 6, 3, 1, 3, 6);
            Stein stein131 = new Stein(7, 2, 1, 2, 2, 2, 7, 2, 10, 2, 11, 2, 12);
            Stein stein132 = new Stein(7, 2, 2, 2, 3, 3, 7, 3, 8, 3, 11, 3, 12);
            Stein stein133 = new Stein(7, 2, 3, 2, 4, 3, 1, 3, 2, 3, 3, 3, 6);
            Stein stein134 = new Stein(7, 2, 1, 2, 2, 2, 3, 2, 4, 2, 10, 2, 11);
            Stein stein135 = new Stein(7, 1, 9, 1, 10, 1, 11, 1, 12, 2, 2, 2, 3);
            Stein stein136 = new Stein(7, 1, 3, 1, 4, 1, 7, 1, 10, 1, 11, 1, 12);
            Stein stein137 = new Stein(7, 1, 4, 1, 5, 2, 1, 2, 2, 2, 5, 2, 6);
            Stein stein138 = new Stein(7, 1, 11, 1, 12, 2, 1, 2, 2, 2, 3, 2, 6);
            Stein stein139 = new Stein(7, 1, 1, 1, 2, 1, 3, 1, 4, 1, 7, 1, 12);
            Stein stein140 = new Stein(7, 1, 2, 1, 3, 1, 4, 1, 5, 2, 1, 2, 2);
            Stein stein141 = new Stein(7, 2, 3, 2, 4, 2, 5, 2, 6, 3, 2, 3, 3);
            Stein stein142 = new Stein(7, 2, 3, 2, 4, 2, 7, 2, 10, 2, 11, 2, 12);
            Stein stein143 = new Stein(7, 2, 4, 2, 5, 3, 7, 3, 8, 3, 11, 3, 12);
            Stein stein144 = new Stein(7, 2, 5, 2, 6, 3, 1, 3, 2, 3, 3, 3, 6);
            Stein stein145 = new Stein(7, 2, 1, 2, 2, 2, 3, 2, 4, 2, 7, 2, 12);
            Stein stein146 = new Stein(7, 2, 2, 2, 3, 2, 4, 2, 5, 3, 7, 3, 8);
            // Group 8 has only 12 entries, stein147 to stein158, and all of them are in both
            // lists.
            Stein stein147 = new Stein(8, 1, 3, 1, 4, 2, 1, 2, 2, 2, 5, 2, 6);
            Stein stein148 = new Stein(8, 1, 10, 1, 11, 2, 1, 2, 2, 2, 3, 2, 6);
            Stein stein149 = new Stein(8, 1, 1, 1, 2, 1, 3, 1, 4, 1, 11, 1, 12);
            Stein stein150 = new Stein(8, 1, 2, 1, 3, 1, 4, 1, 5, 2, 1, 2, 6);
            Stein stein151 = new Stein(8, 1, 9, 1, 10, 1, 11, 1, 12, 2, 1, 2, 2);
            Stein stein152 = new Stein(8, 1, 2, 1, 3, 1, 7, 1, 10, 1, 11, 1, 12);
            Stein stein153 = new Stein(8, 2, 3, 2, 4, 3, 7, 3, 8, 3, 11, 3, 12);
            Stein stein154 = new Stein(8, 2, 4, 2, 5, 3, 1, 3, 2, 3, 3, 3, 6);
            Stein stein155 = new Stein(8, 2, 1, 2, 2, 2, 3, 2, 4, 2, 11, 2, 12);
            Stein stein156 = new Stein(8, 2, 2, 2, 3, 2, 4, 2, 5, 3, 7, 3, 12);
            Stein stein157 = new Stein(8, 2, 3, 2, 4, 2, 5, 2, 6, 3, 1, 3, 2);
            Stein stein158 = new Stein(8, 2, 2, 2, 3, 2, 7, 2, 10, 2, 11, 2, 12);
            // Group 9 has 24 entries, stein159 to stein182. The one-sided list keeps stein159 to
            // stein170.
            Stein stein159 = new Stein(9, 1, 10, 1, 11, 2, 1, 2, 2, 2, 7, 2, 12);
            Stein stein160 = new Stein(9, 1, 2, 1, 3, 1, 11, 1, 12, 2, 1, 2, 2);
            Stein stein161 = new Stein(9, 1, 9, 1, 10, 2, 2, 2, 3, 2, 7, 2, 12);
            Stein stein162 = new Stein(9, 1, 3, 1, 4, 1, 10, 1, 11, 2, 1, 2, 2);
            Stein stein163 = new Stein(9, 1, 10, 1, 11, 2, 2, 2, 3, 2, 11, 2, 12);
            Stein stein164 = new Stein(9, 1, 3, 1, 4, 1, 11, 1, 12, 2, 1, 2, 6);
            Stein stein165 = new Stein(9, 2, 4, 2, 5, 3, 1, 3, 2, 3, 7, 3, 12);
            Stein stein166 = new Stein(9, 2, 2, 2, 3, 2, 11, 2, 12, 3, 7, 3, 8);
            Stein stein167 = new Stein(9, 2, 3, 2, 4, 3, 2, 3, 3, 3, 7, 3, 12);
            Stein stein168 = new Stein(9, 2, 3, 2, 4, 2, 10, 2, 11, 3, 7, 3, 8);
            Stein stein169 = new Stein(9, 2, 4, 2, 5, 3, 2, 3, 3, 3, 11, 3, 12);
            Stein stein170 = new Stein(9, 2, 3, 2, 4, 2, 11, 2, 12, 3, 7, 3, 12);
            Stein stein171 = new Stein(9, 1, 3, 1, 4, 1, 10, 1, 11, 2, 1, 2, 6);
            Stein stein172 = new Stein(9, 1, 10, 1, 11, 2, 1, 2, 2, 2, 11, 2, 12);
            Stein stein173 = new Stein(9, 1, 2, 1, 3, 1, 11, 1, 12, 2, 1, 2, 6);
            Stein stein174 = new Stein(9, 1, 9, 1, 10, 2, 1, 2, 2, 2, 7, 2, 12);
            Stein stein175 = new Stein(9, 1, 2, 1, 3, 1, 10, 1, 11, 2, 1, 2, 2);
            Stein stein176 = new Stein(9, 1, 9, 1, 10, 2, 2, 2, 3, 2, 11, 2, 12);
            Stein stein177 = new Stein(9, 2, 3, 2, 4, 2, 10, 2, 11, 3, 7, 3, 12);
            Stein stein178 = new Stein(9, 2, 4, 2, 5, 3, 1, 3, 2, 3, 11, 3, 12);
            Stein stein179 = new Stein(9, 2, 2, 2, 3, 2, 11, 2, 12, 3, 7, 3, 12);
            Stein stein180 = new Stein(9, 2, 3, 2, 4, 3, 1, 3, 2, 3, 7, 3, 12);
            Stein stein181 = new Stein(9, 2, 2, 2, 3, 2, 10, 2, 11, 3, 7, 3, 8);
            Stein stein182 = new Stein(9, 2, 3, 2, 4, 3, 2, 3, 3, 3, 11, 3, 12);
            // Group 10 has 8 entries, stein183 to stein190. The one-sided list keeps only the
            // first four, stein183 to stein186.
            Stein stein183 = new Stein(10, 1, 10, 1, 11, 2, 2, 2, 3, 2, 7, 2, 12);
            Stein stein184 = new Stein(10, 1, 3, 1, 4, 1, 11, 1, 12, 2, 1, 2, 2);
            Stein stein185 = new Stein(10, 2, 4, 2, 5, 3, 2, 3, 3, 3, 7, 3, 12);
            Stein stein186 = new Stein(10, 2, 3, 2, 4, 2, 11, 2, 12, 3, 7, 3, 8);
            Stein stein187 = new Stein(10, 1, 9, 1, 10, 2, 1, 2, 2, 2, 11, 2, 12);
            Stein stein188 = new Stein(10, 1, 2, 1, 3, 1, 10, 1, 11, 2, 1, 2, 6);
            Stein stein189 = new Stein(10, 2, 3, 2, 4, 3, 1, 3, 2, 3, 11, 3, 12);
            Stein stein190 = new Stein(10, 2, 2, 2, 3, 2, 10, 2, 11, 3, 7, 3, 12);
            // Group 11 has 12 entries, stein191 to stein202, and all are in both lists. From this
            // group on, the pairs reach 4 in their first number and 18 in their second, beyond the
            // 3 and 12 seen in groups 1 to 10.
            Stein stein191 = new Stein(11, 1, 2, 1, 3, 2, 1, 2, 2, 2, 7, 2, 12);
            Stein stein192 = new Stein(11, 1, 9, 1, 10, 2, 2, 2, 3, 3, 7, 3, 8);
            Stein stein193 = new Stein(11, 1, 9, 1, 10, 1, 16, 1, 17, 2, 2, 2, 3);
            Stein stein194 = new Stein(11, 1, 3, 1, 4, 1, 10, 1, 11, 2, 11, 2, 12);
            Stein stein195 = new Stein(11, 1, 10, 1, 11, 2, 11, 2, 12, 3, 7, 3, 12);
            Stein stein196 = new Stein(11, 1, 17, 1, 18, 2, 1, 2, 2, 2, 7, 2, 12);
            Stein stein197 = new Stein(11, 2, 2, 2, 3, 3, 7, 3, 8, 3, 13, 3, 18);
            Stein stein198 = new Stein(11, 2, 3, 2, 4, 3, 2, 3, 3, 4, 1, 4, 2);
            Stein stein199 = new Stein(11, 2, 3, 2, 4, 2, 10, 2, 11, 3, 2, 3, 3);
            Stein stein200 = new Stein(11, 2, 3, 2, 4, 2, 10, 2, 11, 3, 17, 3, 18);
            Stein stein201 = new Stein(11, 2, 4, 2, 5, 3, 11, 3, 12, 4, 1, 4, 6);
            Stein stein202 = new Stein(11, 2, 11, 2, 12, 3, 1, 3, 2, 3, 7, 3, 12);
            // Group 12 has 24 entries, stein203 to stein226. The one-sided list keeps stein203 to
            // stein214.
            Stein stein203 = new Stein(12, 1, 9, 1, 10, 1, 17, 1, 18, 2, 2, 2, 3);
            Stein stein204 = new Stein(12, 1, 3, 1, 4, 1, 10, 1, 11, 2, 7, 2, 12);
            Stein stein205 = new Stein(12, 1, 4, 1, 5, 2, 5, 2, 6, 3, 1, 3, 2);
            Stein stein206 = new Stein(12, 1, 17, 1, 18, 2, 2, 2, 3, 2, 7, 2, 12);
            Stein stein207 = new Stein(12, 1, 3, 1, 4, 2, 1, 2, 2, 2, 7, 2, 12);
            Stein stein208 = new Stein(12, 1, 10, 1, 11, 2, 2, 2, 3, 3, 7, 3, 8);
            Stein stein209 = new Stein(12, 2, 3, 2, 4, 2, 11, 2, 12, 3, 2, 3, 3);
            Stein stein210 = new Stein(12, 2, 3, 2, 4, 2, 10, 2, 11, 3, 13, 3, 18);
            Stein stein211 = new Stein(12, 2, 4, 2, 5, 3, 11, 3, 12, 4, 1, 4, 2);
            Stein stein212 = new Stein(12, 2, 11, 2, 12, 3, 2, 3, 3, 3, 7, 3, 12);
            Stein stein213 = new Stein(12, 2, 3, 2, 4, 3, 7, 3, 8, 3, 13, 3, 18);
            Stein stein214 = new Stein(12, 2, 4, 2, 5, 3, 2, 3, 3, 4, 1, 4, 2);
            Stein stein215 = new Stein(12, 1, 2, 1, 3, 1, 10, 1, 11, 2, 11, 2, 12);
            Stein stein216 = new Stein(12, 1, 3, 1, 4, 2, 5, 2, 6, 3, 1, 3, 6);
            Stein stein217 = new Stein(12, 1, 16, 1, 17, 2, 1, 2, 2, 2, 7, 2, 12);
            Stein stein218 = new Stein(12, 1, 2, 1, 3, 2, 1, 2, 2, 2, 11, 2, 12);
            Stein stein219 = new Stein(12, 1, 9, 1, 10, 2, 2, 2, 3, 3, 7, 3, 12);
            Stein stein220 = new Stein(12, 1, 9, 1, 10, 1, 16, 1, 17, 2, 1, 2, 2);
            Stein stein221 = new Stein(12, 2, 2, 2, 3, 2, 10, 2, 11, 3, 17, 3, 18);
            Stein stein222 = new Stein(12, 2, 3, 2, 4, 3, 11, 3, 12, 4, 1, 4, 6);
            Stein stein223 = new Stein(12, 2, 10, 2, 11, 3, 1, 3, 2, 3, 7, 3, 12);
            Stein stein224 = new Stein(12, 2, 2, 2, 3, 3, 7, 3, 8, 3, 17, 3, 18);
            Stein stein225 = new Stein(12, 2, 3, 2, 4, 3, 2, 3, 3, 4, 1, 4, 6);
            Stein stein226 = new Stein(12, 2, 3, 2, 4, 2, 10, 2, 11, 3, 1, 3, 2);
            // Group 13 has 24 entries, stein227 to stein250. The one-sided list keeps stein227 to
            // stein238.
            Stein stein227 = new Stein(13, 1, 4, 1, 5, 1, 11, 1, 12, 2, 1, 2, 6);
            Stein stein228 = new Stein(13, 1, 11, 1, 12, 2, 1, 2, 2, 2, 7, 2, 12);
            Stein stein229 = new Stein(13, 1, 2, 1, 3, 1, 7, 1, 12, 2, 1, 2, 2);
            Stein stein230 = new Stein(13, 1, 9, 1, 10, 2, 2, 2, 3, 2, 7, 2, 8);
            Stein stein231 = new Stein(13, 1, 3, 1, 4, 1, 10, 1, 11, 2, 2, 2, 3);
            Stein stein232 = new Stein(13, 1, 10, 1, 11, 2, 3, 2, 4, 2, 11, 2, 12);
            Stein stein233 = new Stein(13, 2, 4, 2, 5, 2, 11, 2, 12, 3, 7, 3, 12);
            Stein stein234 = new Stein(13, 2, 5, 2, 6, 3, 1, 3, 2, 3, 7, 3, 12);
            Stein stein235 = new Stein(13, 2, 2, 2, 3, 2, 7, 2, 12, 3, 7, 3, 8);
            Stein stein236 = new Stein(13, 2, 3, 2, 4, 3, 2, 3, 3, 3, 7, 3, 8);
            Stein stein237 = new Stein(13, 2, 3, 2, 4, 2, 10, 2, 11, 3, 8, 3, 9);
            Stein stein238 = new Stein(13, 2, 4, 2, 5, 3, 3, 3, 4, 3, 11, 3, 12);
            Stein stein239 = new Stein(13, 1, 2, 1, 3, 1, 9, 1, 10, 2, 1, 2, 2);
            Stein stein240 = new Stein(13, 1, 9, 1, 10, 2, 2, 2, 3, 2, 10, 2, 11);
            Stein stein241 = new Stein(13, 1, 3, 1, 4, 1, 10, 1, 11, 2, 5, 2, 6);
            Stein stein242 = new Stein(13, 1, 10, 1, 11, 2, 1, 2, 6, 2, 11, 2, 12);
            Stein stein243 = new Stein(13, 1, 1, 1, 2, 1, 11, 1, 12, 2, 1, 2, 6);
            Stein stein244 = new Stein(13, 1, 8, 1, 9, 2, 1, 2, 2, 2, 7, 2, 12);
            Stein stein245 = new Stein(13, 2, 2, 2, 3, 2, 9, 2, 10, 3, 7, 3, 8);
            Stein stein246 = new Stein(13, 2, 3, 2, 4, 3, 2, 3, 3, 3, 10, 3, 11);
            Stein stein247 = new Stein(13, 2, 3, 2, 4, 2, 10, 2, 11, 3, 11, 3, 12);
            Stein stein248 = new Stein(13, 2, 4, 2, 5, 3, 1, 3, 6, 3, 11, 3, 12);
            Stein stein249 = new Stein(13, 2, 1, 2, 2, 2, 11, 2, 12, 3, 7, 3, 12);
            Stein stein250 = new Stein(13, 2, 2, 2, 3, 3, 1, 3, 2, 3, 7, 3, 12);
            // Group 14 has 24 entries, stein251 to stein274. The one-sided list keeps stein251 to
            // stein262.
            Stein stein251 = new Stein(14, 1, 9, 1, 10, 2, 1, 2, 2, 2, 7, 2, 8);
            Stein stein252 = new Stein(14, 1, 2, 1, 3, 1, 10, 1, 11, 2, 2, 2, 3);
            Stein stein253 = new Stein(14, 1, 9, 1, 10, 2, 3, 2, 4, 2, 11, 2, 12);
            Stein stein254 = new Stein(14, 1, 4, 1, 5, 1, 10, 1, 11, 2, 1, 2, 6);
            Stein stein255 = new Stein(14, 1, 11, 1, 12, 2, 1, 2, 2, 2, 11, 2, 12);
            Stein stein256 = new Stein(14, 1, 2, 1, 3, 1, 7, 1, 12, 2, 1, 2, 6);
            Stein stein257 = new Stein(14, 2, 3, 2, 4, 3, 1, 3, 2, 3, 7, 3, 8);
            Stein stein258 = new Stein(14, 2, 2, 2, 3, 2, 10, 2, 11, 3, 8, 3, 9);
            Stein stein259 = new Stein(14, 2, 3, 2, 4, 3, 3, 3, 4, 3, 11, 3, 12);
            Stein stein260 = new Stein(14, 2, 4, 2, 5, 2, 10, 2, 11, 3, 7, 3, 12);
            Stein stein261 = new Stein(14, 2, 5, 2, 6, 3, 1, 3, 2, 3, 11, 3, 12);
            Stein stein262 = new Stein(14, 2, 2, 2, 3, 2, 7, 2, 12, 3, 7, 3, 12);
            Stein stein263 = new Stein(14, 1, 10, 1, 11, 2, 1, 2, 6, 2, 7, 2, 12);
            Stein stein264 = new Stein(14, 1, 1, 1, 2, 1, 11, 1, 12, 2, 1, 2, 2);
            Stein stein265 = new Stein(14, 1, 8, 1, 9, 2, 2, 2, 3, 2, 7, 2, 12);
            Stein stein266 = new Stein(14, 1, 3, 1, 4, 1, 9, 1, 10, 2, 1, 2, 2);
            Stein stein267 = new Stein(14, 1, 10, 1, 11, 2, 2, 2, 3, 2, 10, 2, 11);
            Stein stein268 = new Stein(14, 1, 3, 1, 4, 1, 11, 1, 12, 2, 5, 2, 6);
            Stein stein269 = new Stein(14, 2, 4, 2, 5, 3, 1, 3, 6, 3, 7, 3, 12);
            Stein stein270 = new Stein(14, 2, 1, 2, 2, 2, 11, 2, 12, 3, 7, 3, 8);
            Stein stein271 = new Stein(14, 2, 2, 2, 3, 3, 2, 3, 3, 3, 7, 3, 12);
            Stein stein272 = new Stein(14, 2, 3, 2, 4, 2, 9, 2, 10, 3, 7, 3, 8);
            Stein stein273 = new Stein(14, 2, 4, 2, 5, 3, 2, 3, 3, 3, 10, 3, 11);
            Stein stein274 = new Stein(14, 2, 3, 2, 4, 2, 11, 2, 12, 3, 11, 3, 12);
            // Group 15 has 12 entries, stein275 to stein286, and all are in both lists.
            Stein stein275 = new Stein(15, 1, 10, 1, 11, 2, 2, 2, 3, 3, 7, 3, 12);
            Stein stein276 = new Stein(15, 1, 9, 1, 10, 1, 17, 1, 18, 2, 1, 2, 2);
            Stein stein277 = new Stein(15, 1, 2, 1, 3, 1, 10, 1, 11, 2, 7, 2, 12);
            Stein stein278 = new Stein(15, 1, 3, 1, 4, 2, 5, 2, 6, 3, 1, 3, 2);
            Stein stein279 = new Stein(15, 1, 16, 1, 17, 2, 2, 2, 3, 2, 7, 2, 12);
            Stein stein280 = new Stein(15, 1, 3, 1, 4, 2, 1, 2, 2, 2, 11, 2, 12);
            Stein stein281 = new Stein(15, 2, 4, 2, 5, 3, 2, 3, 3, 4, 1, 4, 6);
            Stein stein282 = new Stein(15, 2, 3, 2, 4, 2, 11, 2, 12, 3, 1, 3, 2);
            Stein stein283 = new Stein(15, 2, 2, 2, 3, 2, 10, 2, 11, 3, 13, 3, 18);
            Stein stein284 = new Stein(15, 2, 3, 2, 4, 3, 11, 3, 12, 4, 1, 4, 2);
            Stein stein285 = new Stein(15, 2, 10, 2, 11, 3, 2, 3, 3, 3, 7, 3, 12);
            Stein stein286 = new Stein(15, 2, 3, 2, 4, 3, 7, 3, 8, 3, 17, 3, 18);
            // tetrarand holds the candidate templates for this build. Within one Id, its order is
            // the order in which copies land in steine, and so the order of their rows in Matrix.
            Stein[] tetrarand;
            // Checked takes every template. Unchecked takes 162 of them: 2 for Id 1, 12 each for
            // Ids 2 to 9 and 11 to 15, and 4 for Id 10. That is 2 + 13 × 12 + 4 = 162.
            if (radioButtondoppelseitig.Checked)
            {
                // With an explicit size and an initializer, C# requires the count of listed items
                // to equal 286 exactly. Adding or removing a template here means changing the
                // number too, or the code does not compile.
                tetrarand = new Stein[286] { stein1, stein2, stein3, stein4, stein5, stein6, stein7, stein8, stein9, stein10,
                                         stein11, stein12, stein13, stein14, stein15, stein16, stein17, stein18, stein19, stein20,
                                         stein21, stein22, stein23, stein24, stein25, stein26, stein27, stein28, stein29, stein30,
                                         stein31, stein32, stein33, stein34, stein35, stein36, stein37, stein38, stein39, stein40,
                                         stein41, stein42, stein43, stein44, stein45, stein46, stein47, stein48, stein49, stein50,
                                         stein51, stein52, stein53, stein54, stein55, stein56, stein57, stein58, stein59, stein60,
                                         stein61, stein62, stein63, stein64, stein65, stein66, stein67, stein68, stein69, stein70,
                                         stein71, stein72, stein73, stein74, stein75, stein76, stein77, stein78, stein79, stein80,
                                         stein81, stein82, stein83, stein84, stein85, stein86, stein87, stein88, stein89, stein90,
                                         stein91, stein92, stein93, stein94, stein95, stein96, stein97, stein98, stein99, stein100,
                                         stein101, stein102, stein103, stein104, stein105, stein106, stein107, stein108, stein109, stein110,
                                         stein111, stein112, stein113, stein114, stein115, stein116, stein117, stein118, stein119, stein120,
                                         stein121, stein122, stein123, stein124, stein125, stein126, stein127, stein128, stein129, stein130,
                                         stein131, stein132, stein133, stein134, stein135, stein136, stein137, stein138, stein139, stein140,
                                         stein141, stein142, stein143, stein144, stein145, stein146, stein147, stein148, stein149, stein150,
                                         stein151, stein152, stein153, stein154, stein155, stein156, stein157, stein158, stein159, stein160,
                                         stein161, stein162, stein163, stein164, stein165, stein166, stein167, stein168, stein169, stein170,
                                         stein171, stein172, stein173, stein174, stein175, stein176, stein177, stein178, stein179, stein180,
                                         stein181, stein182, stein183, stein184, stein185, stein186, stein187, stein188, stein189, stein190,
                                         stein191, stein192, stein193, stein194, stein195, stein196, stein197, stein198, stein199, stein200,
                                         stein201, stein202, stein203, stein204, stein205, stein206, stein207, stein208, stein209, stein210,
                                         stein211, stein212, stein213, stein214, stein215, stein216, stein217, stein218, stein219, stein220,
                                         stein221, stein222, stein223, stein224, stein225, stein226, stein227, stein228, stein229, stein230,
                                         stein231, stein232, stein233, stein234, stein235, stein236, stein237, stein238, stein239, stein240,
                                         stein241, stein242, stein243, stein244, stein245, stein246, stein247, stein248, stein249, stein250,
                                         stein251, stein252, stein253, stein254, stein255, stein256, stein257, stein258, stein259, stein260,
                                         stein261, stein262, stein263, stein264, stein265, stein266, stein267, stein268, stein269, stein270,
                                         stein271, stein272, stein273, stein274, stein275, stein276, stein277, stein278, stein279, stein280,
                                         stein281, stein282, stein283, stein284, stein285, stein286 };
            }
            else
            {
                // The same count rule applies to 162. The list skips whole runs of stein numbers,
                // so when adding a template, check which run it belongs to.
                tetrarand = new Stein[162] { stein1, stein2, stein3, stein4, stein5, stein6, stein7, stein8, stein9, stein10,
                                         stein11, stein12, stein13, stein14, stein27, stein28, stein29, stein30, stein31, stein32, stein33,
                                         stein34, stein35, stein36, stein37, stein38, stein51, stein52, stein53, stein54, stein55, stein56,
                                         stein57, stein58, stein59, stein60, stein61, stein62, stein75, stein76, stein77, stein78, stein79,
                                         stein80, stein81, stein82, stein83, stein84, stein85, stein86, stein99, stein100, stein101, stein102,
                                         stein103, stein104, stein105, stein106, stein107, stein108, stein109, stein110, stein123, stein124,stein125,
                                         stein126,stein127,stein128,stein129, stein130,stein131,stein132,stein133,stein134, stein147, stein148,
                                         stein149, stein150, stein151, stein152, stein153, stein154, stein155, stein156, stein157,
                                         stein158,stein159, stein160,stein161,stein162,stein163,stein164,stein165,stein166,stein167,stein168,
                                         stein169,stein170,stein183,stein184,stein185,stein186,
                                         stein191,stein192,stein193,stein194,stein195,
                                         stein196,stein197,stein198,stein199,stein200,stein201,stein202,stein203,stein204,
                                         stein205,stein206, stein207, stein208, stein209, stein210, stein211, stein212 ,
                                         stein213, stein214, stein227, stein228, stein229 ,
                                         stein230, stein231, stein232, stein233, stein234, stein235,stein236, stein237,
                                         stein238,stein251,stein252,stein253,stein254,stein255,stein256,stein257,stein258,
                                         stein259,stein260,stein261,stein262,stein275,stein276,stein277,stein278,stein279,
                                         stein280,stein281,stein282,stein283,stein284,stein285,stein286 } ;
            }
            // AnzahlZeilen is reset and Matrix is replaced by a new array, so rows from an earlier
            // call are dropped. A new int array starts as all zeros, which is why each accepted
            // row only needs its seven ones written.
            AnzahlZeilen = 0;
            // The table has room for 50000 rows and 63 columns. A build that accepts more than
            // 50000 placements, or computes a column of 63 or more, throws
            // IndexOutOfRangeException at the write below.
            Matrix = new int[50000, 63];
            // steine collects the selected copies. Its 1000 slots exceed the 286 copies that
            // selecting every Id in two-sided mode can produce.
            Stein[] steine = new Stein[1000];
            // anzahlsteine is both the number of copies collected so far and the index of the next
            // free slot in steine.
            int anzahlsteine = 0;

            // Position 0 of the entry controls Id 1. The element is turned into a string and
            // parsed, so only a value of 1 selects. A 0 or any other number skips the Id, and text
            // that is not a number makes Convert.ToInt32 throw FormatException.
            if (System.Convert.ToInt32(bin[binzaehler][0].ToString()) == 1)
            {
                // The loop scans the whole of tetrarand for matches, so group members are taken in
                // list order. Because the blocks run through Ids 1 to 15 in turn, steine ends up
                // grouped by ascending Id whatever the layout of tetrarand.
                for (int i = 0; i < tetrarand.Length; i++)
                {
                    if (tetrarand[i].Id == 1)
                    {
                        // The slot stores the result of copy(), not the template itself. Later
                        // move() calls go to these stored results and never to the entries of
                        // tetrarand.
                        steine[anzahlsteine] = tetrarand[i].copy();
                        anzahlsteine++;

                    }
                }

            }

            // Same pattern for position 1 and Id 2, which appends 24 copies in two-sided mode or
            // 12 in one-sided mode. Each later block adds one to both the position and the Id, up
            // to position 14 and Id 15.
            if (System.Convert.ToInt32(bin[binzaehler][1].ToString()) == 1)
            {

                for (int i = 0; i < tetrarand.Length; i++)
                {
                    if (tetrarand[i].Id == 2)
                    {
                        steine[anzahlsteine] = tetrarand[i].copy();
                        anzahlsteine++;

                    }
                }
            }
            // Position 2 selects Id 3, appending 24 or 12 copies.
            if (System.Convert.ToInt32(bin[binzaehler][2].ToString()) == 1)
            {
                for (int i = 0; i < tetrarand.Length; i++)
                {
                    if (tetrarand[i].Id == 3)
                    {
                        steine[anzahlsteine] = tetrarand[i].copy();
                        anzahlsteine++;

                    }
                }
            }
            // Position 3 selects Id 4, appending 24 or 12 copies.
            if (System.Convert.ToInt32(bin[binzaehler][3].ToString()) == 1)
            {
                for (int i = 0; i < tetrarand.Length; i++)
                {
                    if (tetrarand[i].Id == 4)
                    {
                        steine[anzahlsteine] = tetrarand[i].copy();
                        anzahlsteine++;

                    }
                }
            }
            // Position 4 selects Id 5, appending 24 or 12 copies.
            if (System.Convert.ToInt32(bin[binzaehler][4].ToString()) == 1)
            {
                for (int i = 0; i < tetrarand.Length; i++)
                {
                    if (tetrarand[i].Id == 5)
                    {
                        steine[anzahlsteine] = tetrarand[i].copy();
                        anzahlsteine++;

                    }
                }
            }
            // Position 5 selects Id 6, appending 24 or 12 copies.
            if (System.Convert.ToInt32(bin[binzaehler][5].ToString()) == 1)
            {
                for (int i = 0; i < tetrarand.Length; i++)
                {
                    if (tetrarand[i].Id == 6)
                    {
                        steine[anzahlsteine] = tetrarand[i].copy();
                        anzahlsteine++;

                    }
                }
            }
            // Position 6 selects Id 7, appending 24 or 12 copies.
            if (System.Convert.ToInt32(bin[binzaehler][6].ToString()) == 1)
            {
                for (int i = 0; i < tetrarand.Length; i++)
                {
                    if (tetrarand[i].Id == 7)
                    {
                        steine[anzahlsteine] = tetrarand[i].copy();
                        anzahlsteine++;

                    }
                }
            }
            // Position 7 selects Id 8, appending 12 copies in either mode.
            if (System.Convert.ToInt32(bin[binzaehler][7].ToString()) == 1)
            {
                for (int i = 0; i < tetrarand.Length; i++)
                {
                    if (tetrarand[i].Id == 8)
                    {
                        steine[anzahlsteine] = tetrarand[i].copy();
                        anzahlsteine++;

                    }
                }
            }
            // Position 8 selects Id 9, appending 24 or 12 copies.
            if (System.Convert.ToInt32(bin[binzaehler][8].ToString()) == 1)
            {
                for (int i = 0; i < tetrarand.Length; i++)
                {
                    if (tetrarand[i].Id == 9)
                    {
                        steine[anzahlsteine] = tetrarand[i].copy();
                        anzahlsteine++;

                    }
                }
            }
            // Position 9 selects Id 10, appending 8 copies in two-sided mode and 4 in one-sided
            // mode.
            if (System.Convert.ToInt32(bin[binzaehler][9].ToString()) == 1)
            {
                for (int i = 0; i < tetrarand.Length; i++)
                {
                    if (tetrarand[i].Id == 10)
                    {
                        steine[anzahlsteine] = tetrarand[i].copy();
                        anzahlsteine++;

                    }
                }
            }
            // Position 10 selects Id 11, appending 12 copies in either mode.
            if (System.Convert.ToInt32(bin[binzaehler][10].ToString()) == 1)
            {
                for (int i = 0; i < tetrarand.Length; i++)
                {
                    if (tetrarand[i].Id == 11)
                    {
                        steine[anzahlsteine] = tetrarand[i].copy();
                        anzahlsteine++;

                    }
                }
            }
            // Position 11 selects Id 12, appending 24 or 12 copies.
            if (System.Convert.ToInt32(bin[binzaehler][11].ToString()) == 1)
            {
                for (int i = 0; i < tetrarand.Length; i++)
                {
                    if (tetrarand[i].Id == 12)
                    {
                        steine[anzahlsteine] = tetrarand[i].copy();
                        anzahlsteine++;

                    }
                }
            }
            // Position 12 selects Id 13, appending 24 or 12 copies.
            if (System.Convert.ToInt32(bin[binzaehler][12].ToString()) == 1)
            {
                for (int i = 0; i < tetrarand.Length; i++)
                {
                    if (tetrarand[i].Id == 13)
                    {
                        steine[anzahlsteine] = tetrarand[i].copy();
                        anzahlsteine++;

                    }
                }
            }
            // Position 13 selects Id 14, appending 24 or 12 copies.
            if (System.Convert.ToInt32(bin[binzaehler][13].ToString()) == 1)
            {
                for (int i = 0; i < tetrarand.Length; i++)
                {
                    if (tetrarand[i].Id == 14)
                    {
                        steine[anzahlsteine] = tetrarand[i].copy();
                        anzahlsteine++;

                    }
                }
            }
            // Position 14 selects Id 15, appending 12 copies in either mode. This is the last
            // position read, so characters beyond it in the entry have no effect.
            if (System.Convert.ToInt32(bin[binzaehler][14].ToString()) == 1)
            {
                for (int i = 0; i < tetrarand.Length; i++)
                {
                    if (tetrarand[i].Id == 15)
                    {
                        steine[anzahlsteine] = tetrarand[i].copy();
                        anzahlsteine++;

                    }
                }
            }
            // This loop takes one selected copy at a time, in the order built above. If the entry
            // selects no Id, anzahlsteine is 0, no row is written, and AnzahlZeilen stays 0.
            for (int j = 0; j < anzahlsteine; j++)
            {
                // i only counts steps and is not used in the body. Each copy is tested at its
                // current position, then moved, Welt.Buttonanzahl times in all. Example: with
                // Buttonanzahl 54 the copy is tested at its start and after moves 1 to 53, and the
                // 54th move comes after the last test.
                for (int i = 1; i <= Welt.Buttonanzahl; i++)
                {
                    // A row is written only when both checks pass. Because && short-circuits,
                    // SteinIstInFigur is not called for a position where IstImSpielfeld is false.
                    if ((steine[j].IstImSpielfeld()) && (SteinIstInFigur(steine[j])))
                    {
                        // Piece column: sortId maps the 1-based Id to a 1-based column, and
                        // subtracting 1 makes it 0-based. Example: for Id 3 with sortId[2] equal
                        // to 4, the one goes into column 3. Piece columns stay clear of the cell
                        // columns, which start at 9, only while sortId yields 1 to 9.
                        Matrix[AnzahlZeilen, (sortId[steine[j].Id - 1] - 1)] = 1;
                        // Cell columns: each ButtonW value is 1-based and, reduced by 1, indexes
                        // ButtonnummernReverse; the value found plus 9 is the column. Example:
                        // ButtonW1 = 10 with ButtonnummernReverse[9] = 5 puts a one in column 14.
                        // With 63 columns, the values found must lie from 0 to 53.
                        Matrix[AnzahlZeilen, ButtonnummernReverse[steine[j].ButtonW1 - 1] + 9] = 1;
                        // If two ButtonW values lead to the same column, the second write sets an
                        // existing one again, so that row ends up with fewer than seven ones.
                        Matrix[AnzahlZeilen, ButtonnummernReverse[steine[j].ButtonW2 - 1] + 9] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[steine[j].ButtonW3 - 1] + 9] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[steine[j].ButtonW4 - 1] + 9] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[steine[j].ButtonW5 - 1] + 9] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[steine[j].ButtonW6 - 1] + 9] = 1;
                        // Only accepted placements advance the counter, so rows 0 to AnzahlZeilen
                        // - 1 are filled with no gaps between them.
                        AnzahlZeilen++;      
                    }
                    // move() runs whether or not the position was accepted, so rejected positions
                    // are still stepped past. After the inner loop the copy is left one move
                    // beyond its last tested position.
                    steine[j].move();
                }
            }
        }
    }
}
