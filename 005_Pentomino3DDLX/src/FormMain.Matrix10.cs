/*
 * Builds the rows of the placement matrix for one selection of Stein types, chosen by the entry
 * binzaehler of bin. It calls ButtonnummernUmrechnen10 and then creates every listed variant of
 * the twelve Stein ids. It collects into f the variants whose id is switched on in
 * bin[binzaehler], and walks each one through Welt.Buttonanzahl positions with move. Each position
 * that passes IstImSpielfeld and SteinIstInFigur becomes one row of Matrix: a 1 in the id's column
 * taken from sortId, and a 1 in each of five cell columns taken from ButtonnummernReverse. Matrix
 * and AnzahlZeilen are replaced at the start, so afterwards they hold only this selection's rows.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Security.Permissions;
using System.Windows.Forms;

namespace Pentomino3D_DLX
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Returns nothing; its whole result is left in the fields Matrix and AnzahlZeilen.
        /// binzaehler must be a valid index into bin, and bin[binzaehler] must have at least twelve
        /// entries, because entries 0 to 11 are each read once below. Calling it again with another
        /// binzaehler throws away the previous matrix rather than adding to it.
        /// </summary>
        public void matrixErzeugen10(int binzaehler)
        {
            // Runs before any Stein is built or tested, so ButtonnummernReverse is read in the row
            // loop only after this call has finished.
            ButtonnummernUmrechnen10(); //Weltbuttonnummern umrechnen

            // Every Stein here is built from an id followed by fifteen numbers in five groups of
            // three, and every one starts with the group 1, 1, 1. The row loop later reads five
            // cell numbers, ButtonW1 to ButtonW5, from each Stein. These three carry id 1 and are
            // chosen by bin entry 0. All Steins are created anew on each call, so each variant
            // starts from its constructor position no matter how far move pushed it in an earlier
            // call.
            Stein se1 = new Stein(1, 1, 1, 1, 0, 1, 1, 1, 2, 1, 2, 1, 1, 1, 0, 1); //Stein e in unterster Ebene
            Stein se3 = new Stein(1, 1, 1, 1, 0, 1, 1, 1, 1, 2, 2, 1, 1, 1, 1, 0); //Stein e in unterster Ebene
            Stein se5 = new Stein(1, 1, 1, 1, 1, 1, 2, 1, 2, 1, 1, 1, 0, 1, 0, 1); //Stein e in unterster Ebene

            // Three variants with id 2, switched on by bin entry 1; their position in f depends on
            // whether entry 0 was also set.
            Stein p1 = new Stein(2, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 5, 1); //Stein i 90 oben
            Stein p2 = new Stein(2, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 5); //Stein i 90 oben
            Stein p3 = new Stein(2, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -3, 1, 1); //Stein i 90 unten    

            // Twelve variants with id 3, switched on by bin entry 2; they enter f in the order l1
            // to l12, so their rows appear in that order too.
            Stein l1 = new Stein(3, 1, 1, 1, 1, 2, 1, 1, 3, 1, 2, 2, 1, 3, 2, 1); //Stein l 180 oben
            Stein l2 = new Stein(3, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 2, 1, 0, 3, 1); //Stein l 180 unten
            Stein l3 = new Stein(3, 1, 1, 1, 1, 0, 1, 1, -1, 1, 0, 0, 1, -1, 0, 1); //Stein l 180 oben
            Stein l4 = new Stein(3, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 0, 1, 2, -1, 1); //Stein l 180 unten
            Stein l5 = new Stein(3, 1, 1, 1, 1, 1, 2, 1, 1, 3, 2, 1, 2, 3, 1, 2); //Stein l 90 unten
            Stein l6 = new Stein(3, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 1, 0, 2, 1, -1); //Stein l 90 oben
            Stein l7 = new Stein(3, 1, 1, 1, 1, 1, 0, 1, 1, -1, 0, 1, 0, -1, 1, 0); //Stein l 90 oben
            Stein l8 = new Stein(3, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 1, 2, 0, 1, 3); //Stein l 90 unten
            Stein l9 = new Stein(3, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 0, 1, 2, -1); //Stein l 270 oben
            Stein l10 = new Stein(3, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 2, 2, 1, 3, 2); //Stein l 270 unten
            Stein l11 = new Stein(3, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 2, 1, 0, 3); //Stein l 270 oben
            Stein l12 = new Stein(3, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 0, 0, 1, -1, 0); //Stein l 270 unten

            // Twelve variants with id 4, switched on by bin entry 3.
            Stein u1 = new Stein(4, 1, 1, 1, 2, 1, 1, 2, 2, 1, 2, 3, 1, 1, 3, 1); //Stein j 270 oben
            Stein u2 = new Stein(4, 1, 1, 1, 1, 2, 1, 0, 2, 1, -1, 2, 1, -1, 1, 1); //Stein j 270 unten
            Stein u3 = new Stein(4, 1, 1, 1, 0, 1, 1, 0, 0, 1, 0, -1, 1, 1, -1, 1); //Stein j 90 oben
            Stein u4 = new Stein(4, 1, 1, 1, 1, 0, 1, 2, 0, 1, 3, 0, 1, 3, 1, 1); //Stein j 90 unten
            Stein u5 = new Stein(4, 1, 1, 1, 2, 1, 1, 2, 1, 2, 2, 1, 3, 1, 1, 3); //Stein j 270 oben
            Stein u6 = new Stein(4, 1, 1, 1, 1, 1, 0, 2, 1, 0, 3, 1, 0, 3, 1, 1); //Stein j 270 unten
            Stein u7 = new Stein(4, 1, 1, 1, 0, 1, 1, 0, 1, 0, 0, 1, -1, 1, 1, -1); //Stein j 270 oben
            Stein u8 = new Stein(4, 1, 1, 1, 1, 1, 2, 0, 1, 2, -1, 1, 2, -1, 1, 1); //Stein j 270 unten
            Stein u9 = new Stein(4, 1, 1, 1, 1, 1, 0, 1, 2, 0, 1, 3, 0, 1, 3, 1); //Stein j 90 oben
            Stein u10 = new Stein(4, 1, 1, 1, 1, 2, 1, 1, 2, 2, 1, 2, 3, 1, 1, 3); //Stein j 90 unten
            Stein u11 = new Stein(4, 1, 1, 1, 1, 1, 2, 1, 0, 2, 1, -1, 2, 1, -1, 1); //Stein j 90 oben
            Stein u12 = new Stein(4, 1, 1, 1, 1, 0, 1, 1, 0, 0, 1, 0, -1, 1, 1, -1); //Stein j 90 unten

            // Twelve variants with id 5, switched on by bin entry 4.
            Stein q1 = new Stein(5, 1, 1, 1, 2, 1, 1, 3, 1, 1, 3, 2, 1, 3, 3, 1); //Stein y 90 unten
            Stein q2 = new Stein(5, 1, 1, 1, 1, 2, 1, 1, 3, 1, 0, 3, 1, -1, 3, 1); //Stein y 90 unten
            Stein q3 = new Stein(5, 1, 1, 1, 0, 1, 1, -1, 1, 1, -1, 0, 1, -1, -1, 1); //Stein y 270 oben
            Stein q4 = new Stein(5, 1, 1, 1, 1, 0, 1, 1, -1, 1, 2, -1, 1, 3, -1, 1); //Stein y 270 oben
            Stein q5 = new Stein(5, 1, 1, 1, 2, 1, 1, 3, 1, 1, 3, 1, 2, 3, 1, 3); //Stein y 270 unten
            Stein q6 = new Stein(5, 1, 1, 1, 1, 1, 0, 1, 1, -1, 2, 1, -1, 3, 1, -1); //Stein y 270 unten
            Stein q7 = new Stein(5, 1, 1, 1, 0, 1, 1, -1, 1, 1, -1, 1, 0, -1, 1, -1); //Stein y 90 oben
            Stein q8 = new Stein(5, 1, 1, 1, 1, 1, 2, 1, 1, 3, 0, 1, 3, -1, 1, 3); //Stein y 90 oben
            Stein q9 = new Stein(5, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 2, -1, 1, 3, -1); //Stein y 90 unten
            Stein q10 = new Stein(5, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 3, 2, 1, 3, 3); //Stein y 90 unten
            Stein q11 = new Stein(5, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 0, 3, 1, -1, 3); //Stein y 270 oben
            Stein q12 = new Stein(5, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -1, 0, 1, -1, -1); //Stein y 270 oben

            // Twelve variants with id 6, switched on by bin entry 5.
            Stein w1 = new Stein(6, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 2, 1, 3, 3, 1); //Stein z 270 unten
            Stein w2 = new Stein(6, 1, 1, 1, 1, 2, 1, 0, 2, 1, 0, 3, 1, -1, 3, 1); //Stein z 270 oben
            Stein w3 = new Stein(6, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 0, 1, -1, -1, 1); //Stein z 90 oben
            Stein w4 = new Stein(6, 1, 1, 1, 1, 0, 1, 2, 0, 1, 2, -1, 1, 3, -1, 1); //Stein z 90 unten
            Stein w5 = new Stein(6, 1, 1, 1, 2, 1, 1, 2, 1, 2, 3, 1, 2, 3, 1, 3); //Stein z 270 unten
            Stein w6 = new Stein(6, 1, 1, 1, 1, 1, 0, 2, 1, 0, 2, 1, -1, 3, 1, -1); //Stein z 270 oben
            Stein w7 = new Stein(6, 1, 1, 1, 0, 1, 1, 0, 1, 0, -1, 1, 0, -1, 1, -1); //Stein z 270 oben
            Stein w8 = new Stein(6, 1, 1, 1, 1, 1, 2, 0, 1, 2, 0, 1, 3, -1, 1, 3); //Stein z 270 unten
            Stein w9 = new Stein(6, 1, 1, 1, 1, 1, 0, 1, 2, 0, 1, 2, -1, 1, 3, -1); //Stein z 90 oben
            Stein w10 = new Stein(6, 1, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 2, 1, 3, 3); //Stein z 90 unten
            Stein w11 = new Stein(6, 1, 1, 1, 1, 1, 2, 1, 0, 2, 1, 0, 3, 1, -1, 3); //Stein z 90 unten
            Stein w12 = new Stein(6, 1, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 0, 1, -1, -1); //Stein z 90 oben

            // Twelve variants with id 7, switched on by bin entry 6; x6 to x12 carry no trailing
            // label but are added and tested exactly like the first five.
            Stein x1 = new Stein(7, 1, 1, 1, 1, 2, 1, 2, 2, 1, 3, 2, 1, 3, 3, 1); //Stein s 270 unten
            Stein x2 = new Stein(7, 1, 1, 1, 0, 1, 1, 0, 2, 1, 0, 3, 1, -1, 3, 1); //Stein s 270 oben
            Stein x3 = new Stein(7, 1, 1, 1, 1, 0, 1, 2, 0, 1, 3, 0, 1, 3, -1, 1); //Stein s 90 unten
            Stein x4 = new Stein(7, 1, 1, 1, 2, 1, 1, 2, 2, 1, 2, 3, 1, 3, 3, 1); //Stein s 270 unten
            Stein x5 = new Stein(7, 1, 1, 1, 1, 1, 2, 2, 1, 2, 3, 1, 2, 3, 1, 3); //Stein s 270 oben
            Stein x6 = new Stein(7, 1, 1, 1, 2, 1, 1, 2, 1, 0, 2, 1, -1, 3, 1, -1);
            Stein x7 = new Stein(7, 1, 1, 1, 1, 1, 2, 0, 1, 2, -1, 1, 2, -1, 1, 3);
            Stein x8 = new Stein(7, 1, 1, 1, 2, 1, 1, 2, 1, 2, 2, 1, 3, 3, 1, 3);
            Stein x9 = new Stein(7, 1, 1, 1, 1, 2, 1, 1, 2, 0, 1, 2, -1, 1, 3, -1);
            Stein x10 = new Stein(7, 1, 1, 1, 1, 1, 2, 1, 2, 2, 1, 3, 2, 1, 3, 3);
            Stein x11 = new Stein(7, 1, 1, 1, 1, 2, 1, 1, 2, 2, 1, 2, 3, 1, 3, 3);
            Stein x12 = new Stein(7, 1, 1, 1, 1, 1, 2, 1, 0, 2, 1, -1, 2, 1, -1, 3);

            // Twenty-four variants with id 8, switched on by bin entry 7; ids 8 to 12 each bring
            // twenty-four variants, twice as many as ids 3 to 7.
            Stein y1 = new Stein(8, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 2, 4, 1);
            Stein y2 = new Stein(8, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -2, 2, 1);
            Stein y3 = new Stein(8, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 0, -2, 1);
            Stein y4 = new Stein(8, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 4, 0, 1);
            Stein y5 = new Stein(8, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 0, 4, 1);
            Stein y6 = new Stein(8, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -2, 0, 1);
            Stein y7 = new Stein(8, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 2, -2, 1);
            Stein y8 = new Stein(8, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 4, 2, 1);
            Stein y9 = new Stein(8, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 2, 1, 4);
            Stein y10 = new Stein(8, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 4, 1, 0);
            Stein y11 = new Stein(8, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 0, 1, -2);
            Stein y12 = new Stein(8, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -2, 1, 2);
            Stein y13 = new Stein(8, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 0, 1, 4);
            Stein y14 = new Stein(8, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 4, 1, 2);
            Stein y15 = new Stein(8, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 2, 1, -2);
            Stein y16 = new Stein(8, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -2, 1, 0);
            Stein y17 = new Stein(8, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 4, 2);
            Stein y18 = new Stein(8, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 0, 4);
            Stein y19 = new Stein(8, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -2, 0);
            Stein y20 = new Stein(8, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 2, -2);
            Stein y21 = new Stein(8, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 4, 0);
            Stein y22 = new Stein(8, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 2, 4);
            Stein y23 = new Stein(8, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -2, 2);
            Stein y24 = new Stein(8, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 0, -2);
            // Twenty-four variants with id 9, switched on by bin entry 8.
            Stein z1 = new Stein(9, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 2, 1, 2, 3, 1);
            Stein z2 = new Stein(9, 1, 1, 1, 1, 2, 1, 0, 2, 1, 0, 3, 1, -1, 2, 1);
            Stein z3 = new Stein(9, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 0, 1, 0, -1, 1);
            Stein z4 = new Stein(9, 1, 1, 1, 1, 0, 1, 2, 0, 1, 2, -1, 1, 3, 0, 1);
            Stein z5 = new Stein(9, 1, 1, 1, 2, 1, 1, 2, 0, 1, 3, 0, 1, 2, -1, 1);
            Stein z6 = new Stein(9, 1, 1, 1, 1, 2, 1, 2, 2, 1, 2, 3, 1, 3, 2, 1);
            Stein z7 = new Stein(9, 1, 1, 1, 0, 1, 1, 0, 2, 1, -1, 2, 1, 0, 3, 1);
            Stein z8 = new Stein(9, 1, 1, 1, 1, 0, 1, 0, 0, 1, 0, -1, 1, -1, 0, 1);
            Stein z9 = new Stein(9, 1, 1, 1, 2, 1, 1, 2, 1, 2, 3, 1, 2, 2, 1, 3);
            Stein z10 = new Stein(9, 1, 1, 1, 1, 1, 0, 2, 1, 0, 2, 1, -1, 3, 1, 0);
            Stein z11 = new Stein(9, 1, 1, 1, 0, 1, 1, 0, 1, 0, -1, 1, 0, 0, 1, -1);
            Stein z12 = new Stein(9, 1, 1, 1, 1, 1, 2, 0, 1, 2, 0, 1, 3, -1, 1, 2);
            Stein z13 = new Stein(9, 1, 1, 1, 2, 1, 1, 2, 1, 0, 3, 1, 0, 2, 1, -1);
            Stein z14 = new Stein(9, 1, 1, 1, 1, 1, 0, 0, 1, 0, 0, 1, -1, -1, 1, 0);
            Stein z15 = new Stein(9, 1, 1, 1, 0, 1, 1, 0, 1, 2, -1, 1, 2, 0, 1, 3);
            Stein z16 = new Stein(9, 1, 1, 1, 1, 1, 2, 2, 1, 2, 2, 1, 3, 3, 1, 2);
            Stein z17 = new Stein(9, 1, 1, 1, 1, 1, 0, 1, 2, 0, 1, 2, -1, 1, 3, 0);
            Stein z18 = new Stein(9, 1, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 2, 1, 2, 3);
            Stein z19 = new Stein(9, 1, 1, 1, 1, 1, 2, 1, 0, 2, 1, 0, 3, 1, -1, 2);
            Stein z20 = new Stein(9, 1, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 0, 1, 0, -1);
            Stein z21 = new Stein(9, 1, 1, 1, 1, 1, 2, 1, 2, 2, 1, 2, 3, 1, 3, 2);
            Stein z22 = new Stein(9, 1, 1, 1, 1, 0, 1, 1, 0, 2, 1, -1, 2, 1, 0, 3);
            Stein z23 = new Stein(9, 1, 1, 1, 1, 1, 0, 1, 0, 0, 1, 0, -1, 1, -1, 0);
            Stein z24 = new Stein(9, 1, 1, 1, 1, 2, 1, 1, 2, 0, 1, 3, 0, 1, 2, -1);
            // Twenty-four variants with id 10, switched on by bin entry 9.
            Stein s1 = new Stein(10, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 2, 1, 4, 2, 1);
            Stein s2 = new Stein(10, 1, 1, 1, 1, 2, 1, 0, 2, 1, 0, 3, 1, 0, 4, 1);
            Stein s3 = new Stein(10, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 0, 1, -2, 0, 1);
            Stein s4 = new Stein(10, 1, 1, 1, 1, 0, 1, 2, 0, 1, 2, -1, 1, 2, -2, 1);
            Stein s5 = new Stein(10, 1, 1, 1, 2, 1, 1, 2, 0, 1, 3, 0, 1, 4, 0, 1);
            Stein s6 = new Stein(10, 1, 1, 1, 1, 2, 1, 2, 2, 1, 2, 3, 1, 2, 4, 1);
            Stein s7 = new Stein(10, 1, 1, 1, 0, 1, 1, 0, 2, 1, -1, 2, 1, -2, 2, 1);
            Stein s8 = new Stein(10, 1, 1, 1, 1, 0, 1, 0, 0, 1, 0, -1, 1, 0, -2, 1);
            Stein s9 = new Stein(10, 1, 1, 1, 2, 1, 1, 2, 1, 2, 3, 1, 2, 4, 1, 2);
            Stein s10 = new Stein(10, 1, 1, 1, 1, 1, 0, 2, 1, 0, 2, 1, -1, 2, 1, -2);
            Stein s11 = new Stein(10, 1, 1, 1, 0, 1, 1, 0, 1, 0, -1, 1, 0, -2, 1, 0);
            Stein s12 = new Stein(10, 1, 1, 1, 1, 1, 2, 0, 1, 2, 0, 1, 3, 0, 1, 4);
            Stein s13 = new Stein(10, 1, 1, 1, 2, 1, 1, 2, 1, 0, 3, 1, 0, 4, 1, 0);
            Stein s14 = new Stein(10, 1, 1, 1, 1, 1, 0, 0, 1, 0, 0, 1, -1, 0, 1, -2);
            Stein s15 = new Stein(10, 1, 1, 1, 0, 1, 1, 0, 1, 2, -1, 1, 2, -2, 1, 2);
            Stein s16 = new Stein(10, 1, 1, 1, 1, 1, 2, 2, 1, 2, 2, 1, 3, 2, 1, 4);
            Stein s17 = new Stein(10, 1, 1, 1, 1, 1, 0, 1, 2, 0, 1, 2, -1, 1, 2, -2);
            Stein s18 = new Stein(10, 1, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 2, 1, 4, 2);
            Stein s19 = new Stein(10, 1, 1, 1, 1, 1, 2, 1, 0, 2, 1, 0, 3, 1, 0, 4);
            Stein s20 = new Stein(10, 1, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 0, 1, -2, 0);
            Stein s21 = new Stein(10, 1, 1, 1, 1, 1, 2, 1, 2, 2, 1, 2, 3, 1, 2, 4);
            Stein s22 = new Stein(10, 1, 1, 1, 1, 0, 1, 1, 0, 2, 1, -1, 2, 1, -2, 2);
            Stein s23 = new Stein(10, 1, 1, 1, 1, 1, 0, 1, 0, 0, 1, 0, -1, 1, 0, -2);
            Stein s24 = new Stein(10, 1, 1, 1, 1, 2, 1, 1, 2, 0, 1, 3, 0, 1, 4, 0);
            // Twenty-four variants with id 11, switched on by bin entry 10; the first one is named
            // t, the rest t2 to t24.
            Stein t = new Stein(11, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 2, 1, 3, 2, 1);
            Stein t2 = new Stein(11, 1, 1, 1, 1, 2, 1, 1, 3, 1, 0, 2, 1, 0, 3, 1);
            Stein t3 = new Stein(11, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 0, 1, -1, 0, 1);
            Stein t4 = new Stein(11, 1, 1, 1, 1, 0, 1, 1, -1, 1, 2, 0, 1, 2, -1, 1);
            Stein t5 = new Stein(11, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 0, 1, 3, 0, 1);
            Stein t6 = new Stein(11, 1, 1, 1, 1, 2, 1, 1, 3, 1, 2, 2, 1, 2, 3, 1);
            Stein t7 = new Stein(11, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 2, 1, -1, 2, 1);
            Stein t8 = new Stein(11, 1, 1, 1, 1, 0, 1, 1, -1, 1, 0, 0, 1, 0, -1, 1);
            Stein t9 = new Stein(11, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 1, 2, 3, 1, 2);
            Stein t10 = new Stein(11, 1, 1, 1, 1, 1, 0, 1, 1, -1, 2, 1, 0, 2, 1, -1);
            Stein t11 = new Stein(11, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 1, 0, -1, 1, 0);
            Stein t12 = new Stein(11, 1, 1, 1, 1, 1, 2, 1, 1, 3, 0, 1, 2, 0, 1, 3);
            Stein t13 = new Stein(11, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 1, 0, 3, 1, 0);
            Stein t14 = new Stein(11, 1, 1, 1, 1, 1, 0, 1, 1, -1, 0, 1, 0, 0, 1, -1);
            Stein t15 = new Stein(11, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 1, 2, -1, 1, 2);
            Stein t16 = new Stein(11, 1, 1, 1, 1, 1, 2, 1, 1, 3, 2, 1, 2, 2, 1, 3);
            Stein t17 = new Stein(11, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 2, 0, 1, 2, -1);
            Stein t18 = new Stein(11, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 2, 1, 3, 2);
            Stein t19 = new Stein(11, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 0, 2, 1, 0, 3);
            Stein t20 = new Stein(11, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 0, 1, -1, 0);
            Stein t21 = new Stein(11, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 2, 2, 1, 2, 3);
            Stein t22 = new Stein(11, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 2, 1, -1, 2);
            Stein t23 = new Stein(11, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 0, 0, 1, 0, -1);
            Stein t24 = new Stein(11, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 0, 1, 3, 0);
            // Twenty-four variants with id 12, switched on by bin entry 11; the first one is named
            // v, the rest v2 to v24.
            Stein v = new Stein(12, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 1, 1, 4, 1, 1);
            Stein v2 = new Stein(12, 1, 1, 1, 1, 2, 1, 0, 2, 1, 1, 3, 1, 1, 4, 1);
            Stein v3 = new Stein(12, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 1, 1, -2, 1, 1);
            Stein v4 = new Stein(12, 1, 1, 1, 1, 0, 1, 2, 0, 1, 1, -1, 1, 1, -2, 1);
            Stein v5 = new Stein(12, 1, 1, 1, 2, 1, 1, 2, 0, 1, 3, 1, 1, 4, 1, 1);
            Stein v6 = new Stein(12, 1, 1, 1, 1, 2, 1, 2, 2, 1, 1, 3, 1, 1, 4, 1);
            Stein v7 = new Stein(12, 1, 1, 1, 0, 1, 1, 0, 2, 1, -1, 1, 1, -2, 1, 1);
            Stein v8 = new Stein(12, 1, 1, 1, 1, 0, 1, 0, 0, 1, 1, -1, 1, 1, -2, 1);
            Stein v9 = new Stein(12, 1, 1, 1, 2, 1, 1, 2, 1, 2, 3, 1, 1, 4, 1, 1);
            Stein v10 = new Stein(12, 1, 1, 1, 1, 1, 0, 2, 1, 0, 1, 1, -1, 1, 1, -2);
            Stein v11 = new Stein(12, 1, 1, 1, 0, 1, 1, 0, 1, 0, -1, 1, 1, -2, 1, 1);
            Stein v12 = new Stein(12, 1, 1, 1, 1, 1, 2, 0, 1, 2, 1, 1, 3, 1, 1, 4);
            Stein v13 = new Stein(12, 1, 1, 1, 2, 1, 1, 2, 1, 0, 3, 1, 1, 4, 1, 1);
            Stein v14 = new Stein(12, 1, 1, 1, 1, 1, 0, 0, 1, 0, 1, 1, -1, 1, 1, -2);
            Stein v15 = new Stein(12, 1, 1, 1, 0, 1, 1, 0, 1, 2, -1, 1, 1, -2, 1, 1);
            Stein v16 = new Stein(12, 1, 1, 1, 1, 1, 2, 2, 1, 2, 1, 1, 3, 1, 1, 4);
            Stein v17 = new Stein(12, 1, 1, 1, 1, 1, 0, 1, 2, 0, 1, 1, -1, 1, 1, -2);
            Stein v18 = new Stein(12, 1, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 1, 1, 4, 1);
            Stein v19 = new Stein(12, 1, 1, 1, 1, 1, 2, 1, 0, 2, 1, 1, 3, 1, 1, 4);
            Stein v20 = new Stein(12, 1, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 1, 1, -2, 1);
            Stein v21 = new Stein(12, 1, 1, 1, 1, 1, 2, 1, 2, 2, 1, 1, 3, 1, 1, 4);
            Stein v22 = new Stein(12, 1, 1, 1, 1, 0, 1, 1, 0, 2, 1, -1, 1, 1, -2, 1);
            Stein v23 = new Stein(12, 1, 1, 1, 1, 1, 0, 1, 0, 0, 1, 1, -1, 1, 1, -2);
            Stein v24 = new Stein(12, 1, 1, 1, 1, 2, 1, 1, 2, 0, 1, 3, 1, 1, 4, 1);

            // The row counter restarts at zero, so the first placement found is written to row 0,
            // and the final value tells the caller how many rows are filled.
            AnzahlZeilen = 0;
            // A fresh array starts all zero, so the only 1s in it are those set below, and rows
            // from AnzahlZeilen onward stay zero. Piece columns are sortId value minus 1, and cell
            // columns start at 10. For the two ranges to stay apart, sortId values must lie in 1
            // to 10, and ButtonnummernReverse values must lie in 0 to 49 to stay inside the 60
            // columns. More than 10000 accepted placements would raise IndexOutOfRangeException.
            Matrix = new int[10000, 60];
            // At most 3 + 3 + 5 × 12 + 5 × 24 = 186 variants can be selected, so the 200 slots
            // always suffice; the unused slots stay null.
            Stein[] f = new Stein[200];
            // Both the next free slot in f and, after the selection blocks, the number of filled
            // slots that the row loop walks.
            int zaehler = 0;
            // Each of bin entries 0 to 11 gates the variants of id entry + 1. An entry is turned
            // into text and parsed, and it counts only when it equals 1. Text that is not a number
            // makes Convert.ToInt32 throw FormatException. Example: entries 0 and 7 set, the rest
            // 0, puts se1, se3 and se5 in f[0..2] and y1 to y24 in f[3..26], leaving zaehler = 27.
            if (Convert.ToInt32(bin[binzaehler][0].ToString()) == 1)
            {
                f[zaehler] = se1;
                zaehler++;
                f[zaehler] = se3;
                zaehler++;
                f[zaehler] = se5;
                zaehler++;
            }
            // When entries 0 and 1 are both set, these three land in f[3..5]; with entry 0 clear,
            // they land in f[0..2].
            if (Convert.ToInt32(bin[binzaehler][1].ToString()) == 1)
            {
                f[zaehler] = p1;
                zaehler++;
                f[zaehler] = p2;
                zaehler++;
                f[zaehler] = p3;
                zaehler++;
            }
            // Adds twelve slots; the block order fixes the order of f and therefore the order of
            // rows in Matrix.
            if (Convert.ToInt32(bin[binzaehler][2].ToString()) == 1)
            {
                f[zaehler] = l1;
                zaehler++;
                f[zaehler] = l2;
                zaehler++;
                f[zaehler] = l3;
                zaehler++;
                f[zaehler] = l4;
                zaehler++;
                f[zaehler] = l5;
                zaehler++;
                f[zaehler] = l6;
                zaehler++;
                f[zaehler] = l7;
                zaehler++;
                f[zaehler] = l8;
                zaehler++;
                f[zaehler] = l9;
                zaehler++;
                f[zaehler] = l10;
                zaehler++;
                f[zaehler] = l11;
                zaehler++;
                f[zaehler] = l12;
                zaehler++;
            }
            // Same pattern for id 4: appended after whatever the earlier entries added, advancing
            // zaehler by twelve.
            if (Convert.ToInt32(bin[binzaehler][3].ToString()) == 1)
            {
                f[zaehler] = u1;
                zaehler++;
                f[zaehler] = u2;
                zaehler++;
                f[zaehler] = u3;
                zaehler++;
                f[zaehler] = u4;
                zaehler++;
                f[zaehler] = u5;
                zaehler++;
                f[zaehler] = u6;
                zaehler++;
                f[zaehler] = u7;
                zaehler++;
                f[zaehler] = u8;
                zaehler++;
                f[zaehler] = u9;
                zaehler++;
                f[zaehler] = u10;
                zaehler++;
                f[zaehler] = u11;
                zaehler++;
                f[zaehler] = u12;
                zaehler++;
            }

            // Id 5 variants, appended in the order q1 to q12.
            if (Convert.ToInt32(bin[binzaehler][4].ToString()) == 1)
            {
                f[zaehler] = q1;
                zaehler++;
                f[zaehler] = q2;
                zaehler++;
                f[zaehler] = q3;
                zaehler++;
                f[zaehler] = q4;
                zaehler++;
                f[zaehler] = q5;
                zaehler++;
                f[zaehler] = q6;
                zaehler++;
                f[zaehler] = q7;
                zaehler++;
                f[zaehler] = q8;
                zaehler++;
                f[zaehler] = q9;
                zaehler++;
                f[zaehler] = q10;
                zaehler++;
                f[zaehler] = q11;
                zaehler++;
                f[zaehler] = q12;
                zaehler++;
            }

            // Id 6 variants, appended in the order w1 to w12.
            if (Convert.ToInt32(bin[binzaehler][5].ToString()) == 1)
            {
                f[zaehler] = w1;
                zaehler++;
                f[zaehler] = w2;
                zaehler++;
                f[zaehler] = w3;
                zaehler++;
                f[zaehler] = w4;
                zaehler++;
                f[zaehler] = w5;
                zaehler++;
                f[zaehler] = w6;
                zaehler++;
                f[zaehler] = w7;
                zaehler++;
                f[zaehler] = w8;
                zaehler++;
                f[zaehler] = w9;
                zaehler++;
                f[zaehler] = w10;
                zaehler++;
                f[zaehler] = w11;
                zaehler++;
                f[zaehler] = w12;
                zaehler++;
            }

            // Id 7 variants, including x6 to x12.
            if (Convert.ToInt32(bin[binzaehler][6].ToString()) == 1)
            {
                f[zaehler] = x1;
                zaehler++;
                f[zaehler] = x2;
                zaehler++;
                f[zaehler] = x3;
                zaehler++;
                f[zaehler] = x4;
                zaehler++;
                f[zaehler] = x5;
                zaehler++;
                f[zaehler] = x6;
                zaehler++;
                f[zaehler] = x7;
                zaehler++;
                f[zaehler] = x8;
                zaehler++;
                f[zaehler] = x9;
                zaehler++;
                f[zaehler] = x10;
                zaehler++;
                f[zaehler] = x11;
                zaehler++;
                f[zaehler] = x12;
                zaehler++;
            }

            // Id 8 variants; advances zaehler by twenty-four.
            if (Convert.ToInt32(bin[binzaehler][7].ToString()) == 1)
            {
                f[zaehler] = y1;
                zaehler++;
                f[zaehler] = y2;
                zaehler++;
                f[zaehler] = y3;
                zaehler++;
                f[zaehler] = y4;
                zaehler++;
                f[zaehler] = y5;
                zaehler++;
                f[zaehler] = y6;
                zaehler++;
                f[zaehler] = y7;
                zaehler++;
                f[zaehler] = y8;
                zaehler++;
                f[zaehler] = y9;
                zaehler++;
                f[zaehler] = y10;
                zaehler++;
                f[zaehler] = y11;
                zaehler++;
                f[zaehler] = y12;
                zaehler++;
                f[zaehler] = y13;
                zaehler++;
                f[zaehler] = y14;
                zaehler++;
                f[zaehler] = y15;
                zaehler++;
                f[zaehler] = y16;
                zaehler++;
                f[zaehler] = y17;
                zaehler++;
                f[zaehler] = y18;
                zaehler++;
                f[zaehler] = y19;
                zaehler++;
                f[zaehler] = y20;
                zaehler++;
                f[zaehler] = y21;
                zaehler++;
                f[zaehler] = y22;
                zaehler++;
                f[zaehler] = y23;
                zaehler++;
                f[zaehler] = y24;
                zaehler++;
            }

            // Id 9 variants; advances zaehler by twenty-four.
            if (Convert.ToInt32(bin[binzaehler][8].ToString()) == 1)
            {
                f[zaehler] = z1;
                zaehler++;
                f[zaehler] = z2;
                zaehler++;
                f[zaehler] = z3;
                zaehler++;
                f[zaehler] = z4;
                zaehler++;
                f[zaehler] = z5;
                zaehler++;
                f[zaehler] = z6;
                zaehler++;
                f[zaehler] = z7;
                zaehler++;
                f[zaehler] = z8;
                zaehler++;
                f[zaehler] = z9;
                zaehler++;
                f[zaehler] = z10;
                zaehler++;
                f[zaehler] = z11;
                zaehler++;
                f[zaehler] = z12;
                zaehler++;
                f[zaehler] = z13;
                zaehler++;
                f[zaehler] = z14;
                zaehler++;
                f[zaehler] = z15;
                zaehler++;
                f[zaehler] = z16;
                zaehler++;
                f[zaehler] = z17;
                zaehler++;
                f[zaehler] = z18;
                zaehler++;
                f[zaehler] = z19;
                zaehler++;
                f[zaehler] = z20;
                zaehler++;
                f[zaehler] = z21;
                zaehler++;
                f[zaehler] = z22;
                zaehler++;
                f[zaehler] = z23;
                zaehler++;
                f[zaehler] = z24;
                zaehler++;
            }

            // Id 10 variants; advances zaehler by twenty-four.
            if (Convert.ToInt32(bin[binzaehler][9].ToString()) == 1)
            {
                f[zaehler] = s1;
                zaehler++;
                f[zaehler] = s2;
                zaehler++;
                f[zaehler] = s3;
                zaehler++;
                f[zaehler] = s4;
                zaehler++;
                f[zaehler] = s5;
                zaehler++;
                f[zaehler] = s6;
                zaehler++;
                f[zaehler] = s7;
                zaehler++;
                f[zaehler] = s8;
                zaehler++;
                f[zaehler] = s9;
                zaehler++;
                f[zaehler] = s10;
                zaehler++;
                f[zaehler] = s11;
                zaehler++;
                f[zaehler] = s12;
                zaehler++;
                f[zaehler] = s13;
                zaehler++;
                f[zaehler] = s14;
                zaehler++;
                f[zaehler] = s15;
                zaehler++;
                f[zaehler] = s16;
                zaehler++;
                f[zaehler] = s17;
                zaehler++;
                f[zaehler] = s18;
                zaehler++;
                f[zaehler] = s19;
                zaehler++;
                f[zaehler] = s20;
                zaehler++;
                f[zaehler] = s21;
                zaehler++;
                f[zaehler] = s22;
                zaehler++;
                f[zaehler] = s23;
                zaehler++;
                f[zaehler] = s24;
                zaehler++;
            }

            // Id 11 variants, starting with the Stein named t.
            if (Convert.ToInt32(bin[binzaehler][10].ToString()) == 1)
            {
                f[zaehler] = t;
                zaehler++;
                f[zaehler] = t2;
                zaehler++;
                f[zaehler] = t3;
                zaehler++;
                f[zaehler] = t4;
                zaehler++;
                f[zaehler] = t5;
                zaehler++;
                f[zaehler] = t6;
                zaehler++;
                f[zaehler] = t7;
                zaehler++;
                f[zaehler] = t8;
                zaehler++;
                f[zaehler] = t9;
                zaehler++;
                f[zaehler] = t10;
                zaehler++;
                f[zaehler] = t11;
                zaehler++;
                f[zaehler] = t12;
                zaehler++;
                f[zaehler] = t13;
                zaehler++;
                f[zaehler] = t14;
                zaehler++;
                f[zaehler] = t15;
                zaehler++;
                f[zaehler] = t16;
                zaehler++;
                f[zaehler] = t17;
                zaehler++;
                f[zaehler] = t18;
                zaehler++;
                f[zaehler] = t19;
                zaehler++;
                f[zaehler] = t20;
                zaehler++;
                f[zaehler] = t21;
                zaehler++;
                f[zaehler] = t22;
                zaehler++;
                f[zaehler] = t23;
                zaehler++;
                f[zaehler] = t24;
                zaehler++;
            }

            // Id 12 variants, starting with the Stein named v; with all twelve entries set,
            // zaehler ends at 186.
            if (Convert.ToInt32(bin[binzaehler][11].ToString()) == 1)
            {
                f[zaehler] = v;
                zaehler++;
                f[zaehler] = v2;
                zaehler++;
                f[zaehler] = v3;
                zaehler++;
                f[zaehler] = v4;
                zaehler++;
                f[zaehler] = v5;
                zaehler++;
                f[zaehler] = v6;
                zaehler++;
                f[zaehler] = v7;
                zaehler++;
                f[zaehler] = v8;
                zaehler++;
                f[zaehler] = v9;
                zaehler++;
                f[zaehler] = v10;
                zaehler++;
                f[zaehler] = v11;
                zaehler++;
                f[zaehler] = v12;
                zaehler++;
                f[zaehler] = v13;
                zaehler++;
                f[zaehler] = v14;
                zaehler++;
                f[zaehler] = v15;
                zaehler++;
                f[zaehler] = v16;
                zaehler++;
                f[zaehler] = v17;
                zaehler++;
                f[zaehler] = v18;
                zaehler++;
                f[zaehler] = v19;
                zaehler++;
                f[zaehler] = v20;
                zaehler++;
                f[zaehler] = v21;
                zaehler++;
                f[zaehler] = v22;
                zaehler++;
                f[zaehler] = v23;
                zaehler++;
                f[zaehler] = v24;
                zaehler++;
            }
            // Visits only the filled slots 0 to zaehler - 1, so the null tail of f is never
            // touched. If no entry is set, zaehler is 0, no row is written, and AnzahlZeilen stays
            // 0.
            for (int p = 0; p < zaehler; p++)
            {
                // Gives each variant Welt.Buttonanzahl passes. Each pass tests the Stein where it
                // currently stands and then moves it, so one variant can add up to
                // Welt.Buttonanzahl rows. Example: 27 selected variants and 100 buttons mean 2700
                // tests.
                for (int i = 1; i <= Welt.Buttonanzahl; i++)
                {
                    // A row is written only when both tests accept the current position. Because
                    // of &&, SteinIstInFigur is called only when IstImSpielfeld has already
                    // returned true.
                    if (f[p].IstImSpielfeld() && SteinIstInFigur(f[p]))
                    {
                        // Marks the piece column for this Stein's id; sortId is 0-based by id - 1
                        // and holds 1-based values. Example: Id 8 with sortId[7] = 4 sets column
                        // 3. Variants of the same id share this column, so they all mark the same
                        // piece column.
                        Matrix[AnzahlZeilen, sortId[f[p].Id - 1] - 1] = 1;
                        // ButtonW1 is 1-based, hence the -1 before indexing ButtonnummernReverse.
                        // The +10 shifts past the piece columns. Example: ButtonW1 = 12 and
                        // ButtonnummernReverse[11] = 5 set column 15. The five cell columns are
                        // written one after another, and two equal cell numbers would simply set
                        // the same column twice.
                        Matrix[AnzahlZeilen, ButtonnummernReverse[(f[p].ButtonW1 - 1)] + 10] = 1; //Buttonnummernreverse umkehren
                        Matrix[AnzahlZeilen, ButtonnummernReverse[(f[p].ButtonW2 - 1)] + 10] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[(f[p].ButtonW3 - 1)] + 10] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[(f[p].ButtonW4 - 1)] + 10] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[(f[p].ButtonW5 - 1)] + 10] = 1;
                        // Advances only after a complete row of six 1s has been written, so
                        // AnzahlZeilen always equals the number of finished rows.
                        AnzahlZeilen++;
                    }
                    // Runs on every pass, whether or not a row was written, so rejected positions
                    // are also stepped over. Without it, every pass would test the same position
                    // again and repeat the same row.
                    f[p].move();
                }
            }
        }
    }
}
