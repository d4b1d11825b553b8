/*
 * Toggles thirteen board cells between unset and set when their buttons are clicked, keeping the
 * Spielfeld array, the AnzahlGesetzterFelder count and two status colors in step. A handler has no
 * effect unless LoesenIstFertig is true. When it does run, it calls clear2 first and then reads
 * its button's BackColor, which holds the cell's on/off state: White means unset, and any other
 * color means set. A button numbered N writes Spielfeld[N - 1]. After each toggle the count is
 * written to lbl_gesetzte_Felder. That label's text and btnloesung turn green when the count is a
 * multiple of five from 10 to 60, and dark red otherwise.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pentomino3D_DLX
{
    public partial class FormMain : Form
    {

        #region bools

        /// <summary>
        /// Per-cell flags, where index N - 1 belongs to buttonN, so the handlers here write only
        /// indices 196 through 208. The array must already hold at least 209 entries before any of
        /// these buttons is clicked, or the assignment throws IndexOutOfRangeException.
        /// </summary>
        public bool[] Spielfeld;
        /// <summary>
        /// Gate for every handler here. While it is false, a click changes nothing: no clear2 call,
        /// no color change, no count change.
        /// </summary>
        public bool LoesenIstFertig;
        /// <summary>
        /// Running total of set cells. It goes up by one when a White button turns DimGray and down
        /// by one when a non-White button turns White. It is not clamped, so it matches the number
        /// of set cells only while every change to the buttons' colors and Spielfeld comes with a
        /// matching count update.
        /// </summary>
        public int AnzahlGesetzterFelder; 

        #endregion
    
        #region Klick

        #region ebene 5
        /// <summary>
        /// Toggles cell 196. Example: with the count at 14 and the button White, the button turns
        /// DimGray and the count becomes 15. The label reads 15, and since 15 is in the accepted
        /// list, the label text and btnloesung both go green.
        /// </summary>
        private void button197_Click(object sender, EventArgs e)
        {
            // Returns without any change while the flag is false; the count, the array and all
            // colors stay exactly as they were.
            if (this.LoesenIstFertig == true)
            {
                // Called on every accepted click, before the color test, so the test sees this
                // button's color as it stands after clear2 returns.
                clear2();
                // BackColor is the cell's stored state. Only White counts as unset; every other
                // color, including DimGray, takes the else branch and clears the cell.
                if (this.button197.BackColor == System.Drawing.Color.White)
                {
                    this.button197.BackColor = System.Drawing.Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Keeps the array in step with the color just set; index 196 is the button
                    // number minus one.
                    Spielfeld[196] =true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Accepts only the eleven multiples of five from 10 to 60. A count of 0, 5 or
                    // 65 is also a multiple of five but still falls to the dark red branch.
                    if (AnzahlGesetzterFelder == 60 ||
                        AnzahlGesetzterFelder == 55 ||
                        AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 ||
                        AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 ||
                        AnzahlGesetzterFelder == 30 ||
                        AnzahlGesetzterFelder == 25 ||
                        AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 ||
                        AnzahlGesetzterFelder == 10
                        )
                    {
                        // Label text and btnloesung are always recolored together, so after any
                        // accepted click they show the same color.
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Reached for any color other than White, so a button showing some third color
                    // is also reset to White and the count still drops by one.
                    button197.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[196] =false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The same test runs after the decrement. Going from 16 to 15 turns both
                    // controls green; going from 15 to 14 turns them dark red.
                    if (AnzahlGesetzterFelder == 60 ||
                        AnzahlGesetzterFelder == 55 ||
                        AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 ||
                        AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 ||
                        AnzahlGesetzterFelder == 30 ||
                        AnzahlGesetzterFelder == 25 ||
                        AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 ||
                        AnzahlGesetzterFelder == 10
                        )
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles cell 197 with the same steps as the other handlers here; only the button and the
        /// array index differ. Example: count 9, button White, so the count becomes 10, the lowest
        /// accepted value, and both controls turn green.
        /// </summary>
        private void button198_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig == true)
            {
                // Runs before the button's color is read, so whatever clear2 leaves behind is the
                // state this click toggles.
                clear2();
                if (this.button198.BackColor == System.Drawing.Color.White)
                {
                    this.button198.BackColor = System.Drawing.Color.DimGray;
                    // The count is raised before the label is written and before the test, so both
                    // see the new value.
                    AnzahlGesetzterFelder++;
                    Spielfeld[197] =true;
                    // The text is rebuilt from the integer on each click, so the label shows the
                    // current count and not a running string.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: at 59 a set gives 60, the highest accepted value, so green; one
                    // more set on another cell gives 61, which is dark red.
                    if (AnzahlGesetzterFelder == 60 ||
                        AnzahlGesetzterFelder == 55 ||
                        AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 ||
                        AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 ||
                        AnzahlGesetzterFelder == 30 ||
                        AnzahlGesetzterFelder == 25 ||
                        AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 ||
                        AnzahlGesetzterFelder == 10
                        )
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    button198.BackColor = Color.White;
                    // The decrement comes before the test, so clearing a cell at count 10 gives 9
                    // and turns both controls dark red.
                    AnzahlGesetzterFelder--;
                    // Index 197 matches the set path above, so the flag and the button color agree
                    // again after this click.
                    Spielfeld[197] =false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 60 ||
                        AnzahlGesetzterFelder == 55 ||
                        AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 ||
                        AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 ||
                        AnzahlGesetzterFelder == 30 ||
                        AnzahlGesetzterFelder == 25 ||
                        AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 ||
                        AnzahlGesetzterFelder == 10
                        )
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles cell 198. Two clicks in a row with nothing else in between return the button
        /// color, Spielfeld[198] and the count to where they started, and the status colors follow
        /// the restored count. The exception is whatever the two clear2 calls change.
        /// </summary>
        private void button199_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig == true)
            {
                clear2();
                // Only the exact White value leads to the set path; a DimGray button from an
                // earlier set goes to the clearing path.
                if (this.button199.BackColor == System.Drawing.Color.White)
                {
                    this.button199.BackColor = System.Drawing.Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Set to true only in this branch; the else branch is the only place here that
                    // sets it back to false.
                    Spielfeld[198] =true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Both branches use the same list, so the result depends only on the new
                    // count, not on whether the cell was set or cleared.
                    if (AnzahlGesetzterFelder == 60 ||
                        AnzahlGesetzterFelder == 55 ||
                        AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 ||
                        AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 ||
                        AnzahlGesetzterFelder == 30 ||
                        AnzahlGesetzterFelder == 25 ||
                        AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 ||
                        AnzahlGesetzterFelder == 10
                        )
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    button199.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Clears the same index the set path wrote, keeping the array and BackColor
                    // matched for this cell.
                    Spielfeld[198] =false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: at 21 a clear gives 20, which is accepted, so green.
                    if (AnzahlGesetzterFelder == 60 ||
                        AnzahlGesetzterFelder == 55 ||
                        AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 ||
                        AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 ||
                        AnzahlGesetzterFelder == 30 ||
                        AnzahlGesetzterFelder == 25 ||
                        AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 ||
                        AnzahlGesetzterFelder == 10
                        )
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }


        /// <summary>
        /// Toggles cell 199. As in every handler here, the button number and the array index differ
        /// by one (200 maps to 199).
        /// </summary>
        private void button200_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig == true)
            {
                // Runs only after the gate passes, so clicks made while the flag is false never
                // reach clear2.
                clear2();
                if (this.button200.BackColor == System.Drawing.Color.White)
                {
                    this.button200.BackColor = System.Drawing.Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Written after the color change and the increment; all three updates finish
                    // before the label and the status colors are refreshed.
                    Spielfeld[199] =true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: at 34 a set gives 35, which is accepted, so green; at 35 a set
                    // gives 36, which is dark red.
                    if (AnzahlGesetzterFelder == 60 ||
                        AnzahlGesetzterFelder == 55 ||
                        AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 ||
                        AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 ||
                        AnzahlGesetzterFelder == 30 ||
                        AnzahlGesetzterFelder == 25 ||
                        AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 ||
                        AnzahlGesetzterFelder == 10
                        )
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // This path writes BackColor without the this. prefix that the set path uses;
                    // both refer to the same field.
                    button200.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Clears index 199 so the flag stays in step with the White color just
                    // assigned.
                    Spielfeld[199] =false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: at 36 a clear gives 35 and turns both controls green.
                    if (AnzahlGesetzterFelder == 60 ||
                        AnzahlGesetzterFelder == 55 ||
                        AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 ||
                        AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 ||
                        AnzahlGesetzterFelder == 30 ||
                        AnzahlGesetzterFelder == 25 ||
                        AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 ||
                        AnzahlGesetzterFelder == 10
                        )
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }


        /// <summary>
        /// Toggles cell 200. Example: count 19 with the button White becomes 20, green; a second
        /// click on the now DimGray button gives 19, dark red.
        /// </summary>
        private void button201_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig == true)
            {
                // Called before the state test on both paths, so it runs whether this click sets
                // or clears the cell.
                clear2();
                if (this.button201.BackColor == System.Drawing.Color.White)
                {
                    this.button201.BackColor = System.Drawing.Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 200 is written only by this handler among those shown here.
                    Spielfeld[200] =true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The list is checked value by value; nothing between the listed numbers, such
                    // as 22 or 58, turns the controls green.
                    if (AnzahlGesetzterFelder == 60 ||
                        AnzahlGesetzterFelder == 55 ||
                        AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 ||
                        AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 ||
                        AnzahlGesetzterFelder == 30 ||
                        AnzahlGesetzterFelder == 25 ||
                        AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 ||
                        AnzahlGesetzterFelder == 10
                        )
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    button201.BackColor = Color.White;
                    // There is no lower bound: if the count were already 0, it would become -1,
                    // the label would show -1, and both controls would be dark red.
                    AnzahlGesetzterFelder--;
                    Spielfeld[200] =false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: at 26 a clear gives 25, which is accepted, so green.
                    if (AnzahlGesetzterFelder == 60 ||
                        AnzahlGesetzterFelder == 55 ||
                        AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 ||
                        AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 ||
                        AnzahlGesetzterFelder == 30 ||
                        AnzahlGesetzterFelder == 25 ||
                        AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 ||
                        AnzahlGesetzterFelder == 10
                        )
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }


        /// <summary>
        /// Toggles cell 201. Example: count 44 and button White give count 45, which is accepted,
        /// so both controls turn green.
        /// </summary>
        private void button202_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig == true)
            {
                // Comes first in the accepted path, ahead of every change this handler makes.
                clear2();
                if (this.button202.BackColor == System.Drawing.Color.White)
                {
                    this.button202.BackColor = System.Drawing.Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Marks index 201 as set; the else branch below clears the same index.
                    Spielfeld[201] =true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: at 44 the set gives 45, green; at 45 a set gives 46, dark red.
                    if (AnzahlGesetzterFelder == 60 ||
                        AnzahlGesetzterFelder == 55 ||
                        AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 ||
                        AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 ||
                        AnzahlGesetzterFelder == 30 ||
                        AnzahlGesetzterFelder == 25 ||
                        AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 ||
                        AnzahlGesetzterFelder == 10
                        )
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Returns the cell to the unset color that the test above looks for, so the
                    // next click takes the set path again.
                    button202.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[201] =false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: at 46 a clear gives 45, which is accepted, so green.
                    if (AnzahlGesetzterFelder == 60 ||
                        AnzahlGesetzterFelder == 55 ||
                        AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 ||
                        AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 ||
                        AnzahlGesetzterFelder == 30 ||
                        AnzahlGesetzterFelder == 25 ||
                        AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 ||
                        AnzahlGesetzterFelder == 10
                        )
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }


        /// <summary>
        /// Toggles cell 202. Example: with the count at 0 and this the first set cell, the count
        /// becomes 1, which is not in the list, so both controls turn dark red.
        /// </summary>
        private void button203_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig == true)
            {
                // Runs on each accepted click before the color is read, the same order as in every
                // handler here.
                clear2();
                if (this.button203.BackColor == System.Drawing.Color.White)
                {
                    this.button203.BackColor = System.Drawing.Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 202 is this button's number minus one.
                    Spielfeld[202] =true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: at 14 a set gives 15, green; at 15 a set gives 16, dark red.
                    if (AnzahlGesetzterFelder == 60 ||
                        AnzahlGesetzterFelder == 55 ||
                        AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 ||
                        AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 ||
                        AnzahlGesetzterFelder == 30 ||
                        AnzahlGesetzterFelder == 25 ||
                        AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 ||
                        AnzahlGesetzterFelder == 10
                        )
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Any non-White color leads here, not only the DimGray set by the branch
                    // above.
                    button203.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[202] =false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: at 11 a clear gives 10, the lowest accepted value, so green.
                    if (AnzahlGesetzterFelder == 60 ||
                        AnzahlGesetzterFelder == 55 ||
                        AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 ||
                        AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 ||
                        AnzahlGesetzterFelder == 30 ||
                        AnzahlGesetzterFelder == 25 ||
                        AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 ||
                        AnzahlGesetzterFelder == 10
                        )
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }


        /// <summary>
        /// Toggles cell 203. Example: count 24 and button White give 25, which is accepted, so
        /// green.
        /// </summary>
        private void button204_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig == true)
            {
                // Called before the state test, so its effects come before this cell's toggle.
                clear2();
                if (this.button204.BackColor == System.Drawing.Color.White)
                {
                    this.button204.BackColor = System.Drawing.Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Written after the increment, so the count and the array both already reflect
                    // the set cell when the label is refreshed.
                    Spielfeld[203] =true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: at 24 a set gives 25, green; at 25 a set gives 26, dark red.
                    if (AnzahlGesetzterFelder == 60 ||
                        AnzahlGesetzterFelder == 55 ||
                        AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 ||
                        AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 ||
                        AnzahlGesetzterFelder == 30 ||
                        AnzahlGesetzterFelder == 25 ||
                        AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 ||
                        AnzahlGesetzterFelder == 10
                        )
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Resets the button to the unset color so that the next accepted click
                    // increments again.
                    button204.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[203] =false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: at 26 a clear gives 25, green; at 25 a clear gives 24, dark red.
                    if (AnzahlGesetzterFelder == 60 ||
                        AnzahlGesetzterFelder == 55 ||
                        AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 ||
                        AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 ||
                        AnzahlGesetzterFelder == 30 ||
                        AnzahlGesetzterFelder == 25 ||
                        AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 ||
                        AnzahlGesetzterFelder == 10
                        )
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles cell 204. Example: count 49 and button White give 50, which is accepted, so both
        /// controls turn green.
        /// </summary>
        private void button205_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig == true)
            {
                // Runs before the button's color is read on every accepted click.
                clear2();
                if (this.button205.BackColor == System.Drawing.Color.White)
                {
                    this.button205.BackColor = System.Drawing.Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Marks index 204, which is this button's number minus one.
                    Spielfeld[204] =true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: at 49 a set gives 50, green; at 50 a set gives 51, dark red.
                    if (AnzahlGesetzterFelder == 60 ||
                        AnzahlGesetzterFelder == 55 ||
                        AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 ||
                        AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 ||
                        AnzahlGesetzterFelder == 30 ||
                        AnzahlGesetzterFelder == 25 ||
                        AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 ||
                        AnzahlGesetzterFelder == 10
                        )
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Clearing path for index 204; it undoes exactly what the set path did to this
                    // button, the count and the array.
                    button205.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[204] =false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: at 50 a clear gives 49, dark red; at 51 a clear gives 50, green.
                    if (AnzahlGesetzterFelder == 60 ||
                        AnzahlGesetzterFelder == 55 ||
                        AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 ||
                        AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 ||
                        AnzahlGesetzterFelder == 30 ||
                        AnzahlGesetzterFelder == 25 ||
                        AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 ||
                        AnzahlGesetzterFelder == 10
                        )
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }


        /// <summary>
        /// Toggles cell 205. Example: count 29 and button White give 30, which is accepted, so
        /// green.
        /// </summary>
        private void button206_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig == true)
            {
                // Called only after the gate passes and before the state test.
                clear2();
                if (this.button206.BackColor == System.Drawing.Color.White)
                {
                    this.button206.BackColor = System.Drawing.Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 205 is written here and cleared in the else branch below.
                    Spielfeld[205] =true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: at 29 a set gives 30, green; at 30 a set gives 31, dark red.
                    if (AnzahlGesetzterFelder == 60 ||
                        AnzahlGesetzterFelder == 55 ||
                        AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 ||
                        AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 ||
                        AnzahlGesetzterFelder == 30 ||
                        AnzahlGesetzterFelder == 25 ||
                        AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 ||
                        AnzahlGesetzterFelder == 10
                        )
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    button206.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Clears index 205 to match the White color set just above.
                    Spielfeld[205] =false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: at 31 a clear gives 30, green.
                    if (AnzahlGesetzterFelder == 60 ||
                        AnzahlGesetzterFelder == 55 ||
                        AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 ||
                        AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 ||
                        AnzahlGesetzterFelder == 30 ||
                        AnzahlGesetzterFelder == 25 ||
                        AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 ||
                        AnzahlGesetzterFelder == 10
                        )
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }


        /// <summary>
        /// Toggles cell 206. Example: count 54 and button White give 55, which is accepted, so
        /// green.
        /// </summary>
        private void button207_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig == true)
            {
                // Runs before the BackColor test, so the test reads the color clear2 leaves.
                clear2();
                if (this.button207.BackColor == System.Drawing.Color.White)
                {
                    this.button207.BackColor = System.Drawing.Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Marks index 206, this button's number minus one.
                    Spielfeld[206] =true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: at 54 a set gives 55, green; at 55 a set gives 56, dark red.
                    if (AnzahlGesetzterFelder == 60 ||
                        AnzahlGesetzterFelder == 55 ||
                        AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 ||
                        AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 ||
                        AnzahlGesetzterFelder == 30 ||
                        AnzahlGesetzterFelder == 25 ||
                        AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 ||
                        AnzahlGesetzterFelder == 10
                        )
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    button207.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Clears the same index that the set path marks.
                    Spielfeld[206] =false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: at 56 a clear gives 55, green; at 55 a clear gives 54, dark red.
                    if (AnzahlGesetzterFelder == 60 ||
                        AnzahlGesetzterFelder == 55 ||
                        AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 ||
                        AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 ||
                        AnzahlGesetzterFelder == 30 ||
                        AnzahlGesetzterFelder == 25 ||
                        AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 ||
                        AnzahlGesetzterFelder == 10
                        )
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }


        /// <summary>
        /// Toggles cell 207. Example: count 39 and button White give 40, which is accepted, so
        /// green.
        /// </summary>
        private void button208_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig == true)
            {
                // Called on each accepted click before this cell's state is read.
                clear2();
                if (this.button208.BackColor == System.Drawing.Color.White)
                {
                    this.button208.BackColor = System.Drawing.Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 207 belongs to this button only.
                    Spielfeld[207] =true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: at 39 a set gives 40, green; at 40 a set gives 41, dark red.
                    if (AnzahlGesetzterFelder == 60 ||
                        AnzahlGesetzterFelder == 55 ||
                        AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 ||
                        AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 ||
                        AnzahlGesetzterFelder == 30 ||
                        AnzahlGesetzterFelder == 25 ||
                        AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 ||
                        AnzahlGesetzterFelder == 10
                        )
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    button208.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Clears index 207 after the count has dropped, keeping the flag and the color
                    // in step.
                    Spielfeld[207] =false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: at 41 a clear gives 40, green.
                    if (AnzahlGesetzterFelder == 60 ||
                        AnzahlGesetzterFelder == 55 ||
                        AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 ||
                        AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 ||
                        AnzahlGesetzterFelder == 30 ||
                        AnzahlGesetzterFelder == 25 ||
                        AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 ||
                        AnzahlGesetzterFelder == 10
                        )
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }


        /// <summary>
        /// Toggles cell 208, the highest index written by these handlers, which is why Spielfeld
        /// needs at least 209 entries. Example: count 11 and button White give 12, which is not
        /// accepted, so both controls turn dark red.
        /// </summary>
        private void button209_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig == true)
            {
                // Runs before the state test, in the same order as the other handlers.
                clear2();
                if (this.button209.BackColor == System.Drawing.Color.White)
                {
                    this.button209.BackColor = System.Drawing.Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // The highest index written here; a shorter array throws at this line.
                    Spielfeld[208] =true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: at 12 a set gives 13, dark red; continuing with other cells to 15
                    // turns both controls green.
                    if (AnzahlGesetzterFelder == 60 ||
                        AnzahlGesetzterFelder == 55 ||
                        AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 ||
                        AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 ||
                        AnzahlGesetzterFelder == 30 ||
                        AnzahlGesetzterFelder == 25 ||
                        AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 ||
                        AnzahlGesetzterFelder == 10
                        )
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    button209.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Clears index 208, matching the White color just set.
                    Spielfeld[208] =false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: at 16 a clear gives 15, green; at 10 a clear gives 9, dark red.
                    if (AnzahlGesetzterFelder == 60 ||
                        AnzahlGesetzterFelder == 55 ||
                        AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 ||
                        AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 ||
                        AnzahlGesetzterFelder == 30 ||
                        AnzahlGesetzterFelder == 25 ||
                        AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 ||
                        AnzahlGesetzterFelder == 10
                        )
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }
        #endregion      


        #endregion
    }
}
