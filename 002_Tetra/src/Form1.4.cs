using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Tetra
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        #region Programm-Code

        /// <summary>
        /// Returns the Id of the table piece that matches loesungsstein at some position on the
        /// board, or 0 if none does. Each piece is tried at Welt.Buttonanzahl positions. A later
        /// match in FigFarbe overwrites an earlier one, so among several matches the
        /// lowest-numbered sN wins.
        /// </summary>
        public int reId(Stein loesungsstein)

        {
            // testet alle figuren ob loesungsstein in einer Figur ist,
            // und bestimmt die ID der Gekachelten  hier
            int reIntype = 0;
            // Every piece shape is listed twice, each entry's second argument alternating 1 and 2
            // (s8/s9, s10/s11 and so on). The first argument is the Id that reId returns.
            Stein s8 = new Stein(1, 1, 1, 1, 2, 1, 3, 1, 4, 1, 5, 1, 6);
            Stein s9 = new Stein(1, 2, 1, 2, 2, 2, 3, 2, 4, 2, 5, 2, 6);
            Stein s10 = new Stein(1, 1, 9, 1, 12, 2, 2, 2, 5, 2, 7, 2, 10);
            Stein s11 = new Stein(1, 2, 3, 2, 6, 3, 2, 3, 5, 3, 7, 3, 10);
            Stein s12 = new Stein(2, 1, 2, 1, 5, 1, 7, 1, 10, 1, 9, 1, 12);
            Stein s13 = new Stein(2, 2, 2, 2, 5, 2, 7, 2, 10, 2, 9, 2, 12);
            Stein s14 = new Stein(2, 1, 7, 1, 10, 1, 12, 1, 9, 2, 2, 2, 5);
            Stein s15 = new Stein(2, 2, 1, 2, 4, 2, 3, 2, 6, 3, 2, 3, 5);
            Stein s16 = new Stein(2, 1, 9, 1, 12, 2, 1, 2, 4, 2, 2, 2, 5);
            Stein s17 = new Stein(2, 2, 3, 2, 6, 3, 1, 3, 4, 3, 2, 3, 5);
            Stein s18 = new Stein(2, 1, 3, 1, 6, 2, 1, 2, 4, 2, 2, 2, 5);
            Stein s19 = new Stein(2, 2, 3, 2, 6, 3, 7, 3, 10, 3, 8, 3, 11);
            Stein s20 = new Stein(2, 1, 2, 1, 5, 1, 3, 1, 6, 2, 1, 2, 4);
            Stein s21 = new Stein(2, 2, 2, 2, 5, 2, 3, 2, 6, 3, 7, 3, 10);
            Stein s22 = new Stein(2, 1, 2, 1, 5, 1, 3, 1, 6, 1, 7, 1, 10);
            Stein s23 = new Stein(2, 2, 2, 2, 5, 2, 3, 2, 6, 2, 7, 2, 10);

            Stein s24 = new Stein(3, 1, 1, 1, 4, 1, 3, 1, 6, 2, 1, 2, 4);
            Stein s25 = new Stein(3, 2, 1, 2, 4, 2, 3, 2, 6, 3, 7, 3, 10);
            Stein s26 = new Stein(3, 1, 9, 1, 12, 2, 2, 2, 5, 2, 3, 2, 6);
            Stein s27 = new Stein(3, 2, 3, 2, 6, 3, 2, 3, 5, 3, 3, 3, 6);
            Stein s28 = new Stein(3, 1, 2, 1, 5, 1, 7, 1, 10, 1, 8, 1, 11);
            Stein s29 = new Stein(3, 2, 2, 2, 5, 2, 7, 2, 10, 2, 8, 2, 11);
            Stein s30 = new Stein(3, 1, 8, 1, 11, 1, 9, 1, 12, 2, 2, 2, 5);
            Stein s31 = new Stein(3, 2, 2, 2, 5, 2, 3, 2, 6, 3, 2, 3, 5);

            Stein s32 = new Stein(3, 1, 1, 1, 4, 1, 2, 1, 5, 1, 7, 1, 10);
            Stein s33 = new Stein(3, 2, 1, 2, 4, 2, 2, 2, 5, 2, 7, 2, 10);
            Stein s34 = new Stein(3, 1, 3, 1, 6, 2, 1, 2, 4, 2, 3, 2, 6);
            Stein s35 = new Stein(3, 2, 3, 2, 6, 3, 7, 3, 10, 3, 9, 3, 12);
            Stein s36 = new Stein(4, 1, 9, 1, 10, 1, 11, 1, 12, 2, 2, 2, 7);
            Stein s37 = new Stein(4, 2, 3, 2, 4, 2, 5, 2, 6, 3, 2, 3, 7);
            Stein s38 = new Stein(4, 1, 9, 2, 2, 2, 7, 2, 4, 2, 5, 2, 6);
            Stein s39 = new Stein(4, 2, 3, 3, 2, 3, 7, 3, 4, 3, 5, 3, 6);
            Stein s40 = new Stein(4, 1, 9, 2, 2, 2, 7, 2, 10, 2, 11, 2, 12);
            Stein s41 = new Stein(4, 2, 3, 3, 2, 3, 7, 3, 10, 3, 11, 3, 12);
            Stein s42 = new Stein(5, 1, 2, 1, 5, 1, 7, 1, 10, 1, 11, 1, 12);
            Stein s43 = new Stein(5, 2, 2, 2, 5, 2, 7, 2, 10, 2, 11, 2, 12);
            Stein s44 = new Stein(5, 1, 7, 1, 9, 1, 10, 1, 12, 2, 2, 2, 7);
            Stein s45 = new Stein(5, 2, 1, 2, 3, 2, 4, 2, 6, 3, 2, 3, 7);
            Stein s46 = new Stein(5, 1, 9, 1, 12, 2, 2, 2, 4, 2, 5, 2, 6);
            Stein s47 = new Stein(5, 2, 3, 2, 6, 3, 2, 3, 4, 3, 5, 3, 6);
            Stein s48 = new Stein(5, 1, 9, 2, 2, 2, 7, 2, 8, 2, 10, 2, 11);
            Stein s49 = new Stein(5, 2, 3, 3, 2, 3, 7, 3, 8, 3, 10, 3, 11);
            Stein s50 = new Stein(5, 1, 3, 1, 4, 1, 5, 1, 6, 2, 1, 2, 4);
            Stein s51 = new Stein(5, 2, 3, 2, 4, 2, 5, 2, 6, 3, 7, 3, 10);
            Stein s52 = new Stein(5, 1, 9, 2, 2, 2, 3, 2, 5, 2, 6, 2, 7);
            Stein s53 = new Stein(5, 2, 3, 3, 2, 3, 3, 3, 5, 3, 6, 3, 7);
            Stein s54 = new Stein(5, 1, 2, 1, 4, 1, 5, 1, 6, 1, 7, 1, 10);
            Stein s55 = new Stein(5, 2, 2, 2, 4, 2, 5, 2, 6, 2, 7, 2, 10);
            Stein s56 = new Stein(5, 1, 9, 2, 2, 2, 7, 2, 9, 2, 10, 2, 12);
            Stein s57 = new Stein(5, 2, 3, 3, 2, 3, 7, 3, 9, 3, 10, 3, 12);
            Stein s58 = new Stein(5, 1, 9, 1, 10, 1, 11, 1, 12, 2, 2, 2, 5);
            Stein s59 = new Stein(5, 2, 3, 2, 4, 2, 5, 2, 6, 3, 2, 3, 5);
            Stein s60 = new Stein(5, 1, 9, 2, 1, 2, 2, 2, 4, 2, 5, 2, 7);
            Stein s61 = new Stein(5, 2, 3, 3, 1, 3, 2, 3, 4, 3, 5, 3, 7);
            Stein s62 = new Stein(5, 1, 3, 1, 6, 2, 1, 2, 4, 2, 5, 2, 6);
            Stein s63 = new Stein(5, 2, 3, 2, 6, 3, 7, 3, 10, 3, 11, 3, 12);
            Stein s64 = new Stein(5, 1, 8, 1, 9, 1, 11, 1, 12, 2, 2, 2, 7);
            Stein s65 = new Stein(5, 2, 2, 2, 3, 2, 5, 2, 6, 3, 2, 3, 7);
            Stein s66 = new Stein(6, 1, 2, 1, 5, 1, 6, 1, 7, 1, 10, 1, 12);
            Stein s67 = new Stein(6, 2, 2, 2, 5, 2, 6, 2, 7, 2, 10, 2, 12);
            Stein s68 = new Stein(6, 1, 2, 1, 7, 1, 9, 1, 10, 1, 12, 2, 2);
            Stein s69 = new Stein(6, 2, 2, 2, 7, 2, 9, 2, 10, 2, 12, 3, 8);
            Stein s70 = new Stein(6, 1, 9, 1, 10, 1, 12, 2, 2, 2, 4, 2, 5);
            Stein s71 = new Stein(6, 2, 3, 2, 4, 2, 6, 3, 2, 3, 4, 3, 5);
            Stein s72 = new Stein(6, 1, 3, 1, 9, 2, 1, 2, 2, 2, 4, 2, 5);
            Stein s73 = new Stein(6, 2, 3, 2, 9, 3, 7, 3, 8, 3, 10, 3, 11);
            Stein s74 = new Stein(6, 1, 3, 1, 5, 1, 6, 2, 1, 2, 4, 2, 5);
            Stein s75 = new Stein(6, 2, 3, 2, 5, 2, 6, 3, 7, 3, 10, 3, 11);
            Stein s76 = new Stein(6, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 2, 1);
            Stein s77 = new Stein(6, 2, 2, 2, 3, 2, 5, 2, 6, 2, 7, 3, 7);
            Stein s78 = new Stein(7, 1, 1, 1, 3, 1, 4, 1, 5, 1, 6, 2, 1);
            Stein s79 = new Stein(7, 2, 1, 2, 3, 2, 4, 2, 5, 2, 6, 3, 7);
            Stein s80 = new Stein(7, 1, 9, 1, 12, 2, 2, 2, 5, 2, 6, 2, 7);
            Stein s81 = new Stein(7, 2, 3, 2, 6, 3, 2, 3, 5, 3, 6, 3, 7);
            Stein s82 = new Stein(7, 1, 2, 1, 7, 1, 8, 1, 10, 1, 11, 1, 12);
            Stein s83 = new Stein(7, 2, 2, 2, 7, 2, 8, 2, 10, 2, 11, 2, 12);
            Stein s84 = new Stein(7, 1, 9, 1, 10, 1, 12, 2, 2, 2, 7, 2, 10);
            Stein s85 = new Stein(7, 2, 3, 2, 4, 2, 6, 3, 2, 3, 7, 3, 10);
            Stein s86 = new Stein(7, 1, 9, 2, 2, 2, 3, 2, 4, 2, 5, 2, 6);
            Stein s87 = new Stein(7, 2, 3, 3, 2, 3, 3, 3, 4, 3, 5, 3, 6);
            Stein s88 = new Stein(7, 1, 9, 2, 2, 2, 5, 2, 7, 2, 10, 2, 11);
            Stein s89 = new Stein(7, 2, 3, 3, 2, 3, 5, 3, 7, 3, 10, 3, 11);
            Stein s90 = new Stein(7, 1, 8, 1, 9, 1, 10, 1, 11, 1, 12, 2, 2);
            Stein s91 = new Stein(7, 2, 2, 2, 3, 2, 4, 2, 5, 2, 6, 3, 2);
            Stein s92 = new Stein(7, 1, 9, 2, 2, 2, 4, 2, 5, 2, 7, 2, 10);
            Stein s93 = new Stein(7, 2, 3, 3, 2, 3, 4, 3, 5, 3, 7, 3, 10);
            Stein s94 = new Stein(7, 1, 3, 2, 1, 2, 3, 2, 4, 2, 5, 2, 6);
            Stein s95 = new Stein(7, 2, 3, 3, 7, 3, 9, 3, 10, 3, 11, 3, 12);
            Stein s96 = new Stein(7, 1, 9, 1, 11, 1, 12, 2, 2, 2, 5, 2, 7);
            Stein s97 = new Stein(7, 2, 3, 2, 5, 2, 6, 3, 2, 3, 5, 3, 7);
            Stein s98 = new Stein(7, 1, 1, 1, 2, 1, 4, 1, 5, 1, 6, 1, 7);
            Stein s99 = new Stein(7, 2, 1, 2, 2, 2, 4, 2, 5, 2, 6, 2, 7);
            Stein s100 = new Stein(7, 1, 9, 1, 12, 2, 2, 2, 7, 2, 10, 2, 12);
            Stein s101 = new Stein(7, 2, 3, 2, 6, 3, 2, 3, 7, 3, 10, 3, 12);
            Stein s102 = new Stein(8, 1, 2, 1, 3, 1, 4, 1, 5, 1, 6, 2, 1);
            Stein s103 = new Stein(8, 2, 2, 2, 3, 2, 4, 2, 5, 2, 6, 3, 7);
            Stein s104 = new Stein(8, 1, 9, 2, 2, 2, 5, 2, 6, 2, 7, 2, 10);
            Stein s105 = new Stein(8, 2, 3, 3, 2, 3, 5, 3, 6, 3, 7, 3, 10);
            Stein s106 = new Stein(8, 1, 2, 1, 7, 1, 9, 1, 10, 1, 11, 1, 12);
            Stein s107 = new Stein(8, 2, 2, 2, 7, 2, 9, 2, 10, 2, 11, 2, 12);
            Stein s108 = new Stein(8, 1, 9, 1, 10, 1, 12, 2, 2, 2, 5, 2, 7);
            Stein s109 = new Stein(8, 2, 3, 2, 4, 2, 6, 3, 2, 3, 5, 3, 7);
            Stein s110 = new Stein(8, 1, 9, 2, 1, 2, 2, 2, 4, 2, 5, 2, 6);
            Stein s111 = new Stein(8, 2, 3, 3, 1, 3, 2, 3, 4, 3, 5, 3, 6);
            Stein s112 = new Stein(8, 1, 9, 1, 12, 2, 2, 2, 7, 2, 10, 2, 11);
            Stein s113 = new Stein(8, 2, 3, 2, 6, 3, 2, 3, 7, 3, 10, 3, 11);
            Stein s114 = new Stein(8, 1, 7, 1, 9, 1, 10, 1, 11, 1, 12, 2, 2);
            Stein s115 = new Stein(8, 2, 1, 2, 3, 2, 4, 2, 5, 2, 6, 3, 2);
            Stein s116 = new Stein(8, 1, 9, 1, 12, 2, 2, 2, 4, 2, 5, 2, 7);
            Stein s117 = new Stein(8, 2, 3, 2, 6, 3, 2, 3, 4, 3, 5, 3, 7);
            Stein s118 = new Stein(8, 1, 3, 2, 1, 2, 2, 2, 4, 2, 5, 2, 6);
            Stein s119 = new Stein(8, 2, 3, 3, 7, 3, 8, 3, 10, 3, 11, 3, 12);
            Stein s120 = new Stein(8, 1, 9, 1, 11, 1, 12, 2, 2, 2, 7, 2, 10);
            Stein s121 = new Stein(8, 2, 3, 2, 5, 2, 6, 3, 2, 3, 7, 3, 10);
            Stein s122 = new Stein(8, 1, 2, 1, 3, 1, 4, 1, 5, 1, 6, 1, 7);
            Stein s123 = new Stein(8, 2, 2, 2, 3, 2, 4, 2, 5, 2, 6, 2, 7);
            Stein s124 = new Stein(8, 1, 9, 2, 2, 2, 5, 2, 7, 2, 10, 2, 12);
            Stein s125 = new Stein(8, 2, 3, 3, 2, 3, 5, 3, 7, 3, 10, 3, 12);
            Stein s126 = new Stein(9, 1, 2, 1, 4, 1, 5, 1, 7, 1, 10, 1, 11);
            Stein s127 = new Stein(9, 2, 2, 2, 4, 2, 5, 2, 7, 2, 10, 2, 11);
            Stein s128 = new Stein(9, 1, 3, 2, 1, 2, 3, 2, 4, 2, 6, 3, 7);
            Stein s129 = new Stein(9, 2, 3, 3, 7, 3, 9, 3, 10, 3, 12, 4, 7);
            Stein s130 = new Stein(9, 1, 9, 1, 11, 1, 12, 2, 2, 2, 5, 2, 6);
            Stein s131 = new Stein(9, 2, 3, 2, 5, 2, 6, 3, 2, 3, 5, 3, 6);
            Stein s132 = new Stein(9, 1, 2, 1, 7, 1, 8, 1, 10, 1, 11, 1, 13);
            Stein s133 = new Stein(9, 2, 2, 2, 7, 2, 8, 2, 10, 2, 11, 2, 13);
            Stein s134 = new Stein(9, 1, 3, 1, 4, 1, 6, 2, 1, 2, 4, 2, 6);
            Stein s135 = new Stein(9, 2, 3, 2, 4, 2, 6, 3, 7, 3, 10, 3, 12);
            Stein s136 = new Stein(9, 1, 9, 2, 2, 2, 3, 2, 5, 2, 6, 3, 2);
            Stein s137 = new Stein(9, 2, 9, 3, 8, 3, 9, 3, 11, 3, 12, 4, 2);
            Stein s138 = new Stein(10, 1, 3, 2, 1, 2, 3, 2, 4, 2, 6, 3, 2);
            Stein s139 = new Stein(10, 2, 3, 3, 7, 3, 9, 3, 10, 3, 12, 4, 2);
            Stein s140 = new Stein(10, 1, 9, 1, 11, 1, 12, 2, 2, 2, 4, 2, 5);
            Stein s141 = new Stein(10, 2, 3, 2, 5, 2, 6, 3, 2, 3, 4, 3, 5);
            Stein s142 = new Stein(10, 1, 3, 2, 1, 2, 2, 2, 4, 2, 5, 2, 7);
            Stein s143 = new Stein(10, 2, 3, 3, 7, 3, 8, 3, 10, 3, 11, 3, 13);
            Stein s144 = new Stein(10, 1, 3, 1, 5, 1, 6, 2, 1, 2, 4, 2, 6);
            Stein s145 = new Stein(10, 2, 3, 2, 5, 2, 6, 3, 7, 3, 10, 3, 12);
            Stein s146 = new Stein(10, 1, 8, 1, 9, 1, 11, 1, 12, 1, 13, 2, 2);
            Stein s147 = new Stein(10, 2, 2, 2, 3, 2, 5, 2, 6, 2, 7, 3, 2);
            Stein s148 = new Stein(10, 1, 2, 1, 4, 1, 5, 1, 7, 1, 10, 1, 12);
            Stein s149 = new Stein(10, 2, 2, 2, 4, 2, 5, 2, 7, 2, 10, 2, 12);
            Stein s150 = new Stein(10, 1, 9, 2, 2, 2, 3, 2, 5, 2, 6, 3, 7);
            Stein s151 = new Stein(10, 2, 3, 3, 2, 3, 3, 3, 5, 3, 6, 4, 1);
            Stein s152 = new Stein(10, 1, 2, 1, 5, 1, 6, 1, 7, 1, 10, 1, 11);
            Stein s153 = new Stein(10, 2, 2, 2, 5, 2, 6, 2, 7, 2, 10, 2, 11);
            Stein s154 = new Stein(10, 1, 2, 1, 7, 1, 9, 1, 10, 1, 12, 2, 7);
            Stein s155 = new Stein(10, 2, 2, 2, 7, 2, 9, 2, 10, 2, 12, 3, 13);
            Stein s156 = new Stein(10, 1, 9, 1, 10, 1, 12, 2, 2, 2, 5, 2, 6);
            Stein s157 = new Stein(10, 2, 3, 2, 4, 2, 6, 3, 2, 3, 5, 3, 6);
            Stein s158 = new Stein(10, 1, 15, 2, 2, 2, 7, 2, 8, 2, 10, 2, 11);   // nases Figur ->1.,6.,7.,8.,10.,11. Kachel
            // oder.......................4.,6.,7.,8.,10.,11.                    aber 10s158=10s159 nach Translation
            Stein s159 = new Stein(10, 2, 9, 3, 2, 3, 7, 3, 8, 3, 10, 3, 11);
            Stein s160 = new Stein(10, 1, 3, 1, 4, 1, 6, 2, 1, 2, 4, 2, 5);
            Stein s161 = new Stein(10, 2, 3, 2, 4, 2, 6, 3, 7, 3, 10, 3, 11);
            // The array runs from s161 down to s8. Because the scan keeps the last match,
            // reordering this list changes which Id wins when shapes coincide, as s158 and s159
            // do.
            Stein[] FigFarbe =new Stein[] {s161,s160,s159,s158,s157, s156,s155,s154,s153,s152, s151,s150,s149,s148,s147, s146,
                s145,s144,s143,s142, s141,s140,s139,s138,s137,s136,s135,s134,s133,s132, s131,s130,s129,s128,s127,s126,s125,
                s124,s123,s122,s121,s120, s119,s118,s117,s116,s115,s114,s113,s112,s111,s110, s109,s108,s107,s106,s105,s104,
                s103,s102,s101,s100,s99,s98, s97,s96,s95,s94,s93,s92,s91,s90,s89,s88,s87,s86,s85,s84,s83,s82,s81,s80, s79,
                s78,s77,s76,s75,s74,s73,s72,s71,s70,s69,s68,s67,s66,s65,s64,s63,s62,s61,s60,s59,s58,s57,s56,s55,s54,s53,s52,
                s51, s50,s49,s48,s47,s46,s45, s44,s43,s42,s41, s40,s39,s38,s37,s36,s35,s34,
                s33, s32,s31,s30,s29,s28,s27, s26,s25,s24,s23, s22,s21,s20,s19,s18,s17,s16,s15,s14, s13,s12,s11,s10,s9,s8};


            // No early exit: every piece is checked at every position, so the result depends only
            // on the table order.
            for (var j = 0; j < FigFarbe.Length; j++)
                for (var i = 1; i <= Welt.Buttonanzahl; i++)
                {
                  // The position tests run before sindgleich is called, so a piece is only
                  // compared where it lies on the board and inside the figure.
                  if (FigFarbe[j].IstImSpielfeld())
                        if (SteinIstInFigur(FigFarbe[j]))
                            if (sindgleich(loesungsstein, FigFarbe[j]))
                            {
                                reIntype = FigFarbe[j].Id;
                            }

                    // The move happens after the test, so position 1 is the piece's starting
                    // placement and the last move result is never tested. The pieces are local, so
                    // their shifted state is discarded after the call.
                    FigFarbe[j].move();
                }
            return reIntype;
        }

        /// <summary>
        /// Set false at the start of loesung9 and true only after the results are shown.
        /// </summary>
        public bool LoesenIstFertig = false;
        public int AnzahlLoesungen = 0;
        public bool[] Spielfeld;
        /// <summary>
        /// Set from outside the solver loop and checked after each pattern; loesung9 clears it
        /// again.
        /// </summary>
        public bool Stop=false;
        /// <summary>
        /// Reset to 0 at the start of each run in loesung9.
        /// </summary>
        int i1 = 0;
        Node[] LoesungenNode;
        /// <summary>
        /// Zero-based; the label shows it plus one.
        /// </summary>
        public int AngezeigteLoesung = 0;
        public int[] sortId;

        /// <summary>
        /// Filled by nueberk9 with ten 10-character strings of 0 and 1.
        /// </summary>
        public string[] bin;
        public int[] Buttonnummern;
        public int[] ButtonnummernReverse;

        /// <summary>
        /// Clears the previous results, then runs the solver once per pattern in bin. The pattern
        /// index is passed to sortstring and MatrixErzeugen9, and solutions from all patterns add
        /// up in AnzahlLoesungen.
        /// </summary>
        public void loesung9()
        {
            LoesenIstFertig = false;
            // i den Wert rauswerfen
            i1 = 0;
            btnVor.Visible = false;
            btnZurueck.Visible = false;
            AnzahlLoesungen = 0;
            AngezeigteLoesung = 0;
            btnStart.Text = "STOP";
            btnStart.BackColor = Color.Yellow;
            lblGefundeneLoesungen.Text = "Lösungen werden berechnet...";
            // Lets the form repaint the STOP button and the progress text before the long loop
            // blocks the UI thread.
            Application.DoEvents();
            // Room for nine nodes, one per piece in a solution, matching the nine 1s in each bin
            // pattern.
            LoesungenNode = new Node[9];
            // bin must be filled before the loop, because its length sets the number of solver
            // passes.
            nueberk9();
            for (int j = 0; j < bin.Length; j++)
            {
                sortId = sortstring(j);
                MatrixErzeugen9(j);

                knotenErzeugen9();
                solve9();
                // Stop is only checked between passes, so a running solve9 finishes its pattern
                // before the loop ends.
                if(Stop)
                   break;
            }
            if (Stop)
            {
                // Stop is reset here so the next run does not end after its first pattern.
                Stop = false;
                btnStart.Text = "START";
            }
            btnStart.BackColor = Color.Green;
            // One solution shows no step buttons. Several show Vor and Zurueck, and both cases
            // show solution 1 (index 0).
            if (AnzahlLoesungen == 1)
            {
                LoesungAnzeigen9(0);
                lblGefundeneLoesungen.Visible = true;

                lblGefundeneLoesungen.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + (AnzahlLoesungen).ToString();
            }
            else if (AnzahlLoesungen > 1)
            {
                btnVor.Visible = true;
                btnZurueck.Visible = true;
                lblGefundeneLoesungen.Visible = true;
                LoesungAnzeigen9(0);
                lblGefundeneLoesungen.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + (AnzahlLoesungen).ToString();
            }
            else
            {
                // Zero solutions across all patterns means the figure cannot be tiled with any
                // nine-piece choice.
                lblGefundeneLoesungen.Visible = true;
                lblGefundeneLoesungen.Text = "Diese Figur hat keine Lösung!";
            }

            LoesenIstFertig = true;
           
            btnStart.Text = "START";
            btnStart.BackColor = Color.Green;
        }

        /// <summary>
        /// Builds every 10-digit binary string with exactly nine 1s. There are exactly 10 of them,
        /// one zero in each position, so counter never goes past bin's size of 10.
        /// </summary>
        private void nueberk9()
        {

            this.bin = new string[10];

            int counter = 0;
            string[] temp = new string[1024];
            // 1024 = 2^10 covers every 10-bit value. Convert.ToString(j, 2) drops leading zeros,
            // which is why padding follows.
            for (int j = 0; j < 1024; j++)
            {
                temp[j] = Convert.ToString(j, 2);//  int to string
            }

            // They come out in ascending value: 511 ("111111111"), 767, 895, ..., 1021, 1022
            // ("1111111110").
            for (int i = 0; i < temp.Length; i++)
            {
                //wenn im array 9 einsen vorhanden stelle sicher das er für 
                //bin verwendet wird
                if (temp[i].Count(c => c == '1') == 9)
                {
                    this.bin[counter] = temp[i];
                    counter++;
                }

            }
            for (int i = 0; i < bin.Length; i++)
            {
                // Only 511 is shorter than 10 digits. It becomes "0111111111", so every string has
                // its zero at a distinct index.
                while (bin[i].Length < 10)
                {
                    this.bin[i] = "0" + this.bin[i];      //  fill string with zeros  von int to bin

                }
            }
        }
        /// <summary>
        /// Maps board indices to a compact numbering of the cells set in Spielfeld. Buttonnummern
        /// goes compact to board, and ButtonnummernReverse goes board to compact.
        /// </summary>
        public void ButtonnummernUmrechnen9()
        {
            this.Buttonnummern = new int[54];
            this.ButtonnummernReverse = new int[Welt.Buttonanzahl];
            int x = 0;
            for (int i = 0; i < Welt.Zeilenanzahl * Welt.Spaltenanzahl; i++)
            {
                // Only the first 54 set cells get numbers; any beyond that are ignored. Cells not
                // set keep 0 in ButtonnummernReverse, which is also the number of the first set
                // cell.
                if (Spielfeld[i] && x < 54)
                {
                    this.Buttonnummern[x] = i;
                    this.ButtonnummernReverse[i] = x;
                    x++;
                }
            }
        }
        #endregion



        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Label lblGefundeneLoesungen;
        private System.Windows.Forms.Button btnZurueck;
        private System.Windows.Forms.Button btnVor;





    }

}
