/*
 * Handles clicks on eight board cells, button249 to button256, each of which toggles one slot of
 * Spielfeld (indices 248 to 255) between set and empty. Every handler first calls clear2. It then
 * reads the button's own BackColor to choose a direction and moves the shared totals
 * AnzahlGesetzterFelder and Paritaet by one step, using opposite signs for setting and clearing.
 * After mirroring the cell into Spielfeld, it rewrites both labels and recomputes three colours
 * from the new totals: the count label, the balance label and btnStart. Each of the sixteen
 * branches repeats the same checks in full, so a change to the rules has to be made in every
 * branch.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Hexia
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Toggles cell 1 of this group (button249, Spielfeld[248]) between set (DimGray) and empty
        /// (White). It keeps the set-cell count and the colour balance in step and recolours both
        /// counters and the start button. In this group, odd-numbered cells raise Paritaet when set
        /// and even-numbered cells lower it.
        /// </summary>
        private void button249_Click(object sender, EventArgs e) //1
        {

            // clear2 runs first, before the colour test and before either total changes, on both
            // setting and clearing clicks, so whatever it does sees the board as it was before
            // this click.
            clear2();
            // The button's own BackColor is the cell's state. Only an exact White leads to
            // setting, and any other colour, DimGray or not, takes the clearing branch.
            // Spielfeld[248] is written but not read here, so the colour and the array have to
            // stay in step.
            if (button249.BackColor == Color.White)
            {
                button249.BackColor = Color.DimGray;
                // The count rises before the labels are rewritten, so the label text and every
                // colour check below see a total that already includes this cell.
                AnzahlGesetzterFelder += 1;
                // Cell 1 counts +1 toward the balance and its neighbour cell 2 counts -1, so the
                // signs alternate from cell to cell. Setting cells 1, 2 and 3 gives 1 - 1 + 1 = 1.
                Paritaet += 1;
                // The array index is the button number minus one: button249 maps to
                // Spielfeld[248], and button256 maps to Spielfeld[255].
                Spielfeld[248] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The accepted totals are the multiples of six from 12 to 72. Any other value,
                // including 0, 6 and anything above 72, falls to the DarkRed else branch. For
                // example, 35 set cells turn both the count label and btnStart DarkRed whatever
                // the balance is.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Within an accepted count, btnStart also needs an even balance between -4 and
                    // 4. Odd values, and values such as 6 or -6, leave it DarkRed.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // At the full count of 72 the balance test is narrower: only 0, 4 or -4
                        // turn btnStart green, while 2 or -2 keep it DarkRed. At 36 cells a
                        // balance of 2 is still accepted.
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { btnStart.BackColor = Color.DarkRed; }
                        else { btnStart.BackColor = Color.Green; }
                    }
                    else { btnStart.BackColor = Color.DarkRed; }
                }
                else
                {
                    // btnStart turns green only when both the count test and the balance test
                    // pass. A failed count therefore forces it DarkRed here without looking at
                    // Paritaet.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The balance label has its own test, which ignores whether the count is a
                // multiple of six except for the 72 rule. So 35 cells with balance 0 show a green
                // balance label next to a DarkRed count label and a DarkRed start button.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    // This is the same 72-cell exception as for btnStart, so the balance label
                    // turns DarkRed on a full board only when the balance is 2 or -2.
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { lblParitaet.ForeColor = Color.DarkRed; }
                    else { lblParitaet.ForeColor = Color.Green; }
                }
                else { lblParitaet.ForeColor = Color.DarkRed; }
            }
            else
            {
                // Clearing reverses each step of the setting branch: the count drops by one, and
                // so does the balance for this odd cell. Clicking twice therefore returns both
                // totals to where they started.
                button249.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                Paritaet -= 1;
                Spielfeld[248] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // These are the same colour checks as in the setting branch, run on the reduced
                // totals. For example, clearing one cell from 37 set cells gives 36, which turns
                // the count label green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { btnStart.BackColor = Color.DarkRed; }
                        else { btnStart.BackColor = Color.Green; }
                    }
                    else { btnStart.BackColor = Color.DarkRed; }
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;

                }
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { lblParitaet.ForeColor = Color.DarkRed; }
                    else { lblParitaet.ForeColor = Color.Green; }
                }
                else { lblParitaet.ForeColor = Color.DarkRed; }
            }
        }

        /// <summary>
        /// Cell 2 of this group is an even cell. Setting it lowers Paritaet by one and clearing it
        /// raises it by one, the mirror of button249. Its state lives in button250.BackColor and
        /// Spielfeld[249].
        /// </summary>
        private void button250_Click(object sender, EventArgs e) //2
        {
            clear2();
            if (button250.BackColor == Color.White)
            {
                button250.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // For example, if only cell 1 of the group is set, the balance is one higher than
                // before. Setting this cell cancels that, so a neighbouring pair of set cells
                // leaves the balance unchanged.
                Paritaet -= 1;
                Spielfeld[249] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // A count of 11 before the click reaches 12, the smallest accepted total, and
                // turns the count label green. btnStart then depends on the balance test.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // For example, 72 cells with balance -2 after this click keep btnStart
                        // DarkRed, while 72 cells with balance -4 would make it green.
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { btnStart.BackColor = Color.DarkRed; }
                        else { btnStart.BackColor = Color.Green; }
                    }
                    else { btnStart.BackColor = Color.DarkRed; }
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;

                }
                // A balance of 5 or -5 fails this test outright, since only -4, -2, 0, 2 and 4 are
                // listed.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { lblParitaet.ForeColor = Color.DarkRed; }
                    else { lblParitaet.ForeColor = Color.Green; }
                }
                else { lblParitaet.ForeColor = Color.DarkRed; }
            }
            else
            {
                button250.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                // Clearing an even cell gives back the one that setting it took from Paritaet. A
                // balance of -1 with this cell set becomes 0 after clearing.
                Paritaet += 1;
                Spielfeld[249] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { btnStart.BackColor = Color.DarkRed; }
                        else { btnStart.BackColor = Color.Green; }
                    }
                    else { btnStart.BackColor = Color.DarkRed; }
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;

                }
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { lblParitaet.ForeColor = Color.DarkRed; }
                    else { lblParitaet.ForeColor = Color.Green; }
                }
                else { lblParitaet.ForeColor = Color.DarkRed; }
            }
        }

        /// <summary>
        /// Cell 3 is odd like cell 1: it adds one to Paritaet when set and takes one away when
        /// cleared. Its state is kept in Spielfeld[250].
        /// </summary>
        private void button251_Click(object sender, EventArgs e) //3
        {
            clear2();
            // The direction of this click rests entirely on the colour the button carries now. No
            // separate flag is consulted.
            if (button251.BackColor == Color.White)
            {
                button251.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                Paritaet += 1;
                Spielfeld[250] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // For example, 41 set cells plus this one give 42, a multiple of six, so the count
                // label turns green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // With 42 cells and balance 3 the start button stays DarkRed; with 42 cells
                    // and balance 2 it turns green.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { btnStart.BackColor = Color.DarkRed; }
                        else { btnStart.BackColor = Color.Green; }
                    }
                    else { btnStart.BackColor = Color.DarkRed; }
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;

                }
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { lblParitaet.ForeColor = Color.DarkRed; }
                    else { lblParitaet.ForeColor = Color.Green; }
                }
                else { lblParitaet.ForeColor = Color.DarkRed; }
            }
            else
            {
                button251.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                // Both totals drop by one, the exact undo of the setting branch above.
                Paritaet -= 1;
                Spielfeld[250] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Going from 54 to 53 cells leaves the accepted totals, so the count label and
                // btnStart turn DarkRed even if they were green before this click.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { btnStart.BackColor = Color.DarkRed; }
                        else { btnStart.BackColor = Color.Green; }
                    }
                    else { btnStart.BackColor = Color.DarkRed; }
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;

                }
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { lblParitaet.ForeColor = Color.DarkRed; }
                    else { lblParitaet.ForeColor = Color.Green; }
                }
                else { lblParitaet.ForeColor = Color.DarkRed; }
            }
        }

        /// <summary>
        /// Cell 4 is even: it lowers Paritaet when set and raises it when cleared. Its state is
        /// kept in Spielfeld[251].
        /// </summary>
        private void button252_Click(object sender, EventArgs e) //4
        {
            clear2();
            if (button252.BackColor == Color.White)
            {
                button252.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // For example, a balance of 3 becomes 2 after this cell is set, which the balance
                // test accepts at any count below 72.
                Paritaet -= 1;
                Spielfeld[251] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { btnStart.BackColor = Color.DarkRed; }
                        else { btnStart.BackColor = Color.Green; }
                    }
                    else { btnStart.BackColor = Color.DarkRed; }
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;

                }
                // Paritaet is an int with no clamp, so it can move past -4 or 4. Such values
                // simply fail this test and colour the label DarkRed.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { lblParitaet.ForeColor = Color.DarkRed; }
                    else { lblParitaet.ForeColor = Color.Green; }
                }
                else { lblParitaet.ForeColor = Color.DarkRed; }
            }
            else
            {
                button252.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                // For example, from 72 cells and balance -3, clearing this cell gives 71 cells and
                // balance -2. The count check fails, but the balance label turns green because the
                // 72 exception no longer applies.
                Paritaet += 1;
                Spielfeld[251] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { btnStart.BackColor = Color.DarkRed; }
                        else { btnStart.BackColor = Color.Green; }
                    }
                    else { btnStart.BackColor = Color.DarkRed; }
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;

                }
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { lblParitaet.ForeColor = Color.DarkRed; }
                    else { lblParitaet.ForeColor = Color.Green; }

                }
                else { lblParitaet.ForeColor = Color.DarkRed; }
            }
        }

        /// <summary>
        /// Cell 5 is odd: it adds one to Paritaet when set and takes one away when cleared. Its
        /// state is kept in Spielfeld[252].
        /// </summary>
        private void button253_Click(object sender, EventArgs e) //5
        {
            clear2();
            if (button253.BackColor == Color.White)
            {
                button253.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                Paritaet += 1;
                Spielfeld[252] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The eleven accepted totals are listed one by one. A different step or range
                // means editing this chain in each branch of each handler.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // For example, 72 cells with balance 0 after this click turn btnStart
                        // green, while 72 cells with balance 2 keep it DarkRed.
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { btnStart.BackColor = Color.DarkRed; }
                        else { btnStart.BackColor = Color.Green; }
                    }
                    else { btnStart.BackColor = Color.DarkRed; }
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;

                }
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { lblParitaet.ForeColor = Color.DarkRed; }
                    else { lblParitaet.ForeColor = Color.Green; }
                }
                else { lblParitaet.ForeColor = Color.DarkRed; }
            }
            else
            {
                button253.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                Paritaet -= 1;
                Spielfeld[252] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // For example, clearing from 61 cells gives 60, an accepted total; with balance 4
                // btnStart then turns green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { btnStart.BackColor = Color.DarkRed; }
                        else { btnStart.BackColor = Color.Green; }
                    }
                    else { btnStart.BackColor = Color.DarkRed; }
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;

                }
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { lblParitaet.ForeColor = Color.DarkRed; }
                    else { lblParitaet.ForeColor = Color.Green; }

                }
                else { lblParitaet.ForeColor = Color.DarkRed; }
            }
        }

        /// <summary>
        /// Cell 6 is even: it subtracts one from Paritaet when set and adds one when cleared. Its
        /// state is kept in Spielfeld[253].
        /// </summary>
        private void button254_Click(object sender, EventArgs e) //6
        {
            clear2();
            if (button254.BackColor == Color.White)
            {
                button254.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // For example, a balance of -3 becomes -4 after this click, which is still
                // accepted. One more even cell set afterwards would give -5 and fail.
                Paritaet -= 1;
                Spielfeld[253] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The count label's colour depends only on the count; btnStart is the only control
                // that combines both tests.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { btnStart.BackColor = Color.DarkRed; }
                        else { btnStart.BackColor = Color.Green; }
                    }
                    else { btnStart.BackColor = Color.DarkRed; }
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;

                }
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { lblParitaet.ForeColor = Color.DarkRed; }
                    else { lblParitaet.ForeColor = Color.Green; }
                }
                else { lblParitaet.ForeColor = Color.DarkRed; }
            }
            else
            {
                button254.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                // The balance rises by one here because setting this even cell had lowered it.
                Paritaet += 1;
                Spielfeld[253] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { btnStart.BackColor = Color.DarkRed; }
                        else { btnStart.BackColor = Color.Green; }
                    }
                    else { btnStart.BackColor = Color.DarkRed; }
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;

                }
                // For example, clearing this cell at 73 cells and balance -3 gives 72 cells and
                // balance -2. The count label turns green, but btnStart and the balance label are
                // both DarkRed under the 72 exception.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { lblParitaet.ForeColor = Color.DarkRed; }
                    else { lblParitaet.ForeColor = Color.Green; }

                }
                else { lblParitaet.ForeColor = Color.DarkRed; }
            }
        }

        /// <summary>
        /// Cell 7 is odd: it adds one to Paritaet when set and takes one away when cleared. Its
        /// state is kept in Spielfeld[254].
        /// </summary>
        private void button255_Click(object sender, EventArgs e) //7
        {
            clear2();
            if (button255.BackColor == Color.White)
            {
                button255.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // For example, with cells 1, 3 and 5 of this group set and none of the even ones,
                // setting this cell adds a fourth +1, so the group alone shifts the balance by 4.
                Paritaet += 1;
                Spielfeld[254] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The count and balance tests here run on the updated totals, so this cell's step
                // is already part of what they judge.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { btnStart.BackColor = Color.DarkRed; }
                        else { btnStart.BackColor = Color.Green; }
                    }
                    else { btnStart.BackColor = Color.DarkRed; }
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;

                }
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { lblParitaet.ForeColor = Color.DarkRed; }
                    else { lblParitaet.ForeColor = Color.Green; }
                }
                else { lblParitaet.ForeColor = Color.DarkRed; }
            }
            else
            {
                button255.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                // Clearing this odd cell takes back the one it added when set.
                Paritaet -= 1;
                Spielfeld[254] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // For example, clearing from 13 cells gives 12, the lowest accepted total;
                // clearing again from 12 gives 11 and turns the count label DarkRed.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { btnStart.BackColor = Color.DarkRed; }
                        else { btnStart.BackColor = Color.Green; }
                    }
                    else { btnStart.BackColor = Color.DarkRed; }
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;

                }
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { lblParitaet.ForeColor = Color.DarkRed; }
                    else { lblParitaet.ForeColor = Color.Green; }

                }
                else { lblParitaet.ForeColor = Color.DarkRed; }
            }
        }

        /// <summary>
        /// Cell 8, the last of this group, is even: it subtracts one from Paritaet when set and
        /// adds one when cleared. Its state is kept in Spielfeld[255]. Setting all eight cells of
        /// the group adds 8 to the count and 0 to the balance, since four +1 steps and four -1
        /// steps cancel.
        /// </summary>
        private void button256_Click(object sender, EventArgs e) //8
        {
            clear2();
            if (button256.BackColor == Color.White)
            {
                button256.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // For example, a balance of 1 becomes 0, which every accepted count allows,
                // including the full 72.
                Paritaet -= 1;
                Spielfeld[255] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Reaching 72 cells here still needs a balance of 0, 4 or -4 for btnStart to turn
                // green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { btnStart.BackColor = Color.DarkRed; }
                        else { btnStart.BackColor = Color.Green; }
                    }
                    else { btnStart.BackColor = Color.DarkRed; }
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;

                }
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { lblParitaet.ForeColor = Color.DarkRed; }
                    else { lblParitaet.ForeColor = Color.Green; }

                }
                else { lblParitaet.ForeColor = Color.DarkRed; }
            }
            else
            {
                button256.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                // Clearing this even cell adds one back to Paritaet, so a balance of -4 becomes -3
                // and fails the even-value test.
                Paritaet += 1;
                Spielfeld[255] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { btnStart.BackColor = Color.DarkRed; }
                        else { btnStart.BackColor = Color.Green; }
                    }
                    else { btnStart.BackColor = Color.DarkRed; }
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;

                }
                // For example, at 71 cells with balance 2 the balance label turns green even
                // though btnStart is DarkRed, because only the count test fails.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { lblParitaet.ForeColor = Color.DarkRed; }
                    else { lblParitaet.ForeColor = Color.Green; }

                }
                else { lblParitaet.ForeColor = Color.DarkRed; }
            }
        }
    }
}
