/*
 * Handles clicks on thirteen grid buttons, button92 through button104, each of which flips one
 * board cell between White and DimGray. Every handler first calls clear2 and then reads its own
 * button's BackColor to choose a direction. On White, the button becomes DimGray, the shared
 * counter AnzahlGesetzterFelder goes up by one and the matching Spielfeld entry becomes true. On
 * any other colour, the button becomes White, the counter goes down and the entry becomes false.
 * Button N always writes Spielfeld[N - 1], so indices 91 to 103 are covered. Afterwards
 * lblGesetzteFelder shows the count, and it and btnStart turn green on multiples of six from 12 to
 * 90, otherwise dark red.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Tetra
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Toggles cell index 91. The zero-based Spielfeld index is one less than the number in the
        /// button's name, so button92 maps to Spielfeld[91].
        /// </summary>
        private void button92_Click(object sender, EventArgs e)
        {
            // clear2 runs before the colour test and before any state changes, so it is called on
            // every click, whichever path follows.
            clear2();

            // The button's own BackColor records whether the cell is set. Exactly White takes the
            // set path, and any other colour, not only DimGray, takes the unset path.
            if (button92.BackColor == Color.White)
            {
                // Colour, counter and array entry are changed together in this branch, which keeps
                // the number shown equal to the count of cells turned gray through these handlers.
                button92.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[91] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // The accepted counts are the multiples of six from 12 to 90: 12, 18, 24 and so on
                // up to 90. For example, with 41 cells set, this click makes 42, and both the
                // label and btnStart turn green. Counts of 0, 6 and 96 are not in the list and
                // show dark red.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                { lblGesetzteFelder.ForeColor = Color.Green; btnStart.BackColor = Color.Green; }
                else
                { lblGesetzteFelder.ForeColor = Color.DarkRed; btnStart.BackColor = Color.DarkRed; }
                    return;
            }
            else
            {
                // Reverse of the set path: the cell goes back to White, so the next click on this
                // button takes the set path again.
                button92.BackColor = Color.White;
                // Each decrement here pairs with the increment made when this button turned
                // DimGray.
                AnzahlGesetzterFelder--;
                Spielfeld[91] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // The same check runs after a removal, so the colour can flip either way: dropping
                // from 49 to 48 turns green, and from 48 to 47 turns dark red.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                { lblGesetzteFelder.ForeColor = Color.Green; btnStart.BackColor = Color.Green; }
                else
                { lblGesetzteFelder.ForeColor = Color.DarkRed; btnStart.BackColor = Color.DarkRed; }
                    return;
            }
        }

        /// <summary>
        /// Same toggle for cell index 92 (93 minus one); only the button reference and the
        /// Spielfeld index differ from the neighbouring handlers.
        /// </summary>
        private void button93_Click(object sender, EventArgs e)
        {
            clear2();

            if (button93.BackColor == Color.White)
            {
                button93.BackColor = Color.DimGray;
                // The counter is shared by every cell handler, so its value reflects all cells set
                // so far, not only this button.
                AnzahlGesetzterFelder++;
                // Marks index 92 as set; the array entry and the button colour agree after either
                // branch.
                Spielfeld[92] = true;
                // The label text is refreshed before the green or red check, so number and colour
                // change on the same click.
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Worked case: with the counter at 59, clicking this white button gives 60, which
                // is in the list, so both turn green. A further set elsewhere gives 61 and dark
                // red.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                { lblGesetzteFelder.ForeColor = Color.Green; btnStart.BackColor = Color.Green; }
                else
                { lblGesetzteFelder.ForeColor = Color.DarkRed; btnStart.BackColor = Color.DarkRed; }
                    return;
            }
            else
            {
                button93.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Clears index 92, undoing the true written on the set path.
                Spielfeld[92] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // From 61, unsetting this cell gives 60 and green again; from 60 it gives 59 and
                // dark red.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                { lblGesetzteFelder.ForeColor = Color.Green; btnStart.BackColor = Color.Green; }
                else
                { lblGesetzteFelder.ForeColor = Color.DarkRed; btnStart.BackColor = Color.DarkRed;}
                    return;
            }
        }

        /// <summary>
        /// Toggles cell index 93 for button94, following the same set and unset paths.
        /// </summary>
        private void button94_Click(object sender, EventArgs e)
        {
            clear2();

            if (button94.BackColor == Color.White)
            {
                button94.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Index 93 is one below the button's number, like every handler in this group.
                Spielfeld[93] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: a count of 90 is the highest green value. Setting a 91st cell here
                // turns both controls dark red.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                { lblGesetzteFelder.ForeColor = Color.Green; btnStart.BackColor = Color.Green; }
                else
                { lblGesetzteFelder.ForeColor = Color.DarkRed; btnStart.BackColor = Color.DarkRed; }
                    return;
            }
            else
            {
                button94.BackColor = Color.White;
                // The count drops by exactly one whatever its value, so the green or red state is
                // recomputed from scratch below rather than toggled.
                AnzahlGesetzterFelder--;
                Spielfeld[93] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Going from 91 down to 90 restores green, because 90 is the last entry in the
                // list.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                { lblGesetzteFelder.ForeColor = Color.Green; btnStart.BackColor = Color.Green; }
                else
                { lblGesetzteFelder.ForeColor = Color.DarkRed; btnStart.BackColor = Color.DarkRed; }
                    return;
            }
        }

        /// <summary>
        /// Toggles cell index 94 for button95.
        /// </summary>
        private void button95_Click(object sender, EventArgs e)
        {
            clear2();

            if (button95.BackColor == Color.White)
            {
                // DimGray marks a set cell; the next click sees a colour other than White and
                // takes the unset path.
                button95.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Sets index 94 to true. Spielfeld and the counter are updated in this branch only
                // when the button was White.
                Spielfeld[94] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: from 11 to 12, the smallest green value; from 5 to 6, still dark red,
                // since 6 is not listed.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                { lblGesetzteFelder.ForeColor = Color.Green; btnStart.BackColor = Color.Green; }
                else
                { lblGesetzteFelder.ForeColor = Color.DarkRed; btnStart.BackColor = Color.DarkRed; }
                    return;
            }
            else
            {
                button95.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Clears index 94.
                Spielfeld[94] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // From 12 down to 11, the display returns to dark red.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                { lblGesetzteFelder.ForeColor = Color.Green; btnStart.BackColor = Color.Green; }
                else
                { lblGesetzteFelder.ForeColor = Color.DarkRed; btnStart.BackColor = Color.DarkRed; }
                    return;
            }
        }


        /// <summary>
        /// Toggles cell index 95 for button96.
        /// </summary>
        private void button96_Click(object sender, EventArgs e)
        {
            clear2();

            if (button96.BackColor == Color.White)
            {
                // The colour is changed before the counter, but the whole branch runs within one
                // click, so the order among these assignments does not change the final state.
                button96.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Index 95 set; button96 is the only handler shown that writes this entry.
                Spielfeld[95] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: from 29 to 30 turns green; from 30 to 31 turns dark red.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                { lblGesetzteFelder.ForeColor = Color.Green; btnStart.BackColor = Color.Green; }
                else
                { lblGesetzteFelder.ForeColor = Color.DarkRed; btnStart.BackColor = Color.DarkRed; }
                    return;
            }
            else
            {
                button96.BackColor = Color.White;
                // Undoes the increment from the set path.
                AnzahlGesetzterFelder--;
                Spielfeld[95] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // From 31 down to 30 is green; from 30 down to 29 is dark red.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                { lblGesetzteFelder.ForeColor = Color.Green; btnStart.BackColor = Color.Green; }
                else
                { lblGesetzteFelder.ForeColor = Color.DarkRed; btnStart.BackColor = Color.DarkRed; }
                    return;
            }
        }

        /// <summary>
        /// Toggles cell index 96 for button97.
        /// </summary>
        private void button97_Click(object sender, EventArgs e)
        {
            clear2();

            if (button97.BackColor == Color.White)
            {
                button97.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Index 96 set to true.
                Spielfeld[96] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: from 53 to 54 turns green; 54 is nine times six.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                { lblGesetzteFelder.ForeColor = Color.Green; btnStart.BackColor = Color.Green; }
                else
                { lblGesetzteFelder.ForeColor = Color.DarkRed; btnStart.BackColor = Color.DarkRed; }
                    return;
            }
            else
            {
                button97.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Index 96 cleared, so Spielfeld again shows the cell as not set.
                Spielfeld[96] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // From 54 down to 53, the display turns dark red.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                { lblGesetzteFelder.ForeColor = Color.Green; btnStart.BackColor = Color.Green; }
                else
                { lblGesetzteFelder.ForeColor = Color.DarkRed; btnStart.BackColor = Color.DarkRed; }
                    return;
            }
        }

        /// <summary>
        /// Toggles cell index 97 for button98.
        /// </summary>
        private void button98_Click(object sender, EventArgs e)
        {
            clear2();

            if (button98.BackColor == Color.White)
            {
                button98.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Index 97 set to true.
                Spielfeld[97] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: from 65 to 66 turns green; the next set makes 67 and dark red.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                { lblGesetzteFelder.ForeColor = Color.Green; btnStart.BackColor = Color.Green; }
                else
                { lblGesetzteFelder.ForeColor = Color.DarkRed; btnStart.BackColor = Color.DarkRed; }
                    return;
            }
            else
            {
                button98.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Index 97 cleared.
                Spielfeld[97] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // From 67 down to 66, green comes back without any other cell changing.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                { lblGesetzteFelder.ForeColor = Color.Green; btnStart.BackColor = Color.Green; }
                else
                { lblGesetzteFelder.ForeColor = Color.DarkRed; btnStart.BackColor = Color.DarkRed; }
                    return;
            }
        }

        /// <summary>
        /// Toggles cell index 98 for button99.
        /// </summary>
        private void button99_Click(object sender, EventArgs e)
        {
            clear2();

            if (button99.BackColor == Color.White)
            {
                button99.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Index 98 set to true.
                Spielfeld[98] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: from 71 to 72 turns green; 72 is twelve times six.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                { lblGesetzteFelder.ForeColor = Color.Green; btnStart.BackColor = Color.Green; }
                else
                { lblGesetzteFelder.ForeColor = Color.DarkRed; btnStart.BackColor = Color.DarkRed; }
                    return;
            }
            else
            {
                button99.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Index 98 cleared.
                Spielfeld[98] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // From 72 down to 71, dark red.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                { lblGesetzteFelder.ForeColor = Color.Green; btnStart.BackColor = Color.Green; }
                else
                { lblGesetzteFelder.ForeColor = Color.DarkRed; btnStart.BackColor = Color.DarkRed; }
                    return;
            }
        }

        /// <summary>
        /// Toggles cell index 99 for button100; the button name has three digits, but the mapping
        /// is still the name's number minus one.
        /// </summary>
        private void button100_Click(object sender, EventArgs e)
        {
            clear2();

            if (button100.BackColor == Color.White)
            {
                button100.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Index 99 set to true.
                Spielfeld[99] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: from 77 to 78 turns green.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                { lblGesetzteFelder.ForeColor = Color.Green; btnStart.BackColor = Color.Green; }
                else
                { lblGesetzteFelder.ForeColor = Color.DarkRed; btnStart.BackColor = Color.DarkRed; }
                    return;
            }
            else
            {
                button100.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Index 99 cleared.
                Spielfeld[99] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // From 84 down to 83, dark red; from 85 down to 84, green.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                { lblGesetzteFelder.ForeColor = Color.Green; btnStart.BackColor = Color.Green; }
                else
                { lblGesetzteFelder.ForeColor = Color.DarkRed; btnStart.BackColor = Color.DarkRed; }
                    return;
            }
        }

        /// <summary>
        /// Toggles cell index 100 for button101.
        /// </summary>
        private void button101_Click(object sender, EventArgs e)
        {
            clear2();

            if (button101.BackColor == Color.White)
            {
                button101.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Index 100 set to true.
                Spielfeld[100] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: from 47 to 48 turns green.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                { lblGesetzteFelder.ForeColor = Color.Green; btnStart.BackColor = Color.Green; }
                else
                { lblGesetzteFelder.ForeColor = Color.DarkRed; btnStart.BackColor = Color.DarkRed; }
                    return;
            }
            else
            {
                button101.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Index 100 cleared.
                Spielfeld[100] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // From 48 down to 47, dark red.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                { lblGesetzteFelder.ForeColor = Color.Green; btnStart.BackColor = Color.Green; }
                else
                { lblGesetzteFelder.ForeColor = Color.DarkRed; btnStart.BackColor = Color.DarkRed; }
                    return;
            }
        }
        /// <summary>
        /// Toggles cell index 101 for button102.
        /// </summary>
        private void button102_Click(object sender, EventArgs e)
        {
            clear2();

            if (button102.BackColor == Color.White)
            {
                button102.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Index 101 set to true.
                Spielfeld[101] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: from 23 to 24 turns green.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                { lblGesetzteFelder.ForeColor = Color.Green; btnStart.BackColor = Color.Green; }
                else
                { lblGesetzteFelder.ForeColor = Color.DarkRed; btnStart.BackColor = Color.DarkRed; }
                    return;
            }
            else
            {
                button102.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Index 101 cleared.
                Spielfeld[101] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // From 19 down to 18, green; from 18 down to 17, dark red.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                { lblGesetzteFelder.ForeColor = Color.Green; btnStart.BackColor = Color.Green; }
                else
                { lblGesetzteFelder.ForeColor = Color.DarkRed; btnStart.BackColor = Color.DarkRed; }
                    return;
            }
        }

        /// <summary>
        /// Toggles cell index 102 for button103.
        /// </summary>
        private void button103_Click(object sender, EventArgs e)
        {
            clear2();

            if (button103.BackColor == Color.White)
            {
                button103.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Index 102 set to true.
                Spielfeld[102] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: from 35 to 36 turns green.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                { lblGesetzteFelder.ForeColor = Color.Green; btnStart.BackColor = Color.Green; }
                else
                { lblGesetzteFelder.ForeColor = Color.DarkRed; btnStart.BackColor = Color.DarkRed; }
                    return;

            }
            else
            {
                button103.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Index 102 cleared.
                Spielfeld[102] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // From 37 down to 36, green again.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                { lblGesetzteFelder.ForeColor = Color.Green; btnStart.BackColor = Color.Green; }
                else
                { lblGesetzteFelder.ForeColor = Color.DarkRed; btnStart.BackColor = Color.DarkRed; }
                    return;
            }
        }

        /// <summary>
        /// Toggles cell index 103 for button104, the highest index written by these handlers.
        /// </summary>
        private void button104_Click(object sender, EventArgs e)
        {
            clear2();

            if (button104.BackColor == Color.White)
            {
                button104.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Spielfeld must hold at least 104 entries, because index 103 is written here; a
                // shorter array throws IndexOutOfRangeException on this click.
                Spielfeld[103] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: from 83 to 84 turns green; from 84 to 85, dark red.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                { lblGesetzteFelder.ForeColor = Color.Green; btnStart.BackColor = Color.Green; }
                else
                { lblGesetzteFelder.ForeColor = Color.DarkRed; btnStart.BackColor = Color.DarkRed; }
                    return;
            }
            else
            {
                button104.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Index 103 cleared; the same array bound applies on this path.
                Spielfeld[103] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // From 79 down to 78, green; from 78 down to 77, dark red.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                { lblGesetzteFelder.ForeColor = Color.Green; btnStart.BackColor = Color.Green; }
                else
                { lblGesetzteFelder.ForeColor = Color.DarkRed; btnStart.BackColor = Color.DarkRed; }
                    return;
            }
        }
    }
}
