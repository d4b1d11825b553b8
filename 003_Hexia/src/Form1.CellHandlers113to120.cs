/*
 * Handles clicks on eight board cells, buttons 113 to 120, each of which toggles one cell between
 * unset (White) and set (DimGray). A click flips the button colour, moves the shared counter
 * AnzahlGesetzterFelder by one, moves the shared sum Paritaet by one, and writes the matching bool
 * into Spielfeld. The direction Paritaet moves alternates from one button to the next. Each
 * handler then rewrites the text of lblGesetzteFelder and lblParitaet and recomputes three colours
 * from the new totals: the count label, the parity label and btnStart. btnStart ends up green only
 * when the count and the parity both pass their checks, and clear2 runs at the start of every
 * handler before any state changes.
 */
namespace Hexia
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
	
    public partial class Form1 : Form
    {
        /// <summary>
        /// Toggles the cell stored at Spielfeld[0x70]. Setting it adds +1 to Paritaet and unsetting
        /// it takes that +1 back, so odd-numbered buttons in this group push parity up when set.
        /// </summary>
        private void button113_Click(object sender, EventArgs e)
        {
            // Runs on every click, on both branches, before the colour test and before any counter
            // moves.
            this.clear2();
            // The button's own colour is the only record of whether this cell is set. White takes
            // the set branch, and any other colour takes the unset branch below.
            if (this.button113.BackColor == Color.White)
            {
                this.button113.BackColor = Color.DimGray;
                // Both totals are updated before the labels are written and before the checks run,
                // so the text and colours below reflect this click.
                this.AnzahlGesetzterFelder++;
                this.Paritaet++;
                // 0x70 is 112, one less than the button number. Buttons 113 to 120 map to indexes
                // 112 to 119.
                this.Spielfeld[0x70] = true;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                this.lblParitaet.Text = this.Paritaet.ToString();
                // This count check is true only for the multiples of six from 12 to 72 (hex 0x48
                // is 72, 0x42 is 66, down to 0x12 which is 18). A count of 0 or 6, any count that
                // is not a multiple of six, and any count above 72 all fail.
                if (((((((this.AnzahlGesetzterFelder == 0x48) || (this.AnzahlGesetzterFelder == 0x42)) || ((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 0x36))) || (((this.AnzahlGesetzterFelder == 0x30) || (this.AnzahlGesetzterFelder == 0x2a)) || ((this.AnzahlGesetzterFelder == 0x24) || (this.AnzahlGesetzterFelder == 0x1e)))) || ((this.AnzahlGesetzterFelder == 0x18) || (this.AnzahlGesetzterFelder == 0x12))) || (this.AnzahlGesetzterFelder == 12)))
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    // The parity check passes only for -4, -2, 0, 2 or 4. The second half adds one
                    // more rule: at a count of exactly 72, the values 2 and -2 are also rejected.
                    // Example: count goes from 71 to 72 and Paritaet from 1 to 2; the count check
                    // passes, but the second half fails, so btnStart turns DarkRed.
                    if (((((this.Paritaet == 0) || (this.Paritaet == -2)) || ((this.Paritaet == 2) || (this.Paritaet == 4))) || (this.Paritaet == -4)) && ((this.AnzahlGesetzterFelder != 0x48) || ((this.Paritaet != 2) && (this.Paritaet != -2))))
                    {
                        // Reached only when both the count check and the parity check pass.
                        this.btnStart.BackColor = Color.Green;
                    }
                    else
                    {
                        this.btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // When the count fails, btnStart is set to DarkRed without looking at parity.
                    // The parity label is still judged separately below.
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
                // This repeats the parity expression for the label alone, independent of the count
                // check, except that the 72 rule is included. Example: count 13 with Paritaet 0
                // makes this label green while the count label and btnStart stay DarkRed.
                if (((((this.Paritaet == 0) || (this.Paritaet == -2)) || ((this.Paritaet == 2) || (this.Paritaet == 4))) || (this.Paritaet == -4)) && ((this.AnzahlGesetzterFelder != 0x48) || ((this.Paritaet != 2) && (this.Paritaet != -2))))
                {
                    this.lblParitaet.ForeColor = Color.Green;
                }
                else
                {
                    this.lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else
            {
                // Unset branch. It mirrors the set branch with every step reversed, so a set
                // followed by an unset of the same button restores both totals.
                this.button113.BackColor = Color.White;
                this.AnzahlGesetzterFelder--;
                // Undoes the +1 this button added to Paritaet when it was set.
                this.Paritaet--;
                // Clears the same index 112 that the set branch wrote.
                this.Spielfeld[0x70] = false;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                this.lblParitaet.Text = this.Paritaet.ToString();
                // Re-runs the count check on the decremented value. Example: going from 13 to 12
                // turns the count label green.
                if (((((((this.AnzahlGesetzterFelder == 0x48) || (this.AnzahlGesetzterFelder == 0x42)) || ((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 0x36))) || (((this.AnzahlGesetzterFelder == 0x30) || (this.AnzahlGesetzterFelder == 0x2a)) || ((this.AnzahlGesetzterFelder == 0x24) || (this.AnzahlGesetzterFelder == 0x1e)))) || ((this.AnzahlGesetzterFelder == 0x18) || (this.AnzahlGesetzterFelder == 0x12))) || (this.AnzahlGesetzterFelder == 12)))
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    // Example: count 13 to 12 with Paritaet 1 to 0 passes both checks, so btnStart
                    // turns green.
                    if (((((this.Paritaet == 0) || (this.Paritaet == -2)) || ((this.Paritaet == 2) || (this.Paritaet == 4))) || (this.Paritaet == -4)) && ((this.AnzahlGesetzterFelder != 0x48) || ((this.Paritaet != 2) && (this.Paritaet != -2))))
                    {
                        this.btnStart.BackColor = Color.Green;
                    }
                    else
                    {
                        this.btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Any count outside the allowed list forces btnStart to DarkRed here, whatever
                    // the parity.
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
                // All three colours are recomputed from the totals on every click, so no colour
                // from an earlier click survives.
                if (((((this.Paritaet == 0) || (this.Paritaet == -2)) || ((this.Paritaet == 2) || (this.Paritaet == 4))) || (this.Paritaet == -4)) && ((this.AnzahlGesetzterFelder != 0x48) || ((this.Paritaet != 2) && (this.Paritaet != -2))))
                {
                    this.lblParitaet.ForeColor = Color.Green;
                }
                else
                {
                    this.lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }
		
        /// <summary>
        /// Toggles Spielfeld[0x71]. This button works opposite to button113: setting it lowers
        /// Paritaet by one and unsetting it raises it by one.
        /// </summary>
        private void button114_Click(object sender, EventArgs e)
        {
            // Called first, as in every handler in this group.
            this.clear2();
            // White means unset. Any other colour takes the unset branch.
            if (this.button114.BackColor == Color.White)
            {
                this.button114.BackColor = Color.DimGray;
                this.AnzahlGesetzterFelder++;
                // Set branch with a negative step. Example: Paritaet 0 becomes -1, which is odd
                // and fails the parity check, so lblParitaet turns DarkRed.
                this.Paritaet--;
                // 0x71 is 113, the index for button114.
                this.Spielfeld[0x71] = true;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                this.lblParitaet.Text = this.Paritaet.ToString();
                // The counter has already been raised, so the check sees the new count.
                if (((((((this.AnzahlGesetzterFelder == 0x48) || (this.AnzahlGesetzterFelder == 0x42)) || ((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 0x36))) || (((this.AnzahlGesetzterFelder == 0x30) || (this.AnzahlGesetzterFelder == 0x2a)) || ((this.AnzahlGesetzterFelder == 0x24) || (this.AnzahlGesetzterFelder == 0x1e)))) || ((this.AnzahlGesetzterFelder == 0x18) || (this.AnzahlGesetzterFelder == 0x12))) || (this.AnzahlGesetzterFelder == 12)))
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    // Example: count goes from 65 to 66 and Paritaet from -3 to -4. Both checks
                    // pass, and the 72 rule does not apply, so btnStart is green.
                    if (((((this.Paritaet == 0) || (this.Paritaet == -2)) || ((this.Paritaet == 2) || (this.Paritaet == 4))) || (this.Paritaet == -4)) && ((this.AnzahlGesetzterFelder != 0x48) || ((this.Paritaet != 2) && (this.Paritaet != -2))))
                    {
                        this.btnStart.BackColor = Color.Green;
                    }
                    else
                    {
                        this.btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Count fails, so both the count label and btnStart turn DarkRed.
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
                // Odd values such as -1 or 3 never pass this list, and neither does anything
                // beyond ±4.
                if (((((this.Paritaet == 0) || (this.Paritaet == -2)) || ((this.Paritaet == 2) || (this.Paritaet == 4))) || (this.Paritaet == -4)) && ((this.AnzahlGesetzterFelder != 0x48) || ((this.Paritaet != 2) && (this.Paritaet != -2))))
                {
                    this.lblParitaet.ForeColor = Color.Green;
                }
                else
                {
                    this.lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else
            {
                // Unset branch: the cell goes back to White and both totals step back.
                this.button114.BackColor = Color.White;
                this.AnzahlGesetzterFelder--;
                // Raises Paritaet by one to cancel the -1 applied when this cell was set.
                this.Paritaet++;
                // Clears index 113.
                this.Spielfeld[0x71] = false;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                this.lblParitaet.Text = this.Paritaet.ToString();
                // Example: count goes from 73 to 72 and Paritaet from -5 to -4. The count check
                // passes at 72.
                if (((((((this.AnzahlGesetzterFelder == 0x48) || (this.AnzahlGesetzterFelder == 0x42)) || ((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 0x36))) || (((this.AnzahlGesetzterFelder == 0x30) || (this.AnzahlGesetzterFelder == 0x2a)) || ((this.AnzahlGesetzterFelder == 0x24) || (this.AnzahlGesetzterFelder == 0x1e)))) || ((this.AnzahlGesetzterFelder == 0x18) || (this.AnzahlGesetzterFelder == 0x12))) || (this.AnzahlGesetzterFelder == 12)))
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    // At count 72, only -4, 0 and 4 pass. With -4 from the example above, btnStart
                    // turns green.
                    if (((((this.Paritaet == 0) || (this.Paritaet == -2)) || ((this.Paritaet == 2) || (this.Paritaet == 4))) || (this.Paritaet == -4)) && ((this.AnzahlGesetzterFelder != 0x48) || ((this.Paritaet != 2) && (this.Paritaet != -2))))
                    {
                        this.btnStart.BackColor = Color.Green;
                    }
                    else
                    {
                        this.btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Reached for counts such as 0, 6, 71 or 73.
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
                // Evaluated for the parity label whatever the count check gave above.
                if (((((this.Paritaet == 0) || (this.Paritaet == -2)) || ((this.Paritaet == 2) || (this.Paritaet == 4))) || (this.Paritaet == -4)) && ((this.AnzahlGesetzterFelder != 0x48) || ((this.Paritaet != 2) && (this.Paritaet != -2))))
                {
                    this.lblParitaet.ForeColor = Color.Green;
                }
                else
                {
                    this.lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }
		
        /// <summary>
        /// Toggles Spielfeld[0x72]. Like button113, setting it adds +1 to Paritaet.
        /// </summary>
        private void button115_Click(object sender, EventArgs e)
        {
            // Runs before the state change on both branches.
            this.clear2();
            // The set or unset decision rests only on whether the background is White.
            if (this.button115.BackColor == Color.White)
            {
                this.button115.BackColor = Color.DimGray;
                this.AnzahlGesetzterFelder++;
                // Positive step. Example: Paritaet -1 becomes 0.
                this.Paritaet++;
                // 0x72 is 114, the index for button115.
                this.Spielfeld[0x72] = true;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                this.lblParitaet.Text = this.Paritaet.ToString();
                // Example: count goes from 17 to 18, and 18 (0x12) is in the allowed list.
                if (((((((this.AnzahlGesetzterFelder == 0x48) || (this.AnzahlGesetzterFelder == 0x42)) || ((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 0x36))) || (((this.AnzahlGesetzterFelder == 0x30) || (this.AnzahlGesetzterFelder == 0x2a)) || ((this.AnzahlGesetzterFelder == 0x24) || (this.AnzahlGesetzterFelder == 0x1e)))) || ((this.AnzahlGesetzterFelder == 0x18) || (this.AnzahlGesetzterFelder == 0x12))) || (this.AnzahlGesetzterFelder == 12)))
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    // With the example of count 18 and Paritaet 0, both checks pass and btnStart
                    // turns green.
                    if (((((this.Paritaet == 0) || (this.Paritaet == -2)) || ((this.Paritaet == 2) || (this.Paritaet == 4))) || (this.Paritaet == -4)) && ((this.AnzahlGesetzterFelder != 0x48) || ((this.Paritaet != 2) && (this.Paritaet != -2))))
                    {
                        this.btnStart.BackColor = Color.Green;
                    }
                    else
                    {
                        this.btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Count label and btnStart turn DarkRed together whenever the count fails.
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
                // Checks parity for its own label, so the parity label can be green while btnStart
                // is DarkRed.
                if (((((this.Paritaet == 0) || (this.Paritaet == -2)) || ((this.Paritaet == 2) || (this.Paritaet == 4))) || (this.Paritaet == -4)) && ((this.AnzahlGesetzterFelder != 0x48) || ((this.Paritaet != 2) && (this.Paritaet != -2))))
                {
                    this.lblParitaet.ForeColor = Color.Green;
                }
                else
                {
                    this.lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else
            {
                // Reverses the set branch for this cell.
                this.button115.BackColor = Color.White;
                this.AnzahlGesetzterFelder--;
                // Removes the +1 this cell added when it was set.
                this.Paritaet--;
                // Clears index 114.
                this.Spielfeld[0x72] = false;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                this.lblParitaet.Text = this.Paritaet.ToString();
                // Example: going from 19 down to 18 makes the count valid again.
                if (((((((this.AnzahlGesetzterFelder == 0x48) || (this.AnzahlGesetzterFelder == 0x42)) || ((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 0x36))) || (((this.AnzahlGesetzterFelder == 0x30) || (this.AnzahlGesetzterFelder == 0x2a)) || ((this.AnzahlGesetzterFelder == 0x24) || (this.AnzahlGesetzterFelder == 0x1e)))) || ((this.AnzahlGesetzterFelder == 0x18) || (this.AnzahlGesetzterFelder == 0x12))) || (this.AnzahlGesetzterFelder == 12)))
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    // Example: Paritaet 1 goes to 0 while count goes to 18, so btnStart turns
                    // green.
                    if (((((this.Paritaet == 0) || (this.Paritaet == -2)) || ((this.Paritaet == 2) || (this.Paritaet == 4))) || (this.Paritaet == -4)) && ((this.AnzahlGesetzterFelder != 0x48) || ((this.Paritaet != 2) && (this.Paritaet != -2))))
                    {
                        this.btnStart.BackColor = Color.Green;
                    }
                    else
                    {
                        this.btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // An invalid count makes btnStart DarkRed no matter what the parity is.
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
                // Parity label colour is decided here, after the count branch.
                if (((((this.Paritaet == 0) || (this.Paritaet == -2)) || ((this.Paritaet == 2) || (this.Paritaet == 4))) || (this.Paritaet == -4)) && ((this.AnzahlGesetzterFelder != 0x48) || ((this.Paritaet != 2) && (this.Paritaet != -2))))
                {
                    this.lblParitaet.ForeColor = Color.Green;
                }
                else
                {
                    this.lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }
		
        /// <summary>
        /// Toggles Spielfeld[0x73]. Setting it lowers Paritaet by one, matching button114.
        /// </summary>
        private void button116_Click(object sender, EventArgs e)
        {
            // Called before anything else in the handler.
            this.clear2();
            // White background means this cell is currently unset.
            if (this.button116.BackColor == Color.White)
            {
                this.button116.BackColor = Color.DimGray;
                this.AnzahlGesetzterFelder++;
                // Negative step on set. Example: Paritaet -4 becomes -5.
                this.Paritaet--;
                // 0x73 is 115, the index for button116.
                this.Spielfeld[0x73] = true;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                this.lblParitaet.Text = this.Paritaet.ToString();
                // Example: count goes from 23 to 24 (0x18), which passes.
                if (((((((this.AnzahlGesetzterFelder == 0x48) || (this.AnzahlGesetzterFelder == 0x42)) || ((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 0x36))) || (((this.AnzahlGesetzterFelder == 0x30) || (this.AnzahlGesetzterFelder == 0x2a)) || ((this.AnzahlGesetzterFelder == 0x24) || (this.AnzahlGesetzterFelder == 0x1e)))) || ((this.AnzahlGesetzterFelder == 0x18) || (this.AnzahlGesetzterFelder == 0x12))) || (this.AnzahlGesetzterFelder == 12)))
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    // Continuing the example, Paritaet -5 is odd and beyond -4, so btnStart turns
                    // DarkRed even though the count label is green.
                    if (((((this.Paritaet == 0) || (this.Paritaet == -2)) || ((this.Paritaet == 2) || (this.Paritaet == 4))) || (this.Paritaet == -4)) && ((this.AnzahlGesetzterFelder != 0x48) || ((this.Paritaet != 2) && (this.Paritaet != -2))))
                    {
                        this.btnStart.BackColor = Color.Green;
                    }
                    else
                    {
                        this.btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // The count failed, so btnStart is DarkRed and the parity check below affects
                    // only its label.
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
                // Same rule as the inner check, applied only to lblParitaet.
                if (((((this.Paritaet == 0) || (this.Paritaet == -2)) || ((this.Paritaet == 2) || (this.Paritaet == 4))) || (this.Paritaet == -4)) && ((this.AnzahlGesetzterFelder != 0x48) || ((this.Paritaet != 2) && (this.Paritaet != -2))))
                {
                    this.lblParitaet.ForeColor = Color.Green;
                }
                else
                {
                    this.lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else
            {
                // Unset branch for this cell.
                this.button116.BackColor = Color.White;
                this.AnzahlGesetzterFelder--;
                // Raises Paritaet to undo the -1 from setting this cell.
                this.Paritaet++;
                // Clears index 115.
                this.Spielfeld[0x73] = false;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                this.lblParitaet.Text = this.Paritaet.ToString();
                // Example: going from 25 down to 24 passes the count check.
                if (((((((this.AnzahlGesetzterFelder == 0x48) || (this.AnzahlGesetzterFelder == 0x42)) || ((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 0x36))) || (((this.AnzahlGesetzterFelder == 0x30) || (this.AnzahlGesetzterFelder == 0x2a)) || ((this.AnzahlGesetzterFelder == 0x24) || (this.AnzahlGesetzterFelder == 0x1e)))) || ((this.AnzahlGesetzterFelder == 0x18) || (this.AnzahlGesetzterFelder == 0x12))) || (this.AnzahlGesetzterFelder == 12)))
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    // Example: Paritaet 1 goes to 2 at count 24, which passes because the 72 rule
                    // does not apply, so btnStart turns green.
                    if (((((this.Paritaet == 0) || (this.Paritaet == -2)) || ((this.Paritaet == 2) || (this.Paritaet == 4))) || (this.Paritaet == -4)) && ((this.AnzahlGesetzterFelder != 0x48) || ((this.Paritaet != 2) && (this.Paritaet != -2))))
                    {
                        this.btnStart.BackColor = Color.Green;
                    }
                    else
                    {
                        this.btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Reached when the new count is not in the allowed list.
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
                // Parity label check is repeated on the final totals.
                if (((((this.Paritaet == 0) || (this.Paritaet == -2)) || ((this.Paritaet == 2) || (this.Paritaet == 4))) || (this.Paritaet == -4)) && ((this.AnzahlGesetzterFelder != 0x48) || ((this.Paritaet != 2) && (this.Paritaet != -2))))
                {
                    this.lblParitaet.ForeColor = Color.Green;
                }
                else
                {
                    this.lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }
		
        /// <summary>
        /// Toggles Spielfeld[0x74]. Setting it adds +1 to Paritaet.
        /// </summary>
        private void button117_Click(object sender, EventArgs e)
        {
            // Runs on every click of this cell before the colour test.
            this.clear2();
            // Any non-White colour is treated as set and leads to the unset branch.
            if (this.button117.BackColor == Color.White)
            {
                this.button117.BackColor = Color.DimGray;
                this.AnzahlGesetzterFelder++;
                // Positive step. Example: Paritaet 3 becomes 4, the upper end of the accepted
                // range.
                this.Paritaet++;
                // 0x74 is 116, the index for button117.
                this.Spielfeld[0x74] = true;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                this.lblParitaet.Text = this.Paritaet.ToString();
                // Example: count goes from 59 to 60, which is a multiple of six in range.
                if (((((((this.AnzahlGesetzterFelder == 0x48) || (this.AnzahlGesetzterFelder == 0x42)) || ((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 0x36))) || (((this.AnzahlGesetzterFelder == 0x30) || (this.AnzahlGesetzterFelder == 0x2a)) || ((this.AnzahlGesetzterFelder == 0x24) || (this.AnzahlGesetzterFelder == 0x1e)))) || ((this.AnzahlGesetzterFelder == 0x18) || (this.AnzahlGesetzterFelder == 0x12))) || (this.AnzahlGesetzterFelder == 12)))
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    // With count 60 and Paritaet 4, both checks pass and btnStart turns green. At
                    // 72, a value of 4 would also pass.
                    if (((((this.Paritaet == 0) || (this.Paritaet == -2)) || ((this.Paritaet == 2) || (this.Paritaet == 4))) || (this.Paritaet == -4)) && ((this.AnzahlGesetzterFelder != 0x48) || ((this.Paritaet != 2) && (this.Paritaet != -2))))
                    {
                        this.btnStart.BackColor = Color.Green;
                    }
                    else
                    {
                        this.btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // A failed count makes btnStart DarkRed before parity is even considered.
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
                // Parity label is green only on -4, -2, 0, 2 or 4, minus ±2 at count 72.
                if (((((this.Paritaet == 0) || (this.Paritaet == -2)) || ((this.Paritaet == 2) || (this.Paritaet == 4))) || (this.Paritaet == -4)) && ((this.AnzahlGesetzterFelder != 0x48) || ((this.Paritaet != 2) && (this.Paritaet != -2))))
                {
                    this.lblParitaet.ForeColor = Color.Green;
                }
                else
                {
                    this.lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else
            {
                // Unset branch for this cell.
                this.button117.BackColor = Color.White;
                this.AnzahlGesetzterFelder--;
                // Removes the +1 added when this cell was set.
                this.Paritaet--;
                // Clears index 116.
                this.Spielfeld[0x74] = false;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                this.lblParitaet.Text = this.Paritaet.ToString();
                // Example: count goes from 31 down to 30 (0x1e), which passes.
                if (((((((this.AnzahlGesetzterFelder == 0x48) || (this.AnzahlGesetzterFelder == 0x42)) || ((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 0x36))) || (((this.AnzahlGesetzterFelder == 0x30) || (this.AnzahlGesetzterFelder == 0x2a)) || ((this.AnzahlGesetzterFelder == 0x24) || (this.AnzahlGesetzterFelder == 0x1e)))) || ((this.AnzahlGesetzterFelder == 0x18) || (this.AnzahlGesetzterFelder == 0x12))) || (this.AnzahlGesetzterFelder == 12)))
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    // Example: Paritaet 3 goes to 2 at count 30, so btnStart turns green.
                    if (((((this.Paritaet == 0) || (this.Paritaet == -2)) || ((this.Paritaet == 2) || (this.Paritaet == 4))) || (this.Paritaet == -4)) && ((this.AnzahlGesetzterFelder != 0x48) || ((this.Paritaet != 2) && (this.Paritaet != -2))))
                    {
                        this.btnStart.BackColor = Color.Green;
                    }
                    else
                    {
                        this.btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Count label and btnStart share DarkRed whenever the count is outside the
                    // list.
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
                // Parity label result does not depend on the count check except for the 72 rule.
                if (((((this.Paritaet == 0) || (this.Paritaet == -2)) || ((this.Paritaet == 2) || (this.Paritaet == 4))) || (this.Paritaet == -4)) && ((this.AnzahlGesetzterFelder != 0x48) || ((this.Paritaet != 2) && (this.Paritaet != -2))))
                {
                    this.lblParitaet.ForeColor = Color.Green;
                }
                else
                {
                    this.lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }
		
        /// <summary>
        /// Toggles Spielfeld[0x75]. Setting it lowers Paritaet by one.
        /// </summary>
        private void button118_Click(object sender, EventArgs e)
        {
            // Called before the colour test and before any counter update.
            this.clear2();
            // The branch choice comes from the button colour, not from Spielfeld.
            if (this.button118.BackColor == Color.White)
            {
                this.button118.BackColor = Color.DimGray;
                this.AnzahlGesetzterFelder++;
                // Negative step. Example: Paritaet 1 becomes 0.
                this.Paritaet--;
                // 0x75 is 117, the index for button118.
                this.Spielfeld[0x75] = true;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                this.lblParitaet.Text = this.Paritaet.ToString();
                // Example: count goes from 5 to 6. The value 6 is not in the list, so this check
                // fails.
                if (((((((this.AnzahlGesetzterFelder == 0x48) || (this.AnzahlGesetzterFelder == 0x42)) || ((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 0x36))) || (((this.AnzahlGesetzterFelder == 0x30) || (this.AnzahlGesetzterFelder == 0x2a)) || ((this.AnzahlGesetzterFelder == 0x24) || (this.AnzahlGesetzterFelder == 0x1e)))) || ((this.AnzahlGesetzterFelder == 0x18) || (this.AnzahlGesetzterFelder == 0x12))) || (this.AnzahlGesetzterFelder == 12)))
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    // Reached only when the count passed. In the example above it is skipped and
                    // btnStart goes DarkRed in the else branch.
                    if (((((this.Paritaet == 0) || (this.Paritaet == -2)) || ((this.Paritaet == 2) || (this.Paritaet == 4))) || (this.Paritaet == -4)) && ((this.AnzahlGesetzterFelder != 0x48) || ((this.Paritaet != 2) && (this.Paritaet != -2))))
                    {
                        this.btnStart.BackColor = Color.Green;
                    }
                    else
                    {
                        this.btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // In the count 6 example, this is where btnStart turns DarkRed even though the
                    // parity is 0.
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
                // In the same example, Paritaet 0 passes, so lblParitaet turns green while
                // btnStart stays DarkRed.
                if (((((this.Paritaet == 0) || (this.Paritaet == -2)) || ((this.Paritaet == 2) || (this.Paritaet == 4))) || (this.Paritaet == -4)) && ((this.AnzahlGesetzterFelder != 0x48) || ((this.Paritaet != 2) && (this.Paritaet != -2))))
                {
                    this.lblParitaet.ForeColor = Color.Green;
                }
                else
                {
                    this.lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else
            {
                // Unset branch for this cell.
                this.button118.BackColor = Color.White;
                this.AnzahlGesetzterFelder--;
                // Raises Paritaet by one to undo the -1 from setting this cell.
                this.Paritaet++;
                // Clears index 117.
                this.Spielfeld[0x75] = false;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                this.lblParitaet.Text = this.Paritaet.ToString();
                // Example: count goes from 43 down to 42 (0x2a), which passes.
                if (((((((this.AnzahlGesetzterFelder == 0x48) || (this.AnzahlGesetzterFelder == 0x42)) || ((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 0x36))) || (((this.AnzahlGesetzterFelder == 0x30) || (this.AnzahlGesetzterFelder == 0x2a)) || ((this.AnzahlGesetzterFelder == 0x24) || (this.AnzahlGesetzterFelder == 0x1e)))) || ((this.AnzahlGesetzterFelder == 0x18) || (this.AnzahlGesetzterFelder == 0x12))) || (this.AnzahlGesetzterFelder == 12)))
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    // Example: Paritaet -3 goes to -2 at count 42, so btnStart turns green.
                    if (((((this.Paritaet == 0) || (this.Paritaet == -2)) || ((this.Paritaet == 2) || (this.Paritaet == 4))) || (this.Paritaet == -4)) && ((this.AnzahlGesetzterFelder != 0x48) || ((this.Paritaet != 2) && (this.Paritaet != -2))))
                    {
                        this.btnStart.BackColor = Color.Green;
                    }
                    else
                    {
                        this.btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Counts that are not multiples of six, or that fall outside 12 to 72, end
                    // here.
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
                // Parity label is judged on the values after the decrement.
                if (((((this.Paritaet == 0) || (this.Paritaet == -2)) || ((this.Paritaet == 2) || (this.Paritaet == 4))) || (this.Paritaet == -4)) && ((this.AnzahlGesetzterFelder != 0x48) || ((this.Paritaet != 2) && (this.Paritaet != -2))))
                {
                    this.lblParitaet.ForeColor = Color.Green;
                }
                else
                {
                    this.lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }
		
        /// <summary>
        /// Toggles Spielfeld[0x76]. Setting it adds +1 to Paritaet.
        /// </summary>
        private void button119_Click(object sender, EventArgs e)
        {
            // Called first on both branches.
            this.clear2();
            // White means the cell is unset before this click.
            if (this.button119.BackColor == Color.White)
            {
                this.button119.BackColor = Color.DimGray;
                this.AnzahlGesetzterFelder++;
                // Positive step on set.
                this.Paritaet++;
                // 0x76 is 118, the index for button119.
                this.Spielfeld[0x76] = true;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                this.lblParitaet.Text = this.Paritaet.ToString();
                // Example: count goes from 72 to 73. Nothing above 72 is listed, so the check
                // fails.
                if (((((((this.AnzahlGesetzterFelder == 0x48) || (this.AnzahlGesetzterFelder == 0x42)) || ((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 0x36))) || (((this.AnzahlGesetzterFelder == 0x30) || (this.AnzahlGesetzterFelder == 0x2a)) || ((this.AnzahlGesetzterFelder == 0x24) || (this.AnzahlGesetzterFelder == 0x1e)))) || ((this.AnzahlGesetzterFelder == 0x18) || (this.AnzahlGesetzterFelder == 0x12))) || (this.AnzahlGesetzterFelder == 12)))
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    // Example: count goes from 53 to 54 (0x36) with Paritaet -3 to -2, so btnStart
                    // turns green.
                    if (((((this.Paritaet == 0) || (this.Paritaet == -2)) || ((this.Paritaet == 2) || (this.Paritaet == 4))) || (this.Paritaet == -4)) && ((this.AnzahlGesetzterFelder != 0x48) || ((this.Paritaet != 2) && (this.Paritaet != -2))))
                    {
                        this.btnStart.BackColor = Color.Green;
                    }
                    else
                    {
                        this.btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // In the count 73 example, btnStart and the count label turn DarkRed here.
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
                // In the count 73 example, this still evaluates parity, so the parity label can
                // stay green.
                if (((((this.Paritaet == 0) || (this.Paritaet == -2)) || ((this.Paritaet == 2) || (this.Paritaet == 4))) || (this.Paritaet == -4)) && ((this.AnzahlGesetzterFelder != 0x48) || ((this.Paritaet != 2) && (this.Paritaet != -2))))
                {
                    this.lblParitaet.ForeColor = Color.Green;
                }
                else
                {
                    this.lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else
            {
                // Unset branch for this cell.
                this.button119.BackColor = Color.White;
                this.AnzahlGesetzterFelder--;
                // Takes back the +1 from setting this cell.
                this.Paritaet--;
                // Clears index 118.
                this.Spielfeld[0x76] = false;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                this.lblParitaet.Text = this.Paritaet.ToString();
                // Example: count goes from 37 down to 36 (0x24), which passes.
                if (((((((this.AnzahlGesetzterFelder == 0x48) || (this.AnzahlGesetzterFelder == 0x42)) || ((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 0x36))) || (((this.AnzahlGesetzterFelder == 0x30) || (this.AnzahlGesetzterFelder == 0x2a)) || ((this.AnzahlGesetzterFelder == 0x24) || (this.AnzahlGesetzterFelder == 0x1e)))) || ((this.AnzahlGesetzterFelder == 0x18) || (this.AnzahlGesetzterFelder == 0x12))) || (this.AnzahlGesetzterFelder == 12)))
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    // Example: Paritaet 5 goes to 4 at count 36, so btnStart turns green.
                    if (((((this.Paritaet == 0) || (this.Paritaet == -2)) || ((this.Paritaet == 2) || (this.Paritaet == 4))) || (this.Paritaet == -4)) && ((this.AnzahlGesetzterFelder != 0x48) || ((this.Paritaet != 2) && (this.Paritaet != -2))))
                    {
                        this.btnStart.BackColor = Color.Green;
                    }
                    else
                    {
                        this.btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Reached whenever the decremented count is not an allowed value.
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
                // Parity label colour is recomputed after the count branch, on the same totals.
                if (((((this.Paritaet == 0) || (this.Paritaet == -2)) || ((this.Paritaet == 2) || (this.Paritaet == 4))) || (this.Paritaet == -4)) && ((this.AnzahlGesetzterFelder != 0x48) || ((this.Paritaet != 2) && (this.Paritaet != -2))))
                {
                    this.lblParitaet.ForeColor = Color.Green;
                }
                else
                {
                    this.lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }
		
        /// <summary>
        /// Toggles Spielfeld[0x77], the last index in this group. Setting it lowers Paritaet by
        /// one.
        /// </summary>
        private void button120_Click(object sender, EventArgs e)
        {
            // Runs before the colour test, as in the other seven handlers.
            this.clear2();
            // The button colour decides the branch. Spielfeld is only written, never read, here.
            if (this.button120.BackColor == Color.White)
            {
                this.button120.BackColor = Color.DimGray;
                this.AnzahlGesetzterFelder++;
                // Negative step. Example: Paritaet 3 becomes 2.
                this.Paritaet--;
                // 0x77 is 119, the index for button120.
                this.Spielfeld[0x77] = true;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                this.lblParitaet.Text = this.Paritaet.ToString();
                // Example: count goes from 71 to 72 (0x48), which passes.
                if (((((((this.AnzahlGesetzterFelder == 0x48) || (this.AnzahlGesetzterFelder == 0x42)) || ((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 0x36))) || (((this.AnzahlGesetzterFelder == 0x30) || (this.AnzahlGesetzterFelder == 0x2a)) || ((this.AnzahlGesetzterFelder == 0x24) || (this.AnzahlGesetzterFelder == 0x1e)))) || ((this.AnzahlGesetzterFelder == 0x18) || (this.AnzahlGesetzterFelder == 0x12))) || (this.AnzahlGesetzterFelder == 12)))
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    // Example: count 72 with Paritaet 2 is rejected by the 72 rule, so btnStart
                    // turns DarkRed. Paritaet 0 or ±4 would make it green.
                    if (((((this.Paritaet == 0) || (this.Paritaet == -2)) || ((this.Paritaet == 2) || (this.Paritaet == 4))) || (this.Paritaet == -4)) && ((this.AnzahlGesetzterFelder != 0x48) || ((this.Paritaet != 2) && (this.Paritaet != -2))))
                    {
                        this.btnStart.BackColor = Color.Green;
                    }
                    else
                    {
                        this.btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // An invalid count gives DarkRed for both the count label and btnStart.
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
                // In the count 72, Paritaet 2 example, this also gives DarkRed for lblParitaet.
                if (((((this.Paritaet == 0) || (this.Paritaet == -2)) || ((this.Paritaet == 2) || (this.Paritaet == 4))) || (this.Paritaet == -4)) && ((this.AnzahlGesetzterFelder != 0x48) || ((this.Paritaet != 2) && (this.Paritaet != -2))))
                {
                    this.lblParitaet.ForeColor = Color.Green;
                }
                else
                {
                    this.lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else
            {
                // Unset branch for this cell.
                this.button120.BackColor = Color.White;
                this.AnzahlGesetzterFelder--;
                // Raises Paritaet to undo the -1 applied when this cell was set.
                this.Paritaet++;
                // Clears index 119.
                this.Spielfeld[0x77] = false;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                this.lblParitaet.Text = this.Paritaet.ToString();
                // Example: count goes from 1 down to 0. Zero is not listed, so this fails.
                if (((((((this.AnzahlGesetzterFelder == 0x48) || (this.AnzahlGesetzterFelder == 0x42)) || ((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 0x36))) || (((this.AnzahlGesetzterFelder == 0x30) || (this.AnzahlGesetzterFelder == 0x2a)) || ((this.AnzahlGesetzterFelder == 0x24) || (this.AnzahlGesetzterFelder == 0x1e)))) || ((this.AnzahlGesetzterFelder == 0x18) || (this.AnzahlGesetzterFelder == 0x12))) || (this.AnzahlGesetzterFelder == 12)))
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    // Example: count goes from 13 down to 12 with Paritaet -1 to 0, so btnStart
                    // turns green.
                    if (((((this.Paritaet == 0) || (this.Paritaet == -2)) || ((this.Paritaet == 2) || (this.Paritaet == 4))) || (this.Paritaet == -4)) && ((this.AnzahlGesetzterFelder != 0x48) || ((this.Paritaet != 2) && (this.Paritaet != -2))))
                    {
                        this.btnStart.BackColor = Color.Green;
                    }
                    else
                    {
                        this.btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // In the count 0 example, btnStart and the count label turn DarkRed here.
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
                // In the count 0 example with Paritaet 0, the parity label still turns green.
                if (((((this.Paritaet == 0) || (this.Paritaet == -2)) || ((this.Paritaet == 2) || (this.Paritaet == 4))) || (this.Paritaet == -4)) && ((this.AnzahlGesetzterFelder != 0x48) || ((this.Paritaet != 2) && (this.Paritaet != -2))))
                {
                    this.lblParitaet.ForeColor = Color.Green;
                }
                else
                {
                    this.lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }
    }
}
