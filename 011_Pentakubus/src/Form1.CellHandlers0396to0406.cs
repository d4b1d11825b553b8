/*
 * Handles clicks on eleven grid cells, toggling each between set and unset. Each handler flips its
 * button between White and DarkGray and keeps the Spielfeld flag array and the
 * AnzahlGesetzterFelder counter in step with that colour. The button's own BackColor is the state
 * that is read, while Spielfeld is written at the index one below the button number, so button396
 * maps to 395 and button406 to 405. After every toggle the new count is shown in
 * lbl_gesetzte_Felder. That label and btnloesung both turn Green when the count is a multiple of
 * 12 from 24 to 216, and DarkRed otherwise. A click changes nothing unless LoesenIstFertig is
 * true, and clear2 runs before any change.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pentakubus
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Toggles cell 396. The button's colour alone decides whether this click sets or clears
        /// the cell, so BackColor, Spielfeld[395] and the counter have to keep agreeing for the
        /// count to stay right.
        /// </summary>
        private void button396_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false the whole click is ignored: no colour, counter or
            // array change, and clear2 is not called either.
            if (LoesenIstFertig == true)
            {
                // clear2 runs on both setting and clearing clicks, before the colour is read, so
                // whatever it does always happens ahead of the counter change.
                clear2();
                // Only exactly White counts as an empty cell. Any other BackColor takes the else
                // branch and turns the cell back to White.
                if (button396.BackColor == Color.White)
                {
                    button396.BackColor = Color.DarkGray;
                    // The counter rises by one per newly set cell, so a count of 23 becomes 24
                    // here.
                    AnzahlGesetzterFelder++;
                    // The array is indexed one below the button number, so button396 writes slot
                    // 395.
                    Spielfeld[395] = true;
                    // The label text is updated before its colour is chosen, so it always shows
                    // the count that the colour test below judges.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The seventeen listed values are the multiples of 12 from 24 to 216. The
                    // multiples 0, 12 and 228 are not in the list and fall to DarkRed. In the
                    // trace above, 24 is listed, so this branch is taken.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || 
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        // The label and btnloesung get the same colour, so both always show the
                        // same verdict on the current count.
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Any unlisted count lands here, for example 25 after one more set cell,
                        // or 12, which is a multiple of 12 but below 24.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // The clearing branch resets the colour first, so the next click on this
                    // button is read as a setting click.
                    button396.BackColor = Color.White;
                    // The counter falls by one, so 25 becomes 24, which is listed and shows green
                    // again, while 24 becomes 23 and shows red.
                    AnzahlGesetzterFelder--;
                    // Clears the same slot 395 that the setting branch writes, keeping the array
                    // and the button colour matched.
                    Spielfeld[395] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // This is the same test as in the setting branch. The colour depends only on
                    // the new count, not on whether the cell was set or cleared.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        // Reached when removing a cell lands the count on a listed value, for
                        // example 49 dropping to 48.
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Reached when the count drops to an unlisted value, for example 48
                        // dropping to 47.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles cell 397 and writes Spielfeld[396]. The sequence is identical to the other
        /// handlers, so changing the rule means editing every handler in the same way.
        /// </summary>
        private void button397_Click(object sender, EventArgs e)
        {
            // This handler also does nothing until LoesenIstFertig is true.
            if (LoesenIstFertig == true)
            {
                // clear2 is called before the colour check, just as in the other handlers.
                clear2();
                // The branch chosen here is the only thing that decides whether the counter goes
                // up or down.
                if (button397.BackColor == Color.White)
                {
                    button397.BackColor = Color.DarkGray;
                    // For example, a count of 35 becomes 36 here.
                    AnzahlGesetzterFelder++;
                    // Button 397 minus one gives slot 396.
                    Spielfeld[396] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Continuing the trace, 36 is 3 × 12 and in the list, so green follows.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        // The green state is set on both controls together.
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // For example, 37, or any count below 24, falls outside the list and gives
                        // DarkRed.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Resetting to White makes the next click on this button a setting click
                    // again.
                    button397.BackColor = Color.White;
                    // For example, 36 drops to 35.
                    AnzahlGesetzterFelder--;
                    // Clears slot 396, which mirrors the setting branch.
                    Spielfeld[396] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Tracing on, 35 is not a listed multiple of 12, so the else branch paints
                    // both controls DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        // Reached when the decrement lands on a listed value, for example 61
                        // dropping to 60.
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Reached for unlisted results such as 35 or 23.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles cell 398 and writes Spielfeld[397], following the same set-or-clear and recolour
        /// steps.
        /// </summary>
        private void button398_Click(object sender, EventArgs e)
        {
            // Clicks have no effect until LoesenIstFertig is true.
            if (LoesenIstFertig == true)
            {
                // clear2 runs before this cell's state changes.
                clear2();
                // White means unset, so this click sets the cell. Any other colour means the click
                // clears it.
                if (button398.BackColor == Color.White)
                {
                    button398.BackColor = Color.DarkGray;
                    // For example, a count of 215 becomes 216 here.
                    AnzahlGesetzterFelder++;
                    // Slot 397 is the zero-based position for button398.
                    Spielfeld[397] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // 216 = 18 × 12 is the highest listed value, so 216 turns green but one more
                    // set cell, 217, turns red, and 228 would also be red.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        // Green appears only for the seventeen listed counts.
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // For example, 217 ends up here.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // The colour reset keeps the button's appearance and the counter in agreement.
                    button398.BackColor = Color.White;
                    // For example, 217 drops back to 216, and the test below turns green again.
                    AnzahlGesetzterFelder--;
                    // Slot 397 is cleared to match the White button.
                    Spielfeld[397] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The test is the same whether a cell was added or removed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        // For example, 97 dropping to 96 reaches this branch.
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // For example, 96 dropping to 95 reaches this branch.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles cell 399 and writes Spielfeld[398].
        /// </summary>
        private void button399_Click(object sender, EventArgs e)
        {
            // The guard keeps the cell fixed while LoesenIstFertig is false.
            if (LoesenIstFertig == true)
            {
                // clear2 is always called before the toggle.
                clear2();
                // The cell's current colour is the only input that selects the branch.
                if (button399.BackColor == Color.White)
                {
                    button399.BackColor = Color.DarkGray;
                    // For example, 47 becomes 48.
                    AnzahlGesetzterFelder++;
                    // Button 399 maps to slot 398.
                    Spielfeld[398] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // 48 = 4 × 12 is listed, so green follows in this trace.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        // Both controls turn green together.
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // For example, 49 or 50 gives DarkRed.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Returning to White marks the cell as unset for the next click.
                    button399.BackColor = Color.White;
                    // For example, 48 drops to 47.
                    AnzahlGesetzterFelder--;
                    // Slot 398 is cleared in step with the colour.
                    Spielfeld[398] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // 47 is not in the list, so this trace ends in the DarkRed branch.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        // Reached for listed results such as 84 after 85 minus one.
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Reached for unlisted results such as 47.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles cell 400 and writes Spielfeld[399], the slot one below the button number.
        /// </summary>
        private void button400_Click(object sender, EventArgs e)
        {
            // Without LoesenIstFertig set, the click changes nothing.
            if (LoesenIstFertig == true)
            {
                // clear2 precedes every accepted toggle.
                clear2();
                // An exact match on White is needed to take the setting path.
                if (button400.BackColor == Color.White)
                {
                    button400.BackColor = Color.DarkGray;
                    // For example, 59 becomes 60.
                    AnzahlGesetzterFelder++;
                    // Button 400 maps to slot 399.
                    Spielfeld[399] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // 60 = 5 × 12 matches, so green follows.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        // Green is set on both the label and btnloesung.
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // For example, 61 turns both controls DarkRed.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // The button goes back to White, so the next click sets it again.
                    button400.BackColor = Color.White;
                    // For example, 60 drops to 59.
                    AnzahlGesetzterFelder--;
                    // Slot 399 is cleared together with the colour.
                    Spielfeld[399] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // 59 is unlisted, so this trace takes the DarkRed branch.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        // For example, 109 dropping to 108 lands here.
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // For example, 59 or 23 lands here.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles cell 401 and writes Spielfeld[400].
        /// </summary>
        private void button401_Click(object sender, EventArgs e)
        {
            // This handler shares the same LoesenIstFertig gate as the others.
            if (LoesenIstFertig == true)
            {
                // clear2 runs first, before any state change.
                clear2();
                // White selects setting and any other colour selects clearing.
                if (button401.BackColor == Color.White)
                {
                    button401.BackColor = Color.DarkGray;
                    // For example, 71 becomes 72.
                    AnzahlGesetzterFelder++;
                    // Button 401 maps to slot 400.
                    Spielfeld[400] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // 72 = 6 × 12 is listed, so green follows.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        // The green result is shown on both controls.
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // For example, 73 gives DarkRed.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Restoring White lets the next click set the cell again.
                    button401.BackColor = Color.White;
                    // For example, 72 drops to 71.
                    AnzahlGesetzterFelder--;
                    // Slot 400 is cleared to match.
                    Spielfeld[400] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // 71 is unlisted, so this trace leads to DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        // For example, 121 dropping to 120 lands here.
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // For example, 71 lands here.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles cell 402 and writes Spielfeld[401].
        /// </summary>
        private void button402_Click(object sender, EventArgs e)
        {
            // The click is ignored unless LoesenIstFertig is true.
            if (LoesenIstFertig == true)
            {
                // clear2 runs before the cell is read or changed.
                clear2();
                // The BackColor read here is the authoritative set or unset state for this cell.
                if (button402.BackColor == Color.White)
                {
                    button402.BackColor = Color.DarkGray;
                    // For example, 83 becomes 84.
                    AnzahlGesetzterFelder++;
                    // Button 402 maps to slot 401.
                    Spielfeld[401] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // 84 = 7 × 12 matches, so green follows.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || 
                        AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || 
                        AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        // Both controls turn green together.
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // For example, 85 gives DarkRed.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // The cell returns to White and reads as unset next time.
                    button402.BackColor = Color.White;
                    // For example, 84 drops to 83.
                    AnzahlGesetzterFelder--;
                    // Slot 401 is cleared in step.
                    Spielfeld[401] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // 83 is not listed, so DarkRed follows.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        // For example, 133 dropping to 132 lands here.
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // For example, 83 lands here.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles cell 403 and writes Spielfeld[402].
        /// </summary>
        private void button403_Click(object sender, EventArgs e)
        {
            // The LoesenIstFertig gate blocks every change while it is false.
            if (LoesenIstFertig == true)
            {
                // clear2 comes before the toggle, as in every handler here.
                clear2();
                // White means the cell is currently unset.
                if (button403.BackColor == Color.White)
                {
                    button403.BackColor = Color.DarkGray;
                    // For example, 107 becomes 108.
                    AnzahlGesetzterFelder++;
                    // Button 403 maps to slot 402.
                    Spielfeld[402] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // 108 = 9 × 12 is listed, so green follows.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || 
                        AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        // The label and btnloesung turn green together.
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // For example, 109 gives DarkRed.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Back to White, ready to be set again.
                    button403.BackColor = Color.White;
                    // For example, 108 drops to 107.
                    AnzahlGesetzterFelder--;
                    // Slot 402 is cleared to match the colour.
                    Spielfeld[402] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // 107 is unlisted, so the controls turn DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || 
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || 
                        AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        // For example, 145 dropping to 144 lands here.
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // For example, 107 lands here.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles cell 404 and writes Spielfeld[403].
        /// </summary>
        private void button404_Click(object sender, EventArgs e)
        {
            // Nothing changes until LoesenIstFertig is true.
            if (LoesenIstFertig == true)
            {
                // clear2 precedes the cell update.
                clear2();
                // The colour test alone picks between setting and clearing.
                if (button404.BackColor == Color.White)
                {
                    button404.BackColor = Color.DarkGray;
                    // For example, 155 becomes 156.
                    AnzahlGesetzterFelder++;
                    // Button 404 maps to slot 403.
                    Spielfeld[403] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // 156 = 13 × 12 is listed, so green follows.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        // Both controls signal the matching count.
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // For example, 157 gives DarkRed.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Resetting to White marks the cell as free again.
                    button404.BackColor = Color.White;
                    // For example, 156 drops to 155.
                    AnzahlGesetzterFelder--;
                    // Slot 403 is cleared together with the colour.
                    Spielfeld[403] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // 155 is unlisted, so DarkRed follows.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        // For example, 181 dropping to 180 lands here.
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // For example, 155 lands here.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles cell 405 and writes Spielfeld[404].
        /// </summary>
        private void button405_Click(object sender, EventArgs e)
        {
            // Clicks are ignored until LoesenIstFertig is true.
            if (LoesenIstFertig == true)
            {
                // clear2 runs before this cell changes.
                clear2();
                // Only an exact White selects the setting path.
                if (button405.BackColor == Color.White)
                {
                    button405.BackColor = Color.DarkGray;
                    // For example, 191 becomes 192.
                    AnzahlGesetzterFelder++;
                    // Button 405 maps to slot 404.
                    Spielfeld[404] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // 192 = 16 × 12 matches, so green follows.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        // Both controls turn green.
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // For example, 193 gives DarkRed.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // The cell goes back to White for the next toggle.
                    button405.BackColor = Color.White;
                    // For example, 192 drops to 191.
                    AnzahlGesetzterFelder--;
                    // Slot 404 is cleared to match.
                    Spielfeld[404] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // 191 is unlisted, so DarkRed follows.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || 
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        // For example, 205 dropping to 204 lands here.
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // For example, 191 lands here.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles cell 406, the highest cell handled here, and writes Spielfeld[405].
        /// </summary>
        private void button406_Click(object sender, EventArgs e)
        {
            // The same LoesenIstFertig gate applies as for the other cells.
            if (LoesenIstFertig == true)
            {
                // clear2 is called before the toggle.
                clear2();
                // White selects setting and any other colour selects clearing.
                if (button406.BackColor == Color.White)
                {
                    button406.BackColor = Color.DarkGray;
                    // For example, 203 becomes 204.
                    AnzahlGesetzterFelder++;
                    // Button 406 maps to slot 405.
                    Spielfeld[405] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // 204 = 17 × 12 is listed, so green follows.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || 
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        // The label and btnloesung show green together.
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // For example, 205 gives DarkRed.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Back to White, so the next click sets the cell again.
                    button406.BackColor = Color.White;
                    // For example, 204 drops to 203.
                    AnzahlGesetzterFelder--;
                    // Slot 405 is cleared in step with the colour.
                    Spielfeld[405] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // 203 is unlisted, so this trace ends in DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        // For example, 25 dropping to 24, the lowest listed value, lands here.
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // For example, 24 dropping to 23 lands here, since no count below 24 is
                        // listed.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }
    }
}
