/*
 * Toggles thirteen board cells, wired to the buttons numbered 391 to 403, between empty and set,
 * and keeps a running count of set cells. Each handler first calls clear2, then reads its own
 * button's BackColor as the cell state. White turns DimGray, writes true into Spielfeld at the
 * button number minus one and adds one to AnzahlGesetzterFelder. Any other color turns White,
 * writes false there and subtracts one. The shared count is then shown in lblGesetzteFelder and
 * checked against the fixed values 12, 18, …, 90; a match colors the label text and btnStart
 * green, any other count colors both dark red.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Tetra
{
    public partial class Form1 : Form
    {
        #region FeldButtons
        /// <summary>
        /// Click handler for cell 391, which is stored in Spielfeld[390]. The array index is always
        /// the button number minus one, so each handler here writes exactly one slot, from 390 up
        /// to 402. Each click flips that one cell and refreshes the shared count display.
        /// </summary>
        private void button391_Click(object sender, EventArgs e)
        {
            // clear2 runs on every click, before the color is read and on both branches, so it
            // runs whether this click sets the cell or clears it.
            clear2();
            // Only the button's own BackColor decides the branch; Spielfeld[390] is never read
            // here. Only exact White counts as empty, so a button showing DimGray or any other
            // color takes the clearing branch below.
            if (button391.BackColor == Color.White)
            {
                button391.BackColor = Color.DimGray;
                // The counter is raised before the label text and the threshold test, so both use
                // the new value. For example, 11 set cells plus this one gives 12, the smallest
                // listed value, and the display turns green.
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                // Writing the array in the same branch as the color change keeps the button color
                // and Spielfeld[390] in step. A later click then flips both back together.
                Spielfeld[390] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // The accepted counts are every multiple of 6 from 12 to 90, fourteen values in
                // all. A count of 0, 6, 91 or 96 matches none of them and falls to the dark red
                // branch.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {

                    // The label's foreground and the start button's background are always set to
                    // the same color. After any click handled here, the two indicators agree.
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;

                }
                else
                {
                    // Any count outside the list lands here; for example, one more set cell after
                    // 12 gives 13, which is not a multiple of 6.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                // Clearing mirrors setting step for step: color back to White, count down by one,
                // array entry false. Setting and then clearing the same cell returns all three to
                // their earlier values.
                button391.BackColor = Color.White;
                // No lower bound is checked; each clear subtracts one. The count matches the
                // number of set cells only while every non-White button was counted when it was
                // set.
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                Spielfeld[390] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Same fourteen-value test as the setting branch. For example, clearing one cell
                // from 19 gives 18, which turns the indicators green again.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {

                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Same toggle as the handler above, for cell 392 and Spielfeld[391]. Only the button field
        /// and the array index differ, so a change to the toggle rules has to be made in every one
        /// of these handlers.
        /// </summary>
        private void button392_Click(object sender, EventArgs e)
        {
            clear2();
            // The test reads button392's color, not Spielfeld[391]. Any code that changes one of
            // them without the other makes the next click here take the wrong branch relative to
            // the array.
            if (button392.BackColor == Color.White)
            {
                button392.BackColor = Color.DimGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                // Index 391 is one below the button number, following the minus-one rule used by
                // every handler in this region.
                Spielfeld[391] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: 23 set cells before the click become 24, a multiple of 6 between 12 and
                // 90, so label and start button turn green.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {

                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;

                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                button392.BackColor = Color.White;
                // Clearing from 12 gives 11, which is below the smallest listed value, so this
                // branch ends dark red.
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                Spielfeld[391] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {

                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Handler for cell 393, backed by Spielfeld[392]. The set and clear logic is unchanged
        /// from the handlers above.
        /// </summary>
        private void button393_Click(object sender, EventArgs e)
        {
            // Because clear2 is called before the counter changes, anything it reads from
            // AnzahlGesetzterFelder still holds the count from before this click.
            clear2();
            if (button393.BackColor == Color.White)
            {
                button393.BackColor = Color.DimGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                Spielfeld[392] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example at the top of the range: going from 89 to 90 matches the largest listed
                // value and turns green. One more set cell, 91, matches nothing and turns dark
                // red.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {

                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;

                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                button393.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                // False marks cell 393 as empty again in the shared board array, alongside the
                // White color set just above.
                Spielfeld[392] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: clearing from 91 gives 90, so one click down from above the range
                // restores the green state.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {

                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Handler for cell 394, backed by Spielfeld[393]. Its set and clear paths change the same
        /// three pieces of form state as every other handler here.
        /// </summary>
        private void button394_Click(object sender, EventArgs e)
        {
            clear2();
            if (button394.BackColor == Color.White)
            {
                // DimGray marks a set cell. The next click on this button sees a color other than
                // White and takes the clearing branch.
                button394.BackColor = Color.DimGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                Spielfeld[393] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: 47 set cells become 48, which is in the list, so green; 49 would not
                // be.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {

                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;

                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                button394.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                // The array entry is cleared in the same branch that restores White, so the array
                // and the visible color stay paired for cell 394.
                Spielfeld[393] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: clearing from 43 gives 42, a listed value, so the display turns green
                // even though the count went down.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {

                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Handler for cell 395, backed by Spielfeld[394]. It follows the same toggle, count and
        /// threshold steps as its neighbours.
        /// </summary>
        private void button395_Click(object sender, EventArgs e)
        {
            clear2();
            if (button395.BackColor == Color.White)
            {
                button395.BackColor = Color.DimGray;
                // The count is raised in the same branch that paints the button DimGray. This
                // keeps the count equal to the number of set cells as long as no other code paints
                // these buttons without adjusting it.
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                Spielfeld[394] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Every multiple of 6 in the range passes, so counts step between green and dark
                // red as cells are added. For example, 30 is green, 31 to 35 are dark red and 36
                // is green.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {

                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;

                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                button395.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                // Index 394 is cleared here; the color test on the next line of this handler's
                // next click reads the White set just above.
                Spielfeld[394] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: clearing from 55 gives 54, a listed value, so green.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {

                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Handler for cell 396, backed by Spielfeld[395]. Like the others, it does no bounds or
        /// range checks of its own.
        /// </summary>
        private void button396_Click(object sender, EventArgs e)
        {
            clear2();
            if (button396.BackColor == Color.White)
            {
                // Setting the color first and the count afterwards means the button already shows
                // DimGray when the label is refreshed.
                button396.BackColor = Color.DimGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                Spielfeld[395] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: 65 set cells become 66, which is in the list, so green.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {

                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;

                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                button396.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                // Spielfeld[395] goes back to false here, matching the White color set two steps
                // earlier in this branch.
                Spielfeld[395] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: clearing from 61 gives 60, a listed value, so green; clearing once more
                // to 59 turns dark red.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {

                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Handler for cell 397, backed by Spielfeld[396]. It runs the same toggle and threshold
        /// test on the shared counter.
        /// </summary>
        private void button397_Click(object sender, EventArgs e)
        {
            clear2();
            if (button397.BackColor == Color.White)
            {
                button397.BackColor = Color.DimGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                // The array slot is written after the counter; both happen before the display
                // update, so label and indicator colors see the finished state.
                Spielfeld[396] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: 71 set cells become 72, in the list, so green; 73 would show dark red.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {

                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;

                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                button397.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                // Cell 397's slot returns to false, so a later reader of Spielfeld sees the cell
                // as empty.
                Spielfeld[396] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: clearing from 79 gives 78, a listed value, so green.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {

                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Handler for cell 398, backed by Spielfeld[397]. The only differences from its neighbours
        /// are the button and the index.
        /// </summary>
        private void button398_Click(object sender, EventArgs e)
        {
            clear2();
            if (button398.BackColor == Color.White)
            {
                button398.BackColor = Color.DimGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                // Slot 397 becomes true in step with the DimGray color, following the
                // index-equals-button-minus-one rule.
                Spielfeld[397] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: 83 set cells become 84, in the list, so green.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {


                    // This green pair is the only place on the setting path where btnStart turns
                    // green, so the start button's color always reflects the count right after
                    // this click.
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;

                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                button398.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                // Clearing cell 398 writes false into slot 397; the counter was already lowered on
                // the previous line.
                Spielfeld[397] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: clearing from 85 gives 84, a listed value, so green.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {

                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Handler for cell 399, backed by Spielfeld[398]. It keeps the same order as every other
        /// handler here: clear2, branch on color, then update the count and the display.
        /// </summary>
        private void button399_Click(object sender, EventArgs e)
        {
            clear2();
            if (button399.BackColor == Color.White)
            {
                button399.BackColor = Color.DimGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                // Slot 398 is set true here; the same slot is reset on the clearing branch below.
                Spielfeld[398] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: 17 set cells become 18, in the list, so green; 19 to 23 would all be
                // dark red.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {

                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;

                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                button399.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                // Slot 398 is reset, so this cell no longer counts as set in the array.
                Spielfeld[398] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: clearing from 25 gives 24, a listed value, so green.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {

                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Handler for cell 400, backed by Spielfeld[399]. It toggles the cell and refreshes the
        /// shared count display in the same way as the other handlers.
        /// </summary>
        private void button400_Click(object sender, EventArgs e)
        {
            clear2();
            if (button400.BackColor == Color.White)
            {
                button400.BackColor = Color.DimGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                // Index 399 follows the minus-one rule; button400 never touches Spielfeld[400],
                // which belongs to button401.
                Spielfeld[399] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: 35 set cells become 36, in the list, so green.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {

                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;

                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                button400.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                // Slot 399 returns to false together with the White color set above.
                Spielfeld[399] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: clearing from 13 gives 12, the lowest listed value, so green. One
                // further clear, to 11, turns dark red.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {

                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Handler for cell 401, backed by Spielfeld[400], with the same toggle and threshold
        /// logic.
        /// </summary>
        private void button401_Click(object sender, EventArgs e)
        {
            clear2();
            if (button401.BackColor == Color.White)
            {
                button401.BackColor = Color.DimGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                // Slot 400 becomes true together with the DimGray color, keeping array and button
                // state paired.
                Spielfeld[400] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: 41 set cells become 42, in the list, so green.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {

                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;

                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                button401.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                // Slot 400 is cleared; it is written only by this handler.
                Spielfeld[400] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: clearing from 31 gives 30, a listed value, so green.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {

                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Handler for cell 402, backed by Spielfeld[401]. It follows the same steps as the others
        /// in this region.
        /// </summary>
        private void button402_Click(object sender, EventArgs e)
        {
            clear2();
            if (button402.BackColor == Color.White)
            {
                button402.BackColor = Color.DimGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                // Slot 401 is set true, one below the button number as in every handler here.
                Spielfeld[401] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: 53 set cells become 54, in the list, so green.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {

                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;

                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                button402.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                // Slot 401 returns to false; the count on the previous line has already dropped by
                // one.
                Spielfeld[401] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: clearing from 67 gives 66, a listed value, so green.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {

                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Handler for cell 403, the highest cell in this region, backed by Spielfeld[402]. The
        /// toggle and threshold steps are identical to those of its neighbours.
        /// </summary>
        private void button403_Click(object sender, EventArgs e)
        {
            clear2();
            if (button403.BackColor == Color.White)
            {
                button403.BackColor = Color.DimGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                // Index 402 is the largest one written here, so Spielfeld must hold at least 403
                // entries for this handler to work.
                Spielfeld[402] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: 59 set cells become 60, in the list, so green.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {

                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;

                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                button403.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                // Slot 402 is cleared along with the White color, leaving cell 403 empty in both
                // places.
                Spielfeld[402] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: clearing from 73 gives 72, a listed value, so green; from 72 down to 71
                // turns dark red.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {

                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        #endregion
    }
}
