/*
 * Builds the exact-cover matrix for one piece selection. The caller names an entry of bin through
 * binzaehler, and each of its first twelve characters switches one fixed group of Stein instances
 * on or off. The method creates all 186 instances anew on every call and copies the references of
 * the switched-on ones into a local array. It then steps each admitted instance through
 * Welt.Buttonanzahl positions with move(). For every position that passes IstImSpielfeld and
 * SteinIstInFigur, it writes one row into the shared Matrix. AnzahlZeilen tells the caller how
 * many rows are filled, and ButtonnummernUmrechnen11 runs before any of this.
 */
using System;
using System.Windows.Forms;

namespace Pentomino3D_DLX
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Fills the fields Matrix and AnzahlZeilen and returns nothing, so the caller reads both
        /// fields after the call. binzaehler is used only as an index into bin, so it must be a
        /// valid index there. The entry it selects must have at least twelve characters, because
        /// indices 0 to 11 are read and a shorter entry throws IndexOutOfRangeException. Each call
        /// discards the previous Matrix and starts the row count from zero, so rows from an earlier
        /// selection never mix with the new ones.
        /// </summary>
        public void matrixErzeugen11(int binzaehler)
        {
            // This is the first step, before any Stein is created or any Matrix cell is written.
            // The row-building loop below reads ButtonnummernReverse and sortId. Whatever this
            // call prepares must therefore be in place before that loop runs, and moving the call
            // below the loop would leave its effects unseen by the rows of this call.
            ButtonnummernUmrechnen11();   

            // The first group, ich1 to ich3, all take 1 as their first constructor argument and
            // are admitted only by character 0 of the bin entry. Every instance in this method is
            // a new object on each call. Because move() below changes the instance it is called
            // on, the stepping starts over for every selection and does not continue from a
            // previous call.
            Stein ich1 = new Stein(1, 1, 1, 1,
                                    0, 1, 1, 1,
                                    2, 1, 2, 1, 
                                    1, 1, 0, 1);

            Stein ich2 = new Stein(1, 1, 1, 1,
                                    0, 1, 1, 1,
                                    1, 2, 2, 1,
                                    1, 1, 1, 0);

            Stein ich3 = new Stein(1, 1, 1, 1, 
                                    1, 1, 2, 1,
                                    2, 1, 1, 1,
                                    0, 1, 0, 1);

            // The second group, ich4 to ich6, takes 2 as its first argument and is admitted by
            // character 1. Across the whole method, the bin character at index k admits exactly
            // the instances whose first argument is k + 1. The variable names do not follow that
            // split, so this first argument is the one to check when an instance is added or moved
            // between groups.
            Stein ich4 = new Stein(2, 1, 1, 1,
                                    1, 2, 1, 1, 
                                    3, 1, 1, 4, 
                                    1, 1, 5, 1);

            Stein ich5 = new Stein(2, 1, 1, 1,
                                    1, 1, 2, 1,
                                    1, 3, 1, 1, 
                                    4, 1, 1, 5);

            Stein ich6 = new Stein(2, 1, 1, 1,
                                    0, 1, 1, -1,
                                    1, 1, -2, 1,
                                    1, -3, 1, 1);

            // The third group starts here. It holds l1 to l8 together with zeta1 to zeta4, twelve
            // instances in all, each with first argument 3. Character 2 of the bin entry admits
            // all twelve together.
            Stein l1 = new Stein(3, 1, 1, 1,
                                 1, 2, 1, 1,
                                 3, 1, 2, 2,
                                 1, 3, 2, 1);

            Stein l2 = new Stein(3, 1, 1, 1,
                                 0, 1, 1, -1,
                                 1, 1, 0, 2,
                                 1, 0, 3, 1);

            Stein l3 = new Stein(3, 1, 1, 1,
                                 1, 0, 1, 1,
                                 -1, 1, 0, 0, 
                                 1, -1, 0, 1);

            Stein l4 = new Stein(3, 1, 1, 1,
                                 2, 1, 1, 3,
                                 1, 1, 2, 0,
                                 1, 2, -1, 1);

            Stein l5 = new Stein(3, 1, 1, 1,
                                 1, 1, 2, 1,
                                 1, 3, 2, 1,
                                 2, 3, 1, 2);

            Stein l6 = new Stein(3, 1, 1, 1,
                                 2, 1, 1, 3,
                                 1, 1, 2, 1,
                                 0, 2, 1, -1);

            Stein l7 = new Stein(3, 1, 1, 1,
                                 1, 1, 0, 1,
                                 1, -1, 0, 1,
                                 0, -1, 1, 0);

            Stein l8 = new Stein(3, 1, 1, 1,
                                 0, 1, 1, -1,
                                 1, 1, 0, 1,
                                 2, 0, 1, 3);
            
            // zeta1 to zeta4 carry the same first argument 3 as l1 to l8 and are added in the same
            // block under character 2. No bin character switches them on or off apart from the l
            // instances.
            Stein zeta1 = new Stein(3, 1, 1, 1,
                                 1, 2, 1, 1,
                                 3, 1, 1, 2,
                                 0, 1, 2, -1);

            Stein zeta2 = new Stein(3, 1, 1, 1,
                                 1, 1, 2, 1,
                                 1, 3, 1, 2,
                                 2, 1, 3, 2);

            Stein zeta3 = new Stein(3, 1, 1, 1,
                                 1, 0, 1, 1,
                                 -1, 1, 1, 0,
                                 2, 1, 0, 3);

            Stein zeta4 = new Stein(3, 1, 1, 1,
                                 1, 1, 0, 1,
                                 1, -1, 1, 0,
                                 0, 1, -1, 0);

            // y1 to y12 form the fourth group with first argument 4 and are admitted by character
            // 3. Like every group, they are added to zulaessige in the order written here. That
            // order decides the order of their rows in Matrix.
            Stein y1 = new Stein(4, 1, 1, 1,
                                 2, 1, 1, 2,
                                 2, 1, 2, 3,
                                 1, 1, 3, 1);

            Stein y2 = new Stein(4, 1, 1, 1,
                                 1, 2, 1, 0,
                                 2, 1, -1, 2,
                                 1, -1, 1, 1);

            Stein y3 = new Stein(4, 1, 1, 1,
                                 0, 1, 1, 0,
                                 0, 1, 0, -1,
                                 1, 1, -1, 1);

            Stein y4 = new Stein(4, 1, 1, 1,
                                 1, 0, 1, 2,
                                 0, 1, 3, 0, 
                                 1, 3, 1, 1);

            Stein y5 = new Stein(4, 1, 1, 1,
                                 2, 1, 1, 2,
                                 1, 2, 2, 1,
                                 3, 1, 1, 3);

            Stein y6 = new Stein(4, 1, 1, 1,
                                 1, 1, 0, 2,
                                 1, 0, 3, 1,
                                 0, 3, 1, 1);

            Stein y7 = new Stein(4, 1, 1, 1,
                                 0, 1, 1, 0, 
                                 1, 0, 0, 1,
                                 -1, 1, 1, -1);

            Stein y8 = new Stein(4, 1, 1, 1,
                                 1, 1, 2, 0,
                                 1, 2, -1, 1,
                                 2, -1, 1, 1);

            Stein y9 = new Stein(4, 1, 1, 1,
                                 1, 1, 0, 1,
                                 2, 0, 1, 3,
                                 0, 1, 3, 1);

            Stein y10 = new Stein(4, 1, 1, 1,
                                  1, 2, 1, 1,
                                  2, 2, 1, 2,
                                  3, 1, 1, 3);

            Stein y11 = new Stein(4, 1, 1, 1,
                                  1, 1, 2, 1,
                                  0, 2, 1, -1,
                                  2, 1, -1, 1);

            Stein y12 = new Stein(4, 1, 1, 1,
                                  1, 0, 1, 1,
                                  0, 0, 1, 0,
                                  -1, 1, 1, -1);
            
            // The n-named instances are spread over four groups. n1 to n12 have first argument 5
            // (character 4), n13 to n24 have 6 (character 5), n25 to n36 have 7 (character 6), and
            // n37 to n60 have 8 (character 7). The shared name prefix therefore does not mean that
            // these instances are admitted together.
            Stein n1 = new Stein(5, 1, 1, 1,
                                 2, 1, 1, 3,
                                 1, 1, 3, 2,
                                 1, 3, 3, 1);

            Stein n2 = new Stein(5, 1, 1, 1,
                                 1, 2, 1, 1,
                                 3, 1, 0, 3,
                                 1, -1, 3, 1);

            Stein n3 = new Stein(5, 1, 1, 1,
                                 0, 1, 1, -1,
                                 1, 1, -1, 0,
                                 1, -1, -1, 1);

            Stein n4 = new Stein(5, 1, 1, 1,
                                 1, 0, 1, 1,
                                 -1, 1, 2, -1, 
                                 1, 3, -1, 1);

            Stein n5 = new Stein(5, 1, 1, 1,
                                 2, 1, 1, 3, 
                                 1, 1, 3, 1,
                                 2, 3, 1, 3);

            Stein n6 = new Stein(5, 1, 1, 1,
                                 1, 1, 0, 1,
                                 1, -1, 2, 1,
                                 -1, 3, 1, -1);

            Stein n7 = new Stein(5, 1, 1, 1,
                                 0, 1, 1, -1,
                                 1, 1, -1, 1,
                                 0, -1, 1, -1);

            Stein n8 = new Stein(5, 1, 1, 1,
                                 1, 1, 2, 1, 
                                 1, 3, 0, 1,
                                 3, -1, 1, 3);
            
            Stein n9 = new Stein(5, 1, 1, 1,
                                 1, 1, 0, 1,
                                 1, -1, 1, 2, 
                                 -1, 1, 3, -1);

            Stein n10 = new Stein(5, 1, 1, 1,
                                  1, 2, 1, 1, 
                                  3, 1, 1, 3,
                                  2, 1, 3, 3);

            Stein n11 = new Stein(5, 1, 1, 1,
                                  1, 1, 2, 1,
                                  1, 3, 1, 0,
                                  3, 1, -1, 3);

            Stein n12 = new Stein(5, 1, 1, 1,
                                  1, 0, 1, 1,
                                  -1, 1, 1, -1,
                                  0, 1, -1, -1);

            // n13 to n24 start the group with first argument 6. They are admitted only by
            // character 5, so a selection can include them while leaving n1 to n12 out, or the
            // other way round.
            Stein n13 = new Stein(6, 1, 1, 1,
                                  2, 1, 1, 2,
                                  2, 1, 3, 2,
                                  1, 3, 3, 1);

            Stein n14 = new Stein(6, 1, 1, 1,
                                  1, 2, 1, 0,
                                  2, 1, 0, 3,
                                  1, -1, 3, 1);

            Stein n15 = new Stein(6, 1, 1, 1,
                                  0, 1, 1, 0,
                                  0, 1, -1, 0,
                                  1, -1, -1, 1);

            Stein n16 = new Stein(6, 1, 1, 1,
                                  1, 0, 1, 2,
                                  0, 1, 2, -1, 
                                  1, 3, -1, 1);

            Stein n17 = new Stein(6, 1, 1, 1,
                                  2, 1, 1, 2,
                                  1, 2, 3, 1,
                                  2, 3, 1, 3);
            
            Stein n18 = new Stein(6, 1, 1, 1,
                                  1, 1, 0, 2,
                                  1, 0, 2, 1,
                                  -1, 3, 1, -1);

            Stein n19 = new Stein(6, 1, 1, 1,
                                  0, 1, 1, 0,
                                  1, 0, -1, 1,
                                  0, -1, 1, -1);

            Stein n20 = new Stein(6, 1, 1, 1, 
                                  1, 1, 2, 0,
                                  1, 2, 0, 1,
                                  3, -1, 1, 3);

            Stein n21 = new Stein(6, 1, 1, 1,
                                  1, 1, 0, 1,
                                  2, 0, 1, 2,
                                  -1, 1, 3, -1);

            Stein n22 = new Stein(6, 1, 1, 1,
                                  1, 2, 1, 1,
                                  2, 2, 1, 3,
                                  2, 1, 3, 3);

            Stein n23 = new Stein(6, 1, 1, 1,
                                  1, 1, 2, 1,
                                  0, 2, 1, 0,
                                  3, 1, -1, 3);

            Stein n24 = new Stein(6, 1, 1, 1,
                                  1, 0, 1, 1,
                                  0, 0, 1, -1,
                                  0, 1, -1, -1);

            // n25 to n36 make up the group with first argument 7. Character 6 admits these twelve
            // instances.
            Stein n25 = new Stein(7, 1, 1, 1,
                                  1, 2, 1, 2,
                                  2, 1, 3, 2,
                                  1, 3, 3, 1);

            Stein n26 = new Stein(7, 1, 1, 1,
                                  0, 1, 1, 0,
                                  2, 1, 0, 3,
                                  1, -1, 3, 1);

            Stein n27 = new Stein(7, 1, 1, 1,
                                  1, 0, 1, 2,
                                  0, 1, 3, 0,
                                  1, 3, -1, 1);

            Stein n28 = new Stein(7, 1, 1, 1,
                                  2, 1, 1, 2,
                                  2, 1, 2, 3,
                                  1, 3, 3, 1);

            Stein n29 = new Stein(7, 1, 1, 1,
                                  1, 1, 2, 2,
                                  1, 2, 3, 1,
                                  2, 3, 1, 3);

            Stein n30 = new Stein(7, 1, 1, 1,
                                  2, 1, 1, 2,
                                  1, 0, 2, 1,
                                  -1, 3, 1, -1);

            Stein n31 = new Stein(7, 1, 1, 1,
                                  1, 1, 2, 0,
                                  1, 2, -1, 1,
                                  2, -1, 1, 3);

            Stein n32 = new Stein(7, 1, 1, 1,
                                  2, 1, 1, 2,
                                  1, 2, 2, 1,
                                  3, 3, 1, 3);

            Stein n33 = new Stein(7, 1, 1, 1,
                                  1, 2, 1, 1,
                                  2, 0, 1, 2,
                                  -1, 1, 3, -1);

            Stein n34 = new Stein(7, 1, 1, 1,
                                  1, 1, 2, 1,
                                  2, 2, 1, 3,
                                  2, 1, 3, 3);

            Stein n35 = new Stein(7, 1, 1, 1,
                                  1, 2, 1, 1,
                                  2, 2, 1, 2,
                                  3, 1, 3, 3);

            Stein n36 = new Stein(7, 1, 1, 1,
                                  1, 1, 2, 1,
                                  0, 2, 1, -1,
                                  2, 1, -1, 3);

            // n37 to n60 make up a group of twenty-four instances with first argument 8, twice the
            // size of the earlier n groups. Switching on character 7 therefore adds twice as many
            // candidates to the row-building loop as characters 4, 5 or 6 do.
            Stein n37 = new Stein(8, 1, 1, 1,
                                  1, 2, 1, 1,
                                  3, 1, 1, 4,
                                  1, 2, 4, 1);

            Stein n38 = new Stein(8, 1, 1, 1,
                                  0, 1, 1, -1,
                                  1, 1, -2, 1,
                                  1, -2, 2, 1);

            Stein n39 = new Stein(8, 1, 1, 1,
                                  1, 0, 1, 1,
                                  -1, 1, 1, -2,
                                  1, 0, -2, 1);

            Stein n40 = new Stein(8, 1, 1, 1,
                                  2, 1, 1, 3,
                                  1, 1, 4, 1, 
                                  1, 4, 0, 1);

            Stein n41 = new Stein(8, 1, 1, 1,
                                  1, 2, 1, 1,
                                  3, 1, 1, 4, 
                                  1, 0, 4, 1);

            Stein n42 = new Stein(8, 1, 1, 1,
                                  0, 1, 1, -1,
                                  1, 1, -2, 1,
                                  1, -2, 0, 1);

            Stein n43 = new Stein(8, 1, 1, 1,
                                  1, 0, 1, 1,
                                  -1, 1, 1, -2,
                                  1, 2, -2, 1);

            Stein n44 = new Stein(8, 1, 1, 1,
                                  2, 1, 1, 3,
                                  1, 1, 4, 1,
                                  1, 4, 2, 1);

            Stein n45 = new Stein(8, 1, 1, 1,
                                  1, 1, 2, 1,
                                  1, 3, 1, 1,
                                  4, 2, 1, 4);

            Stein n46 = new Stein(8, 1, 1, 1,
                                  2, 1, 1, 3,
                                  1, 1, 4, 1,
                                  1, 4, 1, 0);

            Stein n47 = new Stein(8, 1, 1, 1,
                                  1, 1, 0, 1,
                                  1, -1, 1, 1,
                                  -2, 0, 1, -2);

            Stein n48 = new Stein(8, 1, 1, 1,
                                  0, 1, 1, -1,
                                  1, 1, -2, 1,
                                  1, -2, 1, 2);

            Stein n49 = new Stein(8, 1, 1, 1,
                                  1, 1, 2, 1,
                                  1, 3, 1, 1,
                                  4, 0, 1, 4);

            Stein n50 = new Stein(8, 1, 1, 1,
                                  2, 1, 1, 3,
                                  1, 1, 4, 1,
                                  1, 4, 1, 2);

            Stein n51 = new Stein(8, 1, 1, 1,
                                  1, 1, 0, 1,
                                  1, -1, 1, 1,
                                  -2, 2, 1, -2);

            Stein n52 = new Stein(8, 1, 1, 1,
                                  0, 1, 1, -1,
                                  1, 1, -2, 1,
                                  1, -2, 1, 0);

            Stein n53 = new Stein(8, 1, 1, 1,
                                  1, 2, 1, 1,
                                  3, 1, 1, 4,
                                  1, 1, 4, 2);

            Stein n54 = new Stein(8, 1, 1, 1,
                                  1, 1, 2, 1,
                                  1, 3, 1, 1,
                                  4, 1, 0, 4);

            Stein n55 = new Stein(8, 1, 1, 1,
                                  1, 0, 1, 1,
                                  -1, 1, 1, -2,
                                  1, 1, -2, 0);

            Stein n56 = new Stein(8, 1, 1, 1,
                                  1, 1, 0, 1,
                                  1, -1, 1, 1,
                                  -2, 1, 2, -2);

            Stein n57 = new Stein(8, 1, 1, 1,
                                  1, 2, 1, 1,
                                  3, 1, 1, 4,
                                  1, 1, 4, 0);

            Stein n58 = new Stein(8, 1, 1, 1,
                                  1, 1, 2, 1,
                                  1, 3, 1, 1,
                                  4, 1, 2, 4);

            Stein n59 = new Stein(8, 1, 1, 1,
                                  1, 0, 1, 1,
                                  -1, 1, 1, -2,
                                  1, 1, -2, 2);

            Stein n60 = new Stein(8, 1, 1, 1,
                                  1, 1, 0, 1,
                                  1, -1, 1, 1,
                                  -2, 1, 0, -2);

            // p1 to p24 form the group with first argument 9 and are admitted by character 8. With
            // this group the code moves to groups of twenty-four instances, and every later group
            // has the same size.
            Stein p1 = new Stein(9, 1, 1, 1,
                                 2, 1, 1, 2, 
                                 2, 1, 3, 2, 
                                 1, 2, 3, 1);

            Stein p2 = new Stein(9, 1, 1, 1,
                                 1, 2, 1, 0,
                                 2, 1, 0, 3,
                                 1, -1, 2, 1);

            Stein p3 = new Stein(9, 1, 1, 1,
                                 0, 1, 1, 0,
                                 0, 1, -1, 0,
                                 1, 0, -1, 1);

            Stein p4 = new Stein(9, 1, 1, 1,
                                 1, 0, 1, 2,
                                 0, 1, 2, -1,
                                 1, 3, 0, 1);

            Stein p5 = new Stein(9, 1, 1, 1,
                                 2, 1, 1, 2,
                                 0, 1, 3, 0, 
                                 1, 2, -1, 1);
            
            Stein p6 = new Stein(9, 1, 1, 1,
                                 1, 2, 1, 2, 
                                 2, 1, 2, 3,
                                 1, 3, 2, 1);

            Stein p7 = new Stein(9, 1, 1, 1,
                                 0, 1, 1, 0,
                                 2, 1, -1, 2, 
                                 1, 0, 3, 1);

            Stein p8 = new Stein(9, 1, 1, 1,
                                 1, 0, 1, 0,
                                 0, 1, 0, -1,
                                 1, -1, 0, 1);

            Stein p9 = new Stein(9, 1, 1, 1,
                                 2, 1, 1, 2,
                                 1, 2, 3, 1,
                                 2, 2, 1, 3);

            Stein p10 = new Stein(9, 1, 1, 1,
                                  1, 1, 0, 2,
                                  1, 0, 2, 1,
                                  -1, 3, 1, 0);

            Stein p11 = new Stein(9, 1, 1, 1,
                                  0, 1, 1, 0,
                                  1, 0, -1, 1,
                                  0, 0, 1, -1);

            Stein p12 = new Stein(9, 1, 1, 1,
                                  1, 1, 2, 0,
                                  1, 2, 0, 1,
                                  3, -1, 1, 2);

            Stein p13 = new Stein(9, 1, 1, 1,
                                  2, 1, 1, 2,
                                  1, 0, 3, 1,
                                  0, 2, 1, -1);

            Stein p14 = new Stein(9, 1, 1, 1,
                                  1, 1, 0, 0,
                                  1, 0, 0, 1,
                                  -1, -1, 1, 0);

            Stein p15 = new Stein(9, 1, 1, 1,
                                  0, 1, 1, 0,
                                  1, 2, -1, 1,
                                  2, 0, 1, 3);

            Stein p16 = new Stein(9, 1, 1, 1,
                                  1, 1, 2, 2,
                                  1, 2, 2, 1,
                                  3, 3, 1, 2);

            Stein p17 = new Stein(9, 1, 1, 1,
                                  1, 1, 0, 1,
                                  2, 0, 1, 2,
                                  -1, 1, 3, 0);

            Stein p18 = new Stein(9, 1, 1, 1,
                                  1, 2, 1, 1,
                                  2, 2, 1, 3,
                                  2, 1, 2, 3);

            Stein p19 = new Stein(9, 1, 1, 1,
                                  1, 1, 2, 1,
                                  0, 2, 1, 0,
                                  3, 1, -1, 2);

            Stein p20 = new Stein(9, 1, 1, 1,
                                  1, 0, 1, 1,
                                  0, 0, 1, -1,
                                  0, 1, 0, -1);

            Stein p21 = new Stein(9, 1, 1, 1,
                                  1, 1, 2, 1,
                                  2, 2, 1, 2,
                                  3, 1, 3, 2);

            Stein p22 = new Stein(9, 1, 1, 1,
                                  1, 0, 1, 1,
                                  0, 2, 1, -1,
                                  2, 1, 0, 3);

            Stein p23 = new Stein(9, 1, 1, 1,
                                  1, 1, 0, 1,
                                  0, 0, 1, 0,
                                  -1, 1, -1, 0);

            Stein p24 = new Stein(9, 1, 1, 1,
                                  1, 2, 1, 1,
                                  2, 0, 1, 3,
                                  0, 1, 2, -1);

            // z11 to z64 are named in six runs of four, twenty-four instances in all, each with
            // first argument 10. The two-digit suffixes are only names. The whole group is
            // admitted by the single character 9.
            Stein z11 = new Stein(10, 1, 1, 1,
                                  2, 1, 1, 2,
                                  2, 1, 3, 2,
                                  1, 4, 2, 1);

            Stein z12 = new Stein(10, 1, 1, 1,
                                  1, 2, 1, 0,
                                  2, 1, 0, 3,
                                  1, 0, 4, 1);

            Stein z13 = new Stein(10, 1, 1, 1,
                                  0, 1, 1, 0,
                                  0, 1, -1, 0,
                                  1, -2, 0, 1);

            Stein z14 = new Stein(10, 1, 1, 1,
                                  1, 0, 1, 2,
                                  0, 1, 2, -1,
                                  1, 2, -2, 1);

            Stein z21 = new Stein(10, 1, 1, 1,
                                  2, 1, 1, 2,
                                  0, 1, 3, 0,
                                  1, 4, 0, 1);

            Stein z22 = new Stein(10, 1, 1, 1,
                                  1, 2, 1, 2,
                                  2, 1, 2, 3,
                                  1, 2, 4, 1);

            Stein z23 = new Stein(10, 1, 1, 1,
                                  0, 1, 1, 0,
                                  2, 1, -1, 2, 
                                  1, -2, 2, 1);

            Stein z24 = new Stein(10, 1, 1, 1,
                                  1, 0, 1, 0,
                                  0, 1, 0, -1,
                                  1, 0, -2, 1);

            Stein z31 = new Stein(10, 1, 1, 1,
                                  2, 1, 1, 2,
                                  1, 2, 3, 1,
                                  2, 4, 1, 2);

            Stein z32 = new Stein(10, 1, 1, 1,
                                  1, 1, 0, 2,
                                  1, 0, 2, 1,
                                  -1, 2, 1, -2);

            Stein z33 = new Stein(10, 1, 1, 1,
                                  0, 1, 1, 0,
                                  1, 0, -1, 1,
                                  0, -2, 1, 0);

            Stein z34 = new Stein(10, 1, 1, 1,
                                  1, 1, 2, 0,
                                  1, 2, 0, 1,
                                  3, 0, 1, 4);

            Stein z41 = new Stein(10, 1, 1, 1,
                                  2, 1, 1, 2,
                                  1, 0, 3, 1,
                                  0, 4, 1, 0);

            Stein z42 = new Stein(10, 1, 1, 1,
                                  1, 1, 0, 0,
                                  1, 0, 0, 1,
                                  -1, 0, 1, -2);

            Stein z43 = new Stein(10, 1, 1, 1,
                                  0, 1, 1, 0,
                                  1, 2, -1, 1,
                                  2, -2, 1, 2);

            Stein z44 = new Stein(10, 1, 1, 1,
                                  1, 1, 2, 2,
                                  1, 2, 2, 1,
                                  3, 2, 1, 4);

            Stein z51 = new Stein(10, 1, 1, 1,
                                  1, 1, 0, 1,
                                  2, 0, 1, 2,
                                  -1, 1, 2, -2);

            Stein z52 = new Stein(10, 1, 1, 1,
                                  1, 2, 1, 1,
                                  2, 2, 1, 3,
                                  2, 1, 4, 2);

            Stein z53 = new Stein(10, 1, 1, 1,
                                  1, 1, 2, 1,
                                  0, 2, 1, 0,
                                  3, 1, 0, 4);

            Stein z54 = new Stein(10, 1, 1, 1,
                                  1, 0, 1, 1,
                                  0, 0, 1, -1,
                                  0, 1, -2, 0);

            Stein z61 = new Stein(10, 1, 1, 1,
                                  1, 1, 2, 1,
                                  2, 2, 1, 2,
                                  3, 1, 2, 4);

            Stein z62 = new Stein(10, 1, 1, 1,
                                  1, 0, 1, 1,
                                  0, 2, 1, -1,
                                  2, 1, -2, 2);

            Stein z63 = new Stein(10, 1, 1, 1,
                                  1, 1, 0, 1,
                                  0, 0, 1, 0,
                                  -1, 1, 0, -2);

            Stein z64 = new Stein(10, 1, 1, 1,
                                  1, 2, 1, 1,
                                  2, 0, 1, 3,
                                  0, 1, 4, 0);


            // v1 to v24 form the group with first argument 11 and are admitted by character 10.
            Stein v1 = new Stein(11, 1, 1, 1,
                                  2, 1, 1, 3,
                                  1, 1, 2, 2,
                                 1, 3, 2, 1);

            Stein v2 = new Stein(11, 1, 1, 1,
                                 1, 2, 1, 1,
                                 3, 1, 0, 2, 
                                 1, 0, 3, 1);

            Stein v3 = new Stein(11, 1, 1, 1,
                                 0, 1, 1, -1,
                                 1, 1, 0, 0, 
                                 1, -1, 0, 1);

            Stein v4 = new Stein(11, 1, 1, 1,
                                 1, 0, 1, 1,
                                 -1, 1, 2, 0, 
                                 1, 2, -1, 1);

            Stein v5 = new Stein(11, 1, 1, 1,
                                 2, 1, 1, 3,
                                 1, 1, 2, 0,
                                1, 3, 0, 1);

            Stein v6 = new Stein(11, 1, 1, 1,
                                 1, 2, 1, 1,
                                 3, 1, 2, 2,
                                 1, 2, 3, 1);

            Stein v7 = new Stein(11, 1, 1, 1,
                                 0, 1, 1, -1,
                                 1, 1, 0, 2,
                                 1, -1, 2, 1);

            Stein v8 = new Stein(11, 1, 1, 1,
                                 1, 0, 1, 1,
                                 -1, 1, 0, 0,
                                 1, 0, -1, 1);

            Stein v9 = new Stein(11, 1, 1, 1,
                                 2, 1, 1, 3,
                                 1, 1, 2, 1,
                                 2, 3, 1, 2);

            Stein v10 = new Stein(11, 1, 1, 1,
                                  1, 1, 0, 1,
                                  1, -1, 2, 1,
                                  0, 2, 1, -1);

            Stein v11 = new Stein(11, 1, 1, 1,
                                  0, 1, 1, -1,
                                  1, 1, 0, 1,
                                  0, -1, 1, 0);

            Stein v12 = new Stein(11, 1, 1, 1,
                                 1, 1, 2, 1,
                                 1, 3, 0, 1,
                                 2, 0, 1, 3);

            Stein v13 = new Stein(11, 1, 1, 1,
                                  2, 1, 1, 3,
                                  1, 1, 2, 1,
                                  0, 3, 1, 0);

            Stein v14 = new Stein(11, 1, 1, 1,
                                  1, 1, 0, 1,
                                  1, -1, 0, 1,
                                  0, 0, 1, -1);

            Stein v15 = new Stein(11, 1, 1, 1,
                                  0, 1, 1, -1,
                                  1, 1, 0, 1,
                                  2, -1, 1, 2);

            Stein v16 = new Stein(11, 1, 1, 1,
                                  1, 1, 2, 1,
                                  1, 3, 2, 1,
                                  2, 2, 1, 3);

            Stein v17 = new Stein(11, 1, 1, 1,
                                  1, 1, 0, 1,
                                  1, -1, 1, 2,
                                  0, 1, 2, -1);

            Stein v18 = new Stein(11, 1, 1, 1,
                                  1, 2, 1, 1,
                                  3, 1, 1, 2,
                                  2, 1, 3, 2);

            Stein v19 = new Stein(11, 1, 1, 1,
                                  1, 1, 2, 1,
                                  1, 3, 1, 0,
                                  2, 1, 0, 3);

            Stein v20 = new Stein(11, 1, 1, 1,
                                  1, 0, 1, 1,
                                  -1, 1, 1, 0,
                                  0, 1, -1, 0);

            Stein v21 = new Stein(11, 1, 1, 1,
                                  1, 1, 2, 1,
                                  1, 3, 1, 2,
                                  2, 1, 2, 3);

            Stein v22 = new Stein(11, 1, 1, 1,
                                  1, 0, 1, 1,
                                  -1, 1, 1, 0,
                                  2, 1, -1, 2);

            Stein v23 = new Stein(11, 1, 1, 1,
                                  1, 1, 0, 1,
                                  1, -1, 1, 0,
                                  0, 1, 0, -1);

            Stein v24 = new Stein(11, 1, 1, 1,
                                  1, 2, 1, 1,
                                  3, 1, 1, 2,
                                  0, 1, 3, 0);

            // f1 to f24 form the last group, with first argument 12, and are admitted by character
            // 11. This is the highest index read from the bin entry. Adding the sizes 3, 3, 12,
            // 12, 12, 12, 12, 24, 24, 24, 24 and 24 gives 186 instances when every character is 1.
            Stein f1 = new Stein(12, 1, 1, 1,
                                 2, 1, 1, 2,
                                 2, 1, 3, 1,
                                 1, 4, 1, 1);

            Stein f2 = new Stein(12, 1, 1, 1,
                                 1, 2, 1, 0,
                                 2, 1, 1, 3,
                                 1, 1, 4, 1);

            Stein f3 = new Stein(12, 1, 1, 1,
                                 0, 1, 1, 0,
                                 0, 1, -1, 1, 
                                 1, -2, 1, 1);

            Stein f4 = new Stein(12, 1, 1, 1,
                                 1, 0, 1, 2,
                                 0, 1, 1, -1,
                                 1, 1, -2, 1);

            Stein f5 = new Stein(12, 1, 1, 1,
                                 2, 1, 1, 2,
                                 0, 1, 3, 1,
                                 1, 4, 1, 1);

            Stein f6 = new Stein(12, 1, 1, 1,
                                 1, 2, 1, 2,
                                 2, 1, 1, 3,
                                 1, 1, 4, 1);

            Stein f7 = new Stein(12, 1, 1, 1,
                                 0, 1, 1, 0, 
                                 2, 1, -1, 1,
                                 1, -2, 1, 1);

            Stein f8 = new Stein(12, 1, 1, 1,
                                 1, 0, 1, 0,
                                 0, 1, 1, -1,
                                 1, 1, -2, 1);

            Stein f9 = new Stein(12, 1, 1, 1,
                                 2, 1, 1, 2, 
                                 1, 2, 3, 1,
                                 1, 4, 1, 1);
            
            Stein f10 = new Stein(12, 1, 1, 1,
                                 1, 1, 0, 2,
                                 1, 0, 1, 1,
                                 -1, 1, 1, -2);
            
            Stein f11 = new Stein(12, 1, 1, 1,
                                 0, 1, 1, 0,
                                 1, 0, -1, 1,
                                 1, -2, 1, 1);
            
            Stein f12 = new Stein(12, 1, 1, 1,
                                 1, 1, 2, 0,
                                 1, 2, 1, 1,
                                 3, 1, 1, 4);
            
            Stein f13 = new Stein(12, 1, 1, 1,
                                 2, 1, 1, 2,
                                 1, 0, 3, 1,
                                 1, 4, 1, 1);
            
            Stein f14 = new Stein(12, 1, 1, 1,
                                 1, 1, 0, 0,
                                 1, 0, 1, 1,
                                 -1, 1, 1, -2);

            Stein f15 = new Stein(12, 1, 1, 1,
                                 0, 1, 1, 0, 
                                 1, 2, -1, 1,
                                 1, -2, 1, 1);

            Stein f16 = new Stein(12, 1, 1, 1,
                                 1, 1, 2, 2,
                                 1, 2, 1, 1,
                                 3, 1, 1, 4);

            Stein f17 = new Stein(12, 1, 1, 1,
                                 1, 1, 0, 1,
                                 2, 0, 1, 1,
                                 -1, 1, 1, -2);

            Stein f18 = new Stein(12, 1, 1, 1,
                                 1, 2, 1, 1,
                                 2, 2, 1, 3,
                                 1, 1, 4, 1);
            
            Stein f19 = new Stein(12, 1, 1, 1,
                                  1, 1, 2, 1,
                                  0, 2, 1, 1,
                                 3, 1, 1, 4);


            Stein f20 = new Stein(12, 1, 1, 1,
                                  1, 0, 1, 1,
                                  0, 0, 1, -1,
                                 1, 1, -2, 1);
            
            Stein f21 = new Stein(12, 1, 1, 1,
                                  1, 1, 2, 1,
                                  2, 2, 1, 1,
                                  3, 1, 1, 4);
            
            Stein f22 = new Stein(12, 1, 1, 1,
                                  1, 0, 1, 1,
                                  0, 2, 1, -1,
                                  1, 1, -2, 1);
            Stein f23 = new Stein(12, 1, 1, 1,
                                  1, 1, 0, 1,
                                  0, 0, 1, 1,
                                  -1, 1, 1, -2);
            
            Stein f24 = new Stein(12, 1, 1, 1,
                                  1, 2, 1, 1,
                                  2, 0, 1, 3,
                                  1, 1, 4, 1);
            // The row counter is reset before any row is written. It serves as the index of the
            // next free Matrix row and, once the method returns, as the number of filled rows.
            // Without the reset, rows of the new selection would start after the old count and
            // leave zero rows in front of them.
            AnzahlZeilen = 0;
            // A new array starts with every cell at zero, so a row only needs its 1 entries
            // written. Rows from AnzahlZeilen up to 9999 stay all zero. Columns are used in two
            // ranges: piece columns come from sortId[Id - 1] - 1, and cell columns come from
            // ButtonnummernReverse[...] + 11. Every such index must fall in 0 to 65, and every row
            // index must fall in 0 to 9999. Otherwise the write throws IndexOutOfRangeException.
            Matrix = new int[10000, 66];                        // Variable für die Matrix.
            // The capacity of 200 covers the 186 instances that all twelve groups add together.
            // The slots from stein upward stay null and are never read, because the loop below
            // stops at stein.
            Stein[] zulaessige = new Stein[200];                // es kann maximal 186 verschiedene Steine in einer Matrix geben.
            // stein is both the next free slot in zulaessige and, after the twelve blocks, the
            // number of admitted instances. Each block adds its instances at positions stein,
            // stein + 1 and so on, so instances admitted earlier are never overwritten.
            int stein = 0;                                      // der String bin enthält die ausgewählten Steine. ist beim i-ten zeichen 1, so werden die zugehörigen Steine aufgenommen
            // A character is turned into a string and parsed, so '1' gives 1 and admits the group,
            // while '0' or any other digit skips it. A character that is not a digit makes
            // Convert.ToInt32 throw FormatException. For example, an entry that begins with "10"
            // admits ich1 to ich3 here, leaving stein at 3, and then skips ich4 to ich6 in the
            // next block.
            if (Convert.ToInt32(bin[binzaehler][0].ToString()) == 1)
            {
                zulaessige[stein] = ich1;
                stein++;
                zulaessige[stein] = ich2;
                stein++;
                zulaessige[stein] = ich3;
                stein++;
            }

            // Character 1 admits ich4 to ich6. If character 0 was also 1, they land in slots 3 to
            // 5 and stein ends at 6. If character 0 was 0, they land in slots 0 to 2 instead, so
            // an instance's slot depends on which groups before it were chosen.
            if (Convert.ToInt32(bin[binzaehler][1].ToString()) == 1)
            {
                zulaessige[stein] = ich4;
                stein++;
                zulaessige[stein] = ich5;
                stein++;
                zulaessige[stein] = ich6;
                stein++;
            }


            // Character 2 admits the twelve l and zeta instances. When characters 0 to 2 are all
            // 1, stein runs from 6 to 18 in this block.
            if (Convert.ToInt32(bin[binzaehler][2].ToString()) == 1)
            {
                zulaessige[stein] = l1;
                stein++;
                zulaessige[stein] = l2;
                stein++;
                zulaessige[stein] = l3;
                stein++;
                zulaessige[stein] = l4;
                stein++;
                zulaessige[stein] = l5;
                stein++;
                zulaessige[stein] = l6;
                stein++;
                zulaessige[stein] = l7;
                stein++;
                zulaessige[stein] = l8;
                stein++;
                zulaessige[stein] = zeta1;
                stein++;
                zulaessige[stein] = zeta2;
                stein++;
                zulaessige[stein] = zeta3;
                stein++;
                zulaessige[stein] = zeta4;
                stein++;
            }

            // Character 3 admits y1 to y12. When every earlier character is 1, stein goes from 18
            // to 30.
            if (Convert.ToInt32(bin[binzaehler][3].ToString()) == 1)
            {
                zulaessige[stein] = y1;
                stein++;
                zulaessige[stein] = y2;
                stein++;
                zulaessige[stein] = y3;
                stein++;
                zulaessige[stein] = y4;
                stein++;
                zulaessige[stein] = y5;
                stein++;
                zulaessige[stein] = y6;
                stein++;
                zulaessige[stein] = y7;
                stein++;
                zulaessige[stein] = y8;
                stein++;
                zulaessige[stein] = y9;
                stein++;
                zulaessige[stein] = y10;
                stein++;
                zulaessige[stein] = y11;
                stein++;
                zulaessige[stein] = y12;
                stein++;
            }

            // Character 4 admits n1 to n12, the group with first argument 5. When every earlier
            // character is 1, stein goes from 30 to 42.
            if (Convert.ToInt32(bin[binzaehler][4].ToString()) == 1)
            {
                zulaessige[stein] = n1;
                stein++;
                zulaessige[stein] = n2;
                stein++;
                zulaessige[stein] = n3;
                stein++;
                zulaessige[stein] = n4;
                stein++;
                zulaessige[stein] = n5;
                stein++;
                zulaessige[stein] = n6;
                stein++;
                zulaessige[stein] = n7;
                stein++;
                zulaessige[stein] = n8;
                stein++;
                zulaessige[stein] = n9;
                stein++;
                zulaessige[stein] = n10;
                stein++;
                zulaessige[stein] = n11;
                stein++;
                zulaessige[stein] = n12;
                stein++;
            }

            // Character 5 admits n13 to n24. When every earlier character is 1, stein goes from 42
            // to 54.
            if (Convert.ToInt32(bin[binzaehler][5].ToString()) == 1)
            {
                zulaessige[stein] = n13;
                stein++;
                zulaessige[stein] = n14;
                stein++;
                zulaessige[stein] = n15;
                stein++;
                zulaessige[stein] = n16;
                stein++;
                zulaessige[stein] = n17;
                stein++;
                zulaessige[stein] = n18;
                stein++;
                zulaessige[stein] = n19;
                stein++;
                zulaessige[stein] = n20;
                stein++;
                zulaessige[stein] = n21;
                stein++;
                zulaessige[stein] = n22;
                stein++;
                zulaessige[stein] = n23;
                stein++;
                zulaessige[stein] = n24;
                stein++;
            }

            // Character 6 admits n25 to n36. When every earlier character is 1, stein goes from 54
            // to 66.
            if (Convert.ToInt32(bin[binzaehler][6].ToString()) == 1)
            {
                zulaessige[stein] = n25;
                stein++;
                zulaessige[stein] = n26;
                stein++;
                zulaessige[stein] = n27;
                stein++;
                zulaessige[stein] = n28;
                stein++;
                zulaessige[stein] = n29;
                stein++;
                zulaessige[stein] = n30;
                stein++;
                zulaessige[stein] = n31;
                stein++;
                zulaessige[stein] = n32;
                stein++;
                zulaessige[stein] = n33;
                stein++;
                zulaessige[stein] = n34;
                stein++;
                zulaessige[stein] = n35;
                stein++;
                zulaessige[stein] = n36;
                stein++;
            }

            // Character 7 admits the twenty-four instances n37 to n60. When every earlier
            // character is 1, stein goes from 66 to 90.
            if (Convert.ToInt32(bin[binzaehler][7].ToString()) == 1)
            {
                zulaessige[stein] = n37;
                stein++;
                zulaessige[stein] = n38;
                stein++;
                zulaessige[stein] = n39;
                stein++;
                zulaessige[stein] = n40;
                stein++;
                zulaessige[stein] = n41;
                stein++;
                zulaessige[stein] = n42;
                stein++;
                zulaessige[stein] = n43;
                stein++;
                zulaessige[stein] = n44;
                stein++;
                zulaessige[stein] = n45;
                stein++;
                zulaessige[stein] = n46;
                stein++;
                zulaessige[stein] = n47;
                stein++;
                zulaessige[stein] = n48;
                stein++;
                zulaessige[stein] = n49;
                stein++;
                zulaessige[stein] = n50;
                stein++;
                zulaessige[stein] = n51;
                stein++;
                zulaessige[stein] = n52;
                stein++;
                zulaessige[stein] = n53;
                stein++;
                zulaessige[stein] = n54;
                stein++;
                zulaessige[stein] = n55;
                stein++;
                zulaessige[stein] = n56;
                stein++;
                zulaessige[stein] = n57;
                stein++;
                zulaessige[stein] = n58;
                stein++;
                zulaessige[stein] = n59;
                stein++;
                zulaessige[stein] = n60;
                stein++;
            }

            // Character 8 admits p1 to p24. When every earlier character is 1, stein goes from 90
            // to 114.
            if (Convert.ToInt32(bin[binzaehler][8].ToString()) == 1)
            {
                zulaessige[stein] = p1;
                stein++;
                zulaessige[stein] = p2;
                stein++;
                zulaessige[stein] = p3;
                stein++;
                zulaessige[stein] = p4;
                stein++;
                zulaessige[stein] = p5;
                stein++;
                zulaessige[stein] = p6;
                stein++;
                zulaessige[stein] = p7;
                stein++;
                zulaessige[stein] = p8;
                stein++;
                zulaessige[stein] = p9;
                stein++;
                zulaessige[stein] = p10;
                stein++;
                zulaessige[stein] = p11;
                stein++;
                zulaessige[stein] = p12;
                stein++;
                zulaessige[stein] = p13;
                stein++;
                zulaessige[stein] = p14;
                stein++;
                zulaessige[stein] = p15;
                stein++;
                zulaessige[stein] = p16;
                stein++;
                zulaessige[stein] = p17;
                stein++;
                zulaessige[stein] = p18;
                stein++;
                zulaessige[stein] = p19;
                stein++;
                zulaessige[stein] = p20;
                stein++;
                zulaessige[stein] = p21;
                stein++;
                zulaessige[stein] = p22;
                stein++;
                zulaessige[stein] = p23;
                stein++;
                zulaessige[stein] = p24;
                stein++;
            }
            // Character 9 admits the twenty-four z instances. When every earlier character is 1,
            // stein goes from 114 to 138.
            if (Convert.ToInt32(bin[binzaehler][9].ToString()) == 1)
            {
                zulaessige[stein] = z11;
                stein++;
                zulaessige[stein] = z12;
                stein++;
                zulaessige[stein] = z13;
                stein++;
                zulaessige[stein] = z14;
                stein++;
                zulaessige[stein] = z21;
                stein++;
                zulaessige[stein] = z22;
                stein++;
                zulaessige[stein] = z23;
                stein++;
                zulaessige[stein] = z24;
                stein++;
                zulaessige[stein] = z31;
                stein++;
                zulaessige[stein] = z32;
                stein++;
                zulaessige[stein] = z33;
                stein++;
                zulaessige[stein] = z34;
                stein++;
                zulaessige[stein] = z41;
                stein++;
                zulaessige[stein] = z42;
                stein++;
                zulaessige[stein] = z43;
                stein++;
                zulaessige[stein] = z44;
                stein++;
                zulaessige[stein] = z51;
                stein++;
                zulaessige[stein] = z52;
                stein++;
                zulaessige[stein] = z53;
                stein++;
                zulaessige[stein] = z54;
                stein++;
                zulaessige[stein] = z61;
                stein++;
                zulaessige[stein] = z62;
                stein++;
                zulaessige[stein] = z63;
                stein++;
                zulaessige[stein] = z64;
                stein++;
            }
            // Character 10 admits v1 to v24. When every earlier character is 1, stein goes from
            // 138 to 162.
            if (Convert.ToInt32(bin[binzaehler][10].ToString()) == 1)
            {
                zulaessige[stein] = v1;
                stein++;
                zulaessige[stein] = v2;
                stein++;
                zulaessige[stein] = v3;
                stein++;
                zulaessige[stein] = v4;
                stein++;
                zulaessige[stein] = v5;
                stein++;
                zulaessige[stein] = v6;
                stein++;
                zulaessige[stein] = v7;
                stein++;
                zulaessige[stein] = v8;
                stein++;
                zulaessige[stein] = v9;
                stein++;
                zulaessige[stein] = v10;
                stein++;
                zulaessige[stein] = v11;
                stein++;
                zulaessige[stein] = v12;
                stein++;
                zulaessige[stein] = v13;
                stein++;
                zulaessige[stein] = v14;
                stein++;
                zulaessige[stein] = v15;
                stein++;
                zulaessige[stein] = v16;
                stein++;
                zulaessige[stein] = v17;
                stein++;
                zulaessige[stein] = v18;
                stein++;
                zulaessige[stein] = v19;
                stein++;
                zulaessige[stein] = v20;
                stein++;
                zulaessige[stein] = v21;
                stein++;
                zulaessige[stein] = v22;
                stein++;
                zulaessige[stein] = v23;
                stein++;
                zulaessige[stein] = v24;
                stein++;
            }
            // Character 11 admits f1 to f24. When all twelve characters are 1, stein ends at 186,
            // the largest value it can reach, which still fits the 200 slots. As a smaller
            // example, an entry with 1 only at index 0 and index 11 admits ich1 to ich3 in slots 0
            // to 2 and f1 to f24 in slots 3 to 26, so stein ends at 27.
            if (Convert.ToInt32(bin[binzaehler][11].ToString()) == 1)
            {
                zulaessige[stein] = f1;
                stein++;
                zulaessige[stein] = f2;
                stein++;
                zulaessige[stein] = f3;
                stein++;
                zulaessige[stein] = f4;
                stein++;
                zulaessige[stein] = f5;
                stein++;
                zulaessige[stein] = f6;
                stein++;
                zulaessige[stein] = f7;
                stein++;
                zulaessige[stein] = f8;
                stein++;
                zulaessige[stein] = f9;
                stein++;
                zulaessige[stein] = f10;
                stein++;
                zulaessige[stein] = f11;
                stein++;
                zulaessige[stein] = f12;
                stein++;
                zulaessige[stein] = f13;
                stein++;
                zulaessige[stein] = f14;
                stein++;
                zulaessige[stein] = f15;
                stein++;
                zulaessige[stein] = f16;
                stein++;
                zulaessige[stein] = f17;
                stein++;
                zulaessige[stein] = f18;
                stein++;
                zulaessige[stein] = f19;
                stein++;
                zulaessige[stein] = f20;
                stein++;
                zulaessige[stein] = f21;
                stein++;
                zulaessige[stein] = f22;
                stein++;
                zulaessige[stein] = f23;
                stein++;
                zulaessige[stein] = f24;
                stein++;
            }
            // Only the first stein slots are visited, so the unfilled null slots of zulaessige are
            // never touched. If the selection has no character equal to 1, stein stays 0 and this
            // loop does not run. AnzahlZeilen then stays 0 and Matrix stays all zero.
            for (int zaehler = 0; zaehler < stein; zaehler++)
            {
                // Each admitted instance is tried at Welt.Buttonanzahl successive states, counting
                // from 1 up to and including that value. The counter itself is not used inside the
                // loop body; it only fixes how many times the body runs. If Welt.Buttonanzahl is 0
                // or less, no instance is tried and no rows are written. With 27 admitted
                // instances and, for example, 40 states each, at most 27 × 40 = 1080 rows can be
                // written.
                for (int rotationsnummer = 1; rotationsnummer <= Welt.Buttonanzahl; rotationsnummer++)
                {
                    // A state produces a row only if IstImSpielfeld is true and SteinIstInFigur
                    // also accepts it. The two checks are nested, so SteinIstInFigur is called
                    // only for states that already passed IstImSpielfeld.
                    if (zulaessige[zaehler].IstImSpielfeld())
                    {
                        // This second filter takes the whole instance as its argument and decides
                        // from its current state whether the row is kept. Only states that pass
                        // both filters add to AnzahlZeilen, so the number of rows is usually well
                        // below the count of states tried.
                        if (SteinIstInFigur(zulaessige[zaehler]))
                        {
                            // This marks the piece column of the row. The instance's Id is mapped
                            // through sortId, and one is subtracted from both the index and the
                            // result. For example, Id 4 reads sortId[3], and if that holds 2 the 1
                            // goes to column 1. Two instances whose Ids map to the same column
                            // exclude each other in any exact cover built from this Matrix.
                            Matrix[AnzahlZeilen, sortId[zulaessige[zaehler].Id - 1] - 1] = 1;
                            // This and the next four lines mark the cells the instance covers in
                            // its current state. Each ButtonW value is one-based, so ButtonW1 = 7
                            // reads ButtonnummernReverse[6]. If that holds 3, the 1 goes to column
                            // 3 + 11 = 14. The offset of 11 places the cell columns after the
                            // piece columns in the same row.
                            Matrix[AnzahlZeilen, ButtonnummernReverse[zulaessige[zaehler].ButtonW1 - 1] + 11] = 1;
                            Matrix[AnzahlZeilen, ButtonnummernReverse[zulaessige[zaehler].ButtonW2 - 1] + 11] = 1;
                            Matrix[AnzahlZeilen, ButtonnummernReverse[zulaessige[zaehler].ButtonW3 - 1] + 11] = 1;
                            Matrix[AnzahlZeilen, ButtonnummernReverse[zulaessige[zaehler].ButtonW4 - 1] + 11] = 1;
                            Matrix[AnzahlZeilen, ButtonnummernReverse[zulaessige[zaehler].ButtonW5 - 1] + 11] = 1;

                            // The row is complete, with one piece column and the five cell columns
                            // written above, so the counter moves to the next free row. Each row
                            // written here raises the count by one. Once the count reaches 10000,
                            // the next write falls outside the Matrix rows and throws
                            // IndexOutOfRangeException.
                            AnzahlZeilen++;
                        }
                    }
                    // move() is called after every attempt, whether or not a row was written. This
                    // way each instance passes through all Welt.Buttonanzahl states. If the call
                    // were moved inside the if blocks, an instance that failed a check would stay
                    // in that state and fail again on every following attempt. Because the
                    // instance itself is changed, its state after the loop is not the state it was
                    // created in.
                    zulaessige[zaehler].move();
                }
            }
        }
    }
}
