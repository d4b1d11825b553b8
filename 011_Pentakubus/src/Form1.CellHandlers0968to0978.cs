/*
 * Turns eleven board buttons into on/off toggles for slots 967 through 977 of the Spielfeld array.
 * Each toggle keeps a running count of set cells and signals whether that count is acceptable.
 * Every handler follows the same path: it does nothing unless LoesenIstFertig is true, calls
 * clear2, then reads its own button's BackColor to choose a direction. White means unset, so the
 * click paints the button DarkGray, increments AnzahlGesetzterFelder and stores true; any other
 * color paints it White, decrements the count and stores false. The new count is then written to
 * lbl_gesetzte_Felder, and that label's text and btnloesung's background turn Green when the count
 * is a multiple of 12 from 24 to 216, and DarkRed otherwise.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pentakubus
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Eleven cell buttons. The number in each name is one above the Spielfeld index its
        /// handler writes, so button968 drives Spielfeld[967] and button978 drives Spielfeld[977].
        /// Each handler decides whether its cell is set only by looking at the button's own
        /// BackColor.
        /// </summary>
        private Button button968;
        private Button button969;
        private Button button970;
        private Button button971;
        private Button button972;
        private Button button973;
        private Button button974;
        private Button button975;
        private Button button976;
        private Button button977;
        private Button button978;

        /// <summary>
        /// Toggles slot 967. The cell it touches is fixed by the button and index written into its
        /// body. Sender is never read, so attaching this handler to another control would still
        /// toggle button968 and slot 967.
        /// </summary>
        private void button968_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false the whole body is skipped: there is no clear2 call,
            // no color change and no count change, so the click leaves the board and the counter
            // as they were.
            if (this.LoesenIstFertig == true)
            {
                // clear2 runs on every accepted click, whether the cell is being set or unset. It
                // runs before this button's BackColor is read, so anything it changes is already
                // in place when the branch is chosen.
                clear2();
                // The direction depends only on a comparison with Color.White, so DarkGray and any
                // other color fall to the else branch. System.Drawing.Color equality also compares
                // whether a value is a named color, so a white built from ARGB values would not
                // match here.
                if(this.button968.BackColor == Color.White)
                {
                    // DarkGray marks the cell as set. The next click sees a color other than White
                    // and takes the unset branch, so repeated clicks alternate.
                    button968.BackColor = Color.DarkGray;
                    // The increment comes before the label update and the check below, so both see
                    // the new count: for example, 23 becomes 24 and is judged as 24.
                    AnzahlGesetzterFelder++;
                    // The slot index is one less than the button number: button968 maps to 967.
                    Spielfeld[967] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The accepted counts are spelled out one by one: 24, 36, 48 and so on in
                    // steps of 12 up to 216, seventeen values in all. For example, 35 set cells
                    // plus this click gives 36, which matches, so the signal is green; a further
                    // click on another white cell gives 37, which is not listed, so it turns dark
                    // red. Counts of 0 and 12 and anything above 216 never match.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 ||
                        AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 ||
                        AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 ||
                        AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
                    {
                        // The label and btnloesung are colored together, so after any click
                        // handled here the two signals agree.
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Every count that is not one of the seventeen listed values, including
                        // negative ones, lands here.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // This unset branch is reached whenever the color is not White. Restoring
                    // White makes the next click take the set branch again.
                    button968.BackColor = Color.White;
                    // This pairs with the increment above for the same button, so setting and then
                    // unsetting returns the count to its starting value, e.g. 40 to 41 and back to
                    // 40.
                    AnzahlGesetzterFelder--;
                    // Clearing slot 967 keeps Spielfeld in step with the button's color after each
                    // toggle.
                    Spielfeld[967] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The same seventeen-value check is repeated after a decrement, so removing a
                    // cell can also turn the signal green, e.g. 25 down to 24.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 ||
                        AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 ||
                        AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 ||
                        AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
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
        /// Same toggle as button968_Click, bound to button969 and Spielfeld slot 968. These two
        /// references are the only difference from its neighbours, so a change to the toggle or the
        /// acceptance rule has to be repeated in every handler to keep them consistent.
        /// </summary>
        private void button969_Click(object sender, EventArgs e)
        {
            // A false LoesenIstFertig makes the click a no-op, with clear2 not called either.
            if (this.LoesenIstFertig == true)
            {
                clear2();
                // White is the only color treated as unset; any other color leads to the unset
                // branch.
                if (this.button969.BackColor == Color.White)
                {
                    button969.BackColor = Color.DarkGray;
                    this.AnzahlGesetzterFelder++;
                    // Slot 968 is one below the button number.
                    Spielfeld[968] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Green requires a count that divides evenly by 12 and lies between 24 and 216
                    // inclusive: 48 passes, while 50 and 228 do not.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 ||
                        AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 ||
                        AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 ||
                        AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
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
                    button969.BackColor = Color.White;
                    // Undoes the increment made when this cell was set, so the count moves by
                    // exactly one per click in either direction.
                    this.AnzahlGesetzterFelder--;
                    Spielfeld[968] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Re-evaluated after removal as well: 97 down to 96 turns green, and 96 down
                    // to 95 turns dark red.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 ||
                        AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 ||
                        AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 ||
                        AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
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
        /// Toggles button970 and Spielfeld slot 969 with the same sequence: guard, clear2, color
        /// test, count change, label text, then signal colors.
        /// </summary>
        private void button970_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig == true)
            {
                clear2();
                // The comparison reads the button's current color, so the button itself is the
                // state that decides between set and unset.
                if (this.button970.BackColor == Color.White)
                {
                    button970.BackColor = Color.DarkGray;
                    this.AnzahlGesetzterFelder++;
                    // Slot 969 is written true in the same step that paints the button DarkGray
                    // and raises the count.
                    Spielfeld[969] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The count here already includes this click. Going from 59 to 60 turns the
                    // label and btnloesung green, while 60 to 61 turns them dark red.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 ||
                        AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 ||
                        AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 ||
                        AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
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
                    button970.BackColor = Color.White;
                    // The count drops by one even though the button color, not the count, decided
                    // this branch.
                    this.AnzahlGesetzterFelder--;
                    // Slot 969 becomes false alongside the White color, so the array and the
                    // button agree after every toggle.
                    Spielfeld[969] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Unsetting can reach an accepted value from above: 73 down to 72 gives green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 ||
                        AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 ||
                        AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 ||
                        AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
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
        /// Toggles button971 and Spielfeld slot 970, following the same steps as the other cell
        /// handlers here.
        /// </summary>
        private void button971_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig == true)
            {
                // clear2 precedes the color read, as in every handler here.
                clear2();
                if (this.button971.BackColor == Color.White)
                {
                    this.button971.BackColor = Color.DarkGray;
                    this.AnzahlGesetzterFelder++;
                    // Slot 970, the button number minus one.
                    Spielfeld[970] = true;
                    // The label shows the count as plain decimal text from int.ToString before its
                    // color is decided.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Only exact matches count: 108 is green, while 107 and 109 are dark red.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 ||
                        AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 ||
                        AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 ||
                        AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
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
                    this.button971.BackColor = Color.White;
                    // The decrement uses the same shared counter that every handler here raises
                    // and lowers.
                    this.AnzahlGesetzterFelder--;
                    Spielfeld[970] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Falling from 121 to 120 makes the signal green again.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 ||
                        AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 ||
                        AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 ||
                        AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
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
        /// Toggles button972 and Spielfeld slot 971.
        /// </summary>
        private void button972_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig == true)
            {
                // Called before the toggle on each accepted click.
                clear2();
                if (this.button972.BackColor == Color.White)
                {
                    this.button972.BackColor = Color.DarkGray;
                    this.AnzahlGesetzterFelder++;
                    // Slot 971 is marked set.
                    Spielfeld[971] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // From 131 to 132 the signal turns green; from 132 to 133 it turns dark red.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 ||
                        AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 ||
                        AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 ||
                        AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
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
                    this.button972.BackColor = Color.White;
                    // Each unset click lowers the count by exactly one.
                    this.AnzahlGesetzterFelder--;
                    // Slot 971 is cleared to match the White button.
                    Spielfeld[971] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // After removal, 145 down to 144 turns green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                    AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 ||
                    AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 ||
                    AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 ||
                    AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                    AnzahlGesetzterFelder == 24)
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
        /// Toggles button973 and Spielfeld slot 972.
        /// </summary>
        private void button973_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig == true)
            {
                clear2();
                // The branch is chosen only by whether the button is White at this moment.
                if(this.button973.BackColor == Color.White)
                {
                    this.button973.BackColor = Color.DarkGray;
                    this.AnzahlGesetzterFelder++;
                    // Slot 972 is marked set.
                    Spielfeld[972] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The seventeen accepted values run from 24 to 216 in steps of 12; 156 is one
                    // of them, and 157 is not.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 ||
                        AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 ||
                        AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 ||
                        AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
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
                    this.button973.BackColor = Color.White;
                    // The decrement is the mirror of the increment in the set branch.
                    this.AnzahlGesetzterFelder--;
                    // Slot 972 is cleared.
                    Spielfeld[972] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Dropping from 169 to 168 gives green, while 168 to 167 gives dark red.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                    AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 ||
                    AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 ||
                    AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 ||
                    AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                    AnzahlGesetzterFelder == 24)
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
        /// Toggles button974 and Spielfeld slot 973.
        /// </summary>
        private void button974_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig == true)
            {
                clear2();
                // A White button is set on this click; any other color is unset.
                if(this.button974.BackColor == Color.White)
                {
                    this.button974.BackColor = Color.DarkGray;
                    this.AnzahlGesetzterFelder++;
                    // Slot 973 is marked set.
                    Spielfeld[973] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Reaching 180 from 179 turns both signals green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 ||
                        AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 ||
                        AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 ||
                        AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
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
                    this.button974.BackColor = Color.White;
                    // The count goes down by one on each unset.
                    this.AnzahlGesetzterFelder--;
                    // Slot 973 is cleared.
                    Spielfeld[973] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // 193 down to 192 is green; 192 down to 191 is dark red.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                    AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 ||
                    AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 ||
                    AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 ||
                    AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                    AnzahlGesetzterFelder == 24)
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
        /// Toggles button975 and Spielfeld slot 974.
        /// </summary>
        private void button975_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig == true)
            {
                // clear2 runs first, as in the other handlers.
                clear2();
                if(this.button975.BackColor == Color.White)
                {
                    this.button975.BackColor = Color.DarkGray;
                    this.AnzahlGesetzterFelder++;
                    // Slot 974 is marked set.
                    Spielfeld[974] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // For example, 203 plus this cell gives 204, which is listed, so the signal is
                    // green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 ||
                        AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 ||
                        AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 ||
                        AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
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
                    this.button975.BackColor = Color.White;
                    // The count goes down by one.
                    this.AnzahlGesetzterFelder--;
                    // Slot 974 is cleared.
                    Spielfeld[974] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Removing a cell at 205 leaves 204, which turns the signal green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                    AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 ||
                    AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 ||
                    AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 ||
                    AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                    AnzahlGesetzterFelder == 24)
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
        /// Toggles button976 and Spielfeld slot 975.
        /// </summary>
        private void button976_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig == true)
            {
                clear2();
                // The button color alone picks the branch.
                if(this.button976.BackColor == Color.White)
                {
                    this.button976.BackColor = Color.DarkGray;
                    this.AnzahlGesetzterFelder++;
                    // Slot 975 is marked set.
                    Spielfeld[975] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // 216 is the largest accepted count: reaching it turns the signal green, and
                    // one more set cell, 217, turns it dark red.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 ||
                        AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 ||
                        AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 ||
                        AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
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
                    this.button976.BackColor = Color.White;
                    // The count goes down by one.
                    this.AnzahlGesetzterFelder--;
                    // Slot 975 is cleared.
                    Spielfeld[975] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Going down from 217 to 216 brings back green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                    AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 ||
                    AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 ||
                    AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 ||
                    AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                    AnzahlGesetzterFelder == 24)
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
        /// Toggles button977 and Spielfeld slot 976.
        /// </summary>
        private void button977_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig == true)
            {
                clear2();
                // The test reads button977 without this., which refers to the same field.
                if(button977.BackColor == Color.White)
                {
                    this.button977.BackColor = Color.DarkGray;
                    this.AnzahlGesetzterFelder++;
                    // Slot 976 is marked set.
                    Spielfeld[976] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // 24 is the smallest accepted count: 23 plus this cell gives green, while 12
                    // or fewer set cells always show dark red.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 ||
                        AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 ||
                        AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 ||
                        AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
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
                    this.button977.BackColor = Color.White;
                    // The count goes down by one.
                    this.AnzahlGesetzterFelder--;
                    // Slot 976 is cleared.
                    Spielfeld[976] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Going from 24 down to 23 turns the signal dark red, since nothing below 24
                    // is listed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                    AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 ||
                    AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 ||
                    AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 ||
                    AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                    AnzahlGesetzterFelder == 24)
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
        /// Toggles button978 and Spielfeld slot 977, the highest slot written by the handlers here.
        /// </summary>
        private void button978_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig == true)
            {
                clear2();
                // The choice between set and unset rests only on whether button978 is White.
                if(button978.BackColor == Color.White)
                {
                    this.button978.BackColor = Color.DarkGray;
                    this.AnzahlGesetzterFelder++;
                    // Slot 977 is marked set, following the button-number-minus-one mapping.
                    Spielfeld[977] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // As in every handler here, the signal depends only on the new total, not on
                    // which cell changed: 83 plus this cell gives 84, which is green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 ||
                        AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 ||
                        AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 ||
                        AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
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
                    this.button978.BackColor = Color.White;
                    // The count goes down by one, mirroring the set branch.
                    this.AnzahlGesetzterFelder--;
                    // Slot 977 is cleared so that the array matches the White button.
                    Spielfeld[977] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Removing this cell at 85 leaves 84, which turns the label and btnloesung
                    // green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                    AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 ||
                    AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 ||
                    AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 ||
                    AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                    AnzahlGesetzterFelder == 24)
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
