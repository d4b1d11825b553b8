/*
 * Handles clicks on eleven grid buttons, button231 to button241, each of which toggles one cell of
 * the Spielfeld array between set and unset. A click only takes effect while LoesenIstFertig is
 * true. It then calls clear2, flips the button between White and DarkGray, moves
 * AnzahlGesetzterFelder up or down by one, writes the matching Spielfeld entry (the button number
 * minus one) and shows the new count in lbl_gesetzte_Felder. The count is then tested against
 * every multiple of 12 from 24 to 216. A match colours the label text and btnloesung Green, and
 * any other count colours both DarkRed. Every handler changes the colour, the counter and the
 * array entry in the same step, so one click always moves all three together.
 */
namespace Pentakubus
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    public partial class Form1 : Form
    {
        /// <summary>
        /// Toggles Spielfeld cell 230 through button231. Here, as in every handler below, the array
        /// index is the button number minus one.
        /// </summary>
        private void button231_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false, the click is ignored entirely: no colour, counter,
            // array or label changes, and clear2 is not called.
            if (LoesenIstFertig)
            {
                // clear2 runs before the toggle on every accepted click, whichever direction the
                // toggle then takes.
                clear2();
                // White is the only colour read as unset. Any other BackColor, DarkGray included,
                // sends the click to the unset branch further down.
                if (button231.BackColor == Color.White)
                {
                    button231.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // 0xe6 is 230, one below the button number 231.
                    Spielfeld[0xe6] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The seventeen literals are 216, 204, 192, 180, 168, 156, 144, 132, 120, 108,
                    // 96, 84, 72, 60, 48, 36 and 24, which is every multiple of 12 from 24 to 216.
                    // For example, 23 set cells plus this click gives 24 and turns both controls
                    // Green, while 25, 12 or 228 match nothing and give DarkRed.
                    if (((((((((((((((((AnzahlGesetzterFelder == 0xd8) || (AnzahlGesetzterFelder == 0xcc)) || (AnzahlGesetzterFelder == 0xc0)) || (AnzahlGesetzterFelder == 180)) || (AnzahlGesetzterFelder == 0xa8)) || (AnzahlGesetzterFelder == 0x9c)) || (AnzahlGesetzterFelder == 0x90)) || (AnzahlGesetzterFelder == 0x84)) || (AnzahlGesetzterFelder == 120)) || (AnzahlGesetzterFelder == 0x6c)) || (AnzahlGesetzterFelder == 0x60)) || (AnzahlGesetzterFelder == 0x54)) || (AnzahlGesetzterFelder == 72)) || (AnzahlGesetzterFelder == 60)) || (AnzahlGesetzterFelder == 0x30)) || (AnzahlGesetzterFelder == 0x24)) || (AnzahlGesetzterFelder == 0x18))
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                        // This return keeps the click from falling through into the unset branch,
                        // which would turn the button White again and undo the increment in the
                        // same click.
                        return;
                    }
                    lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                    btnloesung.BackColor = Color.DarkRed;
                    // Plays the same role for the DarkRed outcome: without it, execution would
                    // reach the unset code and reverse the toggle.
                    return;
                }
                // Unset branch, reached when the button was not White; the cell is cleared and the
                // count drops by one.
                button231.BackColor = Color.White;
                // The decrement has no lower bound. A count of 0 would become -1, which matches no
                // listed value and shows DarkRed.
                AnzahlGesetzterFelder--;
                Spielfeld[0xe6] = false;
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                // Same membership test after the decrement. Clearing one cell from 25 leaves 24
                // and shows Green, and clearing one from 24 leaves 23 and shows DarkRed.
                if (((((((((((((((((AnzahlGesetzterFelder == 0xd8) || (AnzahlGesetzterFelder == 0xcc)) || (AnzahlGesetzterFelder == 0xc0)) || (AnzahlGesetzterFelder == 180)) || (AnzahlGesetzterFelder == 0xa8)) || (AnzahlGesetzterFelder == 0x9c)) || (AnzahlGesetzterFelder == 0x90)) || (AnzahlGesetzterFelder == 0x84)) || (AnzahlGesetzterFelder == 120)) || (AnzahlGesetzterFelder == 0x6c)) || (AnzahlGesetzterFelder == 0x60)) || (AnzahlGesetzterFelder == 0x54)) || (AnzahlGesetzterFelder == 72)) || (AnzahlGesetzterFelder == 60)) || (AnzahlGesetzterFelder == 0x30)) || (AnzahlGesetzterFelder == 0x24)) || (AnzahlGesetzterFelder == 0x18))
                {
                    lbl_gesetzte_Felder.ForeColor = Color.Green;
                    btnloesung.BackColor = Color.Green;
                    // Skips the DarkRed lines so a matching count keeps its Green colours.
                    return;
                }
                lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                btnloesung.BackColor = Color.DarkRed;
            }
        }

        /// <summary>
        /// Same toggle as button231_Click, for button232 and Spielfeld entry 0xe7, which is 231.
        /// </summary>
        private void button232_Click(object sender, EventArgs e)
        {
            // When LoesenIstFertig is false, nothing on the form changes.
            if (LoesenIstFertig)
            {
                clear2();
                if (button232.BackColor == Color.White)
                {
                    button232.BackColor = Color.DarkGray;
                    // The counter moves in the same step as the colour and the array entry, so the
                    // number shown below changes by exactly one per toggle.
                    AnzahlGesetzterFelder++;
                    Spielfeld[0xe7] = true;
                    // The label text is written before the colour test, so the new number appears
                    // whether the count then shows Green or DarkRed.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // A count of 36, which is 3 times 12, passes. 35 and 37 fail and give DarkRed.
                    if (((((((((((((((((AnzahlGesetzterFelder == 0xd8) || (AnzahlGesetzterFelder == 0xcc)) || (AnzahlGesetzterFelder == 0xc0)) || (AnzahlGesetzterFelder == 180)) || (AnzahlGesetzterFelder == 0xa8)) || (AnzahlGesetzterFelder == 0x9c)) || (AnzahlGesetzterFelder == 0x90)) || (AnzahlGesetzterFelder == 0x84)) || (AnzahlGesetzterFelder == 120)) || (AnzahlGesetzterFelder == 0x6c)) || (AnzahlGesetzterFelder == 0x60)) || (AnzahlGesetzterFelder == 0x54)) || (AnzahlGesetzterFelder == 72)) || (AnzahlGesetzterFelder == 60)) || (AnzahlGesetzterFelder == 0x30)) || (AnzahlGesetzterFelder == 0x24)) || (AnzahlGesetzterFelder == 0x18))
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                        // Ends the set path here; falling through would run the unset code on the
                        // same click.
                        return;
                    }
                    lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                    btnloesung.BackColor = Color.DarkRed;
                    return;
                }
                // A button of any colour other than White is reset to White here.
                button232.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Writing false to entry 231 mirrors the true written above, so a set followed by
                // an unset leaves the array and the counter as they were.
                Spielfeld[0xe7] = false;
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                // After the decrement, 48 would pass (4 times 12) and 47 would not.
                if (((((((((((((((((AnzahlGesetzterFelder == 0xd8) || (AnzahlGesetzterFelder == 0xcc)) || (AnzahlGesetzterFelder == 0xc0)) || (AnzahlGesetzterFelder == 180)) || (AnzahlGesetzterFelder == 0xa8)) || (AnzahlGesetzterFelder == 0x9c)) || (AnzahlGesetzterFelder == 0x90)) || (AnzahlGesetzterFelder == 0x84)) || (AnzahlGesetzterFelder == 120)) || (AnzahlGesetzterFelder == 0x6c)) || (AnzahlGesetzterFelder == 0x60)) || (AnzahlGesetzterFelder == 0x54)) || (AnzahlGesetzterFelder == 72)) || (AnzahlGesetzterFelder == 60)) || (AnzahlGesetzterFelder == 0x30)) || (AnzahlGesetzterFelder == 0x24)) || (AnzahlGesetzterFelder == 0x18))
                {
                    lbl_gesetzte_Felder.ForeColor = Color.Green;
                    btnloesung.BackColor = Color.Green;
                    // Prevents the Green result from being overwritten by the DarkRed assignments
                    // that follow.
                    return;
                }
                lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                btnloesung.BackColor = Color.DarkRed;
            }
        }

        /// <summary>
        /// Toggle handler for button233, bound to Spielfeld[0xe8], index 232.
        /// </summary>
        private void button233_Click(object sender, EventArgs e)
        {
            // Clicks outside the LoesenIstFertig state are dropped without calling clear2.
            if (LoesenIstFertig)
            {
                clear2();
                // The branch is chosen from the button's current BackColor alone, not from
                // Spielfeld[232]. The colour is therefore what decides set or unset.
                if (button233.BackColor == Color.White)
                {
                    button233.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // 0xe8 is 232, one below 233.
                    Spielfeld[0xe8] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Only exact multiples of 12 between 24 and 216 match. 60 passes, while 6 or
                    // 66 do not.
                    if (((((((((((((((((AnzahlGesetzterFelder == 0xd8) || (AnzahlGesetzterFelder == 0xcc)) || (AnzahlGesetzterFelder == 0xc0)) || (AnzahlGesetzterFelder == 180)) || (AnzahlGesetzterFelder == 0xa8)) || (AnzahlGesetzterFelder == 0x9c)) || (AnzahlGesetzterFelder == 0x90)) || (AnzahlGesetzterFelder == 0x84)) || (AnzahlGesetzterFelder == 120)) || (AnzahlGesetzterFelder == 0x6c)) || (AnzahlGesetzterFelder == 0x60)) || (AnzahlGesetzterFelder == 0x54)) || (AnzahlGesetzterFelder == 72)) || (AnzahlGesetzterFelder == 60)) || (AnzahlGesetzterFelder == 0x30)) || (AnzahlGesetzterFelder == 0x24)) || (AnzahlGesetzterFelder == 0x18))
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                        // Leaves the handler so the set is not undone by the unset branch.
                        return;
                    }
                    lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                    btnloesung.BackColor = Color.DarkRed;
                    return;
                }
                // Reached only when button233 was not White.
                button233.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Clears index 232, the same entry the set branch wrote.
                Spielfeld[0xe8] = false;
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                // If the decrement takes 61 down to 60, the test passes and both controls turn
                // Green.
                if (((((((((((((((((AnzahlGesetzterFelder == 0xd8) || (AnzahlGesetzterFelder == 0xcc)) || (AnzahlGesetzterFelder == 0xc0)) || (AnzahlGesetzterFelder == 180)) || (AnzahlGesetzterFelder == 0xa8)) || (AnzahlGesetzterFelder == 0x9c)) || (AnzahlGesetzterFelder == 0x90)) || (AnzahlGesetzterFelder == 0x84)) || (AnzahlGesetzterFelder == 120)) || (AnzahlGesetzterFelder == 0x6c)) || (AnzahlGesetzterFelder == 0x60)) || (AnzahlGesetzterFelder == 0x54)) || (AnzahlGesetzterFelder == 72)) || (AnzahlGesetzterFelder == 60)) || (AnzahlGesetzterFelder == 0x30)) || (AnzahlGesetzterFelder == 0x24)) || (AnzahlGesetzterFelder == 0x18))
                {
                    lbl_gesetzte_Felder.ForeColor = Color.Green;
                    btnloesung.BackColor = Color.Green;
                    return;
                }
                lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                btnloesung.BackColor = Color.DarkRed;
            }
        }

        /// <summary>
        /// Toggle handler for button234, bound to Spielfeld[0xe9], index 233.
        /// </summary>
        private void button234_Click(object sender, EventArgs e)
        {
            // Guarded by LoesenIstFertig like every other cell handler here.
            if (LoesenIstFertig)
            {
                clear2();
                if (button234.BackColor == Color.White)
                {
                    button234.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // 0xe9 is 233.
                    Spielfeld[0xe9] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // For example, 71 set cells plus this click gives 72 (6 times 12) and a Green
                    // result.
                    if (((((((((((((((((AnzahlGesetzterFelder == 0xd8) || (AnzahlGesetzterFelder == 0xcc)) || (AnzahlGesetzterFelder == 0xc0)) || (AnzahlGesetzterFelder == 180)) || (AnzahlGesetzterFelder == 0xa8)) || (AnzahlGesetzterFelder == 0x9c)) || (AnzahlGesetzterFelder == 0x90)) || (AnzahlGesetzterFelder == 0x84)) || (AnzahlGesetzterFelder == 120)) || (AnzahlGesetzterFelder == 0x6c)) || (AnzahlGesetzterFelder == 0x60)) || (AnzahlGesetzterFelder == 0x54)) || (AnzahlGesetzterFelder == 72)) || (AnzahlGesetzterFelder == 60)) || (AnzahlGesetzterFelder == 0x30)) || (AnzahlGesetzterFelder == 0x24)) || (AnzahlGesetzterFelder == 0x18))
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                        // Exits before the DarkRed lines and before the unset branch.
                        return;
                    }
                    lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                    btnloesung.BackColor = Color.DarkRed;
                    // Exits so execution does not reach the unset branch and flip the button
                    // straight back to White.
                    return;
                }
                button234.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Entry 233 is cleared together with the colour and the counter, keeping the three
                // in step.
                Spielfeld[0xe9] = false;
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                // Going down from 85 to 84 (7 times 12) gives Green; going down from 84 to 83
                // gives DarkRed.
                if (((((((((((((((((AnzahlGesetzterFelder == 0xd8) || (AnzahlGesetzterFelder == 0xcc)) || (AnzahlGesetzterFelder == 0xc0)) || (AnzahlGesetzterFelder == 180)) || (AnzahlGesetzterFelder == 0xa8)) || (AnzahlGesetzterFelder == 0x9c)) || (AnzahlGesetzterFelder == 0x90)) || (AnzahlGesetzterFelder == 0x84)) || (AnzahlGesetzterFelder == 120)) || (AnzahlGesetzterFelder == 0x6c)) || (AnzahlGesetzterFelder == 0x60)) || (AnzahlGesetzterFelder == 0x54)) || (AnzahlGesetzterFelder == 72)) || (AnzahlGesetzterFelder == 60)) || (AnzahlGesetzterFelder == 0x30)) || (AnzahlGesetzterFelder == 0x24)) || (AnzahlGesetzterFelder == 0x18))
                {
                    lbl_gesetzte_Felder.ForeColor = Color.Green;
                    btnloesung.BackColor = Color.Green;
                    return;
                }
                lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                btnloesung.BackColor = Color.DarkRed;
            }
        }

        /// <summary>
        /// Toggle handler for button235, bound to Spielfeld[0xea], index 234.
        /// </summary>
        private void button235_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // clear2 is called before the colour is read, so the branch taken reflects the
                // colour after clear2 has run.
                clear2();
                if (button235.BackColor == Color.White)
                {
                    button235.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // 0xea is 234.
                    Spielfeld[0xea] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // 96 is 8 times 12 and passes, while 95 and 97 fail.
                    if (((((((((((((((((AnzahlGesetzterFelder == 0xd8) || (AnzahlGesetzterFelder == 0xcc)) || (AnzahlGesetzterFelder == 0xc0)) || (AnzahlGesetzterFelder == 180)) || (AnzahlGesetzterFelder == 0xa8)) || (AnzahlGesetzterFelder == 0x9c)) || (AnzahlGesetzterFelder == 0x90)) || (AnzahlGesetzterFelder == 0x84)) || (AnzahlGesetzterFelder == 120)) || (AnzahlGesetzterFelder == 0x6c)) || (AnzahlGesetzterFelder == 0x60)) || (AnzahlGesetzterFelder == 0x54)) || (AnzahlGesetzterFelder == 72)) || (AnzahlGesetzterFelder == 60)) || (AnzahlGesetzterFelder == 0x30)) || (AnzahlGesetzterFelder == 0x24)) || (AnzahlGesetzterFelder == 0x18))
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                        // Returns with Green set; the DarkRed lines run only when the test fails.
                        return;
                    }
                    lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                    btnloesung.BackColor = Color.DarkRed;
                    return;
                }
                button235.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Clears index 234, the cell written as true in the set branch.
                Spielfeld[0xea] = false;
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                // Going down from 109 to 108 (9 times 12) gives Green.
                if (((((((((((((((((AnzahlGesetzterFelder == 0xd8) || (AnzahlGesetzterFelder == 0xcc)) || (AnzahlGesetzterFelder == 0xc0)) || (AnzahlGesetzterFelder == 180)) || (AnzahlGesetzterFelder == 0xa8)) || (AnzahlGesetzterFelder == 0x9c)) || (AnzahlGesetzterFelder == 0x90)) || (AnzahlGesetzterFelder == 0x84)) || (AnzahlGesetzterFelder == 120)) || (AnzahlGesetzterFelder == 0x6c)) || (AnzahlGesetzterFelder == 0x60)) || (AnzahlGesetzterFelder == 0x54)) || (AnzahlGesetzterFelder == 72)) || (AnzahlGesetzterFelder == 60)) || (AnzahlGesetzterFelder == 0x30)) || (AnzahlGesetzterFelder == 0x24)) || (AnzahlGesetzterFelder == 0x18))
                {
                    lbl_gesetzte_Felder.ForeColor = Color.Green;
                    btnloesung.BackColor = Color.Green;
                    return;
                }
                lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                btnloesung.BackColor = Color.DarkRed;
            }
        }

        /// <summary>
        /// Toggle handler for button236, bound to Spielfeld[0xeb], index 235.
        /// </summary>
        private void button236_Click(object sender, EventArgs e)
        {
            // A click while LoesenIstFertig is false leaves the colour, counter and array
            // untouched.
            if (LoesenIstFertig)
            {
                clear2();
                if (button236.BackColor == Color.White)
                {
                    button236.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // 0xeb is 235.
                    Spielfeld[0xeb] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // 120 is 10 times 12 and passes. The highest value in the list is 216, so any
                    // count of 217 or more shows DarkRed.
                    if (((((((((((((((((AnzahlGesetzterFelder == 0xd8) || (AnzahlGesetzterFelder == 0xcc)) || (AnzahlGesetzterFelder == 0xc0)) || (AnzahlGesetzterFelder == 180)) || (AnzahlGesetzterFelder == 0xa8)) || (AnzahlGesetzterFelder == 0x9c)) || (AnzahlGesetzterFelder == 0x90)) || (AnzahlGesetzterFelder == 0x84)) || (AnzahlGesetzterFelder == 120)) || (AnzahlGesetzterFelder == 0x6c)) || (AnzahlGesetzterFelder == 0x60)) || (AnzahlGesetzterFelder == 0x54)) || (AnzahlGesetzterFelder == 72)) || (AnzahlGesetzterFelder == 60)) || (AnzahlGesetzterFelder == 0x30)) || (AnzahlGesetzterFelder == 0x24)) || (AnzahlGesetzterFelder == 0x18))
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                        return;
                    }
                    lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                    btnloesung.BackColor = Color.DarkRed;
                    // Exits before the unset code below.
                    return;
                }
                // Any colour other than White lands here and is normalised to White.
                button236.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[0xeb] = false;
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                // 132 (11 times 12) would pass after the decrement, while 131 would not.
                if (((((((((((((((((AnzahlGesetzterFelder == 0xd8) || (AnzahlGesetzterFelder == 0xcc)) || (AnzahlGesetzterFelder == 0xc0)) || (AnzahlGesetzterFelder == 180)) || (AnzahlGesetzterFelder == 0xa8)) || (AnzahlGesetzterFelder == 0x9c)) || (AnzahlGesetzterFelder == 0x90)) || (AnzahlGesetzterFelder == 0x84)) || (AnzahlGesetzterFelder == 120)) || (AnzahlGesetzterFelder == 0x6c)) || (AnzahlGesetzterFelder == 0x60)) || (AnzahlGesetzterFelder == 0x54)) || (AnzahlGesetzterFelder == 72)) || (AnzahlGesetzterFelder == 60)) || (AnzahlGesetzterFelder == 0x30)) || (AnzahlGesetzterFelder == 0x24)) || (AnzahlGesetzterFelder == 0x18))
                {
                    lbl_gesetzte_Felder.ForeColor = Color.Green;
                    btnloesung.BackColor = Color.Green;
                    return;
                }
                lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                btnloesung.BackColor = Color.DarkRed;
            }
        }

        /// <summary>
        /// Toggle handler for button237, bound to Spielfeld[0xec], index 236.
        /// </summary>
        private void button237_Click(object sender, EventArgs e)
        {
            // Only clicks made while LoesenIstFertig is true change the board.
            if (LoesenIstFertig)
            {
                clear2();
                if (button237.BackColor == Color.White)
                {
                    button237.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // 0xec is 236.
                    Spielfeld[0xec] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // For example, going up from 143 to 144 (12 times 12) turns the label text and
                    // btnloesung Green.
                    if (((((((((((((((((AnzahlGesetzterFelder == 0xd8) || (AnzahlGesetzterFelder == 0xcc)) || (AnzahlGesetzterFelder == 0xc0)) || (AnzahlGesetzterFelder == 180)) || (AnzahlGesetzterFelder == 0xa8)) || (AnzahlGesetzterFelder == 0x9c)) || (AnzahlGesetzterFelder == 0x90)) || (AnzahlGesetzterFelder == 0x84)) || (AnzahlGesetzterFelder == 120)) || (AnzahlGesetzterFelder == 0x6c)) || (AnzahlGesetzterFelder == 0x60)) || (AnzahlGesetzterFelder == 0x54)) || (AnzahlGesetzterFelder == 72)) || (AnzahlGesetzterFelder == 60)) || (AnzahlGesetzterFelder == 0x30)) || (AnzahlGesetzterFelder == 0x24)) || (AnzahlGesetzterFelder == 0x18))
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                        // Returning here keeps the Green colours and skips the unset branch.
                        return;
                    }
                    lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                    btnloesung.BackColor = Color.DarkRed;
                    // Without this return, the unset branch would run and undo this click.
                    return;
                }
                button237.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Clears index 236 to match the White colour just set.
                Spielfeld[0xec] = false;
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                // Going down from 157 to 156 (13 times 12) gives Green, and going down from 156 to
                // 155 gives DarkRed.
                if (((((((((((((((((AnzahlGesetzterFelder == 0xd8) || (AnzahlGesetzterFelder == 0xcc)) || (AnzahlGesetzterFelder == 0xc0)) || (AnzahlGesetzterFelder == 180)) || (AnzahlGesetzterFelder == 0xa8)) || (AnzahlGesetzterFelder == 0x9c)) || (AnzahlGesetzterFelder == 0x90)) || (AnzahlGesetzterFelder == 0x84)) || (AnzahlGesetzterFelder == 120)) || (AnzahlGesetzterFelder == 0x6c)) || (AnzahlGesetzterFelder == 0x60)) || (AnzahlGesetzterFelder == 0x54)) || (AnzahlGesetzterFelder == 72)) || (AnzahlGesetzterFelder == 60)) || (AnzahlGesetzterFelder == 0x30)) || (AnzahlGesetzterFelder == 0x24)) || (AnzahlGesetzterFelder == 0x18))
                {
                    lbl_gesetzte_Felder.ForeColor = Color.Green;
                    btnloesung.BackColor = Color.Green;
                    return;
                }
                lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                btnloesung.BackColor = Color.DarkRed;
            }
        }

        /// <summary>
        /// Toggle handler for button238, bound to Spielfeld[0xed], index 237.
        /// </summary>
        private void button238_Click(object sender, EventArgs e)
        {
            // The LoesenIstFertig gate keeps this cell fixed while it is false.
            if (LoesenIstFertig)
            {
                clear2();
                if (button238.BackColor == Color.White)
                {
                    button238.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // 0xed is 237.
                    Spielfeld[0xed] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // 168 is 14 times 12 and matches. 12 itself is not in the list, so a count of
                    // 12 shows DarkRed.
                    if (((((((((((((((((AnzahlGesetzterFelder == 0xd8) || (AnzahlGesetzterFelder == 0xcc)) || (AnzahlGesetzterFelder == 0xc0)) || (AnzahlGesetzterFelder == 180)) || (AnzahlGesetzterFelder == 0xa8)) || (AnzahlGesetzterFelder == 0x9c)) || (AnzahlGesetzterFelder == 0x90)) || (AnzahlGesetzterFelder == 0x84)) || (AnzahlGesetzterFelder == 120)) || (AnzahlGesetzterFelder == 0x6c)) || (AnzahlGesetzterFelder == 0x60)) || (AnzahlGesetzterFelder == 0x54)) || (AnzahlGesetzterFelder == 72)) || (AnzahlGesetzterFelder == 60)) || (AnzahlGesetzterFelder == 0x30)) || (AnzahlGesetzterFelder == 0x24)) || (AnzahlGesetzterFelder == 0x18))
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                        return;
                    }
                    lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                    btnloesung.BackColor = Color.DarkRed;
                    // Ends the set path so the unset branch cannot reverse it.
                    return;
                }
                button238.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Resets index 237 together with the colour and the counter.
                Spielfeld[0xed] = false;
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                // 180 (15 times 12) would pass after the decrement; 179 would not.
                if (((((((((((((((((AnzahlGesetzterFelder == 0xd8) || (AnzahlGesetzterFelder == 0xcc)) || (AnzahlGesetzterFelder == 0xc0)) || (AnzahlGesetzterFelder == 180)) || (AnzahlGesetzterFelder == 0xa8)) || (AnzahlGesetzterFelder == 0x9c)) || (AnzahlGesetzterFelder == 0x90)) || (AnzahlGesetzterFelder == 0x84)) || (AnzahlGesetzterFelder == 120)) || (AnzahlGesetzterFelder == 0x6c)) || (AnzahlGesetzterFelder == 0x60)) || (AnzahlGesetzterFelder == 0x54)) || (AnzahlGesetzterFelder == 72)) || (AnzahlGesetzterFelder == 60)) || (AnzahlGesetzterFelder == 0x30)) || (AnzahlGesetzterFelder == 0x24)) || (AnzahlGesetzterFelder == 0x18))
                {
                    lbl_gesetzte_Felder.ForeColor = Color.Green;
                    btnloesung.BackColor = Color.Green;
                    return;
                }
                lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                btnloesung.BackColor = Color.DarkRed;
            }
        }

        /// <summary>
        /// Toggle handler for button239, bound to Spielfeld[0xee], index 238.
        /// </summary>
        private void button239_Click(object sender, EventArgs e)
        {
            // Nothing happens unless LoesenIstFertig is true.
            if (LoesenIstFertig)
            {
                clear2();
                if (button239.BackColor == Color.White)
                {
                    button239.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // 0xee is 238.
                    Spielfeld[0xee] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Going up from 191 to 192 (16 times 12) gives Green.
                    if (((((((((((((((((AnzahlGesetzterFelder == 0xd8) || (AnzahlGesetzterFelder == 0xcc)) || (AnzahlGesetzterFelder == 0xc0)) || (AnzahlGesetzterFelder == 180)) || (AnzahlGesetzterFelder == 0xa8)) || (AnzahlGesetzterFelder == 0x9c)) || (AnzahlGesetzterFelder == 0x90)) || (AnzahlGesetzterFelder == 0x84)) || (AnzahlGesetzterFelder == 120)) || (AnzahlGesetzterFelder == 0x6c)) || (AnzahlGesetzterFelder == 0x60)) || (AnzahlGesetzterFelder == 0x54)) || (AnzahlGesetzterFelder == 72)) || (AnzahlGesetzterFelder == 60)) || (AnzahlGesetzterFelder == 0x30)) || (AnzahlGesetzterFelder == 0x24)) || (AnzahlGesetzterFelder == 0x18))
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                        // Stops here so the DarkRed assignments do not replace Green.
                        return;
                    }
                    lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                    btnloesung.BackColor = Color.DarkRed;
                    // Exits to keep the new DarkGray state from being undone.
                    return;
                }
                button239.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Clears index 238, which this handler set as true.
                Spielfeld[0xee] = false;
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                // Going down from 205 to 204 (17 times 12) gives Green.
                if (((((((((((((((((AnzahlGesetzterFelder == 0xd8) || (AnzahlGesetzterFelder == 0xcc)) || (AnzahlGesetzterFelder == 0xc0)) || (AnzahlGesetzterFelder == 180)) || (AnzahlGesetzterFelder == 0xa8)) || (AnzahlGesetzterFelder == 0x9c)) || (AnzahlGesetzterFelder == 0x90)) || (AnzahlGesetzterFelder == 0x84)) || (AnzahlGesetzterFelder == 120)) || (AnzahlGesetzterFelder == 0x6c)) || (AnzahlGesetzterFelder == 0x60)) || (AnzahlGesetzterFelder == 0x54)) || (AnzahlGesetzterFelder == 72)) || (AnzahlGesetzterFelder == 60)) || (AnzahlGesetzterFelder == 0x30)) || (AnzahlGesetzterFelder == 0x24)) || (AnzahlGesetzterFelder == 0x18))
                {
                    lbl_gesetzte_Felder.ForeColor = Color.Green;
                    btnloesung.BackColor = Color.Green;
                    return;
                }
                lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                btnloesung.BackColor = Color.DarkRed;
            }
        }

        /// <summary>
        /// Toggle handler for button240, bound to Spielfeld[0xef], index 239.
        /// </summary>
        private void button240_Click(object sender, EventArgs e)
        {
            // Clicks made while LoesenIstFertig is false do not reach clear2 or the toggle.
            if (LoesenIstFertig)
            {
                clear2();
                if (button240.BackColor == Color.White)
                {
                    button240.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // 0xef is 239.
                    Spielfeld[0xef] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // 216 is 18 times 12 and the largest value tested. A count of 228 would
                    // already fail and show DarkRed.
                    if (((((((((((((((((AnzahlGesetzterFelder == 0xd8) || (AnzahlGesetzterFelder == 0xcc)) || (AnzahlGesetzterFelder == 0xc0)) || (AnzahlGesetzterFelder == 180)) || (AnzahlGesetzterFelder == 0xa8)) || (AnzahlGesetzterFelder == 0x9c)) || (AnzahlGesetzterFelder == 0x90)) || (AnzahlGesetzterFelder == 0x84)) || (AnzahlGesetzterFelder == 120)) || (AnzahlGesetzterFelder == 0x6c)) || (AnzahlGesetzterFelder == 0x60)) || (AnzahlGesetzterFelder == 0x54)) || (AnzahlGesetzterFelder == 72)) || (AnzahlGesetzterFelder == 60)) || (AnzahlGesetzterFelder == 0x30)) || (AnzahlGesetzterFelder == 0x24)) || (AnzahlGesetzterFelder == 0x18))
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                        return;
                    }
                    lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                    btnloesung.BackColor = Color.DarkRed;
                    // Leaves before the unset branch.
                    return;
                }
                button240.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Clears index 239 in step with the White colour.
                Spielfeld[0xef] = false;
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                // A count of 0 is not in the list, so clearing the last set cell shows DarkRed.
                if (((((((((((((((((AnzahlGesetzterFelder == 0xd8) || (AnzahlGesetzterFelder == 0xcc)) || (AnzahlGesetzterFelder == 0xc0)) || (AnzahlGesetzterFelder == 180)) || (AnzahlGesetzterFelder == 0xa8)) || (AnzahlGesetzterFelder == 0x9c)) || (AnzahlGesetzterFelder == 0x90)) || (AnzahlGesetzterFelder == 0x84)) || (AnzahlGesetzterFelder == 120)) || (AnzahlGesetzterFelder == 0x6c)) || (AnzahlGesetzterFelder == 0x60)) || (AnzahlGesetzterFelder == 0x54)) || (AnzahlGesetzterFelder == 72)) || (AnzahlGesetzterFelder == 60)) || (AnzahlGesetzterFelder == 0x30)) || (AnzahlGesetzterFelder == 0x24)) || (AnzahlGesetzterFelder == 0x18))
                {
                    lbl_gesetzte_Felder.ForeColor = Color.Green;
                    btnloesung.BackColor = Color.Green;
                    return;
                }
                lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                btnloesung.BackColor = Color.DarkRed;
            }
        }

        /// <summary>
        /// Toggle handler for button241, bound to Spielfeld index 240, written here in decimal.
        /// </summary>
        private void button241_Click(object sender, EventArgs e)
        {
            // Same LoesenIstFertig gate as the other handlers.
            if (LoesenIstFertig)
            {
                clear2();
                if (button241.BackColor == Color.White)
                {
                    button241.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // 240 is one below the button number 241, following the same offset as 0xe6
                    // through 0xef above.
                    Spielfeld[240] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Going up from 215 to 216 gives Green; going up from 216 to 217 gives
                    // DarkRed.
                    if (((((((((((((((((AnzahlGesetzterFelder == 0xd8) || (AnzahlGesetzterFelder == 0xcc)) || (AnzahlGesetzterFelder == 0xc0)) || (AnzahlGesetzterFelder == 180)) || (AnzahlGesetzterFelder == 0xa8)) || (AnzahlGesetzterFelder == 0x9c)) || (AnzahlGesetzterFelder == 0x90)) || (AnzahlGesetzterFelder == 0x84)) || (AnzahlGesetzterFelder == 120)) || (AnzahlGesetzterFelder == 0x6c)) || (AnzahlGesetzterFelder == 0x60)) || (AnzahlGesetzterFelder == 0x54)) || (AnzahlGesetzterFelder == 72)) || (AnzahlGesetzterFelder == 60)) || (AnzahlGesetzterFelder == 0x30)) || (AnzahlGesetzterFelder == 0x24)) || (AnzahlGesetzterFelder == 0x18))
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                        // Keeps Green and skips both the DarkRed lines and the unset branch.
                        return;
                    }
                    lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                    btnloesung.BackColor = Color.DarkRed;
                    // Exits so the unset code below does not run on this click.
                    return;
                }
                // Reached for any non-White colour; the button returns to White.
                button241.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Clears index 240, the entry set as true above.
                Spielfeld[240] = false;
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                // After the decrement, only the seventeen multiples of 12 from 24 to 216 give
                // Green.
                if (((((((((((((((((AnzahlGesetzterFelder == 0xd8) || (AnzahlGesetzterFelder == 0xcc)) || (AnzahlGesetzterFelder == 0xc0)) || (AnzahlGesetzterFelder == 180)) || (AnzahlGesetzterFelder == 0xa8)) || (AnzahlGesetzterFelder == 0x9c)) || (AnzahlGesetzterFelder == 0x90)) || (AnzahlGesetzterFelder == 0x84)) || (AnzahlGesetzterFelder == 120)) || (AnzahlGesetzterFelder == 0x6c)) || (AnzahlGesetzterFelder == 0x60)) || (AnzahlGesetzterFelder == 0x54)) || (AnzahlGesetzterFelder == 72)) || (AnzahlGesetzterFelder == 60)) || (AnzahlGesetzterFelder == 0x30)) || (AnzahlGesetzterFelder == 0x24)) || (AnzahlGesetzterFelder == 0x18))
                {
                    lbl_gesetzte_Felder.ForeColor = Color.Green;
                    btnloesung.BackColor = Color.Green;
                    // Leaves with Green kept; the DarkRed lines below run only when the count is
                    // not in the list.
                    return;
                }
                lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                btnloesung.BackColor = Color.DarkRed;
            }
        }
    }
}
