/*
 * Click handlers for the grid buttons 803 to 813 let the user mark or unmark single cells by
 * clicking them. Each handler does nothing unless LoesenIstFertig is true, and each accepted click
 * calls clear2 first. It then toggles the button between White and DarkGray and keeps three shared
 * pieces of state in step: the button colour, the Spielfeld entry one below the button number, and
 * the counter AnzahlGesetzterFelder. Finally it shows the new count in lbl_gesetzte_Felder and
 * colours that label and btnloesung green when the count is a multiple of 12 from 24 to 216, and
 * dark red otherwise.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pentakubus
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Toggles cell button803, whose state is stored in Spielfeld[802], so the array index is
        /// the button number minus one.
        /// </summary>
        private void button803_Click(object sender, EventArgs e)
        {
            // When LoesenIstFertig is false the click is ignored entirely: clear2 is not called,
            // and the colour, array and counter stay unchanged.
            if (LoesenIstFertig == true)
            {
                // clear2 runs on every accepted click before the toggle, whether the cell is being
                // set or cleared.
                clear2();

                // The button's BackColor is the only state read here. White means unset, and every
                // other colour, not only DarkGray, takes the clearing branch below.
                if (button803.BackColor == Color.White)
                {
                    // Setting a cell changes three things together: the colour, the counter and
                    // Spielfeld[802]. If one of them is changed without the others, the displayed
                    // count no longer matches the marked cells.
                    button803.BackColor = Color.DarkGray;
                    // The counter is only adjusted by one per click, so it stays correct only if
                    // each cell's colour flips exactly once per adjustment.
                    AnzahlGesetzterFelder++;
                    Spielfeld[802] = true;
                    // The label shows the count after the increment. For example, with 23 cells
                    // marked, this click raises it to 24 and the label shows 24.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The list holds every multiple of 12 from 24 through 216. For example, 24 and
                    // 216 turn green, while 25, 12, 0 and 228 all fall through to dark red.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        // The label and btnloesung share one colour, so the button mirrors the
                        // same count test that the label shows.
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Any count outside the list, including 0 after every cell has been
                        // cleared, shows dark red.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Clearing undoes the three changes from the set branch: the colour goes back
                    // to White, the counter drops by one and Spielfeld[802] becomes false.
                    button803.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[802] = false;
                    // The label is rewritten after the decrement. For example, 25 becomes 24 here.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The same test as in the set branch is repeated after the decrement. For
                    // example, 25 → 24 turns green, and 24 → 23 turns dark red.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
        /// Toggles cell button804, whose state is stored in Spielfeld[803].
        /// </summary>
        private void button804_Click(object sender, EventArgs e)
        {
            // The same guard applies: if LoesenIstFertig is false, this click changes nothing.
            if (LoesenIstFertig == true)
            {
                // clear2 is called before the button's colour is read or changed.
                clear2();

                // White is the unset state, and any other colour is treated as set.
                if (button804.BackColor == Color.White)
                {
                    // Here Spielfeld is written before the counter is incremented. Neither step
                    // reads the other, so this order has the same effect as the other handlers.
                    button804.BackColor = Color.DarkGray;
                    Spielfeld[803] = true;
                    AnzahlGesetzterFelder++;
                    // The label text always comes from the counter, never from counting the
                    // Spielfeld entries.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The count is tested against the multiples of 12 from 24 to 216. For example,
                    // 35 + 1 = 36 turns green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        // On a match, both the label text colour and btnloesung's background turn
                        // green.
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // On no match, both turn dark red. For example, 36 + 1 = 37.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // The clearing branch restores White and false, then decrements the counter.
                    button804.BackColor = Color.White;
                    Spielfeld[803] = false;
                    AnzahlGesetzterFelder--;
                    // The count shown after clearing is one less than before. For example, 48
                    // becomes 47.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The test is re-run after clearing. For example, 49 → 48 turns green, and 48
                    // → 47 turns dark red.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // The colour changes on every click, so a count that leaves the list
                        // immediately switches back to dark red.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles cell button805, whose state is stored in Spielfeld[804].
        /// </summary>
        private void button805_Click(object sender, EventArgs e)
        {
            // This handler only acts when LoesenIstFertig is true.
            if (LoesenIstFertig == true)
            {
                // clear2 runs once per accepted click, before the toggle.
                clear2();

                // Any BackColor other than White sends the click to the clearing branch.
                if (button805.BackColor == Color.White)
                {
                    // The cell is marked: the colour goes to DarkGray, the counter rises by one
                    // and Spielfeld[804] becomes true.
                    button805.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[804] = true;
                    // The label is updated before its colour is chosen, so text and colour always
                    // describe the same count.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The count is checked against the multiples of 12 from 24 to 216. For
                    // example, 59 + 1 = 60 turns green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // For example, 60 + 1 = 61 is not in the list, so the label and btnloesung
                        // turn dark red.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // The cell is unmarked: the colour goes back to White, the counter falls by
                    // one and Spielfeld[804] becomes false.
                    button805.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[804] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The same list is checked after the decrement. For example, 61 → 60 turns
                    // green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
        /// Toggles cell button806, whose state is stored in Spielfeld[805].
        /// </summary>
        private void button806_Click(object sender, EventArgs e)
        {
            // If LoesenIstFertig is false, the click returns without touching any state.
            if (LoesenIstFertig == true)
            {
                // clear2 is called on both the marking and the unmarking path.
                clear2();

                // The next action is chosen from the button colour alone. Spielfeld[805] is
                // written here but never read.
                if (button806.BackColor == Color.White)
                {
                    // Marking a cell sets DarkGray, increments the counter and sets the array
                    // entry to true, which keeps all three in agreement.
                    button806.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[805] = true;
                    // The label is refreshed from the updated counter.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Multiples of 12 from 24 to 216 count as a match. For example, 71 + 1 = 72
                    // turns green, and 72 + 1 = 73 does not.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        // Green is applied to both the label text and btnloesung.
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Dark red is applied to both whenever the count is not in the list.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Unmarking a cell reverses the marking branch in the same three steps.
                    button806.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[805] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The list is checked again after the decrement. For example, 85 → 84 turns
                    // green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // For example, 84 → 83 is not in the list, so both controls turn dark red.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles cell button807, whose state is stored in Spielfeld[806].
        /// </summary>
        private void button807_Click(object sender, EventArgs e)
        {
            // Clicks are only processed while LoesenIstFertig is true.
            if (LoesenIstFertig == true)
            {
                // clear2 runs before this cell's state changes.
                clear2();

                // White means the cell is unmarked, so this click marks it.
                if (button807.BackColor == Color.White)
                {
                    // The colour, counter and Spielfeld[806] are updated together.
                    button807.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[806] = true;
                    // The label shows the count after this increment.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The count is compared with the multiples of 12 from 24 to 216. For example,
                    // 95 + 1 = 96 turns green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // For example, 96 + 1 = 97 is not listed, so both controls turn dark red.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // The cell is cleared: White, counter minus one, and Spielfeld[806] set to
                    // false.
                    button807.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[806] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // After clearing, the same list decides the colour. For example, 109 → 108
                    // turns green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
        /// Toggles cell button808, whose state is stored in Spielfeld[807].
        /// </summary>
        private void button808_Click(object sender, EventArgs e)
        {
            // If LoesenIstFertig is false, this handler does nothing.
            if (LoesenIstFertig == true)
            {
                // clear2 is called first on every accepted click.
                clear2();

                // The current colour decides the direction: White marks the cell, and any other
                // colour unmarks it.
                if (button808.BackColor == Color.White)
                {
                    // Marking changes the colour to DarkGray, increments the counter and sets
                    // Spielfeld[807] to true.
                    button808.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[807] = true;
                    // The label text is rewritten from the counter after the increment.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The count is tested against the multiples of 12 from 24 to 216. For example,
                    // 119 + 1 = 120 turns green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // For example, 120 + 1 = 121 is not in the list and shows dark red.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Unmarking restores White, decrements the counter and sets Spielfeld[807] to
                    // false.
                    button808.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[807] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The same test is applied after the decrement. For example, 133 → 132 turns
                    // green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
        /// Toggles cell button809, whose state is stored in Spielfeld[808].
        /// </summary>
        private void button809_Click(object sender, EventArgs e)
        {
            // This handler only acts once LoesenIstFertig is true.
            if (LoesenIstFertig == true)
            {
                // clear2 runs ahead of the toggle.
                clear2();

                // Only White counts as unmarked. Every other colour is treated as marked.
                if (button809.BackColor == Color.White)
                {
                    // The cell is marked in three steps that must stay together: colour, counter
                    // and array entry.
                    button809.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[808] = true;
                    // The label reflects the incremented count.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The count is checked against the multiples of 12 from 24 to 216. For
                    // example, 143 + 1 = 144 turns green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // For example, 144 + 1 = 145 turns dark red.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // The clearing branch restores White, decrements the counter and sets
                    // Spielfeld[808] to false.
                    button809.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[808] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The list is checked again after clearing. For example, 157 → 156 turns
                    // green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
        /// Toggles cell button810, whose state is stored in Spielfeld[809].
        /// </summary>
        private void button810_Click(object sender, EventArgs e)
        {
            // This is the same guard on LoesenIstFertig as in the other handlers.
            if (LoesenIstFertig == true)
            {
                // clear2 runs on every accepted click.
                clear2();

                // A White button is marked here; any other colour is cleared in the else branch.
                if (button810.BackColor == Color.White)
                {
                    // The colour becomes DarkGray, the counter rises by one and Spielfeld[809]
                    // becomes true.
                    button810.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[809] = true;
                    // The label text follows the counter.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The count is compared with the multiples of 12 from 24 to 216. For example,
                    // 167 + 1 = 168 turns green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // For example, 168 + 1 = 169 turns dark red.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // The marking is undone: White, counter minus one and Spielfeld[809] set to
                    // false.
                    button810.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[809] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // After the decrement, the same test applies. For example, 181 → 180 turns
                    // green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
        /// Toggles cell button811, whose state is stored in Spielfeld[810].
        /// </summary>
        private void button811_Click(object sender, EventArgs e)
        {
            // If LoesenIstFertig is false, the click leaves all state unchanged.
            if (LoesenIstFertig == true)
            {
                // clear2 is called before the toggle.
                clear2();

                // The branch is chosen from BackColor alone: White leads to marking.
                if (button811.BackColor == Color.White)
                {
                    // Marking updates the colour, the counter and Spielfeld[810] together.
                    button811.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[810] = true;
                    // The label shows the new count.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Multiples of 12 from 24 to 216 match. For example, 191 + 1 = 192 turns
                    // green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // For example, 192 + 1 = 193 turns dark red.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Clearing reverses the marking: White, counter minus one and Spielfeld[810]
                    // set to false.
                    button811.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[810] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The colour is re-evaluated after the decrement. For example, 205 → 204 turns
                    // green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
        /// Toggles cell button812, whose state is stored in Spielfeld[811].
        /// </summary>
        private void button812_Click(object sender, EventArgs e)
        {
            // This handler only acts when LoesenIstFertig is true.
            if (LoesenIstFertig == true)
            {
                // clear2 runs first on each accepted click.
                clear2();

                // White means unmarked, so this click marks the cell.
                if (button812.BackColor == Color.White)
                {
                    // The colour is set to DarkGray, the counter is incremented and Spielfeld[811]
                    // is set to true.
                    button812.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[811] = true;
                    // The label is updated from the counter.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The count is tested against the list. For example, 203 + 1 = 204 turns
                    // green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // For example, 204 + 1 = 205 turns dark red.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Unmarking restores White, decrements the counter and clears Spielfeld[811].
                    button812.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[811] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The test is repeated after the decrement. For example, 217 → 216 turns
                    // green, because 216 is the largest value in the list.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
        /// Toggles cell button813, whose state is stored in Spielfeld[812].
        /// </summary>
        private void button813_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false, clicks on this cell are ignored.
            if (LoesenIstFertig == true)
            {
                // clear2 runs before the toggle, as in every handler here.
                clear2();

                // Any colour other than White is handled by the clearing branch.
                if (button813.BackColor == Color.White)
                {
                    // Marking changes the colour, the counter and Spielfeld[812] together.
                    button813.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[812] = true;
                    // The label shows the count after the increment.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The count is checked against the multiples of 12 from 24 to 216. For
                    // example, 215 + 1 = 216 turns green, and 216 + 1 = 217 turns dark red.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Any count not in the list, above or below the range, gives dark red.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Clearing restores White, decrements the counter and sets Spielfeld[812] to
                    // false.
                    button813.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[812] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The colour is recomputed after clearing. For example, 25 → 24 turns green,
                    // and 24 → 23 turns dark red.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
