/*
 * Builds a 0/1 matrix of placement rows. Each row marks one id column, found through sortId, and
 * six button columns, found through ButtonnummernReverse and shifted by 6. The method first calls
 * ButtonnummernUmrechnen6 and creates the 286 fixed Stein entries. It then narrows them to a
 * two-sided or one-sided list according to radioButtondoppelseitig, and copies every entry of each
 * id whose position in bin[binzaehler] reads 1 into a local array. Each copied entry is stepped
 * through Welt.Buttonanzahl states with move, and every state that passes IstImSpielfeld and
 * SteinIstInFigur becomes a new row. Matrix and AnzahlZeilen are fields of the form and are
 * replaced on every call, so an earlier call's rows are lost.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Tetra
{
    public partial class Form1 : Form
    {
        #region Spielbrett
        /// <summary>
        /// Erzeugt die Dancing-Links Matrix (Line 1 bis Line 6)
        /// </summary>
        public void MatrixErzeugen6(int binzaehler)
        {
            // Runs before anything else here. The row loop below indexes ButtonnummernReverse and
            // sortId, which this method reads but never assigns, so whatever state those need must
            // already be in place once the rows are built.
            ButtonnummernUmrechnen6();

            #region Figuren

            // Every call builds all 286 Stein objects afresh. The first argument is the id that
            // the selection below compares with Id, and the other twelve arguments come in six
            // pairs. Entries of one id sit together, in ascending id order. Id 1 has 2 entries,
            // ids 2 to 7, 9 and 12 to 14 have 24 each, id 10 has 8, and ids 8, 11 and 15 have 12 each.
            Stein stein1 = new Stein(1, 1, 1, 1, 2, 1, 3, 1, 4, 1, 5, 1, 6);
            // Id 1 has only stein1 and stein2, and both lists keep both, so id 1 adds 2 entries to
            // feld in either mode.
            Stein stein2 = new Stein(1, 2, 1, 2, 2, 2, 3, 2, 4, 2, 5, 2, 6);
            // stein3 to stein14 are the first half of id 2's block and the only id 2 entries the
            // one-sided list takes. The lists below name each variable by hand, so adding,
            // removing or reordering an entry here means editing both of them to match.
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
            // stein15 to stein26 appear only in the two-sided list. With radioButtondoppelseitig
            // unchecked, none of them can reach feld.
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
            // Id 3 starts here: stein27 to stein38 are the half kept by both lists.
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
            // stein39 to stein50, the second half of id 3, are used only when
            // radioButtondoppelseitig is checked.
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
            // Id 4: stein51 to stein62 are in both lists, and stein63 to stein74 only in the
            // two-sided one.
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
            // Id 5: stein75 to stein86 are in both lists, and stein87 to stein98 only in the
            // two-sided one.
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
            // Id 6: stein99 to stein110 are in both lists, and stein111 to stein122 only in the
            // two-sided one.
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
            // Id 7: stein123 to stein134 are in both lists, and stein135 to stein146 only in the
            // two-sided one.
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
            // Id 8 is not split: all 12 entries, stein147 to stein158, are in both lists, so both
            // radio button choices give id 8 the same entries.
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
            // Id 9: stein159 to stein170 are in both lists, and stein171 to stein182 only in the
            // two-sided one.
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
            // Id 10 has the smallest split block: stein183 to stein186 are in both lists, and
            // stein187 to stein190 only in the two-sided one.
            Stein stein183 = new Stein(10, 1, 10, 1, 11, 2, 2, 2, 3, 2, 7, 2, 12);
            Stein stein184 = new Stein(10, 1, 3, 1, 4, 1, 11, 1, 12, 2, 1, 2, 2);
            Stein stein185 = new Stein(10, 2, 4, 2, 5, 3, 2, 3, 3, 3, 7, 3, 12);
            Stein stein186 = new Stein(10, 2, 3, 2, 4, 2, 11, 2, 12, 3, 7, 3, 8);
            Stein stein187 = new Stein(10, 1, 9, 1, 10, 2, 1, 2, 2, 2, 11, 2, 12);
            Stein stein188 = new Stein(10, 1, 2, 1, 3, 1, 10, 1, 11, 2, 1, 2, 6);
            Stein stein189 = new Stein(10, 2, 3, 2, 4, 3, 1, 3, 2, 3, 11, 3, 12);
            Stein stein190 = new Stein(10, 2, 2, 2, 3, 2, 10, 2, 11, 3, 7, 3, 12);
            // Id 11 is kept whole in both lists, stein191 to stein202, like ids 1, 8 and 15.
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
            // Id 12: stein203 to stein214 are in both lists, and stein215 to stein226 only in the
            // two-sided one.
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
            // Id 13: stein227 to stein238 are in both lists, and stein239 to stein250 only in the
            // two-sided one.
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
            // Id 14: stein251 to stein262 are in both lists, and stein263 to stein274 only in the
            // two-sided one.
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
            // Id 15 closes the set and is kept whole in both lists. The selection below looks for
            // no id above 15, so an entry with a higher id would never reach feld.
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
            #endregion

            // steinBlock is the only list the id selection reads, so the radio button decides,
            // before any bin check, which entries can become rows. With radioButtondoppelseitig
            // unchecked, each split id hands half as many entries to the row loop.
            List<Stein> steinBlock;
            // The two-sided list holds all 286 entries. The one-sided list keeps only the first
            // half of each id's block for ids 2 to 7, 9, 10 and 12 to 14 (12 of 24, or 4 of 8 for
            // id 10), and keeps ids 1, 8, 11 and 15 whole, giving 162 entries. Both lists stay in
            // ascending order.
            if (radioButtondoppelseitig.Checked)
            {
                // Mit gespiegelten Steinen
                steinBlock = new List<Stein>{stein1, stein2, stein3, stein4, stein5, stein6, stein7, stein8, stein9, stein10,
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
                                             stein281, stein282, stein283, stein284, stein285, stein286};
            }
            else
            {
                // Ohne gespiegelten Steine
                steinBlock = new List<Stein>{stein1, stein2, stein3, stein4, stein5, stein6, stein7, stein8, stein9, stein10,
                                             stein11, stein12, stein13, stein14, stein27, stein28, stein29, stein30, stein31, stein32,
                                             stein33, stein34, stein35, stein36, stein37, stein38, stein51, stein52, stein53, stein54,
                                             stein55, stein56, stein57, stein58, stein59, stein60, stein61, stein62, stein75, stein76,
                                             stein77, stein78, stein79, stein80, stein81, stein82, stein83, stein84, stein85, stein86,
                                             stein99, stein100, stein101, stein102, stein103, stein104, stein105, stein106, stein107, stein108,
                                             stein109, stein110, stein123, stein124, stein125, stein126, stein127, stein128, stein129, stein130,
                                             stein131, stein132, stein133, stein134, stein147, stein148, stein149, stein150, stein151, stein152,
                                             stein153, stein154, stein155, stein156, stein157, stein158, stein159, stein160, stein161, stein162,
                                             stein163, stein164, stein165, stein166, stein167, stein168, stein169, stein170, stein183, stein184,
                                             stein185, stein186, stein191, stein192, stein193, stein194, stein195, stein196, stein197, stein198,
                                             stein199, stein200, stein201, stein202, stein203, stein204, stein205, stein206, stein207, stein208,
                                             stein209, stein210, stein211, stein212, stein213, stein214, stein227, stein228, stein229, stein230,
                                             stein231, stein232, stein233, stein234, stein235, stein236, stein237, stein238, stein251, stein252,
                                             stein253, stein254, stein255, stein256, stein257, stein258, stein259, stein260, stein261, stein262,
                                             stein275, stein276, stein277, stein278, stein279, stein280, stein281, stein282, stein283, stein284,
                                             stein285, stein286};
            }

            // Reset before filling so that AnzahlZeilen counts only this call's rows. It also
            // serves as the index of the next free row in Matrix, so it must start at 0 for the
            // first placement to land in row 0.
            AnzahlZeilen = 0;

            // A fresh array replaces the previous one, so every cell starts at 0 and only cells
            // set in the loop below read 1. It has 42 columns and room for 50000 rows. The rows
            // written never exceed feldIndex × Welt.Buttonanzahl: for example, 14 entries over 100
            // states give at most 1400 rows.
            Matrix = new int[50000, 42];

            // Receives the copies the selection makes. At most 286 entries can be selected (all of
            // the two-sided list), so the 1000 slots are never all used.
            Stein[] feld = new Stein[1000];
            // Counts the filled slots of feld and later bounds the row loop. Slots at or past it
            // stay null and are never read.
            int feldIndex = 0;
            // Position k of bin[binzaehler] switches on id k + 1 when it reads 1. Any other number
            // skips the id, and a value that is not a number makes Convert.ToInt32 throw a
            // FormatException. Example: positions 0 and 14 set and the rest 0 give feld the 2
            // entries of id 1 followed by the 12 of id 15, so feldIndex ends at 14.
            if (Convert.ToInt32(bin[binzaehler][0].ToString()) == 1)
            {
                // Scans all of steinBlock for the id rather than jumping to a block, so an id's
                // entries are found wherever they sit. They enter feld in list order. Only the
                // results of copy() go into feld, and those are what the row loop later calls
                // move() on.
                for (int i = 0; i < steinBlock.Count; i++){ if (steinBlock[i].Id == 1) {feld[feldIndex] = steinBlock[i].copy(); feldIndex++;}}
            }
            // Ids are taken in ascending order of their bin position, so feld holds all selected
            // entries of a lower id before those of a higher one. Example: only position 1 set
            // gives 24 entries (stein3 to stein26) two-sided, or 12 (stein3 to stein14) one-sided.
            if (Convert.ToInt32(bin[binzaehler][1].ToString()) == 1)
            {
                for (int i = 0; i < steinBlock.Count; i++){ if (steinBlock[i].Id == 2) {feld[feldIndex] = steinBlock[i].copy(); feldIndex++;}}
            }
            if (Convert.ToInt32(bin[binzaehler][2].ToString()) == 1)
            {
                for (int i = 0; i < steinBlock.Count; i++){ if (steinBlock[i].Id == 3) {feld[feldIndex] = steinBlock[i].copy(); feldIndex++;}}
            }
            if (Convert.ToInt32(bin[binzaehler][3].ToString()) == 1)
            {
                for (int i = 0; i < steinBlock.Count; i++){ if (steinBlock[i].Id == 4) {feld[feldIndex] = steinBlock[i].copy(); feldIndex++;}}
            }
            if (Convert.ToInt32(bin[binzaehler][4].ToString()) == 1)
            {
                for (int i = 0; i < steinBlock.Count; i++){ if (steinBlock[i].Id == 5) {feld[feldIndex] = steinBlock[i].copy(); feldIndex++;}}
            }
            if (Convert.ToInt32(bin[binzaehler][5].ToString()) == 1)
            {
                for (int i = 0; i < steinBlock.Count; i++){ if (steinBlock[i].Id == 6) {feld[feldIndex] = steinBlock[i].copy(); feldIndex++;}}
            }
            if (Convert.ToInt32(bin[binzaehler][6].ToString()) == 1)
            {
                for (int i = 0; i < steinBlock.Count; i++){ if (steinBlock[i].Id == 7) {feld[feldIndex] = steinBlock[i].copy(); feldIndex++;}}
            }
            if (Convert.ToInt32(bin[binzaehler][7].ToString()) == 1)
            {
                for (int i = 0; i < steinBlock.Count; i++){ if (steinBlock[i].Id == 8) {feld[feldIndex] = steinBlock[i].copy(); feldIndex++;}}
            }
            if (Convert.ToInt32(bin[binzaehler][8].ToString()) == 1)
            {
                for (int i = 0; i < steinBlock.Count; i++){ if (steinBlock[i].Id == 9) {feld[feldIndex] = steinBlock[i].copy(); feldIndex++;}}
            }
            // Id 10 adds 8 entries with the two-sided list and 4 with the one-sided one, the
            // fewest of any split id.
            if (Convert.ToInt32(bin[binzaehler][9].ToString()) == 1)
            {
                for (int i = 0; i < steinBlock.Count; i++){ if (steinBlock[i].Id == 10) {feld[feldIndex] = steinBlock[i].copy(); feldIndex++;}}
            }
            // Id 11 adds its 12 entries whatever the radio button says, because both lists hold it
            // whole.
            if (Convert.ToInt32(bin[binzaehler][10].ToString()) == 1)
            {
                for (int i = 0; i < steinBlock.Count; i++){ if (steinBlock[i].Id == 11) {feld[feldIndex] = steinBlock[i].copy(); feldIndex++;}}
            }
            if (Convert.ToInt32(bin[binzaehler][11].ToString()) == 1)
            {
                for (int i = 0; i < steinBlock.Count; i++){ if (steinBlock[i].Id == 12) {feld[feldIndex] = steinBlock[i].copy(); feldIndex++;}}
            }
            if (Convert.ToInt32(bin[binzaehler][12].ToString()) == 1)
            {
                for (int i = 0; i < steinBlock.Count; i++){ if (steinBlock[i].Id == 13) {feld[feldIndex] = steinBlock[i].copy(); feldIndex++;}}
            }
            if (Convert.ToInt32(bin[binzaehler][13].ToString()) == 1)
            {
                for (int i = 0; i < steinBlock.Count; i++){ if (steinBlock[i].Id == 14) {feld[feldIndex] = steinBlock[i].copy(); feldIndex++;}}
            }
            // Position 14 is the last one read, so bin[binzaehler] must have at least 15
            // positions. A shorter one throws an exception when the check reaches the first
            // missing index, after the earlier ids have already been copied.
            if (Convert.ToInt32(bin[binzaehler][14].ToString()) == 1)
            {
                for (int i = 0; i < steinBlock.Count; i++){ if (steinBlock[i].Id == 15) {feld[feldIndex] = steinBlock[i].copy(); feldIndex++;}}
            }
            // Rows come out grouped in feld order: all accepted states of feld[0] first, then
            // those of feld[1], and so on. Row order therefore follows the id order set by the
            // selection.
            for (int j = 0; j < feldIndex; j++)
            {
                // i is only a counter: each entry is tested at Welt.Buttonanzahl successive
                // states, one per move call. If Welt.Buttonanzahl is 0 or less, no entry is
                // tested, and Matrix stays all zeros with AnzahlZeilen at 0.
                for (int i = 1; i <= Welt.Buttonanzahl; i++)
                {
                    // Both checks must pass before a row is written. IstImSpielfeld runs first,
                    // and && skips SteinIstInFigur when it fails. A state that fails either check
                    // leaves no trace in Matrix but is still followed by the move call below.
                    if (feld[j].IstImSpielfeld() && SteinIstInFigur(feld[j]))
                    {
                        // Marks the id column. sortId is indexed with Id - 1 and its value is
                        // taken as 1-based, so for Id 3 with sortId[2] = 2 the 1 goes into column
                        // 1. All entries of one id write into this same column.
                        Matrix[AnzahlZeilen, sortId[feld[j].Id - 1] - 1] = 1;
                        // Marks the column of the first button. ButtonW1 is taken as 1-based when
                        // indexing ButtonnummernReverse, and the mapped value is shifted by 6,
                        // past columns 0 to 5. For example, ButtonW1 = 8 with
                        // ButtonnummernReverse[7] = 5 sets column 11. A mapped value above 35
                        // would reach past column 41 and throw.
                        Matrix[AnzahlZeilen, ButtonnummernReverse[feld[j].ButtonW1 - 1] + 6] = 1;
                        // Repeats the mapping for the remaining buttons. If two buttons map to the
                        // same column, that cell is simply set to 1 again, so a row can hold fewer
                        // than seven ones.
                        Matrix[AnzahlZeilen, ButtonnummernReverse[feld[j].ButtonW2 - 1] + 6] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[feld[j].ButtonW3 - 1] + 6] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[feld[j].ButtonW4 - 1] + 6] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[feld[j].ButtonW5 - 1] + 6] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[feld[j].ButtonW6 - 1] + 6] = 1;

                        // Advances only inside the if, so rejected states use no row. After the
                        // loops, rows 0 to AnzahlZeilen - 1 are the filled ones and the rest stay
                        // zero.
                        AnzahlZeilen++;
                    }
                    // Runs on every pass, accepted or not, so the state tested on pass i is the
                    // copy's starting state moved i - 1 times. After the last pass the entry has
                    // moved Welt.Buttonanzahl times. Because feld is local, that final state is
                    // not used afterwards.
                    feld[j].move();
                }
            }
        }
        #endregion
    }
}
