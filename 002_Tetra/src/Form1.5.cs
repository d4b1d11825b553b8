namespace Tetra
{
    using System;
    using System.Windows.Forms;

    public partial class Form1 : Form
    {
        /// <summary>
        /// Builds the exact-cover matrix for the piece selection encoded in bin[binzaehler]: one
        /// row per placement that lies on the board and inside the figure. Columns 0..8 are the
        /// piece columns reached through sortId, and columns 9..62 are the cells reached through
        /// ButtonnummernReverse, so 63 columns in all.
        /// </summary>
        public void MatrixErzeugen9(int binzaehler)
        {
            // Must run first, because the ButtonnummernReverse lookups below use the cell mapping
            // it sets up.
            ButtonnummernUmrechnen9();
            Stein stein = new Stein(1, 1, 1, 1, 2, 1, 3, 1, 4, 1, 5, 1, 6);
            Stein stein2 = new Stein(1, 2, 1, 2, 2, 2, 3, 2, 4, 2, 5, 2, 6);
            Stein stein3 = new Stein(1, 1, 9, 1, 12, 2, 2, 2, 5, 2, 7, 2, 10);
            Stein stein4 = new Stein(1, 2, 3, 2, 6, 3, 2, 3, 5, 3, 7, 3, 10);
            Stein stein5 = new Stein(2, 1, 2, 1, 5, 1, 7, 1, 10, 1, 9, 1, 12);
            Stein stein6 = new Stein(2, 2, 2, 2, 5, 2, 7, 2, 10, 2, 9, 2, 12);
            Stein stein7 = new Stein(2, 1, 7, 1, 10, 1, 12, 1, 9, 2, 2, 2, 5);
            Stein stein8 = new Stein(2, 2, 1, 2, 4, 2, 3, 2, 6, 3, 2, 3, 5);
            Stein stein9 = new Stein(2, 1, 9, 1, 12, 2, 1, 2, 4, 2, 2, 2, 5);
            Stein stein10 = new Stein(2, 2, 3, 2, 6, 3, 1, 3, 4, 3, 2, 3, 5);
            Stein stein11 = new Stein(2, 1, 3, 1, 6, 2, 1, 2, 4, 2, 2, 2, 5);
            Stein stein12 = new Stein(2, 2, 3, 2, 6, 3, 7, 3, 10, 3, 8, 3, 11);
            Stein stein13 = new Stein(2, 1, 2, 1, 5, 1, 3, 1, 6, 2, 1, 2, 4);
            Stein stein14 = new Stein(2, 2, 2, 2, 5, 2, 3, 2, 6, 3, 7, 3, 10);
            Stein stein15 = new Stein(2, 1, 2, 1, 5, 1, 3, 1, 6, 1, 7, 1, 10);
            Stein stein16 = new Stein(2, 2, 2, 2, 5, 2, 3, 2, 6, 2, 7, 2, 10);
            Stein stein17 = new Stein(3, 1, 1, 1, 4, 1, 3, 1, 6, 2, 1, 2, 4);
            Stein stein18 = new Stein(3, 2, 1, 2, 4, 2, 3, 2, 6, 3, 7, 3, 10);
            Stein stein19 = new Stein(3, 1, 9, 1, 12, 2, 2, 2, 5, 2, 3, 2, 6);
            Stein stein20 = new Stein(3, 2, 3, 2, 6, 3, 2, 3, 5, 3, 3, 3, 6);
            Stein stein21 = new Stein(3, 1, 2, 1, 5, 1, 7, 1, 10, 1, 8, 1, 11);
            Stein stein22 = new Stein(3, 2, 2, 2, 5, 2, 7, 2, 10, 2, 8, 2, 11);
            Stein stein23 = new Stein(3, 1, 8, 1, 11, 1, 9, 1, 12, 2, 2, 2, 5);
            Stein stein24 = new Stein(3, 2, 2, 2, 5, 2, 3, 2, 6, 3, 2, 3, 5);
            Stein stein25 = new Stein(3, 1, 1, 1, 4, 1, 2, 1, 5, 1, 7, 1, 10);
            Stein stein26 = new Stein(3, 2, 1, 2, 4, 2, 2, 2, 5, 2, 7, 2, 10);
            Stein stein27 = new Stein(3, 1, 3, 1, 6, 2, 1, 2, 4, 2, 3, 2, 6);
            Stein stein28 = new Stein(3, 2, 3, 2, 6, 3, 7, 3, 10, 3, 9, 3, 12);
            Stein stein29 = new Stein(4, 1, 9, 1, 10, 1, 11, 1, 12, 2, 2, 2, 7);
            Stein stein30 = new Stein(4, 2, 3, 2, 4, 2, 5, 2, 6, 3, 2, 3, 7);
            Stein stein31 = new Stein(4, 1, 9, 2, 2, 2, 7, 2, 4, 2, 5, 2, 6);
            Stein stein32 = new Stein(4, 2, 3, 3, 2, 3, 7, 3, 4, 3, 5, 3, 6);
            Stein stein33 = new Stein(4, 1, 9, 2, 2, 2, 7, 2, 10, 2, 11, 2, 12);
            Stein stein34 = new Stein(4, 2, 3, 3, 2, 3, 7, 3, 10, 3, 11, 3, 12);
            Stein stein35 = new Stein(5, 1, 2, 1, 5, 1, 7, 1, 10, 1, 11, 1, 12);
            Stein stein36 = new Stein(5, 2, 2, 2, 5, 2, 7, 2, 10, 2, 11, 2, 12);
            Stein stein37 = new Stein(5, 1, 7, 1, 9, 1, 10, 1, 12, 2, 2, 2, 7);
            Stein stein38 = new Stein(5, 2, 1, 2, 3, 2, 4, 2, 6, 3, 2, 3, 7);
            Stein stein39 = new Stein(5, 1, 9, 1, 12, 2, 2, 2, 4, 2, 5, 2, 6);
            Stein stein40 = new Stein(5, 2, 3, 2, 6, 3, 2, 3, 4, 3, 5, 3, 6);
            Stein stein41 = new Stein(5, 1, 9, 2, 2, 2, 7, 2, 8, 2, 10, 2, 11);
            Stein stein42 = new Stein(5, 2, 3, 3, 2, 3, 7, 3, 8, 3, 10, 3, 11);
            Stein stein43 = new Stein(5, 1, 3, 1, 4, 1, 5, 1, 6, 2, 1, 2, 4);
            Stein stein44 = new Stein(5, 2, 3, 2, 4, 2, 5, 2, 6, 3, 7, 3, 10);
            Stein stein45 = new Stein(5, 1, 9, 2, 2, 2, 3, 2, 5, 2, 6, 2, 7);
            Stein stein46 = new Stein(5, 2, 3, 3, 2, 3, 3, 3, 5, 3, 6, 3, 7);
            Stein stein47 = new Stein(5, 1, 2, 1, 4, 1, 5, 1, 6, 1, 7, 1, 10);
            Stein stein48 = new Stein(5, 2, 2, 2, 4, 2, 5, 2, 6, 2, 7, 2, 10);
            Stein stein49 = new Stein(5, 1, 9, 2, 2, 2, 7, 2, 9, 2, 10, 2, 12);
            Stein stein50 = new Stein(5, 2, 3, 3, 2, 3, 7, 3, 9, 3, 10, 3, 12);
            Stein stein51 = new Stein(5, 1, 9, 1, 10, 1, 11, 1, 12, 2, 2, 2, 5);
            Stein stein52 = new Stein(5, 2, 3, 2, 4, 2, 5, 2, 6, 3, 2, 3, 5);
            Stein stein53 = new Stein(5, 1, 9, 2, 1, 2, 2, 2, 4, 2, 5, 2, 7);
            Stein stein54 = new Stein(5, 2, 3, 3, 1, 3, 2, 3, 4, 3, 5, 3, 7);
            Stein stein55 = new Stein(5, 1, 3, 1, 6, 2, 1, 2, 4, 2, 5, 2, 6);
            Stein stein56 = new Stein(5, 2, 3, 2, 6, 3, 7, 3, 10, 3, 11, 3, 12);
            Stein stein57 = new Stein(5, 1, 8, 1, 9, 1, 11, 1, 12, 2, 2, 2, 7);
            Stein stein58 = new Stein(5, 2, 2, 2, 3, 2, 5, 2, 6, 3, 2, 3, 7);
            Stein stein59 = new Stein(6, 1, 2, 1, 5, 1, 6, 1, 7, 1, 10, 1, 12);
            Stein stein60 = new Stein(6, 2, 2, 2, 5, 2, 6, 2, 7, 2, 10, 2, 12);
            Stein stein61 = new Stein(6, 1, 2, 1, 7, 1, 9, 1, 10, 1, 12, 2, 2);
            Stein stein62 = new Stein(6, 2, 2, 2, 7, 2, 9, 2, 10, 2, 12, 3, 8);
            Stein stein63 = new Stein(6, 1, 9, 1, 10, 1, 12, 2, 2, 2, 4, 2, 5);
            Stein stein64 = new Stein(6, 2, 3, 2, 4, 2, 6, 3, 2, 3, 4, 3, 5);
            Stein stein65 = new Stein(6, 1, 3, 1, 9, 2, 1, 2, 2, 2, 4, 2, 5);
            Stein stein66 = new Stein(6, 2, 3, 2, 9, 3, 7, 3, 8, 3, 10, 3, 11);
            Stein stein67 = new Stein(6, 1, 3, 1, 5, 1, 6, 2, 1, 2, 4, 2, 5);
            Stein stein68 = new Stein(6, 2, 3, 2, 5, 2, 6, 3, 7, 3, 10, 3, 11);
            Stein stein69 = new Stein(6, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 2, 1);
            Stein stein70 = new Stein(6, 2, 2, 2, 3, 2, 5, 2, 6, 2, 7, 3, 7);
            Stein stein71 = new Stein(7, 1, 1, 1, 3, 1, 4, 1, 5, 1, 6, 2, 1);
            Stein stein72 = new Stein(7, 2, 1, 2, 3, 2, 4, 2, 5, 2, 6, 3, 7);
            Stein stein73 = new Stein(7, 1, 9, 1, 12, 2, 2, 2, 5, 2, 6, 2, 7);
            Stein stein74 = new Stein(7, 2, 3, 2, 6, 3, 2, 3, 5, 3, 6, 3, 7);
            Stein stein75 = new Stein(7, 1, 2, 1, 7, 1, 8, 1, 10, 1, 11, 1, 12);
            Stein stein76 = new Stein(7, 2, 2, 2, 7, 2, 8, 2, 10, 2, 11, 2, 12);
            Stein stein77 = new Stein(7, 1, 9, 1, 10, 1, 12, 2, 2, 2, 7, 2, 10);
            Stein stein78 = new Stein(7, 2, 3, 2, 4, 2, 6, 3, 2, 3, 7, 3, 10);
            Stein stein79 = new Stein(7, 1, 9, 2, 2, 2, 3, 2, 4, 2, 5, 2, 6);
            Stein stein80 = new Stein(7, 2, 3, 3, 2, 3, 3, 3, 4, 3, 5, 3, 6);
            Stein stein81 = new Stein(7, 1, 9, 2, 2, 2, 5, 2, 7, 2, 10, 2, 11);
            Stein stein82 = new Stein(7, 2, 3, 3, 2, 3, 5, 3, 7, 3, 10, 3, 11);
            Stein stein83 = new Stein(7, 1, 8, 1, 9, 1, 10, 1, 11, 1, 12, 2, 2);
            Stein stein84 = new Stein(7, 2, 2, 2, 3, 2, 4, 2, 5, 2, 6, 3, 2);
            Stein stein85 = new Stein(7, 1, 9, 2, 2, 2, 4, 2, 5, 2, 7, 2, 10);
            Stein stein86 = new Stein(7, 2, 3, 3, 2, 3, 4, 3, 5, 3, 7, 3, 10);
            Stein stein87 = new Stein(7, 1, 3, 2, 1, 2, 3, 2, 4, 2, 5, 2, 6);
            Stein stein88 = new Stein(7, 2, 3, 3, 7, 3, 9, 3, 10, 3, 11, 3, 12);
            Stein stein89 = new Stein(7, 1, 9, 1, 11, 1, 12, 2, 2, 2, 5, 2, 7);
            Stein stein90 = new Stein(7, 2, 3, 2, 5, 2, 6, 3, 2, 3, 5, 3, 7);
            Stein stein91 = new Stein(7, 1, 1, 1, 2, 1, 4, 1, 5, 1, 6, 1, 7);
            Stein stein92 = new Stein(7, 2, 1, 2, 2, 2, 4, 2, 5, 2, 6, 2, 7);
            Stein stein93 = new Stein(7, 1, 9, 1, 12, 2, 2, 2, 7, 2, 10, 2, 12);
            Stein stein94 = new Stein(7, 2, 3, 2, 6, 3, 2, 3, 7, 3, 10, 3, 12);
            Stein stein95 = new Stein(8, 1, 2, 1, 3, 1, 4, 1, 5, 1, 6, 2, 1);
            Stein stein96 = new Stein(8, 2, 2, 2, 3, 2, 4, 2, 5, 2, 6, 3, 7);
            Stein stein97 = new Stein(8, 1, 9, 2, 2, 2, 5, 2, 6, 2, 7, 2, 10);
            Stein stein98 = new Stein(8, 2, 3, 3, 2, 3, 5, 3, 6, 3, 7, 3, 10);
            Stein stein99 = new Stein(8, 1, 2, 1, 7, 1, 9, 1, 10, 1, 11, 1, 12);
            Stein stein100 = new Stein(8, 2, 2, 2, 7, 2, 9, 2, 10, 2, 11, 2, 12);
            Stein stein101 = new Stein(8, 1, 9, 1, 10, 1, 12, 2, 2, 2, 5, 2, 7);
            Stein stein102 = new Stein(8, 2, 3, 2, 4, 2, 6, 3, 2, 3, 5, 3, 7);
            Stein stein103 = new Stein(8, 1, 9, 2, 1, 2, 2, 2, 4, 2, 5, 2, 6);
            Stein stein104 = new Stein(8, 2, 3, 3, 1, 3, 2, 3, 4, 3, 5, 3, 6);
            Stein stein105 = new Stein(8, 1, 9, 1, 12, 2, 2, 2, 7, 2, 10, 2, 11);
            Stein stein106 = new Stein(8, 2, 3, 2, 6, 3, 2, 3, 7, 3, 10, 3, 11);
            Stein stein107 = new Stein(8, 1, 7, 1, 9, 1, 10, 1, 11, 1, 12, 2, 2);
            Stein stein108 = new Stein(8, 2, 1, 2, 3, 2, 4, 2, 5, 2, 6, 3, 2);
            Stein stein109 = new Stein(8, 1, 9, 1, 12, 2, 2, 2, 4, 2, 5, 2, 7);
            Stein stein110 = new Stein(8, 2, 3, 2, 6, 3, 2, 3, 4, 3, 5, 3, 7);
            Stein stein111 = new Stein(8, 1, 3, 2, 1, 2, 2, 2, 4, 2, 5, 2, 6);
            Stein stein112 = new Stein(8, 2, 3, 3, 7, 3, 8, 3, 10, 3, 11, 3, 12);
            Stein stein113 = new Stein(8, 1, 9, 1, 11, 1, 12, 2, 2, 2, 7, 2, 10);
            Stein stein114 = new Stein(8, 2, 3, 2, 5, 2, 6, 3, 2, 3, 7, 3, 10);
            Stein stein115 = new Stein(8, 1, 2, 1, 3, 1, 4, 1, 5, 1, 6, 1, 7);
            Stein stein116 = new Stein(8, 2, 2, 2, 3, 2, 4, 2, 5, 2, 6, 2, 7);
            Stein stein117 = new Stein(8, 1, 9, 2, 2, 2, 5, 2, 7, 2, 10, 2, 12);
            Stein stein118 = new Stein(8, 2, 3, 3, 2, 3, 5, 3, 7, 3, 10, 3, 12);
            Stein stein119 = new Stein(9, 1, 2, 1, 4, 1, 5, 1, 7, 1, 10, 1, 11);
            Stein stein120 = new Stein(9, 2, 2, 2, 4, 2, 5, 2, 7, 2, 10, 2, 11);
            Stein stein121 = new Stein(9, 1, 3, 2, 1, 2, 3, 2, 4, 2, 6, 3, 7);
            Stein stein122 = new Stein(9, 2, 3, 3, 7, 3, 9, 3, 10, 3, 12, 4, 7);
            Stein stein123 = new Stein(9, 1, 9, 1, 11, 1, 12, 2, 2, 2, 5, 2, 6);
            Stein stein124 = new Stein(9, 2, 3, 2, 5, 2, 6, 3, 2, 3, 5, 3, 6);
            Stein stein125 = new Stein(9, 1, 2, 1, 7, 1, 8, 1, 10, 1, 11, 1, 13);
            Stein stein126 = new Stein(9, 2, 2, 2, 7, 2, 8, 2, 10, 2, 11, 2, 13);
            Stein stein127 = new Stein(9, 1, 3, 1, 4, 1, 6, 2, 1, 2, 4, 2, 6);
            Stein stein128 = new Stein(9, 2, 3, 2, 4, 2, 6, 3, 7, 3, 10, 3, 12);
            Stein stein129 = new Stein(9, 1, 9, 2, 2, 2, 3, 2, 5, 2, 6, 3, 2);
            Stein stein130 = new Stein(9, 2, 9, 3, 8, 3, 9, 3, 11, 3, 12, 4, 2);
            Stein stein131 = new Stein(10, 1, 3, 2, 1, 2, 3, 2, 4, 2, 6, 3, 2);
            Stein stein132 = new Stein(10, 2, 3, 3, 7, 3, 9, 3, 10, 3, 12, 4, 2);
            Stein stein133 = new Stein(10, 1, 9, 1, 11, 1, 12, 2, 2, 2, 4, 2, 5);
            Stein stein134 = new Stein(10, 2, 3, 2, 5, 2, 6, 3, 2, 3, 4, 3, 5);
            Stein stein135 = new Stein(10, 1, 3, 2, 1, 2, 2, 2, 4, 2, 5, 2, 7);
            Stein stein136 = new Stein(10, 2, 3, 3, 7, 3, 8, 3, 10, 3, 11, 3, 13);
            Stein stein137 = new Stein(10, 1, 3, 1, 5, 1, 6, 2, 1, 2, 4, 2, 6);
            Stein stein138 = new Stein(10, 2, 3, 2, 5, 2, 6, 3, 7, 3, 10, 3, 12);
            Stein stein139 = new Stein(10, 1, 8, 1, 9, 1, 11, 1, 12, 1, 13, 2, 2);
            Stein stein140 = new Stein(10, 2, 2, 2, 3, 2, 5, 2, 6, 2, 7, 3, 2);
            Stein stein141 = new Stein(10, 1, 2, 1, 4, 1, 5, 1, 7, 1, 10, 1, 12);
            Stein stein142 = new Stein(10, 2, 2, 2, 4, 2, 5, 2, 7, 2, 10, 2, 12);
            Stein stein143 = new Stein(10, 1, 9, 2, 2, 2, 3, 2, 5, 2, 6, 3, 7);
            Stein stein144 = new Stein(10, 2, 3, 3, 2, 3, 3, 3, 5, 3, 6, 4, 1);
            Stein stein145 = new Stein(10, 1, 2, 1, 5, 1, 6, 1, 7, 1, 10, 1, 11);
            Stein stein146 = new Stein(10, 2, 2, 2, 5, 2, 6, 2, 7, 2, 10, 2, 11);
            Stein stein147 = new Stein(10, 1, 2, 1, 7, 1, 9, 1, 10, 1, 12, 2, 7);
            Stein stein148 = new Stein(10, 2, 2, 2, 7, 2, 9, 2, 10, 2, 12, 3, 13);
            Stein stein149 = new Stein(10, 1, 9, 1, 10, 1, 12, 2, 2, 2, 5, 2, 6);
            Stein stein150 = new Stein(10, 2, 3, 2, 4, 2, 6, 3, 2, 3, 5, 3, 6);
            Stein stein151 = new Stein(10, 1, 15, 2, 2, 2, 7, 2, 8, 2, 10, 2, 11);
            Stein stein152 = new Stein(10, 2, 9, 3, 2, 3, 7, 3, 8, 3, 10, 3, 11);
            Stein stein153 = new Stein(10, 1, 3, 1, 4, 1, 6, 2, 1, 2, 4, 2, 5);
            Stein stein154 = new Stein(10, 2, 3, 2, 4, 2, 6, 3, 7, 3, 10, 3, 11);

            // The list runs in reverse so the selection loops below see each piece's orientations
            // from the highest number down. The order of orientations sets the order of matrix
            // rows, which in turn sets the order in which solutions are found and stored.
            Stein[] alleSteine = { stein154, stein153, stein152, stein151, stein150, stein149, stein148, stein147, stein146, stein145, stein144, stein143, stein142, stein141, stein140, stein139, stein138, stein137, stein136, stein135, stein134, stein133, stein132, stein131, stein130, stein129, stein128, stein127, stein126, stein125, stein124, stein123, stein122, stein121, stein120, stein119, stein118, stein117, stein116, stein115, stein114, stein113, stein112, stein111, stein110, stein109, stein108, stein107, stein106, stein105, stein104, stein103, stein102, stein101, stein100, stein99, stein98, stein97, stein96, stein95, stein94, stein93, stein92, stein91, stein90, stein89, stein88, stein87, stein86, stein85, stein84, stein83, stein82, stein81, stein80, stein79, stein78, stein77, stein76, stein75, stein74, stein73, stein72, stein71, stein70, stein69, stein68, stein67, stein66, stein65, stein64, stein63, stein62, stein61, stein60, stein59, stein58, stein57, stein56, stein55, stein54, stein53, stein52, stein51, stein50, stein49, stein48, stein47, stein46, stein45, stein44, stein43, stein42, stein41, stein40, stein39, stein38, stein37, stein36, stein35, stein34, stein33, stein32, stein31, stein30, stein29, stein28, stein27, stein26, stein25, stein24, stein23, stein22, stein21, stein20, stein19, stein18, stein17, stein16, stein15, stein14, stein13, stein12, stein11, stein10, stein9, stein8, stein7, stein6, stein5, stein4, stein3, stein2, stein };
            this.AnzahlZeilen = 0;
            // Room for 50000 placement rows. A selection that produces more rows overruns this
            // array, because AnzahlZeilen is never bounded.
            this.Matrix = new int[50000, 0x3f];
            // Holds up to 1000 orientation copies. Copies are used because move() changes each
            // stone in place while scanning positions.
            Stein[] gewaehlteSteine = new Stein[0x3e8];
            int steinAnzahl = 0;
            // Each character of bin[binzaehler] is a flag for one piece id. A '1' at index 0
            // selects every orientation with Id 1, and the blocks that follow do the same for ids
            // 2..10.
            if (System.Convert.ToInt32(this.bin[binzaehler][0].ToString()) == 1)
            {
                for (int i = 0; i < alleSteine.Length; i++)
                {
                    if (alleSteine[i].Id == 1)
                    {
                        gewaehlteSteine[steinAnzahl] = alleSteine[i].copy();
                        steinAnzahl++;
                    }
                }
            }
            if (System.Convert.ToInt32(this.bin[binzaehler][1].ToString()) == 1)
            {
                for (int j = 0; j < alleSteine.Length; j++)
                {
                    if (alleSteine[j].Id == 2)
                    {
                        gewaehlteSteine[steinAnzahl] = alleSteine[j].copy();
                        steinAnzahl++;
                    }
                }
            }
            if (System.Convert.ToInt32(this.bin[binzaehler][2].ToString()) == 1)
            {
                for (int k = 0; k < alleSteine.Length; k++)
                {
                    if (alleSteine[k].Id == 3)
                    {
                        gewaehlteSteine[steinAnzahl] = alleSteine[k].copy();
                        steinAnzahl++;
                    }
                }
            }
            if (System.Convert.ToInt32(this.bin[binzaehler][3].ToString()) == 1)
            {
                for (int m = 0; m < alleSteine.Length; m++)
                {
                    if (alleSteine[m].Id == 4)
                    {
                        gewaehlteSteine[steinAnzahl] = alleSteine[m].copy();
                        steinAnzahl++;
                    }
                }
            }
            if (System.Convert.ToInt32(this.bin[binzaehler][4].ToString()) == 1)
            {
                for (int n = 0; n < alleSteine.Length; n++)
                {
                    if (alleSteine[n].Id == 5)
                    {
                        gewaehlteSteine[steinAnzahl] = alleSteine[n].copy();
                        steinAnzahl++;
                    }
                }
            }
            if (System.Convert.ToInt32(this.bin[binzaehler][5].ToString()) == 1)
            {
                for (int p = 0; p < alleSteine.Length; p++)
                {
                    if (alleSteine[p].Id == 6)
                    {
                        gewaehlteSteine[steinAnzahl] = alleSteine[p].copy();
                        steinAnzahl++;
                    }
                }
            }
            if (System.Convert.ToInt32(this.bin[binzaehler][6].ToString()) == 1)
            {
                for (int q = 0; q < alleSteine.Length; q++)
                {
                    if (alleSteine[q].Id == 7)
                    {
                        gewaehlteSteine[steinAnzahl] = alleSteine[q].copy();
                        steinAnzahl++;
                    }
                }
            }
            if (System.Convert.ToInt32(this.bin[binzaehler][7].ToString()) == 1)
            {
                for (int r = 0; r < alleSteine.Length; r++)
                {
                    if (alleSteine[r].Id == 8)
                    {
                        gewaehlteSteine[steinAnzahl] = alleSteine[r].copy();
                        steinAnzahl++;
                    }
                }
            }
            if (System.Convert.ToInt32(this.bin[binzaehler][8].ToString()) == 1)
            {
                for (int s = 0; s < alleSteine.Length; s++)
                {
                    if (alleSteine[s].Id == 9)
                    {
                        gewaehlteSteine[steinAnzahl] = alleSteine[s].copy();
                        steinAnzahl++;
                    }
                }
            }
            if (System.Convert.ToInt32(this.bin[binzaehler][9].ToString()) == 1)
            {
                for (int t = 0; t < alleSteine.Length; t++)
                {
                    if (alleSteine[t].Id == 10)
                    {
                        gewaehlteSteine[steinAnzahl] = alleSteine[t].copy();
                        steinAnzahl++;
                    }
                }
            }
            // Every selected orientation is moved through all Welt.Buttonanzahl positions. Only
            // the positions that pass both checks become rows.
            for (int steinzaehler = 0; steinzaehler < steinAnzahl; steinzaehler++)
            {
                for (int position = 1; position <= Welt.Buttonanzahl; position++)
                {
                    // A placement has to fit on the board and also lie fully inside the target
                    // figure. Otherwise it could cover a column that does not exist or a cell the
                    // figure does not use.
                    if (gewaehlteSteine[steinzaehler].IstImSpielfeld() && this.SteinIstInFigur(gewaehlteSteine[steinzaehler]))
                    {
                        // Marks which piece this row uses. sortId is 1-based, so the column is
                        // sortId[Id-1]-1 and falls in 0..8. Because every row of a piece shares
                        // this column, each piece ends up used exactly once.
                        this.Matrix[this.AnzahlZeilen, this.sortId[gewaehlteSteine[steinzaehler].Id - 1] - 1] = 1;
                        // Cell columns start at 9. A button number b maps to column
                        // ButtonnummernReverse[b-1]+9. For example, if ButtonnummernReverse[b-1]
                        // is 0, the cell lands in column 9.
                        this.Matrix[this.AnzahlZeilen, this.ButtonnummernReverse[gewaehlteSteine[steinzaehler].ButtonW1 - 1] + 9] = 1;
                        this.Matrix[this.AnzahlZeilen, this.ButtonnummernReverse[gewaehlteSteine[steinzaehler].ButtonW2 - 1] + 9] = 1;
                        this.Matrix[this.AnzahlZeilen, this.ButtonnummernReverse[gewaehlteSteine[steinzaehler].ButtonW3 - 1] + 9] = 1;
                        this.Matrix[this.AnzahlZeilen, this.ButtonnummernReverse[gewaehlteSteine[steinzaehler].ButtonW4 - 1] + 9] = 1;
                        this.Matrix[this.AnzahlZeilen, this.ButtonnummernReverse[gewaehlteSteine[steinzaehler].ButtonW5 - 1] + 9] = 1;
                        this.Matrix[this.AnzahlZeilen, this.ButtonnummernReverse[gewaehlteSteine[steinzaehler].ButtonW6 - 1] + 9] = 1;
                        this.AnzahlZeilen++;
                    }
                    // Moves the stone on whether or not it was accepted, so the next loop step
                    // tests the next position.
                    gewaehlteSteine[steinzaehler].move();
                }
            }
        }

        /// <summary>
        /// Builds the dancing-links structure from Matrix. Header[0] is the root, and Header[1..63]
        /// stand for matrix columns 0..62, shifted by one. Header[n].row is reused as the column's
        /// node count.
        /// </summary>
        public void knotenErzeugen9()
        {
            this.Header = new Node[0x40];
            Node[] letzteKnoten = new Node[0x3f];
            int anzahl = 0;
            for (int i = 0; i < 0x40; i++)
            {
                this.Header[i] = new Node();
                this.Header[i].col = i;
            }
            // The header list is a circular doubly linked ring that runs through the root, so a
            // search loop ends when it gets back to Header[0].
            this.Header[0].left = this.Header[0x3f];
            this.Header[0x3f].right = this.Header[0];
            for (int j = 0; j < 0x3f; j++)
            {
                this.Header[j].right = this.Header[j + 1];
                this.Header[j + 1].left = this.Header[j];
            }
            for (int k = 0; k < 0x3f; k++)
            {
                // Tracks the lowest node in each column so that new row nodes are appended at the
                // bottom. This keeps column order equal to row order.
                letzteKnoten[k] = this.Header[k + 1];
            }
            for (int m = 0; m < this.AnzahlZeilen; m++)
            {
                int index = 0;
                // Holds up to 10 nodes per row. Each row has one piece column and six cell
                // columns, which is 7 ones.
                Node[] zeilenKnoten = new Node[10];
                anzahl = 0;
                for (int n = 0; n < 0x3f; n++)
                {
                    if (this.Matrix[m, n] == 1)
                    {
                        letzteKnoten[n].insertbottom();
                        letzteKnoten[n] = letzteKnoten[n].bottom;
                        letzteKnoten[n].row = m;
                        zeilenKnoten[index] = letzteKnoten[n];
                        index++;
                        // Column size counter, which GetShortestColumn uses to pick the column
                        // with the fewest candidates.
                        this.Header[n + 1].row++;
                        anzahl++;
                    }
                }
                for (int l = 0; l < (anzahl - 1); l++)
                {
                    zeilenKnoten[l].right = zeilenKnoten[l + 1];
                    zeilenKnoten[l + 1].left = zeilenKnoten[l];
                }
                // Closes the row into a circular ring. A row with no ones would index -1 here, but
                // every row written above has 7 ones.
                zeilenKnoten[0].left = zeilenKnoten[anzahl - 1];
                zeilenKnoten[anzahl - 1].right = zeilenKnoten[0];
            }
        }

        /// <summary>
        /// Recursive search for exact covers. i1 is the current depth, and LoesungenNode[0..i1-1]
        /// holds the rows chosen so far.
        /// </summary>
        public void solve9()
        {
            // An empty header ring means every column is covered, so the chosen rows form a
            // complete solution.
            if (this.Header[0].right == this.Header[0])
            {
                // Only the first 1000 solutions are stored, to match the size of the Loesung9
                // storage. The count itself keeps going past that.
                if (this.AnzahlLoesungen < 0x3e8)
                {
                    this.LoesungSpeichern9(this.AnzahlLoesungen);
                }
                this.AnzahlLoesungen++;
                this.lblGefundeneLoesungen.Text = this.AnzahlLoesungen.ToString();
                // Pumps the message loop so the running count is drawn and the stop button can be
                // clicked while the recursion continues.
                Application.DoEvents();
            }
            // Branches on the column with the fewest rows to keep the search tree small. A return
            // of 0 means the root, which means nothing is left to cover.
            if (this.GetShortestColumn(this.Header[0]) != 0)
            {
                Node spalte = this.Header[this.GetShortestColumn(this.Header[0])];
                // Covers the chosen column before trying its rows. Each row tried must then cover
                // all the other columns in that row.
                spalte.remove(this.Header);
                Node zeile = spalte.bottom;
                while (zeile != spalte)
                {
                    this.LoesungenNode[this.i1] = zeile;
                    this.i1++;
                    // Covers every other column of the chosen row, walking rightwards. Restoring
                    // later walks leftwards, the exact reverse, so the links unwind correctly.
                    for (Node knoten = zeile.right; knoten != zeile; knoten = knoten.right)
                    {
                        this.Header[knoten.col].remove(this.Header);
                    }
                    Application.DoEvents();
                    // Stops right away on request. The covered columns and i1 are not restored
                    // here, so the structure is left partly covered and has to be rebuilt before
                    // another search.
                    if (this.Stop)
                    {
                        return;
                    }
                    this.solve9();
                    for (Node knoten = zeile.left; knoten != zeile; knoten = knoten.left)
                    {
                        this.Header[knoten.col].restore(this.Header);
                    }
                    // Moves to the next candidate row only after undoing the current one, because
                    // the list being walked is the column just restored.
                    zeile = zeile.bottom;
                    this.i1--;
                }
                // Uncovers the branch column last, mirroring the cover at entry, so the caller
                // sees the structure unchanged.
                spalte.restore(this.Header);
            }
        }

        /// <summary>
        /// Turns the rows chosen at the current depth into an EineLoesung9 record at index
        /// loesungsnummer. It reads the first 9 entries of LoesungenNode, one per piece, so it
        /// expects nine pieces.
        /// </summary>
        public void LoesungSpeichern9(int loesungsnummer)
        {
            int[] buttons = new int[6];
            Stein leer1 = new Stein();
            Stein leer2 = new Stein();
            Stein leer3 = new Stein();
            Stein leer4 = new Stein();
            Stein leer5 = new Stein();
            Stein leer6 = new Stein();
            Stein leer7 = new Stein();
            Stein leer8 = new Stein();
            Stein leer9 = new Stein();
            // Starts with empty stones so that slots for pieces that did not take part still hold
            // an object.
            this.Loesung9[loesungsnummer] = new EineLoesung9(leer1, leer2, leer3, leer4, leer5, leer6, leer7, leer8, leer9);
            for (int j = 0; j < 9; j++)
            {
                Stein stein = new Stein();
                int anzahl = 0;
                // The piece id comes from the one set piece column. Column k corresponds to Id
                // k+1, which follows the sortId order rather than the original piece numbers.
                for (int k = 0; k < 9; k++)
                {
                    if (this.Matrix[this.LoesungenNode[j].row, k] == 1)
                    {
                        stein.Id = k + 1;
                    }
                }
                for (int m = 9; m < 0x3f; m++)
                {
                    if (this.Matrix[this.LoesungenNode[j].row, m] == 1)
                    {
                        // Turns a cell column back into a 1-based button number through
                        // Buttonnummern. For example, column 9 maps to Buttonnummern[0]+1. Only
                        // six cells are expected, matching the size of buttons.
                        buttons[anzahl] = this.Buttonnummern[m - 9] + 1;
                        anzahl++;
                    }
                }
                stein.ButtonW1 = buttons[0];
                stein.ButtonW2 = buttons[1];
                stein.ButtonW3 = buttons[2];
                stein.ButtonW4 = buttons[3];
                stein.ButtonW5 = buttons[4];
                stein.ButtonW6 = buttons[5];
                // Files the stone under its piece id. An id outside 1..9 is dropped silently.
                switch (stein.Id)
                {
                    case 1:
                        this.Loesung9[loesungsnummer].Stein1 = stein.copy();
                        break;

                    case 2:
                        this.Loesung9[loesungsnummer].Stein2 = stein.copy();
                        break;

                    case 3:
                        this.Loesung9[loesungsnummer].Stein3 = stein.copy();
                        break;

                    case 4:
                        this.Loesung9[loesungsnummer].Stein4 = stein.copy();
                        break;

                    case 5:
                        this.Loesung9[loesungsnummer].Stein5 = stein.copy();
                        break;

                    case 6:
                        this.Loesung9[loesungsnummer].Stein6 = stein.copy();
                        break;

                    case 7:
                        this.Loesung9[loesungsnummer].Stein7 = stein.copy();
                        break;

                    case 8:
                        this.Loesung9[loesungsnummer].Stein8 = stein.copy();
                        break;

                    case 9:
                        this.Loesung9[loesungsnummer].Stein9 = stein.copy();
                        break;
                }
            }
        }
    }
}
