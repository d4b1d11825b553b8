/*
 * Toggles board cells 73 to 80 of a grid of buttons. Each click flips one button between White
 * (free) and DimGray (set), moves a running count of set cells and a signed parity total by one
 * step, and mirrors the cell into the boolean array Spielfeld at the button number minus one. It
 * then recolours the count label, the parity label and the start button. All eight handlers share
 * these fields with the rest of Form1 and recompute every colour from the current totals alone, so
 * the order of clicks does not matter. Odd-numbered cells here add one to the parity when set and
 * even-numbered ones subtract one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace Hexia
{
    partial class Form1
    {
        /// <summary>
        /// Handles cell 73, a plus cell: setting it raises Paritaet by one and clearing lowers it
        /// by one, so two clicks in a row leave both totals where they started.
        /// </summary>
        private void button73_Click(object sender, EventArgs e)
        {
            // clear2 is called before the cell's colour is read or any total changes, on both the
            // set and the clear path.
            clear2();
            // The button's BackColor is the only record of this cell's state here; any colour
            // other than White, not only DimGray, counts as set and leads into the clearing
            // branch.
            if (button73.BackColor == Color.White)
            {
                button73.BackColor = Color.DimGray;
                // Both totals move by exactly one per click; the code puts no lower or upper bound
                // on them, so they stay right only while sets and clears alternate per cell.
                AnzahlGesetzterFelder=AnzahlGesetzterFelder + 1;
                Paritaet=Paritaet + 1;
                // Spielfeld is indexed from zero, so cell 73 is stored at index 72; this handler
                // writes the array but never reads it back.
                Spielfeld[72]=true;
                // The label texts are refreshed before the colour checks, so each shown number and
                // its colour describe the same state.
                lblGesetzteFelder.Text= AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The accepted counts are the eleven multiples of six from 12 to 72. For example,
                // 11 set cells plus this click gives 12 and a green count label, while 13 gives
                // DarkRed and also forces the start button to DarkRed.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Parity must be one of -4, -2, 0, 2 or 4; an odd value such as 3, or one
                    // outside that range such as 6, keeps the start button DarkRed even when the
                    // count is accepted.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // Parity 2 or -2 is rejected only at a count of exactly 72: count 72 with
                        // parity -2 gives DarkRed, while count 12 with parity 2 still passes.
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            // Reached only when the count is in the list and the parity test
                            // passes.
                            btnStart.BackColor = Color.Green;
                        }
                        else
                        { btnStart.BackColor = Color.DarkRed; }
                    }
                    else
                    { btnStart.BackColor = Color.DarkRed; }
                }
                else
                {
                    // A count outside the list turns the start button DarkRed without looking at
                    // parity.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The parity label is judged apart from the count list: with count 13 and parity 0
                // the count label and start button are DarkRed, but this label turns green.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    // The same 72-cell exception applies here, so at count 72 a parity of 2 or -2
                    // shows this label in DarkRed too.
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                    else
                    { lblParitaet.ForeColor = Color.DarkRed; }
                }
                else
                { lblParitaet.ForeColor = Color.DarkRed; }

            }
            else
            {
                // The clearing path restores White and reverses each change the set path made to
                // the totals and the array.
                button73.BackColor = Color.White;
                AnzahlGesetzterFelder= AnzahlGesetzterFelder - 1;
                // Clearing a plus cell lowers parity; count 12 with parity 2 becomes 11 and 1, so
                // both labels and the start button turn DarkRed.
                Paritaet=Paritaet - 1;
                // false marks index 72 free again.
                Spielfeld[72]=false;
                lblGesetzteFelder.Text= AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The checks after clearing work only from the new totals, so clearing can also
                // turn the start button green, e.g. count 13 and parity 1 become 12 and 0.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // At count 72 a remaining parity of 2 or -2 still blocks the start button
                        // after a clear.
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            btnStart.BackColor = Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                    }
                    else
                    { btnStart.BackColor = Color.DarkRed; }
                }
                else
                {
                    // Counts under 12, non-multiples of six, and zero or negative totals all land
                    // here.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The parity label gets its colour from the new parity value alone, except for the
                // 72-cell exception.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                    else
                    { lblParitaet.ForeColor = Color.DarkRed; }
                }
                else
                { lblParitaet.ForeColor = Color.DarkRed; }
            }
        }

        /// <summary>
        /// Handles cell 74, a minus cell: setting it lowers Paritaet and clearing raises it, the
        /// opposite sign to cells 73, 75, 77 and 79.
        /// </summary>
        private void button74_Click(object sender, EventArgs e)
        {
            // clear2 runs first here as well, ahead of the colour test.
            clear2();
            // White means free; the test reads the colour that the previous click on this button
            // left behind.
            if (button74.BackColor == Color.White)
            {
                button74.BackColor = Color.DimGray;
                AnzahlGesetzterFelder=AnzahlGesetzterFelder + 1;
                // The minus step on setting: count 11 and parity 1 become 12 and 0, so both labels
                // and the start button turn green.
                Paritaet=Paritaet - 1;
                // Cell 74 is stored at index 73.
                Spielfeld[73]=true;
                lblGesetzteFelder.Text= AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Only listed counts pass, so 6 and 78 fail although they are multiples of six.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Values such as -1, -3 or -5 fail this test.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // With 72 cells set, a parity of -2 after this minus cell keeps the start
                        // button DarkRed even though the count label is green.
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            btnStart.BackColor = Color.Green;
                        }
                        else
                        { btnStart.BackColor = Color.DarkRed; }
                    }
                    else
                    { btnStart.BackColor = Color.DarkRed; }
                }
                else
                {
                    // The count is not accepted, so the start button stays DarkRed whatever the
                    // parity.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // This colour does not depend on whether the count label is green.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                    else
                    { lblParitaet.ForeColor = Color.DarkRed; }
                }
                else
                { lblParitaet.ForeColor = Color.DarkRed; }
            }
            else
            {
                // Clearing cell 74 undoes its minus step.
                button74.BackColor = Color.White;
                AnzahlGesetzterFelder= AnzahlGesetzterFelder - 1;
                // Parity rises when a minus cell is cleared: count 12 and parity -4 become 11 and
                // -3, and both tests then fail.
                Paritaet=Paritaet + 1;
                // Index 73 is marked free.
                Spielfeld[73]=false;
                lblGesetzteFelder.Text= AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The count rule is the same as after setting.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // Count 72 with parity 2 or -2 blocks the start button here as well.
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            btnStart.BackColor = Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                    }
                    else
                    { btnStart.BackColor = Color.DarkRed; }
                }
                else
                {
                    // Both the count label and the start button go DarkRed together.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The parity label is recoloured from the updated total.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                    else
                    { lblParitaet.ForeColor = Color.DarkRed; }
                }
                else
                { lblParitaet.ForeColor = Color.DarkRed; }
            }
        }

        /// <summary>
        /// Handles cell 75, a plus cell like 73: +1 parity when set, -1 when cleared.
        /// </summary>
        private void button75_Click(object sender, EventArgs e)
        {
            clear2();
            // Any non-White colour is treated as set.
            if (button75.BackColor == Color.White)
            {
                button75.BackColor = Color.DimGray;
                AnzahlGesetzterFelder=AnzahlGesetzterFelder + 1;
                // Example: count 71 and parity 3 become 72 and 4, which passes every test.
                Paritaet=Paritaet + 1;
                // Cell 75 is stored at index 74.
                Spielfeld[74]=true;
                lblGesetzteFelder.Text= AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Reaching 72 makes the count label green, but parity still decides the start
                // button.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // At count 72 parity 4 passes, while parity 2 from, say, 71 and 1 fails.
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            btnStart.BackColor = Color.Green;
                        }
                        else
                        { btnStart.BackColor = Color.DarkRed; }
                    }
                    else
                    { btnStart.BackColor = Color.DarkRed; }
                }
                else
                {
                    // A count outside the list leaves the start button DarkRed.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The parity label uses the same value rules as the start button.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                    else
                    { lblParitaet.ForeColor = Color.DarkRed; }
                }
                else
                { lblParitaet.ForeColor = Color.DarkRed; }
            }
            else
            {
                // Clearing cell 75 restores White.
                button75.BackColor = Color.White;
                AnzahlGesetzterFelder= AnzahlGesetzterFelder - 1;
                // Count 72 with parity 4 becomes 71 and 3, and everything turns DarkRed.
                Paritaet=Paritaet - 1;
                // Index 74 is marked free.
                Spielfeld[74]=false;
                lblGesetzteFelder.Text= AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The list check is repeated on the reduced count.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // A parity of ±2 blocks the start button only when the count stays at 72.
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            btnStart.BackColor = Color.Green;
                        }
                        else
                        { btnStart.BackColor = Color.DarkRed; }
                    }
                    else
                    { btnStart.BackColor = Color.DarkRed; }
                }
                else
                {
                    // Non-listed counts fall through to DarkRed.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The parity label is recoloured after the clear.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                    else
                    { lblParitaet.ForeColor = Color.DarkRed; }
                }
                else
                { lblParitaet.ForeColor = Color.DarkRed; }
            }
        }

        /// <summary>
        /// Handles cell 76, a minus cell: -1 parity when set, +1 when cleared.
        /// </summary>
        private void button76_Click(object sender, EventArgs e)
        {
            clear2();
            if (button76.BackColor == Color.White)
            {
                button76.BackColor = Color.DimGray;
                AnzahlGesetzterFelder=AnzahlGesetzterFelder + 1;
                // Example: count 35 and parity 1 become 36 and 0, so all three colours turn green.
                Paritaet=Paritaet - 1;
                // Cell 76 is stored at index 75.
                Spielfeld[75]=true;
                lblGesetzteFelder.Text= AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // 36 is in the list; 35 or 37 would not be.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // An odd parity fails here regardless of the count.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // This only excludes parity 2 or -2 at count 72; at 36 both still pass.
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            btnStart.BackColor = Color.Green;
                        }
                        else
                        { btnStart.BackColor = Color.DarkRed; }
                    }
                    else
                    { btnStart.BackColor = Color.DarkRed; }
                }
                else
                {
                    // The start button is forced to DarkRed together with the count label.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The parity label is judged apart from the count.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                    else
                    { lblParitaet.ForeColor = Color.DarkRed; }
                }
                else
                { lblParitaet.ForeColor = Color.DarkRed; }
            }
            else
            {
                // Clearing cell 76 restores White.
                button76.BackColor = Color.White;
                AnzahlGesetzterFelder= AnzahlGesetzterFelder - 1;
                // Reverses the minus step: parity rises by one.
                Paritaet=Paritaet + 1;
                // Index 75 is marked free.
                Spielfeld[75]=false;
                lblGesetzteFelder.Text= AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The count test is rerun on the lowered count.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // Passing requires both the count list and the parity rule.
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            btnStart.BackColor = Color.Green;
                        }
                        else
                        { btnStart.BackColor = Color.DarkRed; }
                    }
                    else
                    { btnStart.BackColor = Color.DarkRed; }
                }
                else
                {
                    // An unlisted count means DarkRed here.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The parity label follows the new total.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                    else
                    { lblParitaet.ForeColor = Color.DarkRed; }
                }
                else
                { lblParitaet.ForeColor = Color.DarkRed; }
            }
        }

        /// <summary>
        /// Handles cell 77, a plus cell: +1 parity when set, -1 when cleared.
        /// </summary>
        private void button77_Click(object sender, EventArgs e)
        {
            clear2();
            if (button77.BackColor == Color.White)
            {
                button77.BackColor = Color.DimGray;
                AnzahlGesetzterFelder=AnzahlGesetzterFelder + 1;
                // Example: count 17 and parity -3 become 18 and -2; 18 is listed and -2 is allowed
                // below 72, so the start button turns green.
                Paritaet=Paritaet + 1;
                // Cell 77 is stored at index 76.
                Spielfeld[76]=true;
                lblGesetzteFelder.Text= AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The same eleven accepted counts apply.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // The ±2 exclusion matters only when this click brings the count to 72.
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            btnStart.BackColor = Color.Green;
                        }
                        else
                        { btnStart.BackColor = Color.DarkRed; }
                    }
                    else
                    { btnStart.BackColor = Color.DarkRed; }
                }
                else
                {
                    // The count failed, so the start button is DarkRed.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // A parity of 5 or -5 fails here.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                    else
                    { lblParitaet.ForeColor = Color.DarkRed; }
                }
                else
                { lblParitaet.ForeColor = Color.DarkRed; }
            }
            else
            {
                // Clearing cell 77 restores White.
                button77.BackColor = Color.White;
                AnzahlGesetzterFelder= AnzahlGesetzterFelder - 1;
                // The plus step is undone: parity falls by one.
                Paritaet=Paritaet - 1;
                // Index 76 is marked free.
                Spielfeld[76]=false;
                lblGesetzteFelder.Text= AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: count 13 and parity -1 become 12 and -2, which passes.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            btnStart.BackColor = Color.Green;
                        }
                        else
                        { btnStart.BackColor = Color.DarkRed; }
                    }
                    else
                    { btnStart.BackColor = Color.DarkRed; }
                }
                else
                {
                    // An unlisted count gives DarkRed for both.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The parity label is recoloured from the updated value.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                    else
                    { lblParitaet.ForeColor = Color.DarkRed; }
                }
                else
                { lblParitaet.ForeColor = Color.DarkRed; }
            }
        }

        /// <summary>
        /// Handles cell 78, a minus cell: -1 parity when set, +1 when cleared.
        /// </summary>
        private void button78_Click(object sender, EventArgs e)
        {
            clear2();
            if (button78.BackColor == Color.White)
            {
                button78.BackColor = Color.DimGray;
                AnzahlGesetzterFelder=AnzahlGesetzterFelder + 1;
                // Example: count 59 and parity 5 become 60 and 4, which is accepted.
                Paritaet=Paritaet - 1;
                // Cell 78 is stored at index 77.
                Spielfeld[77]=true;
                lblGesetzteFelder.Text= AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // 60 is in the list of accepted counts.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // 4 and -4 are the outer limits; 6 or -6 fails.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            btnStart.BackColor = Color.Green;
                        }
                        else
                        { btnStart.BackColor = Color.DarkRed; }
                    }
                    else
                    { btnStart.BackColor = Color.DarkRed; }
                }
                else
                {
                    // The start button is DarkRed whenever the count label is.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The parity label is evaluated on its own.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                    else
                    { lblParitaet.ForeColor = Color.DarkRed; }
                }
                else
                { lblParitaet.ForeColor = Color.DarkRed; }
            }
            else
            {
                // Clearing cell 78 restores White.
                button78.BackColor = Color.White;
                AnzahlGesetzterFelder= AnzahlGesetzterFelder - 1;
                // Parity rises by one, reversing the set step.
                Paritaet=Paritaet + 1;
                // Index 77 is marked free.
                Spielfeld[77]=false;
                lblGesetzteFelder.Text= AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Count tests are repeated after the clear.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // Green only when the parity passes as well.
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            btnStart.BackColor = Color.Green;
                        }
                        else
                        { btnStart.BackColor = Color.DarkRed; }
                    }
                    else
                    { btnStart.BackColor = Color.DarkRed; }
                }
                else
                {
                    // An unlisted count turns both DarkRed.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The parity label follows the new total.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                    else
                    { lblParitaet.ForeColor = Color.DarkRed; }
                }
                else
                { lblParitaet.ForeColor = Color.DarkRed; }
            }
        }

        /// <summary>
        /// Handles cell 79, a plus cell: +1 parity when set, -1 when cleared.
        /// </summary>
        private void button79_Click(object sender, EventArgs e)
        {
            clear2();
            if (button79.BackColor == Color.White)
            {
                button79.BackColor = Color.DimGray;
                AnzahlGesetzterFelder=AnzahlGesetzterFelder + 1;
                // Example: count 23 and parity -5 become 24 and -4, which passes.
                Paritaet=Paritaet + 1;
                // Cell 79 is stored at index 78.
                Spielfeld[78]=true;
                lblGesetzteFelder.Text= AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // 24 is in the accepted list.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // -4 is the lowest allowed parity.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            btnStart.BackColor = Color.Green;
                        }
                        else
                        { btnStart.BackColor = Color.DarkRed; }
                    }
                    else
                    { btnStart.BackColor = Color.DarkRed; }
                }
                else
                {
                    // A count outside the list keeps the start button DarkRed.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The parity label is recoloured independently of the count.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                    else
                    { lblParitaet.ForeColor = Color.DarkRed; }
                }
                else
                { lblParitaet.ForeColor = Color.DarkRed; }
            }
            else
            {
                // Clearing cell 79 restores White.
                button79.BackColor = Color.White;
                AnzahlGesetzterFelder= AnzahlGesetzterFelder - 1;
                // Parity falls by one; 24 and -4 become 23 and -5, and both fail.
                Paritaet=Paritaet - 1;
                // Index 78 is marked free.
                Spielfeld[78]=false;
                lblGesetzteFelder.Text= AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The list check runs again on the lowered count.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            btnStart.BackColor = Color.Green;
                        }
                        else
                        { btnStart.BackColor = Color.DarkRed; }
                    }
                    else
                    { btnStart.BackColor = Color.DarkRed; }
                }
                else
                {
                    // Both the count label and the start button turn DarkRed.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The parity label follows the new value.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                    else
                    { lblParitaet.ForeColor = Color.DarkRed; }
                }
                else
                { lblParitaet.ForeColor = Color.DarkRed; }
            }
        }

        /// <summary>
        /// Handles cell 80, the last minus cell in this group: -1 parity when set, +1 when cleared.
        /// </summary>
        private void button80_Click(object sender, EventArgs e)
        {
            // clear2 runs before the state test, as in the other handlers.
            clear2();
            if (button80.BackColor == Color.White)
            {
                button80.BackColor = Color.DimGray;
                AnzahlGesetzterFelder=AnzahlGesetzterFelder + 1;
                // Example: count 47 and parity 1 become 48 and 0, which passes.
                Paritaet=Paritaet - 1;
                // Cell 80 is stored at index 79.
                Spielfeld[79]=true;
                lblGesetzteFelder.Text= AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // 48 is listed.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // 0 is allowed.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // The ±2 exclusion applies only at a count of 72.
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            btnStart.BackColor = Color.Green;
                        }
                        else
                        { btnStart.BackColor = Color.DarkRed; }
                    }
                    else
                    { btnStart.BackColor = Color.DarkRed; }
                }
                else
                {
                    // An unlisted count forces DarkRed.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The parity label is judged separately.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                    else
                    { lblParitaet.ForeColor = Color.DarkRed; }
                }
                else
                { lblParitaet.ForeColor = Color.DarkRed; }
            }
            else
            {
                // Clearing cell 80 restores White.
                button80.BackColor = Color.White;
                AnzahlGesetzterFelder= AnzahlGesetzterFelder - 1;
                // Parity rises by one: 48 and 0 become 47 and 1.
                Paritaet=Paritaet + 1;
                // Index 79 is marked free.
                Spielfeld[79]=false;
                lblGesetzteFelder.Text= AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // 47 is not listed, so this check fails.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // Green only if both tests pass on the new totals.
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            btnStart.BackColor = Color.Green;
                        }
                        else
                        { btnStart.BackColor = Color.DarkRed; }
                    }
                    else
                    { btnStart.BackColor = Color.DarkRed; }
                }
                else
                {
                    // Reached here by the 47-cell example.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // A parity of 1 fails this test.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        // Green only for an allowed even parity, with ±2 excluded at 72.
                        lblParitaet.ForeColor = Color.Green;
                    }
                    else
                    { lblParitaet.ForeColor = Color.DarkRed; }
                }
                else
                { lblParitaet.ForeColor = Color.DarkRed; }
            }
        }
    }
}
