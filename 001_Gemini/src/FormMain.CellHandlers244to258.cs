/*
 * Fifteen click handlers toggle grid cells 244 through 258, each keeping its cell's state both in
 * its button's BackColor and in Spielfeld at the index one below the button number. A handler does
 * nothing unless LoesenIstFertig is true. Otherwise it calls clear2 first, then flips the button
 * between White and DimGray, moves the shared AnzahlGesetzterFelder count up or down by one, and
 * shows the new count in lbl_gesetzte_Felder. The label's text color and btnloesung's background
 * then turn Green when the count is a multiple of 8 from 16 to 80, and DarkRed otherwise. The
 * BackColor is the only thing a handler reads to choose the toggle direction, so button color,
 * Spielfeld entry and count must stay in step across all handlers.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Gemini
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Toggles cell 244, stored at Spielfeld[243]. Every handler in this group uses the same
        /// offset: the array index is the button number minus one.
        /// </summary>
        void button244_Click(object sender, EventArgs e)
        {
            // When LoesenIstFertig is false the click is dropped completely: no color change, no
            // count change and no call to clear2.
            if (LoesenIstFertig == true)
            {
                // clear2 runs before the toggle on every accepted click, whether the cell is being
                // set or cleared.
                this.clear2();
                // The button's own BackColor decides the direction, and White means unset. Any
                // other color, not only DimGray, falls into the else branch and is treated as set.
                // Color equality also compares the color's name and known-color state, so only a
                // White assigned as Color.White matches here.
                if (button244.BackColor == Color.White)
                {
                    
                    button244.BackColor = Color.DimGray;
                    // The count must change before the color test below, because the test reads
                    // the new value. For example, 15 set cells plus this click gives 16, which
                    // turns both indicators Green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Spielfeld needs at least 258 entries for this group, because the last
                    // handler writes index 257. A shorter array throws IndexOutOfRangeException on
                    // that click.
                    Spielfeld[243] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The accepted counts are 16, 24, 32, 40, 48, 56, 64, 72 and 80. The multiples
                    // of 8 outside that range, such as 0, 8 and 88, still fall through to DarkRed.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Both indicators receive a color on every accepted click, so a Green left
                        // over from an earlier click is always overwritten here.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Clearing mirrors setting: the button goes White, the count goes down by one,
                    // and the Spielfeld entry becomes false.
                    button244.BackColor = Color.White;
                    // No lower bound is checked. The decrement relies on the count matching the
                    // number of cells that are currently not White.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[243] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // This is the same nine-value test as in the setting branch. The rule is
                    // written out in both branches of all fifteen handlers here, so changing it
                    // means editing all thirty copies.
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
        /// Toggles cell 245 at Spielfeld[244]. The flow matches the other handlers; only the button
        /// and the index differ.
        /// </summary>
        void button245_Click(object sender, EventArgs e)
        {
            // This gate is the same as in every other handler, so while LoesenIstFertig is false
            // the whole grid ignores clicks.
            if (LoesenIstFertig == true)
            {
                this.clear2();
                // Example: a DimGray button245 with a count of 33 takes the else branch. It goes
                // White, the count drops to 32, and the label and btnloesung turn Green.
                if (button245.BackColor == Color.White)
                {
                    
                    button245.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // The true written here is what makes Spielfeld agree with the DimGray color
                    // just set above.
                    Spielfeld[244] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: setting this cell when the count is 40 gives 41. That value is not
                    // in the list, so the next branch paints DarkRed.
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
                    button245.BackColor = Color.White;
                    // The count and Spielfeld change together in this branch, so after it runs,
                    // Spielfeld[244] is false and the total no longer includes this cell.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[244] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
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
        /// Toggles cell 246 at Spielfeld[245]. It shares AnzahlGesetzterFelder with every other
        /// cell handler, so the count is a grid-wide total, not a per-row one.
        /// </summary>
        void button246_Click(object sender, EventArgs e)
        {
           if (LoesenIstFertig == true)
            {
                this.clear2();
                // A cell can only be set from White, so a second click on a DimGray button always
                // clears it rather than counting it twice.
                if (button246.BackColor == Color.White)
                {
                    
                    button246.BackColor = Color.DimGray;
                    // Example: with 63 cells set, this click yields 64, a listed value, so the
                    // label text becomes "64" in Green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[245] = true;
                    // The label text is refreshed before its color, and both happen in the same
                    // handler, so the shown number and color never come from different counts.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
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
                    button246.BackColor = Color.White;
                    // Example: clearing when the count is 65 gives 64, which also lands on a
                    // listed value and turns the indicators Green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[245] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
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
        /// Toggles cell 247 at Spielfeld[246].
        /// </summary>
        void button247_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                this.clear2();
                // The direction depends only on this button's BackColor. Spielfeld[246] is written
                // but never read to decide what the click does.
                if (button247.BackColor == Color.White)
                {
                    
                    button247.BackColor = Color.DimGray;
                    // Example: at a count of 80, setting one more cell gives 81, which lies above
                    // the top listed value, so the indicators turn DarkRed.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[246] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The count is compared to exact values, not tested by a modulo, so each
                    // allowed total must appear literally in this chain.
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
                    button247.BackColor = Color.White;
                    // Example: clearing at 81 brings the count back to 80, and the indicators
                    // return to Green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[246] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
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
        /// Toggles cell 248 at Spielfeld[247].
        /// </summary>
        void button248_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                this.clear2();
                // A click made while LoesenIstFertig is false leaves the button's color as it was,
                // so the toggle direction afterwards is unchanged.
                if (button248.BackColor == Color.White)
                {
                    
                    button248.BackColor = Color.DimGray;
                    // Example: set at a count of 23 gives 24, which is Green. Clearing the same
                    // cell straight away brings it back to 23, which is DarkRed.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[247] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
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
                    button248.BackColor = Color.White;
                    // Example: clearing at 17 gives 16, the lowest listed value, so the indicators
                    // turn Green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[247] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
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
        /// Toggles cell 249 at Spielfeld[248].
        /// </summary>
        void button249_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                this.clear2();
                if (button249.BackColor == Color.White)
                {
                    
                    button249.BackColor = Color.DimGray;
                    // The count is a plain int updated with + 1. With a 258-cell limit in this
                    // group, overflow cannot come from these handlers alone.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[248] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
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
                    button249.BackColor = Color.White;
                    // If the count is already 0 when a non-White cell is cleared, it becomes -1.
                    // The label then shows "-1" in DarkRed, since no negative value is listed.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[248] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // A count of 8 is a multiple of 8 but is not listed, so clearing from 9 to 8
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
        /// Toggles cell 250 at Spielfeld[249].
        /// </summary>
        void button250_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                this.clear2();
                // Example: a White button250 at a count of 47 becomes DimGray. The count becomes
                // 48, which is Green, and Spielfeld[249] becomes true.
                if (button250.BackColor == Color.White)
                {
                    
                    button250.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Spielfeld[249] stays true only while button250 is not White, because the
                    // only write to false happens in the clearing branch below.
                    Spielfeld[249] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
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
                    button250.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    // Any code that repaints button250 must also update Spielfeld[249] and the
                    // count, or the next click here will move all three out of step.
                    Spielfeld[249] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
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
        /// Toggles cell 251 at Spielfeld[250].
        /// </summary>
        void button251_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                this.clear2();
                // The state is read from the control itself, so any code that repaints button251
                // to a third color makes the next click clear it.
                if (button251.BackColor == Color.White)
                {
                    
                    button251.BackColor = Color.DimGray;
                    // Example: at 55, setting gives 56, which is Green. At 56, setting again on
                    // another cell gives 57, which is DarkRed.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[250] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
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
                    button251.BackColor = Color.White;
                    // Example: clearing at 73 gives 72, which is Green. Clearing at 72 gives 71,
                    // which is DarkRed.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[250] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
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
        /// Toggles cell 252 at Spielfeld[251].
        /// </summary>
        void button252_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                this.clear2();
                if (button252.BackColor == Color.White)
                {
                    
                    // DimGray is the only color this handler paints for a set cell; the clearing
                    // test below accepts any non-White color.
                    button252.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[251] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Green and DarkRed are the only two outcomes, and the same pair of controls
                    // receives both, so btnloesung always mirrors the label's color.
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
                    button252.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[251] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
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
        /// Toggles cell 253 at Spielfeld[252].
        /// </summary>
        void button253_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                this.clear2();
                if (button253.BackColor == Color.White)
                {
                    
                    button253.BackColor = Color.DimGray;
                    // Example: at 31, setting gives 32, which is Green. At 32, setting gives 33,
                    // which is DarkRed.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[252] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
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
                    button253.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    // Clearing writes false whatever Spielfeld[252] held before, so the entry ends
                    // up matching the White button.
                    Spielfeld[252] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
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
        /// Toggles cell 254 at Spielfeld[253].
        /// </summary>
        void button254_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                this.clear2();
                // Example: button254 White at a count of 0 becomes DimGray with a count of 1. That
                // value is below 16, so the indicators are DarkRed.
                if (button254.BackColor == Color.White)
                {
                    
                    button254.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[253] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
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
                    button254.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    // Example: clearing at 49 gives 48, which is Green.
                    Spielfeld[253] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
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
        /// Toggles cell 255 at Spielfeld[254].
        /// </summary>
        void button255_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                this.clear2();
                if (button255.BackColor == Color.White)
                {
                    
                    button255.BackColor = Color.DimGray;
                    // Example: setting at 71 gives 72, which is Green. From there, setting any
                    // further cell in this group gives 73, which is DarkRed.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[254] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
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
                    button255.BackColor = Color.White;
                    // Example: clearing at 25 gives 24, which is Green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[254] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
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
        /// Toggles cell 256 at Spielfeld[255].
        /// </summary>
        void button256_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                this.clear2();
                if (button256.BackColor == Color.White)
                {
                    
                    button256.BackColor = Color.DimGray;
                    // Example: setting at 39 gives 40, which is Green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[255] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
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
                    button256.BackColor = Color.White;
                    // Example: clearing at 57 gives 56, which is Green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[255] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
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
        /// Toggles cell 257 at Spielfeld[256].
        /// </summary>
        void button257_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                this.clear2();
                if (button257.BackColor == Color.White)
                {
                    
                    button257.BackColor = Color.DimGray;
                    // Example: setting at 79 gives 80, the highest listed value, so the indicators
                    // turn Green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[256] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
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
                    button257.BackColor = Color.White;
                    // Example: clearing at 41 gives 40, which is Green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[256] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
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
        /// Toggles cell 258 at Spielfeld[257], the highest index written in this group.
        /// </summary>
        void button258_Click(object sender, EventArgs e)
        {
            // As in every handler, the LoesenIstFertig check wraps the whole body, so a blocked
            // click changes neither the count nor any indicator color.
            if (LoesenIstFertig == true)
            {
                this.clear2();
                if (button258.BackColor == Color.White)
                {
                    
                    button258.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // This write sets the minimum length of Spielfeld for the handlers shown:
                    // index 257 needs 258 elements.
                    Spielfeld[257] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: setting at 15 gives 16, which is Green. Setting at 16 gives 17,
                    // which is DarkRed.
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
                    button258.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    // Example: clearing at 81 gives 80, which is Green. Clearing at 16 gives 15,
                    // which is DarkRed.
                    Spielfeld[257] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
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
