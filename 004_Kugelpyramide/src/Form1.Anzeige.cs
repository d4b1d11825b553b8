/*
 * Sets the background color of one buttonCircle member of Form1 from two integers: buttonnummer
 * picks the member and id picks one of nineteen colors. The single method anzeige touches no state
 * besides those members, returns nothing and changes at most one BackColor per call, so calls can
 * come in any order and each only overwrites what an earlier call set on the same member. Every
 * branch carries the same id-to-color table, so an id gives the same color whichever member it
 * lands on. A buttonnummer without its own case label, or an id outside 1 to 19, leaves everything
 * unchanged.
 */
using System.Windows.Forms;
using System.Drawing;

namespace Kugelpyramide
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// anzeige gets its result from two nested switches: the outer one on buttonnummer chooses
        /// the branch and with it the member, the inner one on id chooses the Color. Trace:
        /// anzeige(7, 12) enters the case 12 branch, matches its case 7 and sets
        /// buttonCircle12.BackColor to Color.Red; anzeige(7, 40) matches no outer label and ends in
        /// default; anzeige(25, 3) enters the case 3 branch but finds no inner label for 25, so it
        /// also changes nothing. Unknown values raise no exception; the call simply returns.
        /// </summary>
        public void anzeige(int id, int buttonnummer)
        {

            // Each outer label appears once, since C# rejects duplicate case labels, so a
            // buttonnummer maps to at most one member. Labels are matched by value, not by
            // position, so the gaps between them cost nothing and a new label could sit anywhere
            // in the list. Every section ends in a break because C# does not let one section run
            // on into the next.
            switch (buttonnummer)
            {

                //1.Reihe
                case 1:
                    // Reached only for buttonnummer 1, the lowest value with a branch; 0 and
                    // negative numbers go straight to default. This inner switch has no default of
                    // its own, so anzeige(0, 1) or anzeige(20, 1) enters here, matches nothing and
                    // leaves buttonCircle1 as it was.
                    switch (id)
                    {
                        // id 1 opens nineteen consecutive labels, 1 through 19, and the same
                        // id-to-color order is repeated in every branch, so a caller can rely on
                        // one id meaning one color for every member.
                        case 1:
                            // anzeige(1, 1) ends here. The three-argument Color.FromArgb sets
                            // alpha to 255, so this color is fully opaque with red at 255 and
                            // green and blue at 192; each component must lie in 0 to 255,
                            // otherwise FromArgb throws ArgumentException.
                            buttonCircle1.BackColor = Color.FromArgb(255, 192, 192);
                            // Leaves only the inner switch; control then drops to the outer break
                            // below, which is why a single call never sets more than one
                            // BackColor.
                            break;
                        case 2:
                            buttonCircle1.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle1.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle1.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle1.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle1.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle1.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle1.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle1.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle1.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle1.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle1.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle1.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle1.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle1.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle1.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle1.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle1.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle1.BackColor = Color.SteelBlue;
                            // The last inner section needs its break as well, because C# requires
                            // the end of every switch section, the final one included, to be
                            // unreachable.
                            break;
                    }

                    // Exits the outer switch once the inner switch has set buttonCircle1 or found
                    // no matching id; no other branch is examined after this.
                    break;

                //2.Reihe
                case 2:
                    // Handles buttonnummer 2 and writes only buttonCircle2. A call like
                    // anzeige(19, 2) lands on the last label below and sets Color.SteelBlue, while
                    // anzeige(-1, 2) passes through without any change.
                    switch (id)
                    {
                        case 1:
                            buttonCircle2.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            // anzeige(2, 2) sets Color.Orange. Named entries like this keep their
                            // name: IsKnownColor is true and Name is the word, unlike the FromArgb
                            // entries. Color equality compares that naming state as well as the
                            // ARGB value, so code that checks BackColor against this table should
                            // compare with the very same expression, or compare ToArgb() results.
                            buttonCircle2.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle2.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle2.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle2.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle2.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle2.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle2.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle2.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle2.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle2.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle2.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle2.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle2.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle2.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle2.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle2.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle2.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle2.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //3.Reihe
                case 3:
                    // buttonnummer 3 branch, writing only buttonCircle3. anzeige(6, 3) sets
                    // Color.Blue here, the same Blue that id 6 gives in every other branch; the
                    // extra blank line after that entry does not affect the labels, which still
                    // run 1 to 19.
                    switch (id)
                    {
                        case 1:
                            buttonCircle3.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle3.BackColor = Color.Orange;
                            break;
                        case 3:
                            // anzeige(3, 3) stops here with Color.Yellow. Color is an immutable
                            // struct, so the value handed to BackColor cannot be altered
                            // afterwards through any other variable.
                            buttonCircle3.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle3.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle3.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle3.BackColor = Color.Blue;

                            break;
                        case 7:
                            buttonCircle3.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle3.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle3.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle3.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle3.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle3.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle3.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle3.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle3.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle3.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle3.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle3.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle3.BackColor = Color.SteelBlue;
                            break;
                    }

                    // Closes the buttonnummer 3 branch; this break is what keeps a call for member
                    // 3 from reaching the case 4 code.
                    break;

                //4.Reihe
                case 4:
                    // buttonnummer 4 branch. buttonCircle4 is assigned here and nowhere else in
                    // anzeige, so if that member shows an unexpected color, this block and the
                    // arguments passed in are the only things in this method that decide it.
                    switch (id)
                    {
                        case 1:
                            buttonCircle4.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle4.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle4.BackColor = Color.Yellow;
                            break;
                        case 4:
                            // anzeige(4, 4) sets opaque red 128, green 255, blue 128. Like the
                            // other FromArgb entries it is not a known color: IsKnownColor is
                            // false and Name holds the ARGB value in hexadecimal digits rather
                            // than a word.
                            buttonCircle4.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle4.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle4.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle4.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle4.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle4.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle4.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle4.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle4.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle4.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle4.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle4.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle4.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle4.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle4.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle4.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //5.Reihe
                case 5:
                    // buttonnummer 5. If buttonCircle5 holds null when a matching id arrives, the
                    // assignment throws NullReferenceException, so the member has to be set before
                    // anzeige is called for it; an id that matches nothing never touches the
                    // member and therefore cannot throw.
                    switch (id)
                    {
                        case 1:
                            buttonCircle5.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle5.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle5.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle5.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            // anzeige(5, 5) sets Color.Cyan; id 5 maps to Cyan in every branch of
                            // the outer switch.
                            buttonCircle5.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle5.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle5.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle5.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle5.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle5.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle5.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle5.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle5.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle5.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle5.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle5.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle5.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle5.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle5.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //6.Reihe
                case 6:
                    // buttonnummer 6. A call such as anzeige(2, 6) after anzeige(6, 6) simply
                    // replaces Blue with Orange; the method keeps no record of earlier colors, so
                    // nothing here can restore a previous one.
                    switch (id)
                    {
                        case 1:
                            buttonCircle6.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle6.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle6.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle6.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle6.BackColor = Color.Cyan;
                            break;
                        case 6:
                            // anzeige(6, 6) sets Color.Blue. The table holds several blue-named
                            // entries, with id 15 giving DarkSlateBlue, id 18 LightBlue and id 19
                            // SteelBlue, so each of these ids must be kept apart when the table is
                            // edited.
                            buttonCircle6.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle6.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle6.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle6.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle6.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle6.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle6.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle6.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle6.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle6.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle6.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle6.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle6.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle6.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //7.Reihe
                case 7:
                    // buttonnummer 7. The inner switch compares id by value only, so any int
                    // outside 1 to 19, including int.MinValue and int.MaxValue, is ignored without
                    // overflow or error; anzeige(13, 7) for instance gives buttonCircle7
                    // Color.Bisque.
                    switch (id)
                    {
                        case 1:
                            buttonCircle7.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle7.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle7.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle7.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle7.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle7.BackColor = Color.Blue;
                            break;
                        case 7:
                            // anzeige(7, 7) sets Color.Red, the entry for id 7 in every branch.
                            buttonCircle7.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle7.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle7.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle7.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle7.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle7.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle7.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle7.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle7.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle7.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle7.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle7.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle7.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //8.Reihe
                case 8:
                    // buttonnummer 8 branch. There is no range check in front of the inner switch
                    // because the set of labels itself is the check: anzeige(12, 8) sets Magenta,
                    // anzeige(40, 8) does nothing.
                    switch (id)
                    {
                        case 1:
                            buttonCircle8.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle8.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle8.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle8.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle8.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle8.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle8.BackColor = Color.Red;
                            break;
                        case 8:
                            // anzeige(8, 8) sets Color.Chocolate, a named known color, so its Name
                            // reads as a word.
                            buttonCircle8.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle8.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle8.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle8.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle8.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle8.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle8.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle8.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle8.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle8.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle8.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle8.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //9.Reihe
                case 9:
                    // buttonnummer 9. Trace anzeige(11, 9): outer label 9, inner label 11,
                    // buttonCircle9 receives the FromArgb color with red and green at 192 and blue
                    // at 255.
                    switch (id)
                    {
                        case 1:
                            buttonCircle9.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle9.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle9.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle9.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle9.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle9.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle9.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle9.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            // anzeige(9, 9) sets Color.Olive; the inner break that follows returns
                            // control to the outer break of this branch.
                            buttonCircle9.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle9.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle9.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle9.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle9.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle9.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle9.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle9.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle9.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle9.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle9.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //10.Reihe
                case 10:
                    // buttonnummer 10. Trace anzeige(10, 10) and anzeige(1, 10): the first gives
                    // the FromArgb green below, the second the FromArgb color with red 255 and
                    // green and blue 192, and the later call wins because both write
                    // buttonCircle10.
                    switch (id)
                    {
                        case 1:
                            buttonCircle10.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle10.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle10.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle10.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle10.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle10.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle10.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle10.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle10.BackColor = Color.Olive;
                            break;
                        case 10:
                            // anzeige(10, 10) sets the opaque color with red 0, green 192 and blue
                            // 0, built by FromArgb rather than taken from a named color, so it is
                            // not equal to any named Color even if a name with the same ARGB
                            // exists.
                            buttonCircle10.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle10.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle10.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle10.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle10.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle10.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle10.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle10.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle10.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle10.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //11.Reihe
                case 11:
                    // buttonnummer 11. anzeige(9, 11) sets Olive; anzeige(11, 11) sets the
                    // FromArgb color below. buttonCircle11 is the only member this branch writes.
                    switch (id)
                    {
                        case 1:
                            buttonCircle11.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle11.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle11.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle11.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle11.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle11.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle11.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle11.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle11.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle11.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            // anzeige(11, 11) sets red 192, green 192, blue 255 at full alpha; the
                            // values are inside 0 to 255, so FromArgb accepts them.
                            buttonCircle11.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle11.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle11.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle11.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle11.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle11.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle11.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle11.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle11.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //12.Reihe
                case 12:
                    // buttonnummer 12. This is the branch the worked example anzeige(7, 12) goes
                    // through, ending with Color.Red on buttonCircle12; anzeige(8, 12) would give
                    // Chocolate instead.
                    switch (id)
                    {
                        case 1:
                            buttonCircle12.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle12.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle12.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle12.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle12.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle12.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle12.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle12.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle12.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle12.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle12.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            // anzeige(12, 12) sets Color.Magenta.
                            buttonCircle12.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle12.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle12.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle12.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle12.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle12.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle12.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle12.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //13.Reihe
                case 13:
                    // buttonnummer 13. anzeige(7, 13) sets Red on buttonCircle13; anzeige(0, 13)
                    // enters this switch, matches no label and leaves the member unchanged.
                    switch (id)
                    {
                        case 1:
                            buttonCircle13.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle13.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle13.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle13.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle13.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle13.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle13.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle13.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle13.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle13.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle13.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle13.BackColor = Color.Magenta;
                            break;
                        case 13:
                            // anzeige(13, 13) sets Color.Bisque, the entry for id 13 everywhere.
                            buttonCircle13.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle13.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle13.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle13.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle13.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle13.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle13.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //14.Reihe
                case 14:
                    // buttonnummer 14. anzeige(6, 14) sets Blue here, while anzeige(6, 41) goes to
                    // default because 41 has no outer label, though both use id 6.
                    switch (id)
                    {
                        case 1:
                            buttonCircle14.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle14.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle14.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle14.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle14.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle14.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle14.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle14.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle14.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle14.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle14.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle14.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle14.BackColor = Color.Bisque;
                            break;
                        case 14:
                            // anzeige(14, 14) sets Color.Brown; id 8 gives the separate
                            // Color.Chocolate, and the two must not be confused when the table
                            // changes.
                            buttonCircle14.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle14.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle14.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle14.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle14.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle14.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //15.Reihe
                case 15:
                    // buttonnummer 15. anzeige(5, 15) sets Cyan on buttonCircle15; the inner
                    // switch never looks at buttonnummer again, so the member is fixed as soon as
                    // this branch is entered.
                    switch (id)
                    {
                        case 1:
                            buttonCircle15.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle15.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle15.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle15.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle15.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle15.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle15.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle15.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle15.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle15.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle15.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle15.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle15.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle15.BackColor = Color.Brown;
                            break;
                        case 15:
                            // anzeige(15, 15) sets Color.DarkSlateBlue.
                            buttonCircle15.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle15.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle15.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle15.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle15.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //16.Reihe
                case 16:
                    // buttonnummer 16. anzeige(4, 16) sets the FromArgb color with red 128, green
                    // 255 and blue 128 on buttonCircle16.
                    switch (id)
                    {
                        case 1:
                            buttonCircle16.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle16.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle16.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle16.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle16.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle16.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle16.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle16.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle16.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle16.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle16.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle16.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle16.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle16.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle16.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            // anzeige(16, 16) sets Color.RosyBrown.
                            buttonCircle16.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle16.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle16.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle16.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //17.Reihe
                case 17:
                    // buttonnummer 17. anzeige(3, 17) sets Yellow; anzeige(19, 17) sets SteelBlue;
                    // any id above 19 leaves buttonCircle17 alone.
                    switch (id)
                    {
                        case 1:
                            buttonCircle17.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle17.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle17.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle17.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle17.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle17.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle17.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle17.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle17.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle17.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle17.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle17.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle17.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle17.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle17.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle17.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            // anzeige(17, 17) sets Color.PaleVioletRed.
                            buttonCircle17.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle17.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle17.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //18.Reihe
                case 18:
                    // buttonnummer 18. anzeige(2, 18) sets Orange on buttonCircle18; a following
                    // anzeige(18, 18) replaces it with LightBlue.
                    switch (id)
                    {
                        case 1:
                            buttonCircle18.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle18.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle18.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle18.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle18.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle18.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle18.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle18.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle18.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle18.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle18.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle18.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle18.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle18.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle18.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle18.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle18.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            // anzeige(18, 18) sets Color.LightBlue.
                            buttonCircle18.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle18.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //19.Reihe
                case 19:
                    // buttonnummer 19, which is also the highest id value; the two parameters are
                    // independent, so anzeige(19, 19) means the last color on member 19, and
                    // anzeige(1, 19) the first color on the same member.
                    switch (id)
                    {
                        case 1:
                            buttonCircle19.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle19.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle19.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle19.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle19.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle19.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle19.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle19.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle19.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle19.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle19.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle19.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle19.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle19.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle19.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle19.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle19.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle19.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            // anzeige(19, 19) sets Color.SteelBlue, the final entry in the
                            // nineteen-color table.
                            buttonCircle19.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //20.Reihe
                case 20:
                    // buttonnummer 20. From here the branch numbers exceed 19, which shows that
                    // buttonnummer is not limited to the id range; anzeige(19, 20) still sets
                    // SteelBlue on buttonCircle20.
                    switch (id)
                    {
                        case 1:
                            // anzeige(1, 20) sets opaque red 255 with green and blue at 192, the
                            // same FromArgb entry as id 1 in every other branch.
                            buttonCircle20.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle20.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle20.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle20.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle20.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle20.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle20.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle20.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle20.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle20.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle20.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle20.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle20.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle20.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle20.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle20.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle20.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle20.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle20.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //21.Reihe
                case 21:
                    // buttonnummer 21. anzeige(18, 21) sets LightBlue on buttonCircle21.
                    switch (id)
                    {
                        case 1:
                            buttonCircle21.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            // anzeige(2, 21) sets Color.Orange.
                            buttonCircle21.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle21.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle21.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle21.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle21.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle21.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle21.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle21.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle21.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle21.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle21.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle21.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle21.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle21.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle21.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle21.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle21.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle21.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //22.Reihe
                case 22:
                    // buttonnummer 22. anzeige(17, 22) sets PaleVioletRed; a null buttonCircle22
                    // would make that assignment throw NullReferenceException.
                    switch (id)
                    {
                        case 1:
                            buttonCircle22.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle22.BackColor = Color.Orange;
                            break;
                        case 3:
                            // anzeige(3, 22) sets Color.Yellow.
                            buttonCircle22.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle22.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle22.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle22.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle22.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle22.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle22.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle22.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle22.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle22.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle22.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle22.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle22.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle22.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle22.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle22.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle22.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //23.Reihe
                case 23:
                    // buttonnummer 23. anzeige(16, 23) sets RosyBrown on buttonCircle23.
                    switch (id)
                    {
                        case 1:
                            buttonCircle23.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle23.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle23.BackColor = Color.Yellow;
                            break;
                        case 4:
                            // anzeige(4, 23) sets red 128, green 255, blue 128 at alpha 255.
                            buttonCircle23.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle23.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle23.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle23.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle23.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle23.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle23.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle23.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle23.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle23.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle23.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle23.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle23.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle23.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle23.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle23.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //24.Reihe
                case 24:
                    // buttonnummer 24. anzeige(15, 24) sets DarkSlateBlue on buttonCircle24.
                    switch (id)
                    {
                        case 1:
                            buttonCircle24.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle24.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle24.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle24.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            // anzeige(5, 24) sets Color.Cyan.
                            buttonCircle24.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle24.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle24.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle24.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle24.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle24.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle24.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle24.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle24.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle24.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle24.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle24.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle24.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle24.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle24.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //25.Reihe
                case 25:
                    // buttonnummer 25. anzeige(14, 25) sets Brown on buttonCircle25; anzeige(25,
                    // 25) finds no id label and changes nothing, because the id range stops at 19
                    // even where buttonnummer is higher.
                    switch (id)
                    {
                        case 1:
                            buttonCircle25.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle25.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle25.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle25.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle25.BackColor = Color.Cyan;
                            break;
                        case 6:
                            // anzeige(6, 25) sets Color.Blue.
                            buttonCircle25.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle25.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle25.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle25.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle25.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle25.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle25.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle25.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle25.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle25.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle25.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle25.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle25.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle25.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //26.Reihe
                case 26:
                    // buttonnummer 26. anzeige(13, 26) sets Bisque on buttonCircle26.
                    switch (id)
                    {
                        case 1:
                            buttonCircle26.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle26.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle26.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle26.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle26.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle26.BackColor = Color.Blue;
                            break;
                        case 7:
                            // anzeige(7, 26) sets Color.Red.
                            buttonCircle26.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle26.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle26.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle26.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle26.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle26.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle26.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle26.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle26.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle26.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle26.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle26.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle26.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //27.Reihe
                case 27:
                    // buttonnummer 27. anzeige(12, 27) sets Magenta on buttonCircle27.
                    switch (id)
                    {
                        case 1:
                            buttonCircle27.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle27.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle27.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle27.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle27.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle27.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle27.BackColor = Color.Red;
                            break;
                        case 8:
                            // anzeige(8, 27) sets Color.Chocolate.
                            buttonCircle27.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle27.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle27.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle27.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle27.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle27.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle27.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle27.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle27.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle27.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle27.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle27.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //28.Reihe
                case 28:
                    // buttonnummer 28. anzeige(11, 28) sets the FromArgb color with red and green
                    // 192 and blue 255 on buttonCircle28.
                    switch (id)
                    {
                        case 1:
                            buttonCircle28.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle28.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle28.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle28.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle28.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle28.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle28.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle28.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            // anzeige(9, 28) sets Color.Olive.
                            buttonCircle28.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle28.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle28.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle28.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle28.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle28.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle28.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle28.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle28.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle28.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle28.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //29.Reihe
                case 29:
                    // buttonnummer 29. anzeige(10, 29) sets the FromArgb green with red 0, green
                    // 192, blue 0 on buttonCircle29.
                    switch (id)
                    {
                        case 1:
                            buttonCircle29.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle29.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle29.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle29.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle29.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle29.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle29.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle29.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle29.BackColor = Color.Olive;
                            break;
                        case 10:
                            // anzeige(10, 29) ends here; this FromArgb value is unnamed, so
                            // comparing it to a named Color with the same ARGB returns false.
                            buttonCircle29.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle29.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle29.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle29.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle29.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle29.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle29.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle29.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle29.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle29.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //30.Reihe
                case 30:
                    // buttonnummer 30. anzeige(9, 30) sets Olive on buttonCircle30.
                    switch (id)
                    {
                        case 1:
                            buttonCircle30.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle30.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle30.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle30.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle30.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle30.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle30.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle30.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle30.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle30.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            // anzeige(11, 30) sets red 192, green 192, blue 255.
                            buttonCircle30.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle30.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle30.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle30.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle30.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle30.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle30.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle30.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle30.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //31.Reihe
                case 31:
                    // buttonnummer 31. anzeige(8, 31) sets Chocolate on buttonCircle31.
                    switch (id)
                    {
                        case 1:
                            buttonCircle31.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle31.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle31.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle31.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle31.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle31.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle31.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle31.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle31.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle31.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle31.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            // anzeige(12, 31) sets Color.Magenta.
                            buttonCircle31.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle31.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle31.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle31.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle31.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle31.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle31.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle31.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //32.Reihe
                case 32:
                    // buttonnummer 32. anzeige(7, 32) sets Red on buttonCircle32.
                    switch (id)
                    {
                        case 1:
                            buttonCircle32.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle32.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle32.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle32.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle32.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle32.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle32.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle32.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle32.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle32.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle32.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle32.BackColor = Color.Magenta;
                            break;
                        case 13:
                            // anzeige(13, 32) sets Color.Bisque.
                            buttonCircle32.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle32.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle32.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle32.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle32.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle32.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle32.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //33.Reihe
                case 33:
                    // buttonnummer 33. anzeige(6, 33) sets Blue on buttonCircle33.
                    switch (id)
                    {
                        case 1:
                            buttonCircle33.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle33.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle33.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle33.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle33.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle33.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle33.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle33.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle33.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle33.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle33.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle33.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle33.BackColor = Color.Bisque;
                            break;
                        case 14:
                            // anzeige(14, 33) sets Color.Brown.
                            buttonCircle33.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle33.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle33.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle33.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle33.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle33.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //34.Reihe
                case 34:
                    // buttonnummer 34. anzeige(5, 34) sets Cyan on buttonCircle34.
                    switch (id)
                    {
                        case 1:
                            buttonCircle34.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle34.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle34.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle34.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle34.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle34.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle34.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle34.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle34.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle34.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle34.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle34.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle34.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle34.BackColor = Color.Brown;
                            break;
                        case 15:
                            // anzeige(15, 34) sets Color.DarkSlateBlue.
                            buttonCircle34.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle34.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle34.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle34.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle34.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //35.Reihe
                case 35:
                    // buttonnummer 35. anzeige(4, 35) sets the FromArgb color with red 128, green
                    // 255, blue 128 on buttonCircle35.
                    switch (id)
                    {
                        case 1:
                            buttonCircle35.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle35.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle35.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle35.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle35.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle35.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle35.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle35.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle35.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle35.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle35.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle35.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle35.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle35.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle35.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            // anzeige(16, 35) sets Color.RosyBrown.
                            buttonCircle35.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle35.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle35.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle35.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //36.Reihe
                case 36:
                    // buttonnummer 36, the end of the unbroken run that started at 1; every value
                    // from 1 to 36 has a branch.
                    switch (id)
                    {
                        case 1:
                            buttonCircle36.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle36.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle36.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle36.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle36.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle36.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle36.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle36.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle36.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle36.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle36.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle36.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle36.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle36.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle36.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle36.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            // anzeige(17, 36) sets Color.PaleVioletRed.
                            buttonCircle36.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle36.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle36.BackColor = Color.SteelBlue;
                            break;
                    }

                    // After this branch no label exists for buttonnummer 37 through 72, so anzeige
                    // with any of those values reaches default and changes no member.
                    break;

                //37.Reihe wird nicht berücksichtigt

                //38.Reihe wird nicht berücksichtigt

                //39.Reihe wird nicht berücksichtigt

                //40.Reihe wird nicht berücksichtigt

                //41.Reihe wird nicht berücksichtigt

                //42.Reihe wird nicht berücksichtigt

                //43.Reihe wird nicht berücksichtigt

                //44.Reihe wird nicht berücksichtigt

                //45.Reihe wird nicht berücksichtigt

                //46.Reihe wird nicht berücksichtigt

                //47.Reihe wird nicht berücksichtigt

                //48.Reihe wird nicht berücksichtigt

                //49.Reihe wird nicht berücksichtigt

                //50.Reihe wird nicht berücksichtigt

                //51.Reihe wird nicht berücksichtigt

                //52.Reihe wird nicht berücksichtigt

                //53.Reihe wird nicht berücksichtigt

                //54.Reihe wird nicht berücksichtigt

                //55.Reihe wird nicht berücksichtigt

                //56.Reihe wird nicht berücksichtigt

                //57.Reihe wird nicht berücksichtigt

                //58.Reihe wird nicht berücksichtigt

                //59.Reihe wird nicht berücksichtigt

                //60.Reihe wird nicht berücksichtigt

                //61.Reihe wird nicht berücksichtigt

                //62.Reihe wird nicht berücksichtigt

                //63.Reihe wird nicht berücksichtigt

                //64.Reihe wird nicht berücksichtigt

                //65.Reihe wird nicht berücksichtigt

                //66.Reihe wird nicht berücksichtigt

                //67.Reihe wird nicht berücksichtigt

                //68.Reihe wird nicht berücksichtigt

                //69.Reihe wird nicht berücksichtigt

                //70.Reihe wird nicht berücksichtigt

                //71.Reihe wird nicht berücksichtigt

                //72.Reihe wird nicht berücksichtigt

                //73.Reihe
                case 73:
                    // buttonnummer 73, the first label after the run 37 to 72 that all go to
                    // default. anzeige(2, 73) sets Orange on buttonCircle73.
                    switch (id)
                    {
                        case 1:
                            buttonCircle73.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle73.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle73.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle73.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle73.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle73.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle73.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle73.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle73.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle73.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle73.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle73.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle73.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle73.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle73.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle73.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle73.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            // anzeige(18, 73) sets Color.LightBlue.
                            buttonCircle73.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle73.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //74.Reihe
                case 74:
                    // buttonnummer 74. anzeige(1, 74) sets the FromArgb color with red 255 and
                    // green and blue 192 on buttonCircle74.
                    switch (id)
                    {
                        case 1:
                            buttonCircle74.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle74.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle74.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle74.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle74.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle74.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle74.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle74.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle74.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle74.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle74.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle74.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle74.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle74.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle74.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle74.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle74.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle74.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            // anzeige(19, 74) sets Color.SteelBlue.
                            buttonCircle74.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //75.Reihe
                case 75:
                    // buttonnummer 75. anzeige(19, 75) sets SteelBlue on buttonCircle75.
                    switch (id)
                    {
                        case 1:
                            // anzeige(1, 75) sets red 255, green 192, blue 192 at full alpha.
                            buttonCircle75.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle75.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle75.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle75.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle75.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle75.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle75.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle75.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle75.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle75.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle75.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle75.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle75.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle75.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle75.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle75.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle75.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle75.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle75.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //76.Reihe
                case 76:
                    // buttonnummer 76. anzeige(18, 76) sets LightBlue on buttonCircle76.
                    switch (id)
                    {
                        case 1:
                            buttonCircle76.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            // anzeige(2, 76) sets Color.Orange.
                            buttonCircle76.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle76.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle76.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle76.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle76.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle76.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle76.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle76.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle76.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle76.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle76.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle76.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle76.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle76.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle76.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle76.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle76.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle76.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //77.Reihe
                case 77:
                    // buttonnummer 77. anzeige(17, 77) sets PaleVioletRed on buttonCircle77.
                    switch (id)
                    {
                        case 1:
                            buttonCircle77.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle77.BackColor = Color.Orange;
                            break;
                        case 3:
                            // anzeige(3, 77) sets Color.Yellow.
                            buttonCircle77.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle77.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle77.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle77.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle77.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle77.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle77.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle77.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle77.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle77.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle77.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle77.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle77.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle77.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle77.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle77.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle77.BackColor = Color.SteelBlue;
                            break;
                    }

                    // The next value, 78, has no label, so anzeige with buttonnummer 78 reaches
                    // default; the following branch handles 79.
                    break;

                //78.Reihe wird nicht berücksichtigt

                //79.Reihe
                case 79:
                    // buttonnummer 79, resuming after 78 goes to default. anzeige(16, 79) sets
                    // RosyBrown on buttonCircle79.
                    switch (id)
                    {
                        case 1:
                            buttonCircle79.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle79.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle79.BackColor = Color.Yellow;
                            break;
                        case 4:
                            // anzeige(4, 79) sets red 128, green 255, blue 128.
                            buttonCircle79.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle79.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle79.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle79.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle79.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle79.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle79.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle79.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle79.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle79.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle79.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle79.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle79.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle79.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle79.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle79.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //80.Reihe
                case 80:
                    // buttonnummer 80. anzeige(15, 80) sets DarkSlateBlue on buttonCircle80.
                    switch (id)
                    {
                        case 1:
                            buttonCircle80.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle80.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle80.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle80.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            // anzeige(5, 80) sets Color.Cyan.
                            buttonCircle80.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle80.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle80.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle80.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle80.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle80.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle80.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle80.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle80.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle80.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle80.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle80.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle80.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle80.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle80.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //81.Reihe
                case 81:
                    // buttonnummer 81. anzeige(14, 81) sets Brown on buttonCircle81.
                    switch (id)
                    {
                        case 1:
                            buttonCircle81.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle81.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle81.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle81.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle81.BackColor = Color.Cyan;
                            break;
                        case 6:
                            // anzeige(6, 81) sets Color.Blue.
                            buttonCircle81.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle81.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle81.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle81.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle81.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle81.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle81.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle81.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle81.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle81.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle81.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle81.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle81.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle81.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //82.Reihe
                case 82:
                    // buttonnummer 82. anzeige(13, 82) sets Bisque on buttonCircle82.
                    switch (id)
                    {
                        case 1:
                            buttonCircle82.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle82.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle82.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle82.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle82.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle82.BackColor = Color.Blue;
                            break;
                        case 7:
                            // anzeige(7, 82) sets Color.Red.
                            buttonCircle82.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle82.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle82.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle82.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle82.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle82.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle82.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle82.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle82.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle82.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle82.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle82.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle82.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //83.Reihe
                case 83:
                    // buttonnummer 83. anzeige(12, 83) sets Magenta on buttonCircle83.
                    switch (id)
                    {
                        case 1:
                            buttonCircle83.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle83.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle83.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle83.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle83.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle83.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle83.BackColor = Color.Red;
                            break;
                        case 8:
                            // anzeige(8, 83) sets Color.Chocolate.
                            buttonCircle83.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle83.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle83.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle83.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle83.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle83.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle83.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle83.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle83.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle83.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle83.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle83.BackColor = Color.SteelBlue;
                            break;
                    }

                    // No label follows for 84, so anzeige with buttonnummer 84 falls to default;
                    // the next handled value is 85.
                    break;

                //84.Reihe wird nicht berücksichtigt

                //85.Reihe
                case 85:
                    // buttonnummer 85, after 84 goes to default. anzeige(11, 85) sets the FromArgb
                    // color with red and green 192 and blue 255 on buttonCircle85.
                    switch (id)
                    {
                        case 1:
                            buttonCircle85.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle85.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle85.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle85.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle85.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle85.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle85.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle85.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            // anzeige(9, 85) sets Color.Olive.
                            buttonCircle85.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle85.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle85.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle85.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle85.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle85.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle85.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle85.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle85.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle85.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle85.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //86.Reihe
                case 86:
                    // buttonnummer 86. anzeige(10, 86) sets the FromArgb green on buttonCircle86.
                    switch (id)
                    {
                        case 1:
                            buttonCircle86.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle86.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle86.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle86.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle86.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle86.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle86.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle86.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle86.BackColor = Color.Olive;
                            break;
                        case 10:
                            // anzeige(10, 86) sets red 0, green 192, blue 0 at alpha 255.
                            buttonCircle86.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle86.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle86.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle86.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle86.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle86.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle86.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle86.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle86.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle86.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //87.Reihe
                case 87:
                    // buttonnummer 87. anzeige(9, 87) sets Olive on buttonCircle87.
                    switch (id)
                    {
                        case 1:
                            buttonCircle87.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle87.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle87.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle87.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle87.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle87.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle87.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle87.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle87.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle87.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            // anzeige(11, 87) sets red 192, green 192, blue 255.
                            buttonCircle87.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle87.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle87.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle87.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle87.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle87.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle87.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle87.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle87.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //88.Reihe
                case 88:
                    // buttonnummer 88. anzeige(8, 88) sets Chocolate on buttonCircle88.
                    switch (id)
                    {
                        case 1:
                            buttonCircle88.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle88.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle88.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle88.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle88.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle88.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle88.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle88.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle88.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle88.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle88.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            // anzeige(12, 88) sets Color.Magenta.
                            buttonCircle88.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle88.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle88.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle88.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle88.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle88.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle88.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle88.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //89.Reihe
                case 89:
                    // buttonnummer 89. anzeige(7, 89) sets Red on buttonCircle89.
                    switch (id)
                    {
                        case 1:
                            buttonCircle89.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle89.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle89.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle89.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle89.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle89.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle89.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle89.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle89.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle89.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle89.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle89.BackColor = Color.Magenta;
                            break;
                        case 13:
                            // anzeige(13, 89) sets Color.Bisque.
                            buttonCircle89.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle89.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle89.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle89.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle89.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle89.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle89.BackColor = Color.SteelBlue;
                            break;
                    }

                    // buttonnummer 90 has no label after this, so it reaches default; the next
                    // branch handles 91.
                    break;

                //90.Reihe wird nicht berücksichtigt

                //91.Reihe
                case 91:
                    // buttonnummer 91, resuming after 90 goes to default. anzeige(6, 91) sets Blue
                    // on buttonCircle91.
                    switch (id)
                    {
                        case 1:
                            buttonCircle91.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle91.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle91.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle91.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle91.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle91.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle91.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle91.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle91.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle91.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle91.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle91.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle91.BackColor = Color.Bisque;
                            break;
                        case 14:
                            // anzeige(14, 91) sets Color.Brown.
                            buttonCircle91.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle91.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle91.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle91.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle91.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle91.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //92.Reihe
                case 92:
                    // buttonnummer 92. anzeige(5, 92) sets Cyan on buttonCircle92.
                    switch (id)
                    {
                        case 1:
                            buttonCircle92.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle92.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle92.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle92.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle92.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle92.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle92.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle92.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle92.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle92.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle92.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle92.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle92.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle92.BackColor = Color.Brown;
                            break;
                        case 15:
                            // anzeige(15, 92) sets Color.DarkSlateBlue.
                            buttonCircle92.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle92.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle92.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle92.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle92.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //93.Reihe
                case 93:
                    // buttonnummer 93. anzeige(4, 93) sets the FromArgb color with red 128, green
                    // 255, blue 128 on buttonCircle93.
                    switch (id)
                    {
                        case 1:
                            buttonCircle93.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle93.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle93.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle93.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle93.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle93.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle93.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle93.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle93.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle93.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle93.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle93.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle93.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle93.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle93.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            // anzeige(16, 93) sets Color.RosyBrown.
                            buttonCircle93.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle93.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle93.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle93.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //94.Reihe
                case 94:
                    // buttonnummer 94. anzeige(3, 94) sets Yellow on buttonCircle94.
                    switch (id)
                    {
                        case 1:
                            buttonCircle94.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle94.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle94.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle94.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle94.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle94.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle94.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle94.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle94.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle94.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle94.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle94.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle94.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle94.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle94.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle94.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            // anzeige(17, 94) sets Color.PaleVioletRed.
                            buttonCircle94.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle94.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle94.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //95.Reihe
                case 95:
                    // buttonnummer 95. anzeige(2, 95) sets Orange on buttonCircle95.
                    switch (id)
                    {
                        case 1:
                            buttonCircle95.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle95.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle95.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle95.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle95.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle95.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle95.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle95.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle95.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle95.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle95.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle95.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle95.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle95.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle95.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle95.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle95.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            // anzeige(18, 95) sets Color.LightBlue.
                            buttonCircle95.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle95.BackColor = Color.SteelBlue;
                            break;
                    }

                    // No label exists for 96, so anzeige with buttonnummer 96 falls to default;
                    // the next handled value is 97.
                    break;

                //96.Reihe wird nicht berücksichtigt

                //97.Reihe
                case 97:
                    // buttonnummer 97, after 96 goes to default. anzeige(1, 97) sets the FromArgb
                    // color with red 255 and green and blue 192 on buttonCircle97.
                    switch (id)
                    {
                        case 1:
                            buttonCircle97.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle97.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle97.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle97.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle97.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle97.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle97.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle97.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle97.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle97.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle97.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle97.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle97.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle97.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle97.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle97.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle97.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle97.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            // anzeige(19, 97) sets Color.SteelBlue.
                            buttonCircle97.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //98.Reihe
                case 98:
                    // buttonnummer 98. anzeige(19, 98) sets SteelBlue on buttonCircle98.
                    switch (id)
                    {
                        case 1:
                            // anzeige(1, 98) sets red 255, green 192, blue 192 at full alpha.
                            buttonCircle98.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle98.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle98.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle98.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle98.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle98.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle98.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle98.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle98.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle98.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle98.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle98.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle98.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle98.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle98.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle98.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle98.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle98.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle98.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //99.Reihe
                case 99:
                    // buttonnummer 99. anzeige(18, 99) sets LightBlue on buttonCircle99.
                    switch (id)
                    {
                        case 1:
                            buttonCircle99.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            // anzeige(2, 99) sets Color.Orange.
                            buttonCircle99.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle99.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle99.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle99.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle99.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle99.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle99.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle99.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle99.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle99.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle99.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle99.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle99.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle99.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle99.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle99.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle99.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle99.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //100.Reihe
                case 100:
                    // buttonnummer 100. anzeige(17, 100) sets PaleVioletRed on buttonCircle100.
                    switch (id)
                    {
                        case 1:
                            buttonCircle100.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle100.BackColor = Color.Orange;
                            break;
                        case 3:
                            // anzeige(3, 100) sets Color.Yellow.
                            buttonCircle100.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle100.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle100.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle100.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle100.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle100.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle100.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle100.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle100.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle100.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle100.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle100.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle100.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle100.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle100.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle100.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle100.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //101.Reihe
                case 101:
                    // buttonnummer 101, the last label before a long run without branches.
                    // anzeige(16, 101) sets RosyBrown on buttonCircle101.
                    switch (id)
                    {
                        case 1:
                            buttonCircle101.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle101.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle101.BackColor = Color.Yellow;
                            break;
                        case 4:
                            // anzeige(4, 101) sets red 128, green 255, blue 128.
                            buttonCircle101.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle101.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle101.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle101.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle101.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle101.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle101.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle101.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle101.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle101.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle101.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle101.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle101.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle101.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle101.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle101.BackColor = Color.SteelBlue;
                            break;
                    }

                    // Values 102 through 144 have no label, so anzeige with any of them reaches
                    // default and leaves every member unchanged; the next branch is 145.
                    break;

                //102.Reihe..144.Reihe wird nicht berücksichtigt

                //145.Reihe
                case 145:
                    // buttonnummer 145, the first label after 102 to 144 all go to default.
                    // anzeige(15, 145) sets DarkSlateBlue on buttonCircle145.
                    switch (id)
                    {
                        case 1:
                            buttonCircle145.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle145.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle145.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle145.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            // anzeige(5, 145) sets Color.Cyan.
                            buttonCircle145.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle145.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle145.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle145.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle145.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle145.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle145.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle145.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle145.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle145.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle145.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle145.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle145.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle145.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle145.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //146.Reihe
                case 146:
                    // buttonnummer 146. anzeige(14, 146) sets Brown on buttonCircle146.
                    switch (id)
                    {
                        case 1:
                            buttonCircle146.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle146.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle146.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle146.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle146.BackColor = Color.Cyan;
                            break;
                        case 6:
                            // anzeige(6, 146) sets Color.Blue.
                            buttonCircle146.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle146.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle146.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle146.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle146.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle146.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle146.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle146.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle146.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle146.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle146.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle146.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle146.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle146.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //147.Reihe
                case 147:
                    // buttonnummer 147. anzeige(13, 147) sets Bisque on buttonCircle147.
                    switch (id)
                    {
                        case 1:
                            buttonCircle147.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle147.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle147.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle147.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle147.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle147.BackColor = Color.Blue;
                            break;
                        case 7:
                            // anzeige(7, 147) sets Color.Red.
                            buttonCircle147.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle147.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle147.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle147.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle147.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle147.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle147.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle147.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle147.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle147.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle147.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle147.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle147.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //148.Reihe
                case 148:
                    // buttonnummer 148. anzeige(12, 148) sets Magenta on buttonCircle148.
                    switch (id)
                    {
                        case 1:
                            buttonCircle148.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle148.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle148.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle148.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle148.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle148.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle148.BackColor = Color.Red;
                            break;
                        case 8:
                            // anzeige(8, 148) sets Color.Chocolate.
                            buttonCircle148.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle148.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle148.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle148.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle148.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle148.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle148.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle148.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle148.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle148.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle148.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle148.BackColor = Color.SteelBlue;
                            break;
                    }

                    // buttonnummer 149 and 150 have no labels, so they fall to default; the next
                    // handled value is 151.
                    break;

                //149. und 150.Reihe wird nicht berücksichtigt

                //151.Reihe
                case 151:
                    // buttonnummer 151, after 149 and 150 go to default. anzeige(11, 151) sets the
                    // FromArgb color with red and green 192 and blue 255 on buttonCircle151.
                    switch (id)
                    {
                        case 1:
                            buttonCircle151.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle151.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle151.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle151.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle151.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle151.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle151.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle151.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            // anzeige(9, 151) sets Color.Olive.
                            buttonCircle151.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle151.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle151.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle151.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle151.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle151.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle151.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle151.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle151.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle151.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle151.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //152.Reihe
                case 152:
                    // buttonnummer 152. anzeige(10, 152) sets the FromArgb green on
                    // buttonCircle152.
                    switch (id)
                    {
                        case 1:
                            buttonCircle152.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle152.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle152.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle152.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle152.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle152.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle152.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle152.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle152.BackColor = Color.Olive;
                            break;
                        case 10:
                            // anzeige(10, 152) sets red 0, green 192, blue 0 at alpha 255.
                            buttonCircle152.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle152.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle152.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle152.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle152.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle152.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle152.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle152.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle152.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle152.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //153.Reihe
                case 153:
                    // buttonnummer 153. anzeige(9, 153) sets Olive on buttonCircle153.
                    switch (id)
                    {
                        case 1:
                            buttonCircle153.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle153.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle153.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle153.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle153.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle153.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle153.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle153.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle153.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle153.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            // anzeige(11, 153) sets red 192, green 192, blue 255.
                            buttonCircle153.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle153.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle153.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle153.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle153.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle153.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle153.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle153.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle153.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //154.Reihe
                case 154:
                    // buttonnummer 154. anzeige(8, 154) sets Chocolate on buttonCircle154.
                    switch (id)
                    {
                        case 1:
                            buttonCircle154.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle154.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle154.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle154.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle154.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle154.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle154.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle154.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle154.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle154.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle154.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            // anzeige(12, 154) sets Color.Magenta.
                            buttonCircle154.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle154.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle154.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle154.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle154.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle154.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle154.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle154.BackColor = Color.SteelBlue;
                            break;
                    }

                    // buttonnummer 155 and 156 have no labels and reach default; the next handled
                    // value is 157.
                    break;

                //155. und 156.Reihe wird nicht berücksichtigt

                //157.Reihe
                case 157:
                    // buttonnummer 157, after 155 and 156 go to default. anzeige(7, 157) sets Red
                    // on buttonCircle157.
                    switch (id)
                    {
                        case 1:
                            buttonCircle157.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle157.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle157.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle157.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle157.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle157.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle157.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle157.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle157.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle157.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle157.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle157.BackColor = Color.Magenta;
                            break;
                        case 13:
                            // anzeige(13, 157) sets Color.Bisque.
                            buttonCircle157.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle157.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle157.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle157.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle157.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle157.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle157.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //158.Reihe
                case 158:
                    // buttonnummer 158. anzeige(6, 158) sets Blue on buttonCircle158.
                    switch (id)
                    {
                        case 1:
                            buttonCircle158.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle158.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle158.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle158.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle158.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle158.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle158.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle158.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle158.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle158.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle158.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle158.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle158.BackColor = Color.Bisque;
                            break;
                        case 14:
                            // anzeige(14, 158) sets Color.Brown.
                            buttonCircle158.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle158.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle158.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle158.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle158.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle158.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //159.Reihe
                case 159:
                    // buttonnummer 159. anzeige(5, 159) sets Cyan on buttonCircle159.
                    switch (id)
                    {
                        case 1:
                            buttonCircle159.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle159.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle159.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle159.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle159.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle159.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle159.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle159.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle159.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle159.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle159.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle159.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle159.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle159.BackColor = Color.Brown;
                            break;
                        case 15:
                            // anzeige(15, 159) sets Color.DarkSlateBlue.
                            buttonCircle159.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle159.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle159.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle159.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle159.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //160.Reihe
                case 160:
                    // buttonnummer 160. anzeige(4, 160) sets the FromArgb color with red 128,
                    // green 255, blue 128 on buttonCircle160.
                    switch (id)
                    {
                        case 1:
                            buttonCircle160.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle160.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle160.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle160.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle160.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle160.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle160.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle160.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle160.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle160.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle160.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle160.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle160.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle160.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle160.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            // anzeige(16, 160) sets Color.RosyBrown.
                            buttonCircle160.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle160.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle160.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle160.BackColor = Color.SteelBlue;
                            break;
                    }

                    // buttonnummer 161 and 162 have no labels and reach default; the next handled
                    // value is 163.
                    break;

                //161. und 162.Reihe wird nicht berücksichtigt

                //163.Reihe
                case 163:
                    // buttonnummer 163, after 161 and 162 go to default. anzeige(3, 163) sets
                    // Yellow on buttonCircle163.
                    switch (id)
                    {
                        case 1:
                            buttonCircle163.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle163.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle163.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle163.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle163.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle163.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle163.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle163.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle163.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle163.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle163.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle163.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle163.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle163.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle163.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle163.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            // anzeige(17, 163) sets Color.PaleVioletRed.
                            buttonCircle163.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle163.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle163.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //164.Reihe
                case 164:
                    // buttonnummer 164. anzeige(2, 164) sets Orange on buttonCircle164.
                    switch (id)
                    {
                        case 1:
                            buttonCircle164.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle164.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle164.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle164.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle164.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle164.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle164.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle164.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle164.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle164.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle164.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle164.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle164.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle164.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle164.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle164.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle164.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            // anzeige(18, 164) sets Color.LightBlue.
                            buttonCircle164.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle164.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //165.Reihe
                case 165:
                    // buttonnummer 165. anzeige(1, 165) sets the FromArgb color with red 255 and
                    // green and blue 192 on buttonCircle165.
                    switch (id)
                    {
                        case 1:
                            buttonCircle165.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle165.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle165.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle165.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle165.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle165.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle165.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle165.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle165.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle165.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle165.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle165.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle165.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle165.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle165.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle165.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle165.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle165.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            // anzeige(19, 165) sets Color.SteelBlue.
                            buttonCircle165.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //166.Reihe
                case 166:
                    // buttonnummer 166, the last label before another long run without branches.
                    // anzeige(19, 166) sets SteelBlue on buttonCircle166.
                    switch (id)
                    {
                        case 1:
                            // anzeige(1, 166) sets red 255, green 192, blue 192 at full alpha.
                            buttonCircle166.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle166.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle166.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle166.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle166.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle166.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle166.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle166.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle166.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle166.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle166.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle166.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle166.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle166.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle166.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle166.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle166.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle166.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle166.BackColor = Color.SteelBlue;
                            break;
                    }

                    // Values 167 through 216 have no label, so anzeige with any of them reaches
                    // default; the next branch is 217.
                    break;

                //167. bis 216.Reihe wird nicht berücksichtigt

                //217.Reihe
                case 217:
                    // buttonnummer 217, the first label after 167 to 216 all go to default.
                    // anzeige(18, 217) sets LightBlue on buttonCircle217.
                    switch (id)
                    {
                        case 1:
                            buttonCircle217.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            // anzeige(2, 217) sets Color.Orange.
                            buttonCircle217.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle217.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle217.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle217.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle217.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle217.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle217.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle217.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle217.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle217.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle217.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle217.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle217.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle217.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle217.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle217.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle217.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle217.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //218.Reihe
                case 218:
                    // buttonnummer 218. anzeige(17, 218) sets PaleVioletRed on buttonCircle218.
                    switch (id)
                    {
                        case 1:
                            buttonCircle218.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle218.BackColor = Color.Orange;
                            break;
                        case 3:
                            // anzeige(3, 218) sets Color.Yellow.
                            buttonCircle218.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle218.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle218.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle218.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle218.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle218.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle218.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle218.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle218.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle218.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle218.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle218.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle218.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle218.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle218.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle218.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle218.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //219.Reihe
                case 219:
                    // buttonnummer 219. anzeige(16, 219) sets RosyBrown on buttonCircle219.
                    switch (id)
                    {
                        case 1:
                            buttonCircle219.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle219.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle219.BackColor = Color.Yellow;
                            break;
                        case 4:
                            // anzeige(4, 219) sets red 128, green 255, blue 128.
                            buttonCircle219.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle219.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle219.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle219.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle219.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle219.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle219.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle219.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle219.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle219.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle219.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle219.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle219.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle219.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle219.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle219.BackColor = Color.SteelBlue;
                            break;
                    }

                    // Values 220 through 222 have no label and reach default; the next handled
                    // value is 223.
                    break;

                //220.Reihe..222.Reihe wird nicht berücksichtigt

                //223.Reihe
                case 223:
                    // buttonnummer 223, after 220 to 222 go to default. anzeige(15, 223) sets
                    // DarkSlateBlue on buttonCircle223.
                    switch (id)
                    {
                        case 1:
                            buttonCircle223.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle223.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle223.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle223.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            // anzeige(5, 223) sets Color.Cyan.
                            buttonCircle223.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle223.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle223.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle223.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle223.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle223.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle223.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle223.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle223.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle223.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle223.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle223.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle223.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle223.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle223.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //224.Reihe
                case 224:
                    // buttonnummer 224. anzeige(14, 224) sets Brown on buttonCircle224.
                    switch (id)
                    {
                        case 1:
                            buttonCircle224.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle224.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle224.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle224.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle224.BackColor = Color.Cyan;
                            break;
                        case 6:
                            // anzeige(6, 224) sets Color.Blue.
                            buttonCircle224.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle224.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle224.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle224.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle224.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle224.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle224.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle224.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle224.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle224.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle224.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle224.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle224.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle224.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //225.Reihe
                case 225:
                    // buttonnummer 225. anzeige(13, 225) sets Bisque on buttonCircle225.
                    switch (id)
                    {
                        case 1:
                            buttonCircle225.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle225.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle225.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle225.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle225.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle225.BackColor = Color.Blue;
                            break;
                        case 7:
                            // anzeige(7, 225) sets Color.Red.
                            buttonCircle225.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle225.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle225.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle225.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle225.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle225.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle225.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle225.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle225.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle225.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle225.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle225.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle225.BackColor = Color.SteelBlue;
                            break;
                    }

                    // Values 226 through 228 have no label and reach default; the next handled
                    // value is 229.
                    break;

                //226.Reihe..228.Reihe wird nicht berücksichtigt

                //229.Reihe
                case 229:
                    // buttonnummer 229, after 226 to 228 go to default. anzeige(12, 229) sets
                    // Magenta on buttonCircle229.
                    switch (id)
                    {
                        case 1:
                            buttonCircle229.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle229.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle229.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle229.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle229.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle229.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle229.BackColor = Color.Red;
                            break;
                        case 8:
                            // anzeige(8, 229) sets Color.Chocolate.
                            buttonCircle229.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle229.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle229.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle229.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle229.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle229.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle229.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle229.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle229.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle229.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle229.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle229.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //230.Reihe
                case 230:
                    // buttonnummer 230. anzeige(11, 230) sets the FromArgb color with red and
                    // green 192 and blue 255 on buttonCircle230.
                    switch (id)
                    {
                        case 1:
                            buttonCircle230.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle230.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle230.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle230.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle230.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle230.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle230.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle230.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            // anzeige(9, 230) sets Color.Olive.
                            buttonCircle230.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle230.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle230.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle230.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle230.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle230.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle230.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle230.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle230.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle230.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle230.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //231.Reihe
                case 231:
                    // buttonnummer 231. anzeige(10, 231) sets the FromArgb green on
                    // buttonCircle231.
                    switch (id)
                    {
                        case 1:
                            buttonCircle231.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle231.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle231.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle231.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle231.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle231.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle231.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle231.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle231.BackColor = Color.Olive;
                            break;
                        case 10:
                            // anzeige(10, 231) sets red 0, green 192, blue 0 at alpha 255.
                            buttonCircle231.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle231.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle231.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle231.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle231.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle231.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle231.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle231.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle231.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle231.BackColor = Color.SteelBlue;
                            break;
                    }

                    // Values 232 through 288 have no label, so anzeige with any of them reaches
                    // default; the next branch is 289.
                    break;

                //232. ..288.Reihe wird nicht berücksichtigt

                //289.Reihe
                case 289:
                    // buttonnummer 289, the first label after 232 to 288 all go to default.
                    // anzeige(9, 289) sets Olive on buttonCircle289.
                    switch (id)
                    {
                        case 1:
                            buttonCircle289.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle289.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle289.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle289.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle289.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle289.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle289.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle289.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle289.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle289.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            // anzeige(11, 289) sets red 192, green 192, blue 255.
                            buttonCircle289.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle289.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle289.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle289.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle289.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle289.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle289.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle289.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle289.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //290.Reihe
                case 290:
                    // buttonnummer 290. anzeige(8, 290) sets Chocolate on buttonCircle290.
                    switch (id)
                    {
                        case 1:
                            buttonCircle290.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle290.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle290.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle290.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle290.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle290.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle290.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle290.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle290.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle290.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle290.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            // anzeige(12, 290) sets Color.Magenta.
                            buttonCircle290.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle290.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle290.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle290.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle290.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle290.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle290.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle290.BackColor = Color.SteelBlue;
                            break;
                    }

                    // Values 291 through 294 have no label and reach default; the next handled
                    // value is 295.
                    break;

                //291. bis 294.Reihe wird nicht berücksichtigt

                //295.Reihe
                case 295:
                    // buttonnummer 295, after 291 to 294 go to default. anzeige(7, 295) sets Red
                    // on buttonCircle295.
                    switch (id)
                    {
                        case 1:
                            buttonCircle295.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle295.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle295.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle295.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle295.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle295.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle295.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle295.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle295.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle295.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle295.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle295.BackColor = Color.Magenta;
                            break;
                        case 13:
                            // anzeige(13, 295) sets Color.Bisque.
                            buttonCircle295.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle295.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle295.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle295.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle295.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle295.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle295.BackColor = Color.SteelBlue;
                            break;
                    }

                    break;

                //296.Reihe
                case 296:
                    // buttonnummer 296. anzeige(6, 296) sets Blue on buttonCircle296.
                    switch (id)
                    {
                        case 1:
                            buttonCircle296.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle296.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle296.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle296.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle296.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle296.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle296.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle296.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle296.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle296.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle296.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle296.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle296.BackColor = Color.Bisque;
                            break;
                        case 14:
                            // anzeige(14, 296) sets Color.Brown.
                            buttonCircle296.BackColor = Color.Brown;
                            break;
                        case 15:
                            buttonCircle296.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle296.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle296.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle296.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle296.BackColor = Color.SteelBlue;
                            break;
                    }

                    // Values 297 through 360 have no label, so anzeige with any of them reaches
                    // default; the last branch handles 361.
                    break;

                //297. bis 360.Reihe wird nicht berücksichtigt

                //361.Reihe
                case 361:
                    // buttonnummer 361, the highest label; 297 to 360 and every value above 361 go
                    // to default. anzeige(5, 361) sets Cyan on buttonCircle361.
                    switch (id)
                    {
                        case 1:
                            buttonCircle361.BackColor = Color.FromArgb(255, 192, 192);
                            break;
                        case 2:
                            buttonCircle361.BackColor = Color.Orange;
                            break;
                        case 3:
                            buttonCircle361.BackColor = Color.Yellow;
                            break;
                        case 4:
                            buttonCircle361.BackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 5:
                            buttonCircle361.BackColor = Color.Cyan;
                            break;
                        case 6:
                            buttonCircle361.BackColor = Color.Blue;
                            break;
                        case 7:
                            buttonCircle361.BackColor = Color.Red;
                            break;
                        case 8:
                            buttonCircle361.BackColor = Color.Chocolate;
                            break;
                        case 9:
                            buttonCircle361.BackColor = Color.Olive;
                            break;
                        case 10:
                            buttonCircle361.BackColor = Color.FromArgb(0, 192, 0);
                            break;
                        case 11:
                            buttonCircle361.BackColor = Color.FromArgb(192, 192, 255);
                            break;
                        case 12:
                            buttonCircle361.BackColor = Color.Magenta;
                            break;
                        case 13:
                            buttonCircle361.BackColor = Color.Bisque;
                            break;
                        case 14:
                            buttonCircle361.BackColor = Color.Brown;
                            break;
                        case 15:
                            // anzeige(15, 361) sets Color.DarkSlateBlue.
                            buttonCircle361.BackColor = Color.DarkSlateBlue;
                            break;
                        case 16:
                            buttonCircle361.BackColor = Color.RosyBrown;
                            break;
                        case 17:
                            buttonCircle361.BackColor = Color.PaleVioletRed;
                            break;
                        case 18:
                            buttonCircle361.BackColor = Color.LightBlue;
                            break;
                        case 19:
                            buttonCircle361.BackColor = Color.SteelBlue;
                            break;
                    }

                    // Closes the last real branch; after it only default remains.
                    break;

                // Catches every buttonnummer without its own label (zero, negatives, 37 to 72, 78,
                // 84, 90, 96, 102 to 144, 149 to 150, 155 to 156, 161 to 162, 167 to 216, 220 to
                // 222, 226 to 228, 232 to 288, 291 to 294, 297 to 360 and everything above 361)
                // and returns without changing any member.
                default:
                    // The default section still needs its break, because C# requires every switch
                    // section, the last one included, to end in a jump.
                    break;
            }
        }
    }
}
