/*
 * Click handlers for eleven grid buttons, button286 through button296, each of which flips one
 * cell between white and dark gray, but only while LoesenIstFertig is true. Every handler takes
 * the same path: call clear2, read the button's BackColor to decide whether to set or clear,
 * adjust the shared AnzahlGesetzterFelder counter and the matching Spielfeld slot (button number
 * minus one), then show the counter in lbl_gesetzte_Felder. The label text and btnloesung both
 * turn green when the counter is a multiple of 12 from 24 to 216, and dark red otherwise. The
 * counter and Spielfeld are fields shared with the rest of Form1, so each handler's array index
 * must stay matched to its own button.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Pentakubus
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Handler for cell 286, stored in Spielfeld[285]. Both branches end with the same counter
        /// display and green/red check, so setting and clearing stay symmetric.
        /// </summary>
        private void button286_Click(object sender, EventArgs e)
        {
            // When LoesenIstFertig is false the click does nothing at all: clear2 is not called,
            // the colour stays as it is and the counter is unchanged.
            if (LoesenIstFertig == true)
            {
                // clear2 runs before the colour test on every accepted click, so it is called
                // whether this cell is being set or cleared.
                clear2();
                // The button's own BackColor is the cell state. Spielfeld is written here but
                // never read, and any colour other than White takes the clearing branch.
                if (button286.BackColor == Color.White)
                {
                    button286.BackColor = Color.DarkGray;
                    // Example: with 23 cells set, setting this one gives 24, which is in the list
                    // below, so the display turns green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Slot index is the button number minus one, so button286 maps to
                    // Spielfeld[285].
                    Spielfeld[285] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // True for 24, 36, 48 … 216, i.e. the multiples of 12 from 24 to 216 (17
                    // values); 0, 12 and anything above 216 show red. The single | evaluates every
                    // comparison but gives the same result as ||.
                    if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168 | AnzahlGesetzterFelder == 156 | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)
                    {
                        // The label and btnloesung are recoloured together, so they always show
                        // the same verdict after a click.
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
                    button286.BackColor = Color.White;
                    // Example: with 37 set, clearing this cell gives 36, which is in the list, so
                    // the display goes back to green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[285] = false;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // Same 17-value check as in the setting branch; the new count decides the
                    // colour whichever direction it moved.
                    if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168 | AnzahlGesetzterFelder == 156 | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)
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
        /// Same toggle for cell 287, kept in Spielfeld[286].
        /// </summary>
        private void button287_Click(object sender, EventArgs e)
        {
            // Clicks are accepted only while LoesenIstFertig is true; otherwise the handler
            // returns without touching any state.
            if (LoesenIstFertig == true)
            {
                clear2();
                // White means unset; dark gray, or any other non-white colour, is treated as set
                // and cleared on this click.
                if (button287.BackColor == Color.White)
                {
                    button287.BackColor = Color.DarkGray;
                    // Example: 215 set plus this cell gives 216, the largest value in the list, so
                    // the display turns green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Spielfeld and the button colour are updated in the same branch so both
                    // describe the cell the same way.
                    Spielfeld[286] = true;
                    // The label shows the raw count after the change; its ForeColor is set just
                    // below.
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // Example: a count of 217 matches none of the values and shows dark red; 216
                    // matches and shows green.
                    if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168 | AnzahlGesetzterFelder == 156 | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)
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
                    button287.BackColor = Color.White;
                    // Example: 25 set, clearing this cell gives 24, the smallest value in the
                    // list, so the display turns green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[286] = false;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // Lists the values explicitly rather than testing modulo 12, so 12 and 228 are
                    // both red even though they are multiples of 12.
                    if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168 | AnzahlGesetzterFelder == 156 | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)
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
        /// Toggle for cell 288, stored in Spielfeld[287]; the structure matches every other handler
        /// here.
        /// </summary>
        private void button288_Click(object sender, EventArgs e)
        {
            // Guard clause: with LoesenIstFertig false nothing below runs, including clear2.
            if (LoesenIstFertig == true)
            {
                // Called first, so whatever clear2 does has already happened before the cell
                // colour and counter change.
                clear2();
                // The test compares against Color.White exactly, so a cell painted any other
                // colour elsewhere counts as set here.
                if (button288.BackColor == Color.White)
                {
                    button288.BackColor = Color.DarkGray;
                    // Each set adds exactly one, so the counter steps through the checked values
                    // one click at a time.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[287] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // Example: 47 → set → 48 shows green; 48 → set → 49 shows dark red.
                    if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168 | AnzahlGesetzterFelder == 156 | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)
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
                    button288.BackColor = Color.White;
                    // Each clear subtracts exactly one, mirroring the increment in the setting
                    // branch.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    // Slot 287 is written false so Spielfeld agrees with the button turning white.
                    Spielfeld[287] = false;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // Example: clearing at 133 gives 132, which is listed, so green; clearing at
                    // 132 gives 131, which is red.
                    if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168 | AnzahlGesetzterFelder == 156 | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)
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
        /// Toggle for cell 289, whose state lives in Spielfeld[288].
        /// </summary>
        private void button289_Click(object sender, EventArgs e)
        {
            // Nothing changes on a click while LoesenIstFertig is false.
            if (LoesenIstFertig == true)
            {
                clear2();
                // Branch choice comes from the visible colour, not from Spielfeld[288].
                if (button289.BackColor == Color.White)
                {
                    button289.BackColor = Color.DarkGray;
                    // Example: 59 set, this click makes 60, a listed value, so the display turns
                    // green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[288] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // Seventeen equality tests, 24 to 216 in steps of 12; any count outside that
                    // set leaves both controls dark red.
                    if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168 | AnzahlGesetzterFelder == 156 | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)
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
                    button289.BackColor = Color.White;
                    // Example: at 61, clearing this cell gives 60 and the display turns green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[288] = false;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // The check runs after the label text is updated, so text and colour describe
                    // the same count.
                    if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168 | AnzahlGesetzterFelder == 156 | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)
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
        /// Toggle for cell 290 (Spielfeld[289]).
        /// </summary>
        private void button290_Click(object sender, EventArgs e)
        {
            // Clicks are ignored while LoesenIstFertig is false.
            if (LoesenIstFertig == true)
            {
                clear2();
                // Exactly one of the two branches runs per accepted click, so the count changes by
                // one in either direction.
                if (button290.BackColor == Color.White)
                {
                    button290.BackColor = Color.DarkGray;
                    // Example: 71 becomes 72, which is listed, so both controls turn green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Button number 290 minus one gives slot 289.
                    Spielfeld[289] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // Colours: green when the count is listed (24, 36 … 216), dark red for every
                    // other count.
                    if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168 | AnzahlGesetzterFelder == 156 | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)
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
                    button290.BackColor = Color.White;
                    // Example: 73 becomes 72 on clearing, so green; clearing again elsewhere to 71
                    // gives dark red.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[289] = false;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // Identical test to the setting branch; only the count direction differs.
                    if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168 | AnzahlGesetzterFelder == 156 | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)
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
        /// Toggle for cell 291 (Spielfeld[290]).
        /// </summary>
        private void button291_Click(object sender, EventArgs e)
        {
            // Only accepted while LoesenIstFertig is true.
            if (LoesenIstFertig == true)
            {
                clear2();
                // A white button means this cell is unset, so this click sets it.
                if (button291.BackColor == Color.White)
                {
                    button291.BackColor = Color.DarkGray;
                    // Example: 83 set, this cell makes 84, a listed value, so the display is
                    // green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[290] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // Example: 85 is not listed and shows dark red.
                    if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168 | AnzahlGesetzterFelder == 156 | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)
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
                    button291.BackColor = Color.White;
                    // Clearing from 97 gives 96, which is listed and shows green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[290] = false;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // Same 17-value check as in every other handler.
                    if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168 | AnzahlGesetzterFelder == 156 | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)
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
        /// Toggle for cell 292 (Spielfeld[291]).
        /// </summary>
        private void button292_Click(object sender, EventArgs e)
        {
            // No state changes while LoesenIstFertig is false.
            if (LoesenIstFertig == true)
            {
                // clear2 is invoked before the cell is changed, on both the set and clear paths.
                clear2();
                // Any non-white colour sends the click into the clearing branch.
                if (button292.BackColor == Color.White)
                {
                    button292.BackColor = Color.DarkGray;
                    // Example: 107 plus this cell gives 108, listed, so green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[291] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // Green for the 17 listed counts, dark red otherwise.
                    if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168 | AnzahlGesetzterFelder == 156 | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)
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
                    button292.BackColor = Color.White;
                    // Example: 121 minus this cell gives 120, listed, so green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[291] = false;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // Shared test; keep it identical across handlers so every cell reports the
                    // same verdict.
                    if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168 | AnzahlGesetzterFelder == 156 | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)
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
        /// Toggle for cell 293 (Spielfeld[292]).
        /// </summary>
        private void button293_Click(object sender, EventArgs e)
        {
            // Clicks are ignored unless LoesenIstFertig is true.
            if (LoesenIstFertig == true)
            {
                clear2();
                // State is read from BackColor; Spielfeld[292] is only written.
                if (button293.BackColor == Color.White)
                {
                    button293.BackColor = Color.DarkGray;
                    // Example: 143 plus this cell gives 144, listed, so green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[292] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // 145 is not among the 17 values and would show dark red.
                    if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168 | AnzahlGesetzterFelder == 156 | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)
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
                    button293.BackColor = Color.White;
                    // Example: clearing at 157 gives 156, listed, so green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[292] = false;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // Same check after the decrement.
                    if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168 | AnzahlGesetzterFelder == 156 | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)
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
        /// Toggle for cell 294 (Spielfeld[293]).
        /// </summary>
        private void button294_Click(object sender, EventArgs e)
        {
            // Guarded by LoesenIstFertig like the other handlers.
            if (LoesenIstFertig == true)
            {
                clear2();
                // White takes the setting branch; every other colour takes the clearing branch.
                if (button294.BackColor == Color.White)
                {
                    button294.BackColor = Color.DarkGray;
                    // Example: 167 plus this cell gives 168, listed, so green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[293] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // Only counts from 24 to 216 divisible by 12 turn the controls green.
                    if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168 | AnzahlGesetzterFelder == 156 | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)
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
                    button294.BackColor = Color.White;
                    // Example: clearing at 181 gives 180, listed, so green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[293] = false;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // Same check after the decrement.
                    if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168 | AnzahlGesetzterFelder == 156 | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)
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
        /// Toggle for cell 295 (Spielfeld[294]).
        /// </summary>
        private void button295_Click(object sender, EventArgs e)
        {
            // Ignored while LoesenIstFertig is false.
            if (LoesenIstFertig == true)
            {
                clear2();
                // The button colour decides whether this click sets or clears.
                if (button295.BackColor == Color.White)
                {
                    button295.BackColor = Color.DarkGray;
                    // Example: 191 plus this cell gives 192, listed, so green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[294] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // 193 would miss every listed value and show dark red.
                    if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168 | AnzahlGesetzterFelder == 156 | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)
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
                    button295.BackColor = Color.White;
                    // Example: clearing at 205 gives 204, listed, so green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[294] = false;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // Same check after the decrement.
                    if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168 | AnzahlGesetzterFelder == 156 | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)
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
        /// Toggle for cell 296 (Spielfeld[295]), the last handler here.
        /// </summary>
        private void button296_Click(object sender, EventArgs e)
        {
            // Ignored while LoesenIstFertig is false.
            if (LoesenIstFertig == true)
            {
                clear2();
                // A white button is set; any other colour is cleared.
                if (button296.BackColor == Color.White)
                {
                    button296.BackColor = Color.DarkGray;
                    // Example: 203 plus this cell gives 204, listed, so green; 204 plus this cell
                    // gives 205, dark red.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Slot 295 keeps the index one below the button number.
                    Spielfeld[295] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // Same 17-value list (24 to 216 in steps of 12) used by every handler.
                    if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168 | AnzahlGesetzterFelder == 156 | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)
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
                    button296.BackColor = Color.White;
                    // Example: clearing at 217 gives 216, the top listed value, so green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    // Writing false keeps Spielfeld in step with the white button.
                    Spielfeld[295] = false;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // Same colour verdict after clearing as in the setting branch.
                    if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168 | AnzahlGesetzterFelder == 156 | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)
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
