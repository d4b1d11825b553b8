/*
 * Eleven click handlers toggle cells 957 through 967 of the board between unset (White) and set
 * (DarkGray). Each one keeps three things in step: the button's colour, the matching Spielfeld
 * entry and the running total AnzahlGesetzterFelder. A handler does nothing unless LoesenIstFertig
 * is true; otherwise it calls clear2 before reading the button's colour. After every toggle the
 * total is written to lbl_gesetzte_Felder and tested against the multiples of 12 from 24 to 216,
 * and both the label text and btnloesung turn Green on a match and DarkRed otherwise. The handlers
 * share only the form's fields; none reads another cell's button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pentakubus
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Toggles cell 957. A White button becomes set, and any other colour becomes unset. The
        /// Spielfeld index is the button number minus one, here 956.
        /// </summary>
        private void button957_Click(object sender, EventArgs e)
        {
            // When LoesenIstFertig is false the click is dropped entirely, so colour, board entry,
            // count and label all keep their previous values.
            if (LoesenIstFertig)
            {
                // clear2 runs before the colour test on every accepted click, whether this click
                // ends up setting or unsetting the cell.
                clear2();

                // The decision reads only the button's BackColor. Spielfeld is written below but
                // never consulted, so any code that changes one of the two must change the other
                // to keep them matching.
                if (button957.BackColor == Color.White)
                {
                    button957.BackColor = Color.DarkGray;
                    // The total is incremented before the label update and the test, so both see
                    // the new value; for example, 23 set cells plus this one gives 24.
                    AnzahlGesetzterFelder++;
                    Spielfeld[957-1] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // The list holds the seventeen multiples of 12 from 24 to 216. A total of 24
                    // turns Green, while 0, 12, 25 or 228 all fall through to DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24) {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Any total outside the list, including every value that is not a multiple
                        // of 12, paints both the label text and btnloesung DarkRed.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }

                else
                {
                    // This branch is reached for any colour other than White, not just DarkGray,
                    // so the cell is reset to White and counted down whatever colour it had.
                    button957.BackColor = Color.White;
                        // The unconditional decrement keeps the total equal to the number of set
                        // cells only if each non-White cell was counted once when it left White.
                        AnzahlGesetzterFelder -= 1;

                    // Clearing index 956 brings the board array back in line with the now White
                    // button.
                    Spielfeld[957-1] = false;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // The same test runs after a removal: going from 25 to 24 turns Green, while
                    // going from 24 to 23 turns DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24) {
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
        /// Toggles cell 958 and maps it to Spielfeld index 957, following the same set, unset and
        /// colour rules as the other handlers.
        /// </summary>
        private void button958_Click(object sender, EventArgs e)
        {
            // Clicks arriving while LoesenIstFertig is false leave the count untouched, so the
            // displayed total stays valid across ignored clicks.
            if (LoesenIstFertig)
            {
                clear2();

                // System.Drawing's Color equality also compares how a colour was created. A white
                // built from ARGB values would not equal Color.White, and the click would take the
                // unset branch.
                if (button958.BackColor == Color.White)
                {
                    button958.BackColor = Color.DarkGray;
                    // After this increment a total of 35 becomes 36, which is in the list, so the
                    // label and button turn Green below.
                    AnzahlGesetzterFelder++;
                    // Across the handlers shown, the highest index written is 966 (for button
                    // 967), so Spielfeld needs at least 967 elements or this assignment throws.
                    Spielfeld[958-1] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // Checking after the increment means the colour reflects the count including
                    // this cell, never the count from before the click.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24) {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // For example, moving from 36 to 37 set cells lands here, and a previously
                        // Green label turns DarkRed.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }

                else
                {
                    // Resetting the colour first means the next click on button958 sees White and
                    // takes the setting branch again.
                    button958.BackColor = Color.White;
                        AnzahlGesetzterFelder -= 1;

                    Spielfeld[958-1] = false;
                    // The label text is updated before the colour test, so the number shown and
                    // its colour always describe the same total.
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // Removing one cell from 49 leaves 48, a multiple of 12 in the list, so this
                    // removal turns the display Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24) {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Both controls receive the same colour, so btnloesung's BackColor always
                        // mirrors the label's ForeColor after any toggle.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }

            }
        }

        /// <summary>
        /// Toggles cell 959 and maps it to Spielfeld index 958.
        /// </summary>
        private void button959_Click(object sender, EventArgs e)
        {
            // The guard wraps the whole body, including clear2, so a blocked click does not call
            // clear2 either.
            if (LoesenIstFertig)
            {
                clear2();

                if (button959.BackColor == Color.White)
                {
                    // DarkGray marks the cell as set. Because it is not White, the following click
                    // on this button takes the unset branch.
                    button959.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Because the index is 959 minus one, the first button would map to index 0,
                    // which keeps the board array zero-based.
                    Spielfeld[959-1] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // 216 is the largest listed value: reaching 216 from 215 turns Green, but
                    // going on to 217 or 228 turns DarkRed, since the list stops at 216.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24) {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Values below 24 are never in the list, so small totals such as 1 or 12
                        // always show DarkRed here.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }

                else
                {
                    button959.BackColor = Color.White;
                    // The ++ and -- operators and the -= 1 form used in the other handlers change
                    // the total by exactly one in the same way.
                    AnzahlGesetzterFelder--;

                    // The board entry is cleared after the count changes, but no code between them
                    // reads either value, so their order does not affect the result.
                    Spielfeld[959-1] = false;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // Removing a cell from 217 gives 216, which is listed, so taking a cell away
                    // can also turn the display Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24) {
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
        /// Toggles cell 960 and maps it to Spielfeld index 959.
        /// </summary>
        private void button960_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // clear2 is called before the BackColor check, so this handler reads button960's
                // colour only after clear2 has returned.
                clear2();

                if (button960.BackColor == Color.White)
                {
                    // Any colour written here other than White would still be treated as set on
                    // the next click, because the test only checks for White.
                    button960.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // The write uses a fixed index, so moving this handler to another button
                    // without changing the index would update the wrong board entry.
                    Spielfeld[960-1] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // For example, 59 set cells plus this one gives 60, which is in the list
                    // between 48 and 72, so the display turns Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24) {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // A total of 61, one above a listed value, lands here even though the
                        // previous total of 60 had shown Green.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }

                else
                {
                    button960.BackColor = Color.White;
                    // The decrement can reach zero when the last set cell is removed. Zero is not
                    // in the list, so the display then shows DarkRed.
                    AnzahlGesetzterFelder--;

                    Spielfeld[960-1] = false;
                    // Convert.ToString renders the integer count, for example 72, as the label
                    // text.
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // Going from 73 down to 72 matches the list, so removing this cell can be what
                    // brings the total onto a Green value.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24) {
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
        /// Toggles cell 961 and maps it to Spielfeld index 960.
        /// </summary>
        private void button961_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // clear2 runs on this accepted click before the colour test, whichever branch
                // follows.
                clear2();

                if (button961.BackColor == Color.White)
                {
                    // The DarkGray colour is the only marker the next click will read, so any code
                    // that repaints cells changes what this handler does next.
                    button961.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Writing true at index 960 records the set cell for code that reads
                    // Spielfeld; this handler never reads the value back.
                    Spielfeld[961-1] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // Going from 83 to 84 matches, because 84 is seven times 12 and lies inside
                    // the listed range.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24) {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Totals such as 85 or 95, between the listed values 84 and 96, paint the
                        // label and button DarkRed.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }

                else
                {
                    button961.BackColor = Color.White;
                        // The count goes down by one with no lower bound check, so it depends on
                        // this cell having been counted when it was set.
                        AnzahlGesetzterFelder -= 1;

                    Spielfeld[961-1] = false;
                    // The label is rewritten on removal as well, so the shown count never lags
                    // behind the field.
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // Going from 97 to 96 turns Green, and going from 96 to 95 turns DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24) {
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
        /// Toggles cell 962 and maps it to Spielfeld index 961.
        /// </summary>
        private void button962_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false the board cannot be edited through this button, which
            // keeps the count and array stable in that state.
            if (LoesenIstFertig)
            {
                clear2();

                if (button962.BackColor == Color.White)
                {
                    // After setting, this button's colour differs from White, and that difference
                    // alone decides the branch on the next accepted click.
                    button962.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[962-1] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // For example, 107 set cells plus this one gives 108, which is nine times 12
                    // and in the list, so the display turns Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24) {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // A total of 109 or 119 falls between 108 and 120 and shows DarkRed.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }

                else
                {
                    // The White reset and the index-961 clear below must both happen, or the next
                    // click and readers of Spielfeld would disagree about this cell.
                    button962.BackColor = Color.White;
                        AnzahlGesetzterFelder -= 1;

                    Spielfeld[962-1] = false;
                    // The decremented value is shown at once, for example 119 after removing a
                    // cell from 120.
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // From 121 down to 120 turns Green; from 120 down to 119 turns DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24) {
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
        /// Toggles cell 963 and maps it to Spielfeld index 962.
        /// </summary>
        private void button963_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // clear2 is the first call inside the guard, ahead of the colour test and every
                // write in this handler.
                clear2();

                if (button963.BackColor == Color.White)
                {
                    // Setting the colour before changing the count has no visible effect on the
                    // outcome, because neither step reads the other's result.
                    button963.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Index 962 is fixed here; changing the button number in the name alone would
                    // not change which board entry is written.
                    Spielfeld[963-1] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // Going from 131 to 132 matches, since 132 is eleven times 12, so the display
                    // turns Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24) {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Totals one above or below a listed value, such as 131 or 133, always
                        // land in this DarkRed branch.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }

                else
                {
                    button963.BackColor = Color.White;
                        // The count is lowered even if the button had some non-White colour other
                        // than DarkGray, because only White is tested above.
                        AnzahlGesetzterFelder -= 1;

                    Spielfeld[963-1] = false;
                    // Showing the new total before the colour test keeps text and colour
                    // consistent, for example 143 shown in DarkRed.
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // Removing a cell from 145 gives 144, which is listed, so the display turns
                    // Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24) {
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
        /// Toggles cell 964 and maps it to Spielfeld index 963.
        /// </summary>
        private void button964_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // Because clear2 is called unconditionally inside the guard, even a click that
                // unsets a cell first passes through it.
                clear2();

                if (button964.BackColor == Color.White)
                {
                    // Once DarkGray, this cell counts toward the total until a later accepted
                    // click turns it White again.
                    button964.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Index 963 is written after the count changes, so the array and the counter
                    // differ only briefly within this handler.
                    Spielfeld[964-1] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // For example, 155 plus this cell gives 156, which is thirteen times 12 and in
                    // the list, so the display turns Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24) {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // A total of 157 shows DarkRed, and so does any count above 216, such as
                        // 228, because the list ends at 216.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }

                else
                {
                    button964.BackColor = Color.White;
                        // The total drops by one even when that leaves it below 24, where no value
                        // in the list can match.
                        AnzahlGesetzterFelder -= 1;

                    Spielfeld[964-1] = false;
                    // After removing a cell from 169, the label shows 168 before the test below
                    // runs.
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // 168 is listed, so the removal from 169 turns Green, while a later removal
                    // down to 167 would turn DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24) {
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
        /// Toggles cell 965 and maps it to Spielfeld index 964.
        /// </summary>
        private void button965_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // clear2 is skipped whenever LoesenIstFertig is false, since the call sits inside
                // the guard.
                clear2();

                if (button965.BackColor == Color.White)
                {
                    // The DarkGray value is compared against White on the next click, so replacing
                    // it with another non-White colour keeps the toggle working.
                    button965.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Setting index 964 to true must pair with the false written in the unset
                    // branch below, or the array would drift from the buttons.
                    Spielfeld[965-1] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // Going from 179 to 180 matches, since 180 is fifteen times 12, so the display
                    // turns Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24) {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // For example, 181 set cells fall between 180 and 192, so the label and
                        // btnloesung turn DarkRed.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }

                else
                {
                    button965.BackColor = Color.White;
                        // Each unset click removes exactly one from the total, matching the single
                        // increment that set this cell.
                        AnzahlGesetzterFelder -= 1;

                    Spielfeld[965-1] = false;
                    // The label shows the lowered total, for example 191 after removing a cell
                    // from 192.
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // Removing a cell from 193 gives 192, which is listed, so the display turns
                    // Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24) {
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
        /// Toggles cell 966 and maps it to Spielfeld index 965.
        /// </summary>
        private void button966_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // clear2 runs before this handler reads button966's colour.
                clear2();

                if (button966.BackColor == Color.White)
                {
                    // After this line the next accepted click on button966 will take the unset
                    // branch, because the colour is no longer White.
                    button966.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Index 965 follows the number-minus-one rule that all eleven handlers here
                    // use.
                    Spielfeld[966-1] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // For example, 203 plus this cell gives 204, which is seventeen times 12 and
                    // in the list, so the display turns Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24) {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // 205 through 215 lie between the last two listed values, 204 and 216, and
                        // all show DarkRed.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }

                else
                {
                    button966.BackColor = Color.White;
                    // Removing this cell undoes exactly the increment made when it was set, so
                    // clicking twice returns the total to where it started.
                    AnzahlGesetzterFelder -= 1;

                    Spielfeld[966-1] = false;
                    // The label reflects the reduced count before the colour test, for example 215
                    // after removing a cell from 216.
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // Going from 205 to 204 turns Green, and going from 204 to 203 turns DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24) {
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
        /// Toggles cell 967 and maps it to Spielfeld index 966, the highest index written by these
        /// handlers.
        /// </summary>
        private void button967_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // clear2 is called for each accepted click on this button, just as in the handlers
                // for the other ten cells.
                clear2();

                if (button967.BackColor == Color.White)
                {
                    // Marking the cell DarkGray makes it count as set for this button's next
                    // click.
                    button967.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Index 966 is the largest index written by the handlers shown, so Spielfeld
                    // needs at least 967 elements.
                    Spielfeld[967-1] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // For example, 215 plus this cell gives 216, the top of the list, so the
                    // display turns Green; one more set cell anywhere would turn it DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24) {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Any count above 216 lands here, since no larger value appears in the
                        // list.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }

                else
                {
                    button967.BackColor = Color.White;
                        // The decrement matches the earlier increment, so two accepted clicks on
                        // button967 leave the total unchanged.
                        AnzahlGesetzterFelder -= 1;

                    Spielfeld[967-1] = false;
                    // The label is rewritten on this removal as well, so it always shows the
                    // current count.
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // Removing a cell from 25 gives 24, the smallest listed value, so the display
                    // turns Green; one more removal drops it to 23 and turns it DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24) {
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
