/*
 * Builds a 0/1 exact-cover matrix for a solver from a fixed catalogue of oriented pieces and a
 * selection string. The method first calls ButtonnummernUmrechnen3, then declares every
 * orientation of twelve piece groups as Stein objects, each group sharing one leading constructor
 * value from 1 to 12. The character at position k of bin[binzaehler] decides whether group k+1 is
 * copied into a working array. Each chosen Stein is then stepped through Welt.Buttonanzahl
 * positions with move(). Every position that passes IstImSpielfeld and SteinIstInFigur becomes one
 * matrix row: one piece column plus five cell columns. Matrix and AnzahlZeilen are class fields
 * and are rebuilt from scratch on each call.
 */
namespace Pentomino3D_DLX;

using System;
using System.Windows.Forms;

public partial class FormMain : Form
{
    // ************************************************************************
    // ********************* Lösen des Pentominos mit DLX *********************
    // ************************************************************************
    public void matrixErzeugen3(int binzaehler)
    {
        // This runs before any Stein is placed, so whatever it sets up is ready before the loop at
        // the end reads ButtonnummernReverse and sortId. Its result does not depend on the Stein
        // objects created below.
        ButtonnummernUmrechnen3();
        // Each Stein call takes 16 integers. The first value is shared by the whole block and is
        // the same number used for the block's selection flag: block n is chosen by character n-1
        // of bin[binzaehler]. In every call the next three values are 1, 1, 1, and the remaining
        // twelve vary from call to call. This first block has three variants, all created fresh on
        // each call, so moves made during an earlier call never carry over.
        Stein a1 = new(1, 1, 1, 1, 0, 1, 1, 1, 2, 1, 2, 1, 1, 1, 0, 1);
        Stein a2 = new(1, 1, 1, 1, 0, 1, 1, 1, 1, 2, 2, 1, 1, 1, 1, 0);
        Stein a3 = new(1, 1, 1, 1, 1, 1, 2, 1, 2, 1, 1, 1, 0, 1, 0, 1);

        // The second block (leading value 2) has three variants. It is pushed into sArr only when
        // character 1 of the selection string is "1".
        Stein i1 = new(2, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 5, 1);
        Stein i2 = new(2, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 5);
        Stein i3 = new(2, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -3, 1, 1);

        // The third block (leading value 3) has twelve variants, z1 to z12. Their order here is
        // the order in which they are appended, and so the order in which their rows appear in
        // Matrix.
        Stein z1 = new(3, 1, 1, 1, 1, 2, 1, 1, 3, 1, 2, 2, 1, 3, 2, 1);
        Stein z2 = new(3, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 2, 1, 0, 3, 1);
        Stein z3 = new(3, 1, 1, 1, 1, 0, 1, 1, -1, 1, 0, 0, 1, -1, 0, 1);
        Stein z4 = new(3, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 0, 1, 2, -1, 1);
        Stein z5 = new(3, 1, 1, 1, 1, 1, 2, 1, 1, 3, 2, 1, 2, 3, 1, 2);
        Stein z6 = new(3, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 1, 0, 2, 1, -1);
        Stein z7 = new(3, 1, 1, 1, 1, 1, 0, 1, 1, -1, 0, 1, 0, -1, 1, 0);
        Stein z8 = new(3, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 1, 2, 0, 1, 3);
        Stein z9 = new(3, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 0, 1, 2, -1);
        Stein z10 = new(3, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 2, 2, 1, 3, 2);
        Stein z11 = new(3, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 2, 1, 0, 3);
        Stein z12 = new(3, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 0, 0, 1, -1, 0);

        // The fourth block (leading value 4) has twelve variants, selected by character 3 of the
        // selection string.
        Stein l1 = new(4, 1, 1, 1, 2, 1, 1, 2, 2, 1, 2, 3, 1, 1, 3, 1);
        Stein l2 = new(4, 1, 1, 1, 1, 2, 1, 0, 2, 1, -1, 2, 1, -1, 1, 1);
        Stein l3 = new(4, 1, 1, 1, 0, 1, 1, 0, 0, 1, 0, -1, 1, 1, -1, 1);
        Stein l4 = new(4, 1, 1, 1, 1, 0, 1, 2, 0, 1, 3, 0, 1, 3, 1, 1);
        Stein l5 = new(4, 1, 1, 1, 2, 1, 1, 2, 1, 2, 2, 1, 3, 1, 1, 3);
        Stein l6 = new(4, 1, 1, 1, 1, 1, 0, 2, 1, 0, 3, 1, 0, 3, 1, 1);
        Stein l7 = new(4, 1, 1, 1, 0, 1, 1, 0, 1, 0, 0, 1, -1, 1, 1, -1);
        Stein l8 = new(4, 1, 1, 1, 1, 1, 2, 0, 1, 2, -1, 1, 2, -1, 1, 1);
        Stein l9 = new(4, 1, 1, 1, 1, 1, 0, 1, 2, 0, 1, 3, 0, 1, 3, 1);
        Stein l10 = new(4, 1, 1, 1, 1, 2, 1, 1, 2, 2, 1, 2, 3, 1, 1, 3);
        Stein l11 = new(4, 1, 1, 1, 1, 1, 2, 1, 0, 2, 1, -1, 2, 1, -1, 1);
        Stein l12 = new(4, 1, 1, 1, 1, 0, 1, 1, 0, 0, 1, 0, -1, 1, 1, -1);

        // The fifth block (leading value 5) has twelve variants, selected by character 4.
        Stein t1 = new(5, 1, 1, 1, 2, 1, 1, 3, 1, 1, 3, 2, 1, 3, 3, 1);
        Stein t2 = new(5, 1, 1, 1, 1, 2, 1, 1, 3, 1, 0, 3, 1, -1, 3, 1);
        Stein t3 = new(5, 1, 1, 1, 0, 1, 1, -1, 1, 1, -1, 0, 1, -1, -1, 1);
        Stein t4 = new(5, 1, 1, 1, 1, 0, 1, 1, -1, 1, 2, -1, 1, 3, -1, 1);
        Stein t5 = new(5, 1, 1, 1, 2, 1, 1, 3, 1, 1, 3, 1, 2, 3, 1, 3);
        Stein t6 = new(5, 1, 1, 1, 1, 1, 0, 1, 1, -1, 2, 1, -1, 3, 1, -1);
        Stein t7 = new(5, 1, 1, 1, 0, 1, 1, -1, 1, 1, -1, 1, 0, -1, 1, -1);
        Stein t8 = new(5, 1, 1, 1, 1, 1, 2, 1, 1, 3, 0, 1, 3, -1, 1, 3);
        Stein t9 = new(5, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 2, -1, 1, 3, -1);
        Stein t10 = new(5, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 3, 2, 1, 3, 3);
        Stein t11 = new(5, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 0, 3, 1, -1, 3);
        Stein t12 = new(5, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -1, 0, 1, -1, -1);

        // The sixth block (leading value 6) has twelve variants, selected by character 5.
        Stein v1 = new(6, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 2, 1, 3, 3, 1);
        Stein v2 = new(6, 1, 1, 1, 1, 2, 1, 0, 2, 1, 0, 3, 1, -1, 3, 1);
        Stein v3 = new(6, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 0, 1, -1, -1, 1);
        Stein v4 = new(6, 1, 1, 1, 1, 0, 1, 2, 0, 1, 2, -1, 1, 3, -1, 1);
        Stein v5 = new(6, 1, 1, 1, 2, 1, 1, 2, 1, 2, 3, 1, 2, 3, 1, 3);
        Stein v6 = new(6, 1, 1, 1, 1, 1, 0, 2, 1, 0, 2, 1, -1, 3, 1, -1);
        Stein v7 = new(6, 1, 1, 1, 0, 1, 1, 0, 1, 0, -1, 1, 0, -1, 1, -1);
        Stein v8 = new(6, 1, 1, 1, 1, 1, 2, 0, 1, 2, 0, 1, 3, -1, 1, 3);
        Stein v9 = new(6, 1, 1, 1, 1, 1, 0, 1, 2, 0, 1, 2, -1, 1, 3, -1);
        Stein v10 = new(6, 1, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 2, 1, 3, 3);
        Stein v11 = new(6, 1, 1, 1, 1, 1, 2, 1, 0, 2, 1, 0, 3, 1, -1, 3);
        Stein v12 = new(6, 1, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 0, 1, -1, -1);

        // The seventh block (leading value 7) has twelve variants, selected by character 6.
        Stein y1 = new(7, 1, 1, 1, 1, 2, 1, 2, 2, 1, 3, 2, 1, 3, 3, 1);
        Stein y2 = new(7, 1, 1, 1, 0, 1, 1, 0, 2, 1, 0, 3, 1, -1, 3, 1);
        Stein y3 = new(7, 1, 1, 1, 1, 0, 1, 2, 0, 1, 3, 0, 1, 3, -1, 1);
        Stein y4 = new(7, 1, 1, 1, 2, 1, 1, 2, 2, 1, 2, 3, 1, 3, 3, 1);
        Stein y5 = new(7, 1, 1, 1, 1, 1, 2, 2, 1, 2, 3, 1, 2, 3, 1, 3);
        Stein y6 = new(7, 1, 1, 1, 2, 1, 1, 2, 1, 0, 2, 1, -1, 3, 1, -1);
        Stein y7 = new(7, 1, 1, 1, 1, 1, 2, 0, 1, 2, -1, 1, 2, -1, 1, 3);
        Stein y8 = new(7, 1, 1, 1, 2, 1, 1, 2, 1, 2, 2, 1, 3, 3, 1, 3);
        Stein y9 = new(7, 1, 1, 1, 1, 2, 1, 1, 2, 0, 1, 2, -1, 1, 3, -1);
        Stein y10 = new(7, 1, 1, 1, 1, 1, 2, 1, 2, 2, 1, 3, 2, 1, 3, 3);
        Stein y11 = new(7, 1, 1, 1, 1, 2, 1, 1, 2, 2, 1, 2, 3, 1, 3, 3);
        Stein y12 = new(7, 1, 1, 1, 1, 1, 2, 1, 0, 2, 1, -1, 2, 1, -1, 3);

        // The eighth block (leading value 8) has twenty-four variants, n1 to n24, selected by
        // character 7. Together with the other 24-variant blocks it accounts for most of the rows
        // a full selection produces.
        Stein n1 = new(8, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 2, 4, 1);
        Stein n2 = new(8, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -2, 2, 1);
        Stein n3 = new(8, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 0, -2, 1);
        Stein n4 = new(8, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 4, 0, 1);
        Stein n5 = new(8, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 0, 4, 1);
        Stein n6 = new(8, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -2, 0, 1);
        Stein n7 = new(8, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 2, -2, 1);
        Stein n8 = new(8, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 4, 2, 1);
        Stein n9 = new(8, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 2, 1, 4);
        Stein n10 = new(8, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 4, 1, 0);
        Stein n11 = new(8, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 0, 1, -2);
        Stein n12 = new(8, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -2, 1, 2);
        Stein n13 = new(8, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 0, 1, 4);
        Stein n14 = new(8, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 4, 1, 2);
        Stein n15 = new(8, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 2, 1, -2);
        Stein n16 = new(8, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -2, 1, 0);
        Stein n17 = new(8, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 4, 2);
        Stein n18 = new(8, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 0, 4);
        Stein n19 = new(8, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -2, 0);
        Stein n20 = new(8, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 2, -2);
        Stein n21 = new(8, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 4, 0);
        Stein n22 = new(8, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 2, 4);
        Stein n23 = new(8, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -2, 2);
        Stein n24 = new(8, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 0, -2);

        // The ninth block (leading value 9) has twenty-four variants, selected by character 8.
        Stein w1 = new(9, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 2, 1, 2, 3, 1);
        Stein w2 = new(9, 1, 1, 1, 1, 2, 1, 0, 2, 1, 0, 3, 1, -1, 2, 1);
        Stein w3 = new(9, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 0, 1, 0, -1, 1);
        Stein w4 = new(9, 1, 1, 1, 1, 0, 1, 2, 0, 1, 2, -1, 1, 3, 0, 1);
        Stein w5 = new(9, 1, 1, 1, 2, 1, 1, 2, 0, 1, 3, 0, 1, 2, -1, 1);
        Stein w6 = new(9, 1, 1, 1, 1, 2, 1, 2, 2, 1, 2, 3, 1, 3, 2, 1);
        Stein w7 = new(9, 1, 1, 1, 0, 1, 1, 0, 2, 1, -1, 2, 1, 0, 3, 1);
        Stein w8 = new(9, 1, 1, 1, 1, 0, 1, 0, 0, 1, 0, -1, 1, -1, 0, 1);
        Stein w9 = new(9, 1, 1, 1, 2, 1, 1, 2, 1, 2, 3, 1, 2, 2, 1, 3);
        Stein w10 = new(9, 1, 1, 1, 1, 1, 0, 2, 1, 0, 2, 1, -1, 3, 1, 0);
        Stein w11 = new(9, 1, 1, 1, 0, 1, 1, 0, 1, 0, -1, 1, 0, 0, 1, -1);
        Stein w12 = new(9, 1, 1, 1, 1, 1, 2, 0, 1, 2, 0, 1, 3, -1, 1, 2);
        Stein w13 = new(9, 1, 1, 1, 2, 1, 1, 2, 1, 0, 3, 1, 0, 2, 1, -1);
        Stein w14 = new(9, 1, 1, 1, 1, 1, 0, 0, 1, 0, 0, 1, -1, -1, 1, 0);
        Stein w15 = new(9, 1, 1, 1, 0, 1, 1, 0, 1, 2, -1, 1, 2, 0, 1, 3);
        Stein w16 = new(9, 1, 1, 1, 1, 1, 2, 2, 1, 2, 2, 1, 3, 3, 1, 2);
        Stein w17 = new(9, 1, 1, 1, 1, 1, 0, 1, 2, 0, 1, 2, -1, 1, 3, 0);
        Stein w18 = new(9, 1, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 2, 1, 2, 3);
        Stein w19 = new(9, 1, 1, 1, 1, 1, 2, 1, 0, 2, 1, 0, 3, 1, -1, 2);
        Stein w20 = new(9, 1, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 0, 1, 0, -1);
        Stein w21 = new(9, 1, 1, 1, 1, 1, 2, 1, 2, 2, 1, 2, 3, 1, 3, 2);
        Stein w22 = new(9, 1, 1, 1, 1, 0, 1, 1, 0, 2, 1, -1, 2, 1, 0, 3);
        Stein w23 = new(9, 1, 1, 1, 1, 1, 0, 1, 0, 0, 1, 0, -1, 1, -1, 0);
        Stein w24 = new(9, 1, 1, 1, 1, 2, 1, 1, 2, 0, 1, 3, 0, 1, 2, -1);

        // The tenth block (leading value 10) has twenty-four variants, selected by character 9.
        Stein x1 = new(10, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 2, 1, 4, 2, 1);
        Stein x2 = new(10, 1, 1, 1, 1, 2, 1, 0, 2, 1, 0, 3, 1, 0, 4, 1);
        Stein x3 = new(10, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 0, 1, -2, 0, 1);
        Stein x4 = new(10, 1, 1, 1, 1, 0, 1, 2, 0, 1, 2, -1, 1, 2, -2, 1);
        Stein x5 = new(10, 1, 1, 1, 2, 1, 1, 2, 0, 1, 3, 0, 1, 4, 0, 1);
        Stein x6 = new(10, 1, 1, 1, 1, 2, 1, 2, 2, 1, 2, 3, 1, 2, 4, 1);
        Stein x7 = new(10, 1, 1, 1, 0, 1, 1, 0, 2, 1, -1, 2, 1, -2, 2, 1);
        Stein x8 = new(10, 1, 1, 1, 1, 0, 1, 0, 0, 1, 0, -1, 1, 0, -2, 1);
        Stein x9 = new(10, 1, 1, 1, 2, 1, 1, 2, 1, 2, 3, 1, 2, 4, 1, 2);
        Stein x10 = new(10, 1, 1, 1, 1, 1, 0, 2, 1, 0, 2, 1, -1, 2, 1, -2);
        Stein x11 = new(10, 1, 1, 1, 0, 1, 1, 0, 1, 0, -1, 1, 0, -2, 1, 0);
        Stein x12 = new(10, 1, 1, 1, 1, 1, 2, 0, 1, 2, 0, 1, 3, 0, 1, 4);
        Stein x13 = new(10, 1, 1, 1, 2, 1, 1, 2, 1, 0, 3, 1, 0, 4, 1, 0);
        Stein x14 = new(10, 1, 1, 1, 1, 1, 0, 0, 1, 0, 0, 1, -1, 0, 1, -2);
        Stein x15 = new(10, 1, 1, 1, 0, 1, 1, 0, 1, 2, -1, 1, 2, -2, 1, 2);
        Stein x16 = new(10, 1, 1, 1, 1, 1, 2, 2, 1, 2, 2, 1, 3, 2, 1, 4);
        Stein x17 = new(10, 1, 1, 1, 1, 1, 0, 1, 2, 0, 1, 2, -1, 1, 2, -2);
        Stein x18 = new(10, 1, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 2, 1, 4, 2);
        Stein x19 = new(10, 1, 1, 1, 1, 1, 2, 1, 0, 2, 1, 0, 3, 1, 0, 4);
        Stein x20 = new(10, 1, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 0, 1, -2, 0);
        Stein x21 = new(10, 1, 1, 1, 1, 1, 2, 1, 2, 2, 1, 2, 3, 1, 2, 4);
        Stein x22 = new(10, 1, 1, 1, 1, 0, 1, 1, 0, 2, 1, -1, 2, 1, -2, 2);
        Stein x23 = new(10, 1, 1, 1, 1, 1, 0, 1, 0, 0, 1, 0, -1, 1, 0, -2);
        Stein x24 = new(10, 1, 1, 1, 1, 2, 1, 1, 2, 0, 1, 3, 0, 1, 4, 0);

        // The eleventh block (leading value 11) has twenty-three variants, declared under the
        // names used here. The selection code below appends exactly these 23 objects.
        Stein c1 = new(11, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 2, 1, 3, 2, 1);
        Stein c2 = new(11, 1, 1, 1, 1, 2, 1, 1, 3, 1, 0, 2, 1, 0, 3, 1);
        Stein c3 = new(11, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 0, 1, -1, 0, 1);
        Stein c4 = new(11, 1, 1, 1, 1, 0, 1, 1, -1, 1, 2, 0, 1, 2, -1, 1);
        Stein c5 = new(11, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 0, 1, 3, 0, 1);
        Stein c6 = new(11, 1, 1, 1, 1, 2, 1, 1, 3, 1, 2, 2, 1, 2, 3, 1);
        Stein c7 = new(11, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 2, 1, -1, 2, 1);
        Stein c8 = new(11, 1, 1, 1, 1, 0, 1, 1, -1, 1, 0, 0, 1, 0, -1, 1);
        Stein c9 = new(11, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 1, 2, 3, 1, 2);
        Stein c10 = new(11, 1, 1, 1, 1, 1, 0, 1, 1, -1, 2, 1, 0, 2, 1, -1);
        Stein c11 = new(11, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 1, 0, -1, 1, 0);
        Stein c12 = new(11, 1, 1, 1, 1, 1, 2, 1, 1, 3, 0, 1, 2, 0, 1, 3);
        Stein c13 = new(11, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 1, 0, 3, 1, 0);
        Stein c14 = new(11, 1, 1, 1, 1, 1, 0, 1, 1, -1, 0, 1, 0, 0, 1, -1);
        Stein c16 = new(11, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 1, 2, -1, 1, 2);
        Stein c17 = new(11, 1, 1, 1, 1, 1, 2, 1, 1, 3, 2, 1, 2, 2, 1, 3);
        Stein c18 = new(11, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 2, 0, 1, 2, -1);
        Stein c19 = new(11, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 2, 1, 3, 2);
        Stein c20 = new(11, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 0, 2, 1, 0, 3);
        Stein c21 = new(11, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 0, 1, -1, 0);
        Stein c22 = new(11, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 2, 2, 1, 2, 3);
        Stein c23 = new(11, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 2, 1, -1, 2);
        Stein c24 = new(11, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 0, 0, 1, 0, -1);
        Stein c25 = new(11, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 0, 1, 3, 0);

        // The twelfth block (leading value 12) has twenty-four variants, selected by character 11,
        // the last position read from the selection string.
        Stein u1 = new(12, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 1, 1, 4, 1, 1);
        Stein u2 = new(12, 1, 1, 1, 1, 2, 1, 0, 2, 1, 1, 3, 1, 1, 4, 1);
        Stein u3 = new(12, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 1, 1, -2, 1, 1);
        Stein u4 = new(12, 1, 1, 1, 1, 0, 1, 2, 0, 1, 1, -1, 1, 1, -2, 1);
        Stein u5 = new(12, 1, 1, 1, 2, 1, 1, 2, 0, 1, 3, 1, 1, 4, 1, 1);
        Stein u6 = new(12, 1, 1, 1, 1, 2, 1, 2, 2, 1, 1, 3, 1, 1, 4, 1);
        Stein u7 = new(12, 1, 1, 1, 0, 1, 1, 0, 2, 1, -1, 1, 1, -2, 1, 1);
        Stein u8 = new(12, 1, 1, 1, 1, 0, 1, 0, 0, 1, 1, -1, 1, 1, -2, 1);
        Stein u9 = new(12, 1, 1, 1, 2, 1, 1, 2, 1, 2, 3, 1, 1, 4, 1, 1);
        Stein u10 = new(12, 1, 1, 1, 1, 1, 0, 2, 1, 0, 1, 1, -1, 1, 1, -2);
        Stein u11 = new(12, 1, 1, 1, 0, 1, 1, 0, 1, 0, -1, 1, 1, -2, 1, 1);
        Stein u12 = new(12, 1, 1, 1, 1, 1, 2, 0, 1, 2, 1, 1, 3, 1, 1, 4);
        Stein u13 = new(12, 1, 1, 1, 2, 1, 1, 2, 1, 0, 3, 1, 1, 4, 1, 1);
        Stein u14 = new(12, 1, 1, 1, 1, 1, 0, 0, 1, 0, 1, 1, -1, 1, 1, -2);
        Stein u15 = new(12, 1, 1, 1, 0, 1, 1, 0, 1, 2, -1, 1, 1, -2, 1, 1);
        Stein u16 = new(12, 1, 1, 1, 1, 1, 2, 2, 1, 2, 1, 1, 3, 1, 1, 4);
        Stein u17 = new(12, 1, 1, 1, 1, 1, 0, 1, 2, 0, 1, 1, -1, 1, 1, -2);
        Stein u18 = new(12, 1, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 1, 1, 4, 1);
        Stein u19 = new(12, 1, 1, 1, 1, 1, 2, 1, 0, 2, 1, 1, 3, 1, 1, 4);
        Stein u20 = new(12, 1, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 1, 1, -2, 1);
        Stein u21 = new(12, 1, 1, 1, 1, 1, 2, 1, 2, 2, 1, 1, 3, 1, 1, 4);
        Stein u22 = new(12, 1, 1, 1, 1, 0, 1, 1, 0, 2, 1, -1, 1, 1, -2, 1);
        Stein u23 = new(12, 1, 1, 1, 1, 1, 0, 1, 0, 0, 1, 1, -1, 1, 1, -2);
        Stein u24 = new(12, 1, 1, 1, 1, 2, 1, 1, 2, 0, 1, 3, 1, 1, 4, 1);

        // The row counter restarts at zero, so rows from an earlier call are not counted. After
        // the loop it holds the number of valid rows, which is also the index of the first unused
        // row.
        AnzahlZeilen = 0;
        // A fresh zeroed array replaces any earlier matrix. Every cell starts at 0, and only the
        // placements found below set ones. The size is fixed at 10000 rows by 18 columns. Any row
        // index at or beyond 10000, or any computed column outside 0 to 17, throws
        // IndexOutOfRangeException while the rows are being written.
        Matrix = new int[10000, 18];

        // This holds the chosen variants in selection order. If all twelve flags are set,
        // 3+3+5·12+4·24+23 = 185 entries are used, which fits the 200 slots.
        Stein[] sArr = new Stein[200];
        // This is both the number of variants chosen so far and the next free slot in sArr. Each
        // append stores at sAnzahl and then increments it.
        int sAnzahl = 0;

        // Only a character that converts to exactly 1 selects the block; a "0" or any other digit
        // skips it. Convert.ToInt32 throws FormatException for a non-numeric character, and a
        // selection string shorter than twelve characters fails at the first missing position.
        // Example: "100000000001" selects the first block (3 variants) and the last (24), giving
        // sAnzahl = 27.
        if (Convert.ToInt32(bin[binzaehler][0].ToString()) == 1)
        {
            sArr[sAnzahl] = a1;
            sAnzahl++;
            sArr[sAnzahl] = a2;
            sAnzahl++;
            sArr[sAnzahl] = a3;
            sAnzahl++;
        }

        // Character 1 adds the three variants of the second block after any from the first, so
        // slots 0 to 2 or 3 to 5 are used depending on the earlier flag.
        if (Convert.ToInt32(bin[binzaehler][1].ToString()) == 1)
        {
            sArr[sAnzahl] = i1;
            sAnzahl++;
            sArr[sAnzahl] = i2;
            sAnzahl++;
            sArr[sAnzahl] = i3;
            sAnzahl++;
        }

        // Character 2 adds the twelve variants of the third block.
        if (Convert.ToInt32(bin[binzaehler][2].ToString()) == 1)
        {
            sArr[sAnzahl] = z1;
            sAnzahl++;
            sArr[sAnzahl] = z2;
            sAnzahl++;
            sArr[sAnzahl] = z3;
            sAnzahl++;
            sArr[sAnzahl] = z4;
            sAnzahl++;
            sArr[sAnzahl] = z5;
            sAnzahl++;
            sArr[sAnzahl] = z6;
            sAnzahl++;
            sArr[sAnzahl] = z7;
            sAnzahl++;
            sArr[sAnzahl] = z8;
            sAnzahl++;
            sArr[sAnzahl] = z9;
            sAnzahl++;
            sArr[sAnzahl] = z10;
            sAnzahl++;
            sArr[sAnzahl] = z11;
            sAnzahl++;
            sArr[sAnzahl] = z12;
            sAnzahl++;
        }

        // Character 3 adds the twelve variants of the fourth block.
        if (Convert.ToInt32(bin[binzaehler][3].ToString()) == 1)
        {
            sArr[sAnzahl] = l1;
            sAnzahl++;
            sArr[sAnzahl] = l2;
            sAnzahl++;
            sArr[sAnzahl] = l3;
            sAnzahl++;
            sArr[sAnzahl] = l4;
            sAnzahl++;
            sArr[sAnzahl] = l5;
            sAnzahl++;
            sArr[sAnzahl] = l6;
            sAnzahl++;
            sArr[sAnzahl] = l7;
            sAnzahl++;
            sArr[sAnzahl] = l8;
            sAnzahl++;
            sArr[sAnzahl] = l9;
            sAnzahl++;
            sArr[sAnzahl] = l10;
            sAnzahl++;
            sArr[sAnzahl] = l11;
            sAnzahl++;
            sArr[sAnzahl] = l12;
            sAnzahl++;
        }

        // Character 4 adds the twelve variants of the fifth block.
        if (Convert.ToInt32(bin[binzaehler][4].ToString()) == 1)
        {
            sArr[sAnzahl] = t1;
            sAnzahl++;
            sArr[sAnzahl] = t2;
            sAnzahl++;
            sArr[sAnzahl] = t3;
            sAnzahl++;
            sArr[sAnzahl] = t4;
            sAnzahl++;
            sArr[sAnzahl] = t5;
            sAnzahl++;
            sArr[sAnzahl] = t6;
            sAnzahl++;
            sArr[sAnzahl] = t7;
            sAnzahl++;
            sArr[sAnzahl] = t8;
            sAnzahl++;
            sArr[sAnzahl] = t9;
            sAnzahl++;
            sArr[sAnzahl] = t10;
            sAnzahl++;
            sArr[sAnzahl] = t11;
            sAnzahl++;
            sArr[sAnzahl] = t12;
            sAnzahl++;
        }

        // Character 5 adds the twelve variants of the sixth block.
        if (Convert.ToInt32(bin[binzaehler][5].ToString()) == 1)
        {
            sArr[sAnzahl] = v1;
            sAnzahl++;
            sArr[sAnzahl] = v2;
            sAnzahl++;
            sArr[sAnzahl] = v3;
            sAnzahl++;
            sArr[sAnzahl] = v4;
            sAnzahl++;
            sArr[sAnzahl] = v5;
            sAnzahl++;
            sArr[sAnzahl] = v6;
            sAnzahl++;
            sArr[sAnzahl] = v7;
            sAnzahl++;
            sArr[sAnzahl] = v8;
            sAnzahl++;
            sArr[sAnzahl] = v9;
            sAnzahl++;
            sArr[sAnzahl] = v10;
            sAnzahl++;
            sArr[sAnzahl] = v11;
            sAnzahl++;
            sArr[sAnzahl] = v12;
            sAnzahl++;
        }

        // Character 6 adds the twelve variants of the seventh block.
        if (Convert.ToInt32(bin[binzaehler][6].ToString()) == 1)
        {
            sArr[sAnzahl] = y1;
            sAnzahl++;
            sArr[sAnzahl] = y2;
            sAnzahl++;
            sArr[sAnzahl] = y3;
            sAnzahl++;
            sArr[sAnzahl] = y4;
            sAnzahl++;
            sArr[sAnzahl] = y5;
            sAnzahl++;
            sArr[sAnzahl] = y6;
            sAnzahl++;
            sArr[sAnzahl] = y7;
            sAnzahl++;
            sArr[sAnzahl] = y8;
            sAnzahl++;
            sArr[sAnzahl] = y9;
            sAnzahl++;
            sArr[sAnzahl] = y10;
            sAnzahl++;
            sArr[sAnzahl] = y11;
            sAnzahl++;
            sArr[sAnzahl] = y12;
            sAnzahl++;
        }

        // Character 7 adds the twenty-four variants of the eighth block.
        if (Convert.ToInt32(bin[binzaehler][7].ToString()) == 1)
        {
            sArr[sAnzahl] = n1;
            sAnzahl++;
            sArr[sAnzahl] = n2;
            sAnzahl++;
            sArr[sAnzahl] = n3;
            sAnzahl++;
            sArr[sAnzahl] = n4;
            sAnzahl++;
            sArr[sAnzahl] = n5;
            sAnzahl++;
            sArr[sAnzahl] = n6;
            sAnzahl++;
            sArr[sAnzahl] = n7;
            sAnzahl++;
            sArr[sAnzahl] = n8;
            sAnzahl++;
            sArr[sAnzahl] = n9;
            sAnzahl++;
            sArr[sAnzahl] = n10;
            sAnzahl++;
            sArr[sAnzahl] = n11;
            sAnzahl++;
            sArr[sAnzahl] = n12;
            sAnzahl++;
            sArr[sAnzahl] = n13;
            sAnzahl++;
            sArr[sAnzahl] = n14;
            sAnzahl++;
            sArr[sAnzahl] = n15;
            sAnzahl++;
            sArr[sAnzahl] = n16;
            sAnzahl++;
            sArr[sAnzahl] = n17;
            sAnzahl++;
            sArr[sAnzahl] = n18;
            sAnzahl++;
            sArr[sAnzahl] = n19;
            sAnzahl++;
            sArr[sAnzahl] = n20;
            sAnzahl++;
            sArr[sAnzahl] = n21;
            sAnzahl++;
            sArr[sAnzahl] = n22;
            sAnzahl++;
            sArr[sAnzahl] = n23;
            sAnzahl++;
            sArr[sAnzahl] = n24;
            sAnzahl++;
        }

        // Character 8 adds the twenty-four variants of the ninth block.
        if (Convert.ToInt32(bin[binzaehler][8].ToString()) == 1)
        {
            sArr[sAnzahl] = w1;
            sAnzahl++;
            sArr[sAnzahl] = w2;
            sAnzahl++;
            sArr[sAnzahl] = w3;
            sAnzahl++;
            sArr[sAnzahl] = w4;
            sAnzahl++;
            sArr[sAnzahl] = w5;
            sAnzahl++;
            sArr[sAnzahl] = w6;
            sAnzahl++;
            sArr[sAnzahl] = w7;
            sAnzahl++;
            sArr[sAnzahl] = w8;
            sAnzahl++;
            sArr[sAnzahl] = w9;
            sAnzahl++;
            sArr[sAnzahl] = w10;
            sAnzahl++;
            sArr[sAnzahl] = w11;
            sAnzahl++;
            sArr[sAnzahl] = w12;
            sAnzahl++;
            sArr[sAnzahl] = w13;
            sAnzahl++;
            sArr[sAnzahl] = w14;
            sAnzahl++;
            sArr[sAnzahl] = w15;
            sAnzahl++;
            sArr[sAnzahl] = w16;
            sAnzahl++;
            sArr[sAnzahl] = w17;
            sAnzahl++;
            sArr[sAnzahl] = w18;
            sAnzahl++;
            sArr[sAnzahl] = w19;
            sAnzahl++;
            sArr[sAnzahl] = w20;
            sAnzahl++;
            sArr[sAnzahl] = w21;
            sAnzahl++;
            sArr[sAnzahl] = w22;
            sAnzahl++;
            sArr[sAnzahl] = w23;
            sAnzahl++;
            sArr[sAnzahl] = w24;
            sAnzahl++;
        }

        // Character 9 adds the twenty-four variants of the tenth block.
        if (Convert.ToInt32(bin[binzaehler][9].ToString()) == 1)
        {
            sArr[sAnzahl] = x1;
            sAnzahl++;
            sArr[sAnzahl] = x2;
            sAnzahl++;
            sArr[sAnzahl] = x3;
            sAnzahl++;
            sArr[sAnzahl] = x4;
            sAnzahl++;
            sArr[sAnzahl] = x5;
            sAnzahl++;
            sArr[sAnzahl] = x6;
            sAnzahl++;
            sArr[sAnzahl] = x7;
            sAnzahl++;
            sArr[sAnzahl] = x8;
            sAnzahl++;
            sArr[sAnzahl] = x9;
            sAnzahl++;
            sArr[sAnzahl] = x10;
            sAnzahl++;
            sArr[sAnzahl] = x11;
            sAnzahl++;
            sArr[sAnzahl] = x12;
            sAnzahl++;
            sArr[sAnzahl] = x13;
            sAnzahl++;
            sArr[sAnzahl] = x14;
            sAnzahl++;
            sArr[sAnzahl] = x15;
            sAnzahl++;
            sArr[sAnzahl] = x16;
            sAnzahl++;
            sArr[sAnzahl] = x17;
            sAnzahl++;
            sArr[sAnzahl] = x18;
            sAnzahl++;
            sArr[sAnzahl] = x19;
            sAnzahl++;
            sArr[sAnzahl] = x20;
            sAnzahl++;
            sArr[sAnzahl] = x21;
            sAnzahl++;
            sArr[sAnzahl] = x22;
            sAnzahl++;
            sArr[sAnzahl] = x23;
            sAnzahl++;
            sArr[sAnzahl] = x24;
            sAnzahl++;
        }

        // Character 10 adds the twenty-three variants of the eleventh block.
        if (Convert.ToInt32(bin[binzaehler][10].ToString()) == 1)
        {
            sArr[sAnzahl] = c1;
            sAnzahl++;
            sArr[sAnzahl] = c2;
            sAnzahl++;
            sArr[sAnzahl] = c3;
            sAnzahl++;
            sArr[sAnzahl] = c4;
            sAnzahl++;
            sArr[sAnzahl] = c5;
            sAnzahl++;
            sArr[sAnzahl] = c6;
            sAnzahl++;
            sArr[sAnzahl] = c7;
            sAnzahl++;
            sArr[sAnzahl] = c8;
            sAnzahl++;
            sArr[sAnzahl] = c9;
            sAnzahl++;
            sArr[sAnzahl] = c10;
            sAnzahl++;
            sArr[sAnzahl] = c11;
            sAnzahl++;
            sArr[sAnzahl] = c12;
            sAnzahl++;
            sArr[sAnzahl] = c13;
            sAnzahl++;
            sArr[sAnzahl] = c14;
            sAnzahl++;
            sArr[sAnzahl] = c16;
            sAnzahl++;
            sArr[sAnzahl] = c17;
            sAnzahl++;
            sArr[sAnzahl] = c18;
            sAnzahl++;
            sArr[sAnzahl] = c19;
            sAnzahl++;
            sArr[sAnzahl] = c20;
            sAnzahl++;
            sArr[sAnzahl] = c21;
            sAnzahl++;
            sArr[sAnzahl] = c22;
            sAnzahl++;
            sArr[sAnzahl] = c23;
            sAnzahl++;
            sArr[sAnzahl] = c24;
            sAnzahl++;
            sArr[sAnzahl] = c25;
            sAnzahl++;
        }

        // Character 11 adds the twenty-four variants of the twelfth block. After this,
        // sArr[0..sAnzahl-1] holds every chosen variant in block order.
        if (Convert.ToInt32(bin[binzaehler][11].ToString()) == 1)
        {
            sArr[sAnzahl] = u1;
            sAnzahl++;
            sArr[sAnzahl] = u2;
            sAnzahl++;
            sArr[sAnzahl] = u3;
            sAnzahl++;
            sArr[sAnzahl] = u4;
            sAnzahl++;
            sArr[sAnzahl] = u5;
            sAnzahl++;
            sArr[sAnzahl] = u6;
            sAnzahl++;
            sArr[sAnzahl] = u7;
            sAnzahl++;
            sArr[sAnzahl] = u8;
            sAnzahl++;
            sArr[sAnzahl] = u9;
            sAnzahl++;
            sArr[sAnzahl] = u10;
            sAnzahl++;
            sArr[sAnzahl] = u11;
            sAnzahl++;
            sArr[sAnzahl] = u12;
            sAnzahl++;
            sArr[sAnzahl] = u13;
            sAnzahl++;
            sArr[sAnzahl] = u14;
            sAnzahl++;
            sArr[sAnzahl] = u15;
            sAnzahl++;
            sArr[sAnzahl] = u16;
            sAnzahl++;
            sArr[sAnzahl] = u17;
            sAnzahl++;
            sArr[sAnzahl] = u18;
            sAnzahl++;
            sArr[sAnzahl] = u19;
            sAnzahl++;
            sArr[sAnzahl] = u20;
            sAnzahl++;
            sArr[sAnzahl] = u21;
            sAnzahl++;
            sArr[sAnzahl] = u22;
            sAnzahl++;
            sArr[sAnzahl] = u23;
            sAnzahl++;
            sArr[sAnzahl] = u24;
            sAnzahl++;
        }

        // The outer loop takes each chosen variant in turn. The inner counter j only limits the
        // number of steps to Welt.Buttonanzahl and is not used in the body; each step tests the
        // variant's current position and then moves it once. With 27 variants and
        // Welt.Buttonanzahl = 100, the body runs 2700 times, and each run adds at most one row. If
        // no flag is set, sAnzahl is 0, no row is written, and AnzahlZeilen stays 0.
        for (int i = 0; i < sAnzahl; i++)
            for (int j = 1; j <= Welt.Buttonanzahl; j++)
            {
                // A row is written only when the piece lies inside the playing field and also fits
                // the figure. Because && short-circuits, SteinIstInFigur is evaluated only for
                // positions that already passed IstImSpielfeld.
                if (sArr[i].IstImSpielfeld() && SteinIstInFigur(sArr[i]))
                {
                    // This marks the piece column. The one-based Id is turned into a zero-based
                    // index into sortId, and the result is shifted down by one. Example: Id 1 with
                    // sortId[0] = 2 sets column 1. Every variant of one block that shares an Id
                    // marks the same column, so the solver can choose at most one row per piece.
                    Matrix[AnzahlZeilen, sortId[sArr[i].Id - 1] - 1] = 1;
                    // This marks the column of the first occupied cell. The one-based ButtonW1
                    // value is mapped through ButtonnummernReverse and shifted up by 3. Example: a
                    // mapped value of 5 sets column 8. The four lines that follow do the same for
                    // the other four cells, so a valid row normally carries six ones.
                    Matrix[AnzahlZeilen, ButtonnummernReverse[sArr[i].ButtonW1 - 1] + 3] = 1;
                    Matrix[AnzahlZeilen, ButtonnummernReverse[sArr[i].ButtonW2 - 1] + 3] = 1;
                    Matrix[AnzahlZeilen, ButtonnummernReverse[sArr[i].ButtonW3 - 1] + 3] = 1;
                    Matrix[AnzahlZeilen, ButtonnummernReverse[sArr[i].ButtonW4 - 1] + 3] = 1;
                    Matrix[AnzahlZeilen, ButtonnummernReverse[sArr[i].ButtonW5 - 1] + 3] = 1;
                    // The counter advances only after a row is complete. Rows are therefore packed
                    // from index 0 with no gaps, and rows at index AnzahlZeilen and beyond keep
                    // their zero contents.
                    AnzahlZeilen++;
                }
                // The move happens whether or not a row was written, so rejected positions are
                // skipped rather than retried. After Welt.Buttonanzahl steps the variant has been
                // tested at that many successive positions, and it is not reset before the method
                // returns.
                sArr[i].move();
            }
    }
}
