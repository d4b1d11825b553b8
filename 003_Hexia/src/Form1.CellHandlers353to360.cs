/*
 * Handles clicks on eight board cells, buttons 353 to 360, each of which toggles one cell between
 * set (DimGray) and unset (White). Every handler first calls clear2, then flips the button color,
 * moves the shared counter AnzahlGesetzterFelder and the shared signed balance Paritaet by one
 * each, and mirrors the cell state into Spielfeld at the button number minus one. After each
 * change it recolors lblGesetzteFelder, lblParitaet and btnStart green or dark red by the same
 * count and balance rules. Odd-numbered cells raise Paritaet when set and even-numbered cells
 * lower it, and clearing a cell undoes its step.
 */
namespace Hexia
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Form1 : Form
    {
        // Control events
        private void button353_Click(object sender, EventArgs e)
        {
            // clear2 is called at the start of every handler here, before the cell's color is read
            // and before any counter, label or Spielfeld entry changes, so its effects come first
            // whether the click sets or clears the cell.
            clear2();
            // The cell's state is read from the button color itself. Only an exact White counts as
            // unset, so any other BackColor, not just DimGray, sends the click to the clearing
            // branch.
            if (button353.BackColor == Color.White)
            {
                // DimGray is the color the next click compares against White, so after this line a
                // second click on the same button takes the clearing branch.
                button353.BackColor = Color.DimGray;
                // The total of set cells goes up by one, and it is this new value that the
                // allowed-count check below tests.
                AnzahlGesetzterFelder++;
                // Cell 353 is one of the odd-numbered cells here (353, 355, 357, 359) that raise
                // Paritaet by one when set; the even-numbered ones (354, 356, 358, 360) lower it.
                // For example, setting 353 and then 354 from a balance of 0 gives +1 and then 0
                // again.
                Paritaet++;
                // Spielfeld is indexed from zero, so button353 maps to entry 352; every handler in
                // this group uses its button number minus one.
                Spielfeld[352] = true;
                // Both labels get their new numbers before any coloring happens, so the text shown
                // matches the counters even when the colors end up dark red.
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The allowed totals are the multiples of six from 12 through 72, eleven values in
                // all. For example, a count of 11 rising to 12 passes, while 13, 6 or 78 fail and
                // go to the else branch.
                if (AnzahlGesetzterFelder == 12 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 72)
                {
                    // A valid total colors only the count label here; whether Start turns green
                    // still depends on the balance check that follows.
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // The balance must be even and within four of zero: -4, -2, 0, 2 or 4. An odd
                    // balance, or one such as 6 or -6, leaves Start dark red even though the count
                    // is valid.
                    if (Paritaet == 0 || Paritaet == 4 || Paritaet == -4 || Paritaet == 2 || Paritaet == -2)
                    {
                        // At the full count of 72, a balance of plus or minus two is rejected,
                        // while 0 and plus or minus four still pass. For example, 72 with balance
                        // 2 gives dark red, 72 with balance 0 gives green, and 66 with balance 2
                        // gives green.
                        if (!(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)))
                            btnStart.BackColor = Color.Green;
                        else
                            btnStart.BackColor = Color.DarkRed;
                    }
                    else btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    // With an invalid total, the count label and Start both go dark red whatever
                    // the balance is, so Start can be green only when both the count rule and the
                    // balance rule pass.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The balance label is colored separately from the count check. It uses the same
                // balance rule and the same exception at 72, so a total of 13 with balance 0 still
                // shows a green balance label while Start stays dark red.
                if (Paritaet == 0 || Paritaet == 4 || Paritaet == -4 || Paritaet == 2 || Paritaet == -2)
                {
                    // This condition is the same one that decides Start's color above, so whenever
                    // the count is valid, lblParitaet and btnStart end up the same color.
                    if (!(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)))
                        lblParitaet.ForeColor = Color.Green;
                    else
                        lblParitaet.ForeColor = Color.DarkRed;
                }
                else lblParitaet.ForeColor = Color.DarkRed;
            }
            else
            {
                // Clearing reverses the setting branch step for step: white color, one fewer set
                // cell, and the balance step undone. Setting and then clearing the same cell
                // therefore leaves both counters where they were.
                button353.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Paritaet falls here because cell 353 raised it when it was set; in every handler
                // the clearing step has the opposite sign of the setting step.
                Paritaet--;
                // The same entry 352 that was written true when the cell was set is written false
                // now.
                Spielfeld[352] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // All three colors are recomputed from scratch after clearing too, since removing
                // a cell can move a valid total such as 12 down to an invalid 11, or an invalid 13
                // down to a valid 12.
                if (AnzahlGesetzterFelder == 12 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 72)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == 4 || Paritaet == -4 || Paritaet == 2 || Paritaet == -2)
                    {
                        // Clearing always lowers the count, so reaching 72 in this branch means
                        // the total was 73 before the click; only then does the exception at 72
                        // apply on the clearing side.
                        if (!(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)))
                            btnStart.BackColor = Color.Green;
                        else
                            btnStart.BackColor = Color.DarkRed;
                    }
                    else btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                if (Paritaet == 0 || Paritaet == 4 || Paritaet == -4 || Paritaet == 2 || Paritaet == -2)
                {
                    if (!(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)))
                        lblParitaet.ForeColor = Color.Green;
                    else
                        lblParitaet.ForeColor = Color.DarkRed;
                }
                else lblParitaet.ForeColor = Color.DarkRed;
            }
        }
        /// <summary>
        /// Same toggle as button353_Click for cell 354 (Spielfeld entry 353), but with the balance
        /// sign reversed: setting lowers Paritaet by one and clearing raises it.
        /// </summary>
        private void button354_Click(object sender, EventArgs e)
        {
            clear2();
            if (button354.BackColor == Color.White)
            {
                button354.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Worked example: with 11 cells set and balance -1, setting this cell gives 12 and
                // -2. Both labels and Start turn green, because 12 is an allowed total and -2 is
                // an allowed balance below 72.
                Paritaet--;
                Spielfeld[353] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                if (AnzahlGesetzterFelder == 12 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 72)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == 4 || Paritaet == -4 || Paritaet == 2 || Paritaet == -2)
                    {
                        // If setting this cell makes the count 72 and the balance -2, the check
                        // fails here, even though -2 passes at every smaller allowed total.
                        if (!(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)))
                            btnStart.BackColor = Color.Green;
                        else
                            btnStart.BackColor = Color.DarkRed;
                    }
                    else btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    // Start is set to dark red in every failing path and to green only in the one
                    // passing path, so no green left by an earlier click can survive this one.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                if (Paritaet == 0 || Paritaet == 4 || Paritaet == -4 || Paritaet == 2 || Paritaet == -2)
                {
                    if (!(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)))
                        lblParitaet.ForeColor = Color.Green;
                    else
                        lblParitaet.ForeColor = Color.DarkRed;
                }
                else lblParitaet.ForeColor = Color.DarkRed;
            }
            else
            {
                button354.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Clearing an even-numbered cell adds one back to Paritaet, reversing the
                // decrement made when the cell was set.
                Paritaet++;
                Spielfeld[353] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: clearing from 13 cells with balance -3 gives 12 and -2, which turns
                // everything green. Clearing from 12 down to 11 turns the count label and Start
                // dark red whatever the balance.
                if (AnzahlGesetzterFelder == 12 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 72)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == 4 || Paritaet == -4 || Paritaet == 2 || Paritaet == -2)
                    {
                        if (!(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)))
                            btnStart.BackColor = Color.Green;
                        else
                            btnStart.BackColor = Color.DarkRed;
                    }
                    else btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The balance label is recolored even when the count check above already made
                // Start dark red, so the balance label can stay green while Start is dark red.
                if (Paritaet == 0 || Paritaet == 4 || Paritaet == -4 || Paritaet == 2 || Paritaet == -2)
                {
                    if (!(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)))
                        lblParitaet.ForeColor = Color.Green;
                    else
                        lblParitaet.ForeColor = Color.DarkRed;
                }
                else lblParitaet.ForeColor = Color.DarkRed;
            }
        }
        /// <summary>
        /// Cell 355 follows the odd-numbered pattern of button353_Click: setting raises Paritaet,
        /// clearing lowers it, and its state is stored in Spielfeld entry 354.
        /// </summary>
        private void button355_Click(object sender, EventArgs e)
        {
            clear2();
            if (button355.BackColor == Color.White)
            {
                button355.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Paritaet++;
                // Entry 354 is written after both counters have moved and before either label is
                // refreshed; nothing between those steps reads Spielfeld.
                Spielfeld[354] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                if (AnzahlGesetzterFelder == 12 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 72)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Example: 30 set cells with balance 3 after this click pass the count rule
                    // but fail the balance rule, so the count label is green while Start and the
                    // balance label are dark red.
                    if (Paritaet == 0 || Paritaet == 4 || Paritaet == -4 || Paritaet == 2 || Paritaet == -2)
                    {
                        if (!(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)))
                            btnStart.BackColor = Color.Green;
                        else
                            btnStart.BackColor = Color.DarkRed;
                    }
                    else btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                if (Paritaet == 0 || Paritaet == 4 || Paritaet == -4 || Paritaet == 2 || Paritaet == -2)
                {
                    if (!(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)))
                        lblParitaet.ForeColor = Color.Green;
                    else
                        lblParitaet.ForeColor = Color.DarkRed;
                }
                else lblParitaet.ForeColor = Color.DarkRed;
            }
            else
            {
                // A button that was any color other than White is forced back to White here, so
                // the next click on it takes the setting branch again.
                button355.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Each click moves Paritaet by exactly one in either direction, so reaching an
                // allowed balance again after an odd one needs another click somewhere on the
                // board.
                Paritaet--;
                Spielfeld[354] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The allowed totals are checked after the decrement, so this test sees the count
                // without the cell just cleared.
                if (AnzahlGesetzterFelder == 12 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 72)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == 4 || Paritaet == -4 || Paritaet == 2 || Paritaet == -2)
                    {
                        if (!(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)))
                            btnStart.BackColor = Color.Green;
                        else
                            btnStart.BackColor = Color.DarkRed;
                    }
                    else btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                if (Paritaet == 0 || Paritaet == 4 || Paritaet == -4 || Paritaet == 2 || Paritaet == -2)
                {
                    if (!(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)))
                        lblParitaet.ForeColor = Color.Green;
                    else
                        lblParitaet.ForeColor = Color.DarkRed;
                }
                else lblParitaet.ForeColor = Color.DarkRed;
            }
        }
        /// <summary>
        /// Cell 356 uses the even-numbered sign, like button354_Click: setting lowers Paritaet and
        /// clearing raises it. Its Spielfeld entry is 355.
        /// </summary>
        private void button356_Click(object sender, EventArgs e)
        {
            clear2();
            if (button356.BackColor == Color.White)
            {
                button356.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Example: setting this cell from balance -4 gives -5, which is odd and outside
                // the allowed range, so Start and the balance label go dark red even at an allowed
                // total.
                Paritaet--;
                Spielfeld[355] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                if (AnzahlGesetzterFelder == 12 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 72)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == 4 || Paritaet == -4 || Paritaet == 2 || Paritaet == -2)
                    {
                        if (!(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)))
                            btnStart.BackColor = Color.Green;
                        else
                            btnStart.BackColor = Color.DarkRed;
                    }
                    else btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // Here the balance label color is settled last, after Start's color, and neither
                // result depends on the other's assignment.
                if (Paritaet == 0 || Paritaet == 4 || Paritaet == -4 || Paritaet == 2 || Paritaet == -2)
                {
                    if (!(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)))
                        lblParitaet.ForeColor = Color.Green;
                    else
                        lblParitaet.ForeColor = Color.DarkRed;
                }
                else lblParitaet.ForeColor = Color.DarkRed;
            }
            else
            {
                button356.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Clearing this even-numbered cell raises the balance by one, so a balance of -5
                // becomes -4 and is accepted again.
                Paritaet++;
                Spielfeld[355] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: clearing from 67 cells with balance -3 gives 66 and -2. Since 66 is
                // below 72, -2 is accepted and Start turns green.
                if (AnzahlGesetzterFelder == 12 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 72)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == 4 || Paritaet == -4 || Paritaet == 2 || Paritaet == -2)
                    {
                        if (!(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)))
                            btnStart.BackColor = Color.Green;
                        else
                            btnStart.BackColor = Color.DarkRed;
                    }
                    else btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                if (Paritaet == 0 || Paritaet == 4 || Paritaet == -4 || Paritaet == 2 || Paritaet == -2)
                {
                    if (!(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)))
                        lblParitaet.ForeColor = Color.Green;
                    else
                        lblParitaet.ForeColor = Color.DarkRed;
                }
                else lblParitaet.ForeColor = Color.DarkRed;
            }
        }
        /// <summary>
        /// Cell 357 is odd-numbered: setting adds one to Paritaet and clearing subtracts one.
        /// Spielfeld entry 356 tracks its state.
        /// </summary>
        private void button357_Click(object sender, EventArgs e)
        {
            clear2();
            if (button357.BackColor == Color.White)
            {
                button357.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Paritaet++;
                Spielfeld[356] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: 71 cells with balance 1 before this click become 72 and 2, which hits
                // the full-count exception. The count label turns green, but Start and the balance
                // label go dark red.
                if (AnzahlGesetzterFelder == 12 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 72)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == 4 || Paritaet == -4 || Paritaet == 2 || Paritaet == -2)
                    {
                        // The outer test lets plus or minus two through, so the exception at 72
                        // has to be tested again in this inner condition to turn Start dark red.
                        if (!(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)))
                            btnStart.BackColor = Color.Green;
                        else
                            btnStart.BackColor = Color.DarkRed;
                    }
                    else btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                if (Paritaet == 0 || Paritaet == 4 || Paritaet == -4 || Paritaet == 2 || Paritaet == -2)
                {
                    // The same exception at 72 is repeated for the balance label, so the balance
                    // label and Start cannot disagree when the total is 72.
                    if (!(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)))
                        lblParitaet.ForeColor = Color.Green;
                    else
                        lblParitaet.ForeColor = Color.DarkRed;
                }
                else lblParitaet.ForeColor = Color.DarkRed;
            }
            else
            {
                button357.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Clearing an odd-numbered cell lowers the balance, so for example a rejected
                // balance of 5 drops to an accepted 4.
                Paritaet--;
                Spielfeld[356] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // After clearing, a count that was 72 becomes 71 and fails this check, so the
                // count label and Start go dark red.
                if (AnzahlGesetzterFelder == 12 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 72)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == 4 || Paritaet == -4 || Paritaet == 2 || Paritaet == -2)
                    {
                        if (!(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)))
                            btnStart.BackColor = Color.Green;
                        else
                            btnStart.BackColor = Color.DarkRed;
                    }
                    else btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                if (Paritaet == 0 || Paritaet == 4 || Paritaet == -4 || Paritaet == 2 || Paritaet == -2)
                {
                    if (!(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)))
                        lblParitaet.ForeColor = Color.Green;
                    else
                        lblParitaet.ForeColor = Color.DarkRed;
                }
                else lblParitaet.ForeColor = Color.DarkRed;
            }
        }
        /// <summary>
        /// Cell 358 is even-numbered: setting subtracts one from Paritaet and clearing adds it
        /// back. Its state is kept in Spielfeld entry 357.
        /// </summary>
        private void button358_Click(object sender, EventArgs e)
        {
            clear2();
            if (button358.BackColor == Color.White)
            {
                button358.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Paritaet--;
                Spielfeld[357] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: 71 cells with balance 1 become 72 and 0 after this cell is set, which
                // passes every check and turns Start green.
                if (AnzahlGesetzterFelder == 12 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 72)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == 4 || Paritaet == -4 || Paritaet == 2 || Paritaet == -2)
                    {
                        // At 72 only a balance of 0, 4 or -4 gets past both this condition and the
                        // outer one; at smaller allowed totals, 2 and -2 also pass.
                        if (!(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)))
                            btnStart.BackColor = Color.Green;
                        else
                            btnStart.BackColor = Color.DarkRed;
                    }
                    else btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                if (Paritaet == 0 || Paritaet == 4 || Paritaet == -4 || Paritaet == 2 || Paritaet == -2)
                {
                    if (!(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)))
                        lblParitaet.ForeColor = Color.Green;
                    else
                        lblParitaet.ForeColor = Color.DarkRed;
                }
                else lblParitaet.ForeColor = Color.DarkRed;
            }
            else
            {
                button358.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // The increment here cancels the decrement made when cell 358 was set, so the net
                // effect of a set-then-clear pair on Paritaet is zero.
                Paritaet++;
                Spielfeld[357] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: clearing from 49 cells gives 48, an allowed total, so the count label
                // turns green and the result then rests on the balance check.
                if (AnzahlGesetzterFelder == 12 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 72)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == 4 || Paritaet == -4 || Paritaet == 2 || Paritaet == -2)
                    {
                        if (!(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)))
                            btnStart.BackColor = Color.Green;
                        else
                            btnStart.BackColor = Color.DarkRed;
                    }
                    else btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                if (Paritaet == 0 || Paritaet == 4 || Paritaet == -4 || Paritaet == 2 || Paritaet == -2)
                {
                    if (!(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)))
                        lblParitaet.ForeColor = Color.Green;
                    else
                        lblParitaet.ForeColor = Color.DarkRed;
                }
                else lblParitaet.ForeColor = Color.DarkRed;
            }
        }
        /// <summary>
        /// Cell 359 is odd-numbered like 353, 355 and 357: setting raises Paritaet and clearing
        /// lowers it. Spielfeld entry 358 holds its state.
        /// </summary>
        private void button359_Click(object sender, EventArgs e)
        {
            clear2();
            if (button359.BackColor == Color.White)
            {
                button359.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // A balance of 4 at 72 is accepted, because only plus or minus two is excluded
                // there. For example, 71 cells with balance 3 become 72 and 4, and Start turns
                // green.
                Paritaet++;
                Spielfeld[358] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                if (AnzahlGesetzterFelder == 12 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 72)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == 4 || Paritaet == -4 || Paritaet == 2 || Paritaet == -2)
                    {
                        if (!(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)))
                            btnStart.BackColor = Color.Green;
                        else
                            btnStart.BackColor = Color.DarkRed;
                    }
                    else btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    // An invalid total makes Start dark red here without looking at the balance;
                    // the balance label is still recolored on its own just below.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                if (Paritaet == 0 || Paritaet == 4 || Paritaet == -4 || Paritaet == 2 || Paritaet == -2)
                {
                    if (!(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)))
                        lblParitaet.ForeColor = Color.Green;
                    else
                        lblParitaet.ForeColor = Color.DarkRed;
                }
                else lblParitaet.ForeColor = Color.DarkRed;
            }
            else
            {
                button359.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Clearing lowers Paritaet again, the opposite of the increment in the setting
                // branch above.
                Paritaet--;
                Spielfeld[358] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: clearing from 55 cells with balance 1 gives 54 and 0, both allowed, so
                // Start turns green.
                if (AnzahlGesetzterFelder == 12 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 72)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == 4 || Paritaet == -4 || Paritaet == 2 || Paritaet == -2)
                    {
                        if (!(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)))
                            btnStart.BackColor = Color.Green;
                        else
                            btnStart.BackColor = Color.DarkRed;
                    }
                    else btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                if (Paritaet == 0 || Paritaet == 4 || Paritaet == -4 || Paritaet == 2 || Paritaet == -2)
                {
                    if (!(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)))
                        lblParitaet.ForeColor = Color.Green;
                    else
                        lblParitaet.ForeColor = Color.DarkRed;
                }
                else lblParitaet.ForeColor = Color.DarkRed;
            }
        }
        /// <summary>
        /// Cell 360, the last in this group, is even-numbered: setting lowers Paritaet and clearing
        /// raises it, and Spielfeld entry 359 records its state.
        /// </summary>
        private void button360_Click(object sender, EventArgs e)
        {
            clear2();
            if (button360.BackColor == Color.White)
            {
                button360.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Example: 59 cells with balance 1 become 60 and 0 after this cell is set, so both
                // labels and Start turn green.
                Paritaet--;
                Spielfeld[359] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                if (AnzahlGesetzterFelder == 12 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 72)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == 4 || Paritaet == -4 || Paritaet == 2 || Paritaet == -2)
                    {
                        if (!(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)))
                            btnStart.BackColor = Color.Green;
                        else
                            btnStart.BackColor = Color.DarkRed;
                    }
                    else btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                if (Paritaet == 0 || Paritaet == 4 || Paritaet == -4 || Paritaet == 2 || Paritaet == -2)
                {

                    // The exception at 72 comes into play here only when this click has just
                    // brought the total to 72 with a balance of -2 or 2.
                    if (!(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)))
                        lblParitaet.ForeColor = Color.Green;
                    else
                        lblParitaet.ForeColor = Color.DarkRed;
                }
                else lblParitaet.ForeColor = Color.DarkRed;
            }
            else
            {
                button360.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Clearing this even-numbered cell gives back the one that setting it took from
                // Paritaet.
                Paritaet++;
                Spielfeld[359] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: 72 cells with balance -2 become 71 and -1 when this cell is cleared.
                // Because 71 is not an allowed total, the count label and Start go dark red, and
                // the odd balance turns the balance label dark red too.
                if (AnzahlGesetzterFelder == 12 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 72)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == 4 || Paritaet == -4 || Paritaet == 2 || Paritaet == -2)
                    {
                        if (!(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)))
                            btnStart.BackColor = Color.Green;
                        else
                            btnStart.BackColor = Color.DarkRed;
                    }
                    else btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The balance label is recolored even after the count check has already made Start
                // dark red, so the balance label can stay green while Start is dark red.
                if (Paritaet == 0 || Paritaet == 4 || Paritaet == -4 || Paritaet == 2 || Paritaet == -2)
                {
                    if (!(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)))
                        lblParitaet.ForeColor = Color.Green;
                    else
                        lblParitaet.ForeColor = Color.DarkRed;
                }
                else lblParitaet.ForeColor = Color.DarkRed;
            }
        }
    }
}
