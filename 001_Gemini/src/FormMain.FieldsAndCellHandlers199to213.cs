/*
 * Handles clicks on fifteen buttons, each of which toggles one cell of the shared Spielfeld array
 * between set and unset and keeps a running count of set cells on display. Every handler acts only
 * while LoesenIstFertig is true. It first calls clear2, then reads its own button's BackColor to
 * choose the direction. It then flips that color, changes AnzahlGesetzterFelder by one, writes the
 * matching Spielfeld entry and shows the new count in lbl_gesetzte_Felder. Button N writes
 * Spielfeld[N - 1], so the array must hold at least 213 entries. After each toggle, the label's
 * text color and btnloesung's background turn Green when the count is 16, 24, 32, 40, 48, 56, 64,
 * 72 or 80, and DarkRed otherwise.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Gemini
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// One flag per cell, indexed from zero, where true means set. The handler for buttonN
        /// writes index N - 1. These handlers only write it and take the toggle direction from the
        /// button color, so it must be non-null and at least 213 long before any of them runs, or
        /// the assignment throws.
        /// </summary>
        public bool[] Spielfeld;
        /// <summary>
        /// Gate for every handler below. While it is false, a click does nothing at all: clear2 is
        /// not called, and the count, the array and the colors stay as they were.
        /// </summary>
        public bool LoesenIstFertig;
        /// <summary>
        /// Running count of set cells. Each accepted click changes it by exactly one, in the
        /// direction given by the clicked button's color. No lower or upper bound is checked here.
        /// </summary>
        public int AnzahlGesetzterFelder;

        /// <summary>
        /// One button per cell. Its BackColor is the state its handler reads: White means unset,
        /// and any other color is treated as set and turned back to White on the next click.
        /// </summary>
        private Button button199;
        private Button button200;
        private Button button201;
        private Button button202;
        private Button button203;
        private Button button204;
        private Button button205;
        private Button button206;
        private Button button207;
        private Button button208;
        private Button button209;
        private Button button210;
        private Button button211;
        private Button button212;
        private Button button213;
        /// <summary>
        /// Shows AnzahlGesetzterFelder as text. Its ForeColor is recomputed from the count after
        /// every accepted toggle.
        /// </summary>
        private Label lbl_gesetzte_Felder;
        /// <summary>
        /// Its BackColor is set to the same Green or DarkRed as the label's ForeColor in every
        /// branch below, so the two controls change together.
        /// </summary>
        private Button btnloesung;

        /// <summary>
        /// Toggles cell 199. The sequence is: color, count, Spielfeld entry, label text, then the
        /// green or dark red state, in that order.
        /// </summary>
        void button199_Click(object sender, EventArgs e)
        {
            // A click while LoesenIstFertig is false falls through with no side effects.
            if (LoesenIstFertig)
            {
                // Runs before the color test on every accepted click, so the direction chosen
                // below depends on button199's color as it stands after clear2 returns.
                clear2();
                // The button color, not Spielfeld[198], is the state read here. White means the
                // cell is unset and gets set; any other color takes the else branch.
                if (button199.BackColor == Color.White)
                {
                    button199.BackColor = Color.DimGray;
                    // Example: with 15 cells set, this click makes the count 16, which is on the
                    // Green list.
                    AnzahlGesetzterFelder += 1;
                    // Button numbers start at one and array indices at zero, so button199 maps to
                    // index 198.
                    Spielfeld[198] = true;
                    // The text is set from the already-updated count, so the label shows the same
                    // value the color test below judges.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The listed values are exactly the multiples of 8 from 16 to 80. A count of
                    // 0, 8, or anything above 80, such as 88, falls to DarkRed. Example: 24 turns
                    // Green, 25 turns DarkRed.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                    {
                        // The label and btnloesung get the same color here and in the else branch.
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
                    // Reached for every color other than White, not only DimGray, so any such
                    // button is reset to White and the count is decremented.
                    button199.BackColor = Color.White;
                    // Example: from 16 set cells this brings the count to 15, so the test below
                    // gives DarkRed.
                    AnzahlGesetzterFelder -= 1;
                    Spielfeld[198] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The same test as in the set branch runs after a cell is removed, so dropping
                    // from 25 to 24 turns the display Green.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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
        /// Toggles cell 200, with the same steps and color rule as the other cell handlers.
        /// </summary>
        void button200_Click(object sender, EventArgs e)
        {
            {
                // The extra block around this body does not change behavior. As in the other
                // handlers, nothing happens while LoesenIstFertig is false.
                if (LoesenIstFertig)
                {
                    // clear2 runs first, before button200's color is read.
                    clear2();
                    // White selects the set branch; any other color selects the clear branch.
                    if (button200.BackColor == Color.White)
                    {
                        button200.BackColor = Color.DimGray;
                        AnzahlGesetzterFelder += 1;
                        // Index 199 belongs to button200, one below the button number.
                        Spielfeld[199] = true;
                        lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                        // Example: going from 31 to 32 set cells lands on a listed value and turns
                        // the label and btnloesung Green.
                        if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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
                        // Any color other than White leads here, where the cell is cleared.
                        button200.BackColor = Color.White;
                        AnzahlGesetzterFelder -= 1;
                        // Writing false keeps Spielfeld[199] in step with the White color just
                        // set.
                        Spielfeld[199] = false;
                        lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                        // Example: going from 32 down to 31 leaves the list and turns both
                        // controls DarkRed.
                        if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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
        }
        /// <summary>
        /// Toggles the cell at Spielfeld[200] with the same gate, clear2 call, count update and
        /// color rule as button199_Click, using button201 as its state.
        /// </summary>
        void button201_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // Called only after the gate passes, and before button201's color decides the
                // direction.
                clear2();
                // Reading the color after clear2 means the branch reflects whatever state clear2
                // leaves behind.
                if (button201.BackColor == Color.White)
                {
                    button201.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder += 1;
                    // Index 200 belongs to button201.
                    Spielfeld[200] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: going from 39 to 40 set cells turns both controls Green; 41 would
                    // give DarkRed.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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
                    AnzahlGesetzterFelder -= 1;
                    // Clearing the flag mirrors the increment above, so the count and the flags
                    // move together on every click.
                    Spielfeld[200] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: going from 41 down to 40 lands on a listed value and turns the
                    // display Green.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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
        /// Toggles the cell at Spielfeld[201]. Like the other handlers, it decides from button202's
        /// BackColor and updates the count, label and btnloesung in one pass.
        /// </summary>
        void button202_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // Runs on every accepted click before any state of this cell is read or changed.
                clear2();
                if (button202.BackColor == Color.White)
                {
                    button202.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder += 1;
                    // Index 201 belongs to button202. The array must be at least 202 long here, or
                    // this line throws.
                    Spielfeld[201] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: going from 47 to 48 set cells gives Green; going from 48 to 49
                    // gives DarkRed.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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
                    // Any non-White color, DimGray included, is treated as set and is cleared
                    // here.
                    button202.BackColor = Color.White;
                    AnzahlGesetzterFelder -= 1;
                    Spielfeld[201] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: going from 49 down to 48 turns the display Green, while going from
                    // 48 down to 47 turns it DarkRed.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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
        /// Toggles the cell at Spielfeld[202] from button203's color, with the same steps and Green
        /// list as the other handlers.
        /// </summary>
        void button203_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // The call comes first, so clear2 runs even when this click ends up clearing the
                // cell rather than setting it.
                clear2();
                if (button203.BackColor == Color.White)
                {
                    button203.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder += 1;
                    // Index 202 belongs to button203.
                    Spielfeld[202] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: going from 55 to 56 set cells is on the list and gives Green.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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
                    button203.BackColor = Color.White;
                    AnzahlGesetzterFelder -= 1;
                    // The flag is cleared in the same step as the count drops, so the array keeps
                    // pace with the display.
                    Spielfeld[202] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: going from 57 down to 56 gives Green, and going from 56 down to 55
                    // gives DarkRed.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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
        /// Toggles the cell at Spielfeld[203] from button204's color, following the same order of
        /// steps as button199_Click.
        /// </summary>
        void button204_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // clear2 is called on each accepted click before button204 is examined.
                clear2();
                if (button204.BackColor == Color.White)
                {
                    button204.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder += 1;
                    // Index 203 belongs to button204.
                    Spielfeld[203] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: going from 63 to 64 set cells gives Green; 65 gives DarkRed.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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
                    button204.BackColor = Color.White;
                    AnzahlGesetzterFelder -= 1;
                    // Setting false here undoes the true written by the set branch for the same
                    // index.
                    Spielfeld[203] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: going from 65 down to 64 turns both controls Green.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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
        /// Toggles the cell at Spielfeld[204] from button205's color, with the same gate and color
        /// rule as the other handlers.
        /// </summary>
        void button205_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // Runs before the color test, as in every other handler.
                clear2();
                if (button205.BackColor == Color.White)
                {
                    button205.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder += 1;
                    // Index 204 belongs to button205.
                    Spielfeld[204] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: going from 71 to 72 set cells gives Green, and one more set cell
                    // gives 73 and DarkRed.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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
                    button205.BackColor = Color.White;
                    AnzahlGesetzterFelder -= 1;
                    // The flag follows the White color set two lines above.
                    Spielfeld[204] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: going from 73 down to 72 lands on a listed value and gives Green.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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
        /// Toggles the cell at Spielfeld[205] from button206's color, with the same steps as the
        /// other handlers.
        /// </summary>
        void button206_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // clear2 precedes the color read, so it runs whichever way this click goes.
                clear2();
                if (button206.BackColor == Color.White)
                {
                    button206.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder += 1;
                    // Index 205 belongs to button206.
                    Spielfeld[205] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: going from 79 to 80 set cells gives Green. 80 is the highest listed
                    // value, so 81 and every count above it give DarkRed.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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
                    AnzahlGesetzterFelder -= 1;
                    // Clearing keeps Spielfeld[205] false while button206 is White.
                    Spielfeld[205] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: going from 81 down to 80 turns the display Green again.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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
        /// Toggles the cell at Spielfeld[206] from button207's color, in the same order as the
        /// other handlers.
        /// </summary>
        void button207_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // Runs on each accepted click before button207's color is checked.
                clear2();
                if (button207.BackColor == Color.White)
                {
                    button207.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder += 1;
                    // Index 206 belongs to button207.
                    Spielfeld[206] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: a count of 8 is a multiple of 8 but is not listed, so going from 7
                    // to 8 gives DarkRed.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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
                    AnzahlGesetzterFelder -= 1;
                    // Writing false pairs with the decrement just above.
                    Spielfeld[206] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: going from 17 down to 16 gives Green; going from 16 down to 15
                    // gives DarkRed.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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
        /// Toggles the cell at Spielfeld[207] from button208's color, with the same count update
        /// and color rule.
        /// </summary>
        void button208_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // clear2 runs before this cell's state is read.
                clear2();
                if (button208.BackColor == Color.White)
                {
                    button208.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder += 1;
                    // Index 207 belongs to button208.
                    Spielfeld[207] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: reaching 88 set cells gives DarkRed, because the list stops at 80.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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
                    AnzahlGesetzterFelder -= 1;
                    // The flag is reset together with the White color.
                    Spielfeld[207] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: going from 1 down to 0 gives DarkRed, because 0 is not listed.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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
        /// Toggles the cell at Spielfeld[208] from button209's color, following the shared sequence
        /// of the other handlers.
        /// </summary>
        void button209_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // Runs first on each accepted click.
                clear2();
                if (button209.BackColor == Color.White)
                {
                    button209.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder += 1;
                    // Index 208 belongs to button209.
                    Spielfeld[208] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: going from 23 to 24 set cells gives Green.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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
                    AnzahlGesetzterFelder -= 1;
                    // Clearing pairs with the White color and the decrement above.
                    Spielfeld[208] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: going from 25 down to 24 gives Green.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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
        /// Toggles the cell at Spielfeld[209] from button210's color, with the same steps as the
        /// other handlers.
        /// </summary>
        void button210_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // clear2 comes before the color read, as in every handler here.
                clear2();
                if (button210.BackColor == Color.White)
                {
                    button210.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder += 1;
                    // Index 209 belongs to button210.
                    Spielfeld[209] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: going from 33 to 34 set cells leaves the list and gives DarkRed.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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
                    button210.BackColor = Color.White;
                    AnzahlGesetzterFelder -= 1;
                    // The flag is cleared together with the color and the count.
                    Spielfeld[209] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: going from 33 down to 32 gives Green.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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
        /// Toggles the cell at Spielfeld[210] from button211's color, with the same gate, steps and
        /// Green list.
        /// </summary>
        void button211_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // Runs before button211 is examined on each accepted click.
                clear2();
                if (button211.BackColor == Color.White)
                {
                    button211.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder += 1;
                    // Index 210 belongs to button211.
                    Spielfeld[210] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: going from 42 to 43 set cells gives DarkRed.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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
                    button211.BackColor = Color.White;
                    AnzahlGesetzterFelder -= 1;
                    // Writing false pairs with the decrement above.
                    Spielfeld[210] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: going from 65 down to 64 gives Green.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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
        /// Toggles cell 212, only while LoesenIstFertig is true.
        /// </summary>
        void button212_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // clear2 runs before button212's color chooses the branch.
                clear2();
                if (button212.BackColor == Color.White)
                {
                    button212.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder += 1;
                    // Index 211 belongs to button212.
                    Spielfeld[211] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: going from 15 to 16 set cells, the lowest listed value, gives
                    // Green.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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
                    button212.BackColor = Color.White;
                    AnzahlGesetzterFelder -= 1;
                    // The flag follows the White color set above.
                    Spielfeld[211] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: going from 16 down to 15 drops below the lowest listed value and
                    // gives DarkRed.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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
        /// Toggles cell 213, whose index 212 is the highest written in this file, only while LoesenIstFertig is
        /// true.
        /// </summary>
        void button213_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // Called before button213 is examined, as in the other handlers.
                clear2();
                if (button213.BackColor == Color.White)
                {
                    button213.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder += 1;
                    // The array must hold at least 213 entries for this write to succeed.
                    Spielfeld[212] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: going from 55 to 56 set cells gives Green, and going on to 57 gives
                    // DarkRed.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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
                    button213.BackColor = Color.White;
                    AnzahlGesetzterFelder -= 1;
                    // Clearing pairs with the White color and the decrement just above.
                    Spielfeld[212] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: going from 81 down to 80 gives Green, and going from 80 down to 79
                    // gives DarkRed.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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
    }
}
