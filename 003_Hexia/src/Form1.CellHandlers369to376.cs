/*
 * Handles clicks on eight board cells, each of which toggles between White (free) and DimGray
 * (set). A click flips the cell's color, moves the shared count of set cells and a signed parity
 * tally, records the cell in Spielfeld at the button number minus one, and shows both numbers in
 * their labels. In this range the odd-numbered buttons add one to the tally when set and the
 * even-numbered ones subtract one, and clearing reverses whichever step setting took. After every
 * change the same rule recolors the count label, the parity label and the start button from the
 * two shared counters. The count must be a multiple of six from 12 to 72, and the tally must be 0,
 * ±2 or ±4, with ±2 refused at a count of 72.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Hexia
{
    public partial class Form1 : Form
    {
    /// <summary>
    /// Toggles one cell. Its state is read from the button's own BackColor, not from Spielfeld,
    /// which these handlers only write. Any color other than White, not just DimGray, takes the
    /// clearing branch, so the color and the two counters must stay in step for the counts to be
    /// right.
    /// </summary>
    private void button369_Click(object sender, EventArgs e)
        {
            // clear2 runs on every click, before the color test and before any counter changes, in
            // both branches.
            clear2();
            if (button369.BackColor == Color.White)
            {
                button369.BackColor = Color.DimGray;
                // The count and the tally change together, and this cell adds one to the tally.
                // Example: 11 cells with tally -1 become 12 and 0, so the count label, the parity
                // label and the start button all turn green.
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                Paritaet = Paritaet + 1;
                // Index 368 is this button's number minus one, so the array is zero-based against
                // the button numbering.
                Spielfeld[368] = true;
                // The labels are written after the counters change, so they show the new values
                // that the checks below also use.
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Only the multiples of six from 12 to 72 are accepted. 0, 6 and any count above
                // 72 fail. Example: with 6 cells set, the count label and the start button stay
                // dark red whatever the tally is.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Only even tallies from -4 to 4 pass. An odd tally, or one of ±6 or beyond,
                    // keeps the start button dark red even when the count is accepted.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // At the full count of 72, ±2 is refused while 0 and ±4 still pass.
                        // Example: 72 cells with tally 4 gives a green start button, and 72 with
                        // tally -2 gives dark red.
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        { btnStart.BackColor = Color.DarkRed; }
                        else
                        { btnStart.BackColor = Color.Green; }
                    }
                    else
                    { btnStart.BackColor = Color.DarkRed; }
                }
                else
                {
                    // A count outside the list blocks the start button whatever the tally is.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The parity label is colored from the tally alone, apart from the 72 case.
                // Example: with 13 cells and tally 0, the parity label is green while the count
                // label and the start button are dark red.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    // This repeats the start-button rule for 72, so the parity label and the start
                    // button agree about ±2 at a full count.
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { lblParitaet.ForeColor = Color.DarkRed; }
                    else
                    { lblParitaet.ForeColor = Color.Green; }
                }
                else
                { lblParitaet.ForeColor = Color.DarkRed; }
            }
            else
            {
                // The clearing branch undoes the setting branch step for step: the color goes back
                // to White, the count drops by one, and the tally loses the one it gained.
                button369.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                // Example: clearing this cell from 13 cells and tally 1 gives 12 and 0. That is
                // accepted, so removing a cell can turn the start button green again.
                Paritaet = Paritaet - 1;
                Spielfeld[368] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The same checks run on the values after clearing, so the colors always reflect
                // the current counters, whichever way the click went.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        { btnStart.BackColor = Color.DarkRed; }
                        else
                        { btnStart.BackColor = Color.Green; }
                    }
                    else
                    { btnStart.BackColor = Color.DarkRed; }
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { lblParitaet.ForeColor = Color.DarkRed; }
                    else
                    { lblParitaet.ForeColor = Color.Green; }
                }
                else
                { lblParitaet.ForeColor = Color.DarkRed; }
            }
        }

        /// <summary>
        /// Works like button369_Click with the tally sign reversed: setting this cell subtracts one
        /// and clearing it adds one. With 369 and 370 both set, the tally is unchanged.
        /// </summary>
        private void button370_Click(object sender, EventArgs e)
        {
            clear2();
            if (button370.BackColor == Color.White)
            {
                button370.BackColor = Color.DimGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                // Example: 47 cells with tally 1 become 48 and 0, so the count label, the parity
                // label and the start button all turn green.
                Paritaet = Paritaet - 1;
                // Index 369 is this button's number minus one.
                Spielfeld[369] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Example: if this set leaves 30 cells and tally -5, the count label is green
                    // but the start button stays dark red because -5 is odd.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        { btnStart.BackColor = Color.DarkRed; }
                        else
                        { btnStart.BackColor = Color.Green; }
                    }
                    else
                    { btnStart.BackColor = Color.DarkRed; }
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { lblParitaet.ForeColor = Color.DarkRed; }
                    else
                    { lblParitaet.ForeColor = Color.Green; }
                }
                else
                { lblParitaet.ForeColor = Color.DarkRed; }
            }
            else
            {
                // Going back to White lets the next click take the setting branch again.
                button370.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                // Adding one here exactly cancels the subtraction made when the cell was set.
                Paritaet = Paritaet + 1;
                Spielfeld[369] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: clearing from 55 cells and tally -3 gives 54 and -2. Both are accepted,
                // so the start button turns green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        { btnStart.BackColor = Color.DarkRed; }
                        else
                        { btnStart.BackColor = Color.Green; }
                    }
                    else
                    { btnStart.BackColor = Color.DarkRed; }
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    // At 72 cells this label goes dark red for ±2, even though ±2 passes at every
                    // other accepted count.
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { lblParitaet.ForeColor = Color.DarkRed; }
                    else
                    { lblParitaet.ForeColor = Color.Green; }
                }
                else
                { lblParitaet.ForeColor = Color.DarkRed; }
            }
        }

        /// <summary>
        /// The same toggle as button369_Click. Setting adds one to the tally, like the other
        /// odd-numbered buttons in this range.
        /// </summary>
        private void button371_Click(object sender, EventArgs e)
        {
            // As in every handler here, clear2 runs before the color test.
            clear2();
            if (button371.BackColor == Color.White)
            {
                button371.BackColor = Color.DimGray;
                // Example: from 71 cells and tally 1, setting gives 72 and 2. The count 72 is
                // accepted but ±2 is refused there, so the start button and the parity label stay
                // dark red.
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                Paritaet = Paritaet + 1;
                // Index 370 is this button's number minus one.
                Spielfeld[370] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // An accepted count alone never turns the start button green; the tally must
                    // pass as well.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        { btnStart.BackColor = Color.DarkRed; }
                        else
                        { btnStart.BackColor = Color.Green; }
                    }
                    else
                    { btnStart.BackColor = Color.DarkRed; }
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { lblParitaet.ForeColor = Color.DarkRed; }
                    else
                    { lblParitaet.ForeColor = Color.Green; }
                }
                else
                { lblParitaet.ForeColor = Color.DarkRed; }
            }
            else
            {
                // Clearing restores White and reverses both counter steps made by the setting
                // branch.
                button371.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                // Example: clearing from 73 cells and tally 5 gives 72 and 4. Both pass, since
                // only ±2 is refused at 72, so the start button turns green.
                Paritaet = Paritaet - 1;
                Spielfeld[370] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        { btnStart.BackColor = Color.DarkRed; }
                        else
                        { btnStart.BackColor = Color.Green; }
                    }
                    else
                    { btnStart.BackColor = Color.DarkRed; }
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The parity label follows the tally even when the count label is dark red.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { lblParitaet.ForeColor = Color.DarkRed; }
                    else
                    { lblParitaet.ForeColor = Color.Green; }
                }
                else
                { lblParitaet.ForeColor = Color.DarkRed; }
            }
        }

        /// <summary>
        /// Mirrors button370_Click: setting subtracts one from the tally and clearing adds one.
        /// </summary>
        private void button372_Click(object sender, EventArgs e)
        {
            clear2();
            if (button372.BackColor == Color.White)
            {
                button372.BackColor = Color.DimGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                // Example: 23 cells with tally -3 become 24 and -4. 24 is on the list and -4 is
                // accepted, so everything turns green.
                Paritaet = Paritaet - 1;
                // Index 371 is this button's number minus one.
                Spielfeld[371] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        { btnStart.BackColor = Color.DarkRed; }
                        else
                        { btnStart.BackColor = Color.Green; }
                    }
                    else
                    { btnStart.BackColor = Color.DarkRed; }
                }
                else
                {
                    // Example: 25 cells leaves the count label and the start button dark red,
                    // though the parity label may still be green.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { lblParitaet.ForeColor = Color.DarkRed; }
                    else
                    { lblParitaet.ForeColor = Color.Green; }
                }
                else
                { lblParitaet.ForeColor = Color.DarkRed; }
            }
            else
            {
                button372.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                // Example: clearing from 61 cells and tally -5 gives 60 and -4, both accepted, so
                // the start button turns green.
                Paritaet = Paritaet + 1;
                Spielfeld[371] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The count check is exact equality against the listed values, so a count between
                // two accepted values, such as 59, fails.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        { btnStart.BackColor = Color.DarkRed; }
                        else
                        { btnStart.BackColor = Color.Green; }
                    }
                    else
                    { btnStart.BackColor = Color.DarkRed; }
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // With an odd tally this label is dark red at every count.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { lblParitaet.ForeColor = Color.DarkRed; }
                    else
                    { lblParitaet.ForeColor = Color.Green; }
                }
                else
                { lblParitaet.ForeColor = Color.DarkRed; }
            }
        }

        /// <summary>
        /// The same toggle as button369_Click, with setting adding one to the tally.
        /// </summary>
        private void button373_Click(object sender, EventArgs e)
        {
            clear2();
            if (button373.BackColor == Color.White)
            {
                button373.BackColor = Color.DimGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                // Example: 35 cells with tally 2 become 36 and 3. The count label turns green, but
                // the odd tally keeps the start button and the parity label dark red.
                Paritaet = Paritaet + 1;
                // Index 372 is this button's number minus one.
                Spielfeld[372] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        { btnStart.BackColor = Color.DarkRed; }
                        else
                        { btnStart.BackColor = Color.Green; }
                    }
                    else
                    { btnStart.BackColor = Color.DarkRed; }
                }
                else
                {
                    // Below 12 cells no count is accepted, so early clicks leave the count label
                    // and the start button dark red.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { lblParitaet.ForeColor = Color.DarkRed; }
                    else
                    { lblParitaet.ForeColor = Color.Green; }
                }
                else
                { lblParitaet.ForeColor = Color.DarkRed; }
            }
            else
            {
                button373.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                // Example: clearing from 12 cells and tally 1 gives 11 and 0. The parity label
                // turns green while the count label and the start button go dark red.
                Paritaet = Paritaet - 1;
                Spielfeld[372] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        { btnStart.BackColor = Color.DarkRed; }
                        else
                        { btnStart.BackColor = Color.Green; }
                    }
                    else
                    { btnStart.BackColor = Color.DarkRed; }
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The start button and the parity label use the same tally test, so they differ
                // only when the count fails.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { lblParitaet.ForeColor = Color.DarkRed; }
                    else
                    { lblParitaet.ForeColor = Color.Green; }
                }
                else
                { lblParitaet.ForeColor = Color.DarkRed; }
            }
        }

        /// <summary>
        /// Mirrors button370_Click: setting subtracts one from the tally and clearing adds one.
        /// </summary>
        private void button374_Click(object sender, EventArgs e)
        {
            clear2();
            if (button374.BackColor == Color.White)
            {
                button374.BackColor = Color.DimGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                // Example: 65 cells with tally -1 become 66 and -2. That passes, because ±2 is
                // refused only at 72.
                Paritaet = Paritaet - 1;
                // Index 373 is this button's number minus one.
                Spielfeld[373] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // A tally of ±4 is accepted at every listed count, including 72.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        { btnStart.BackColor = Color.DarkRed; }
                        else
                        { btnStart.BackColor = Color.Green; }
                    }
                    else
                    { btnStart.BackColor = Color.DarkRed; }
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { lblParitaet.ForeColor = Color.DarkRed; }
                    else
                    { lblParitaet.ForeColor = Color.Green; }
                }
                else
                { lblParitaet.ForeColor = Color.DarkRed; }
            }
            else
            {
                button374.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                // Example: if this is the only set cell, its tally is -1, and clearing gives 0 and
                // 0. A count of 0 is not on the list, so the count label and the start button go
                // dark red while the parity label turns green.
                Paritaet = Paritaet + 1;
                Spielfeld[373] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        { btnStart.BackColor = Color.DarkRed; }
                        else
                        { btnStart.BackColor = Color.Green; }
                    }
                    else
                    { btnStart.BackColor = Color.DarkRed; }
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // This label is recomputed on every click, so it never keeps a color from the
                // previous state.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { lblParitaet.ForeColor = Color.DarkRed; }
                    else
                    { lblParitaet.ForeColor = Color.Green; }
                }
                else
                { lblParitaet.ForeColor = Color.DarkRed; }
            }
        }

        /// <summary>
        /// The same toggle as button369_Click, with setting adding one to the tally.
        /// </summary>
        private void button375_Click(object sender, EventArgs e)
        {
            clear2();
            if (button375.BackColor == Color.White)
            {
                button375.BackColor = Color.DimGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                // Example: 53 cells with tally 3 become 54 and 4, both accepted, so the start
                // button turns green.
                Paritaet = Paritaet + 1;
                // Index 374 is this button's number minus one.
                Spielfeld[374] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // A tally of +5 or above fails here even at an accepted count.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        { btnStart.BackColor = Color.DarkRed; }
                        else
                        { btnStart.BackColor = Color.Green; }
                    }
                    else
                    { btnStart.BackColor = Color.DarkRed; }
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { lblParitaet.ForeColor = Color.DarkRed; }
                    else
                    { lblParitaet.ForeColor = Color.Green; }
                }
                else
                { lblParitaet.ForeColor = Color.DarkRed; }
            }
            else
            {
                button375.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                // Example: clearing from 43 cells and tally 1 gives 42 and 0, so the start button
                // turns green.
                Paritaet = Paritaet - 1;
                Spielfeld[374] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        { btnStart.BackColor = Color.DarkRed; }
                        else
                        { btnStart.BackColor = Color.Green; }
                    }
                    else
                    { btnStart.BackColor = Color.DarkRed; }
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The labels and the start button are all set again on this branch, so none of
                // them keeps a stale color after a cell is cleared.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { lblParitaet.ForeColor = Color.DarkRed; }
                    else
                    { lblParitaet.ForeColor = Color.Green; }
                }
                else
                { lblParitaet.ForeColor = Color.DarkRed; }
            }
        }

        /// <summary>
        /// The last cell in this range. Like the other even-numbered buttons, setting it subtracts
        /// one from the tally and clearing it adds one.
        /// </summary>
        private void button376_Click(object sender, EventArgs e)
        {
            clear2();
            if (button376.BackColor == Color.White)
            {
                button376.BackColor = Color.DimGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                // Example: 71 cells with tally -3 become 72 and -4. Since -4 is accepted at 72,
                // the start button and the parity label turn green.
                Paritaet = Paritaet - 1;
                // Index 375 is this button's number minus one.
                Spielfeld[375] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // At 72 cells only a tally of 0 or ±4 leaves this button green.
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        { btnStart.BackColor = Color.DarkRed; }
                        else
                        { btnStart.BackColor = Color.Green; }
                    }
                    else
                    { btnStart.BackColor = Color.DarkRed; }
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { lblParitaet.ForeColor = Color.DarkRed; }
                    else
                    { lblParitaet.ForeColor = Color.Green; }
                }
                else
                { lblParitaet.ForeColor = Color.DarkRed; }
            }
            else
            {
                button376.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                // Example: clearing from 72 cells and tally -4 gives 71 and -3. The count label,
                // the parity label and the start button all go dark red.
                Paritaet = Paritaet + 1;
                Spielfeld[375] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        { btnStart.BackColor = Color.DarkRed; }
                        else
                        { btnStart.BackColor = Color.Green; }
                    }
                    else
                    { btnStart.BackColor = Color.DarkRed; }
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The parity label is colored last in both branches, after the start button, from
                // the same final counter values.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { lblParitaet.ForeColor = Color.DarkRed; }
                    else
                    { lblParitaet.ForeColor = Color.Green; }
                }
                else
                { lblParitaet.ForeColor = Color.DarkRed; }
            }
        }
    }
}
