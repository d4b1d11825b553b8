/*
 * Toggles board cells 89 to 96 between set and unset. Each click keeps the shared counters
 * AnzahlGesetzterFelder and Paritaet and the Spielfeld array in step with the clicked button's
 * colour. A cell's state is read only from its BackColor: White means unset, and any other colour
 * is treated as set and turned back to White. Each handler calls clear2, changes the count by one
 * and the parity by one with a sign that alternates from cell to cell, writes both numbers into
 * their labels, and recolours lblGesetzteFelder, lblParitaet and btnStart green or dark red.
 * btnStart ends green only when the count is a multiple of six from 12 to 72 and the parity is
 * even within -4 to 4, except that -2 and 2 are refused at a count of 72.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace Hexia
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Handles the cell stored at Spielfeld[88], one below the button's number. Like the other
        /// odd-numbered buttons in this group (91, 93 and 95), setting it raises Paritaet by one,
        /// while the even-numbered buttons lower it.
        /// </summary>
        private void button89_Click(object sender, EventArgs e)
        {
            // clear2 runs before any state is touched, on set clicks and unset clicks alike, so
            // whatever it does also happens when the click only takes a cell back.
            clear2();
            // The button's BackColor alone decides the direction; Spielfeld is written here but
            // not read. A colour other than White or DimGray set anywhere else would send the
            // click into the unset branch and decrement both counters.
            if (button89.BackColor == Color.White)
            {
                button89.BackColor = Color.DimGray;

                // Count and parity move together, so setting and then unsetting this cell returns
                // both counters exactly to where they started.
                AnzahlGesetzterFelder += 1;
                Paritaet += 1;
                Spielfeld[88] = true;

                // The labels take the new numbers before any colour is decided, so the text is
                // current even when the colours end up unchanged.
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // The accepted counts are 12, 18, 24 and so on up to 72, every multiple of six in
                // that range. Counts of 0 and 6 are not listed, so fewer than 12 set cells never
                // gives a green count label or a green start button.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {

                    lblGesetzteFelder.ForeColor = Color.Green;

                    // The accepted parity is even and lies between -4 and 4. Any odd value, or a
                    // magnitude of 6 or more, takes the else branch and leaves btnStart dark red
                    // even though the count label is green.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // At the top count of 72 the window narrows to 0, 4 or -4. Example: with
                        // count 71 and parity 1, clicking this white cell gives 72 and 2, so the
                        // count label turns green but btnStart turns dark red.
                        if ((AnzahlGesetzterFelder == 72) && (Paritaet == 2 || Paritaet == -2)) { btnStart.BackColor = Color.DarkRed; }
                        else { btnStart.BackColor = Color.Green; }
                    }

                    else { btnStart.BackColor = Color.DarkRed; }
                }
                else
                {
                    // A count outside the list forces btnStart dark red whatever the parity is, so
                    // the start button needs both the count check and the parity check to pass.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }


                // The parity label follows the same parity rule but ignores whether the count is
                // in the list; only the count of 72 links the two. Example: count 13 with parity 0
                // shows a green parity label beside a dark red count.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if ((AnzahlGesetzterFelder == 72) && (Paritaet == 2 || Paritaet == -2)) { lblParitaet.ForeColor = Color.DarkRed; }
                    else { lblParitaet.ForeColor = Color.Green; }
                }
                else { lblParitaet.ForeColor = Color.DarkRed; }

            }
            else
            {
                // The unset path reverses every step of the set path: White colour, count minus
                // one, parity minus one for this odd-numbered cell, and Spielfeld[88] false.
                button89.BackColor = Color.White;

                AnzahlGesetzterFelder -= 1;
                Paritaet -= 1;
                Spielfeld[88] = false;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // The same colour evaluation runs again after unsetting, so a change to these
                // rules has to be made in both branches of every handler. Example: count 13
                // dropping to 12 with parity 0 leaves the count label, the parity label and
                // btnStart all green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {

                    lblGesetzteFelder.ForeColor = Color.Green;

                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if ((AnzahlGesetzterFelder == 72) && (Paritaet == 2 || Paritaet == -2)) { btnStart.BackColor = Color.DarkRed; }
                        else { btnStart.BackColor = Color.Green; }
                    }
                    else { btnStart.BackColor = Color.DarkRed; }

                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }


                // Example for the unset path: going from count 73 and parity 3 down to 72 and 2
                // gives an even parity inside the window, but the count is 72, so lblParitaet
                // turns dark red.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if ((AnzahlGesetzterFelder == 72) && (Paritaet == 2 || Paritaet == -2)) { lblParitaet.ForeColor = Color.DarkRed; }
                    else { lblParitaet.ForeColor = Color.Green; }
                }
                else { lblParitaet.ForeColor = Color.DarkRed; }

            }
        }







        /// <summary>
        /// Mirrors button89_Click for the cell at Spielfeld[89], with the parity sign reversed:
        /// setting this even-numbered cell lowers Paritaet and unsetting it raises Paritaet.
        /// </summary>
        private void button90_Click(object sender, EventArgs e)
        {
            // As in every handler here, clear2 comes first, before the colour test.
            clear2();
            if (button90.BackColor == Color.White)
            {
                button90.BackColor = Color.DimGray;

                AnzahlGesetzterFelder += 1;
                // Example: with count 11 and parity -1, setting this cell gives 12 and -2. The
                // count is in the list, the parity is accepted and the count is not 72, so both
                // labels and btnStart turn green.
                Paritaet -= 1;
                Spielfeld[89] = true;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {

                    lblGesetzteFelder.ForeColor = Color.Green;

                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // The 72 exception applies to negative parity as well: with count 71 and
                        // parity -1, setting this cell gives 72 and -2, so btnStart goes dark red.
                        if ((AnzahlGesetzterFelder == 72) && (Paritaet == 2 || Paritaet == -2)) { btnStart.BackColor = Color.DarkRed; }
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
                    // The parity label shows the same 72 exception, so at count 72 with parity -2
                    // both it and btnStart are dark red while the count label is green.
                    if ((AnzahlGesetzterFelder == 72) && (Paritaet == 2 || Paritaet == -2)) { lblParitaet.ForeColor = Color.DarkRed; }
                    else { lblParitaet.ForeColor = Color.Green; }
                }
                else { lblParitaet.ForeColor = Color.DarkRed; }
            }
            else
            {
                // Unsetting restores White, which is the colour the next click tests for to set
                // the cell again.
                button90.BackColor = Color.White;

                AnzahlGesetzterFelder -= 1;
                // Raising the parity here cancels the lowering done when the cell was set, so any
                // number of toggles leaves the parity consistent with the cells currently set.
                Paritaet += 1;
                Spielfeld[89] = false;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // Example: going from count 37 and parity -5 down to 36 and -4, the count is in
                // the list and -4 is the edge of the accepted window, so everything turns green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {

                    lblGesetzteFelder.ForeColor = Color.Green;

                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if ((AnzahlGesetzterFelder == 72) && (Paritaet == 2 || Paritaet == -2)) { btnStart.BackColor = Color.DarkRed; }
                        else { btnStart.BackColor = Color.Green; }
                    }
                    else { btnStart.BackColor = Color.DarkRed; }

                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }


                // The parity label is reassessed on unset clicks too, since removing a cell
                // changes the parity just as adding one does.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if ((AnzahlGesetzterFelder == 72) && (Paritaet == 2 || Paritaet == -2)) { lblParitaet.ForeColor = Color.DarkRed; }
                    else { lblParitaet.ForeColor = Color.Green; }
                }
                else { lblParitaet.ForeColor = Color.DarkRed; }

            }
        }

        /// <summary>
        /// Odd-numbered cell backed by Spielfeld[90]; setting it adds one to Paritaet and unsetting
        /// it subtracts one.
        /// </summary>
        private void button91_Click(object sender, EventArgs e)
        {
            // clear2 is called before the colour test here as well.
            clear2();
            if (button91.BackColor == Color.White)
            {
                button91.BackColor = Color.DimGray;

                AnzahlGesetzterFelder += 1;
                // Example: from parity 0, setting this cell gives 1. Odd parity fails every parity
                // test, so lblParitaet and btnStart are dark red whatever the count.
                Paritaet += 1;
                Spielfeld[90] = true;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // Example: count 47 rising to 48 matches the list, so the count label turns green,
                // and btnStart's colour then depends only on the parity.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {

                    lblGesetzteFelder.ForeColor = Color.Green;

                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // At count 72 a parity of 4 or -4 is still accepted. Example: count 71 and
                        // parity 3 become 72 and 4, and btnStart turns green.
                        if ((AnzahlGesetzterFelder == 72) && (Paritaet == 2 || Paritaet == -2)) { btnStart.BackColor = Color.DarkRed; }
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
                    if ((AnzahlGesetzterFelder == 72) && (Paritaet == 2 || Paritaet == -2)) { lblParitaet.ForeColor = Color.DarkRed; }
                    else { lblParitaet.ForeColor = Color.Green; }
                }
                else { lblParitaet.ForeColor = Color.DarkRed; }
            }
            else
            {
                // Unsetting this cell mirrors the set branch: White, count minus one, parity minus
                // one, Spielfeld[90] false.
                button91.BackColor = Color.White;

                AnzahlGesetzterFelder -= 1;
                Paritaet -= 1;
                Spielfeld[90] = false;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // Example: count 31 dropping to 30 with parity 2 is accepted on both checks,
                // because the ±2 exception applies only at 72.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {

                    lblGesetzteFelder.ForeColor = Color.Green;

                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if ((AnzahlGesetzterFelder == 72) && (Paritaet == 2 || Paritaet == -2)) { btnStart.BackColor = Color.DarkRed; }
                        else { btnStart.BackColor = Color.Green; }
                    }
                    else { btnStart.BackColor = Color.DarkRed; }

                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }


                // The parity label ends green for any even parity from -4 to 4, except ±2 at count
                // 72.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if ((AnzahlGesetzterFelder == 72) && (Paritaet == 2 || Paritaet == -2)) { lblParitaet.ForeColor = Color.DarkRed; }
                    else { lblParitaet.ForeColor = Color.Green; }
                }
                else { lblParitaet.ForeColor = Color.DarkRed; }

            }
        }

        /// <summary>
        /// Even-numbered cell backed by Spielfeld[91]; setting it lowers Paritaet by one and
        /// unsetting it raises Paritaet again.
        /// </summary>
        private void button92_Click(object sender, EventArgs e)
        {
            // clear2 is called first, matching the other handlers.
            clear2();
            if (button92.BackColor == Color.White)
            {
                button92.BackColor = Color.DimGray;

                AnzahlGesetzterFelder += 1;
                // Example: parity 5 with this cell set becomes 4, which moves the parity back
                // inside the accepted window.
                Paritaet -= 1;
                Spielfeld[91] = true;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // Example: count 23 rising to 24 matches the list; count 25 would not, and would
                // force btnStart dark red.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {

                    lblGesetzteFelder.ForeColor = Color.Green;

                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if ((AnzahlGesetzterFelder == 72) && (Paritaet == 2 || Paritaet == -2)) { btnStart.BackColor = Color.DarkRed; }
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
                    // At count 72 with parity 2 or -2 the parity label shows dark red even though
                    // the same value is green at any other count.
                    if ((AnzahlGesetzterFelder == 72) && (Paritaet == 2 || Paritaet == -2)) { lblParitaet.ForeColor = Color.DarkRed; }
                    else { lblParitaet.ForeColor = Color.Green; }
                }
                else { lblParitaet.ForeColor = Color.DarkRed; }
            }
            else
            {
                // The White colour set here is what marks the cell as free on its next click.
                button92.BackColor = Color.White;

                AnzahlGesetzterFelder -= 1;
                // Example: parity -5 with this cell unset becomes -4, which is again inside the
                // accepted window.
                Paritaet += 1;
                Spielfeld[91] = false;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // The count checks after an unset match those after a set. Example: count 19
                // dropping to 18 turns the count label green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {

                    lblGesetzteFelder.ForeColor = Color.Green;

                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if ((AnzahlGesetzterFelder == 72) && (Paritaet == 2 || Paritaet == -2)) { btnStart.BackColor = Color.DarkRed; }
                        else { btnStart.BackColor = Color.Green; }
                    }
                    else { btnStart.BackColor = Color.DarkRed; }

                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }


                // Example: count 60 with parity -4 gives a green parity label, and btnStart is
                // green too because 60 is in the list.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if ((AnzahlGesetzterFelder == 72) && (Paritaet == 2 || Paritaet == -2)) { lblParitaet.ForeColor = Color.DarkRed; }
                    else { lblParitaet.ForeColor = Color.Green; }
                }
                else { lblParitaet.ForeColor = Color.DarkRed; }

            }
        }

        /// <summary>
        /// Odd-numbered cell backed by Spielfeld[92]; setting it adds one to Paritaet and unsetting
        /// it takes one away.
        /// </summary>
        private void button93_Click(object sender, EventArgs e)
        {
            // clear2 runs before the colour test in this handler too.
            clear2();
            if (button93.BackColor == Color.White)
            {
                button93.BackColor = Color.DimGray;

                AnzahlGesetzterFelder += 1;
                // Example: parity -1 becomes 0 when this cell is set, which is the centre of the
                // accepted window.
                Paritaet += 1;
                Spielfeld[92] = true;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // Example: count 65 rising to 66 is accepted, while 67 to 71 are not, so btnStart
                // stays dark red through that stretch.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {

                    lblGesetzteFelder.ForeColor = Color.Green;

                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if ((AnzahlGesetzterFelder == 72) && (Paritaet == 2 || Paritaet == -2)) { btnStart.BackColor = Color.DarkRed; }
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
                    if ((AnzahlGesetzterFelder == 72) && (Paritaet == 2 || Paritaet == -2)) { lblParitaet.ForeColor = Color.DarkRed; }
                    else { lblParitaet.ForeColor = Color.Green; }
                }
                else { lblParitaet.ForeColor = Color.DarkRed; }
            }
            else
            {
                // Unsetting returns the cell to White and undoes the parity step with a decrement.
                button93.BackColor = Color.White;

                AnzahlGesetzterFelder -= 1;
                Paritaet -= 1;
                Spielfeld[92] = false;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // Example: count 55 dropping to 54 with parity 0 turns all three controls green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {

                    lblGesetzteFelder.ForeColor = Color.Green;

                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if ((AnzahlGesetzterFelder == 72) && (Paritaet == 2 || Paritaet == -2)) { btnStart.BackColor = Color.DarkRed; }
                        else { btnStart.BackColor = Color.Green; }
                    }
                    else { btnStart.BackColor = Color.DarkRed; }

                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }


                // Example: parity 5 dropping to 4 on unset turns the parity label from dark red to
                // green at any count.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if ((AnzahlGesetzterFelder == 72) && (Paritaet == 2 || Paritaet == -2)) { lblParitaet.ForeColor = Color.DarkRed; }
                    else { lblParitaet.ForeColor = Color.Green; }
                }
                else { lblParitaet.ForeColor = Color.DarkRed; }

            }
        }

        /// <summary>
        /// Even-numbered cell backed by Spielfeld[93]; setting it subtracts one from Paritaet and
        /// unsetting it adds one back.
        /// </summary>
        private void button94_Click(object sender, EventArgs e)
        {
            // clear2 is called before any change, as in the other handlers.
            clear2();
            if (button94.BackColor == Color.White)
            {
                button94.BackColor = Color.DimGray;

                AnzahlGesetzterFelder += 1;
                // Example: parity -4 becomes -5 when this cell is set. That is odd and beyond the
                // window, so the parity label and btnStart turn dark red.
                Paritaet -= 1;
                Spielfeld[93] = true;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // Example: count 41 rising to 42 is accepted; the nearest accepted neighbours are
                // 36 and 48.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {

                    lblGesetzteFelder.ForeColor = Color.Green;

                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if ((AnzahlGesetzterFelder == 72) && (Paritaet == 2 || Paritaet == -2)) { btnStart.BackColor = Color.DarkRed; }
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
                    if ((AnzahlGesetzterFelder == 72) && (Paritaet == 2 || Paritaet == -2)) { lblParitaet.ForeColor = Color.DarkRed; }
                    else { lblParitaet.ForeColor = Color.Green; }
                }
                else { lblParitaet.ForeColor = Color.DarkRed; }
            }
            else
            {
                // The unset branch restores White and reverses both counters and the Spielfeld[93]
                // flag.
                button94.BackColor = Color.White;

                AnzahlGesetzterFelder -= 1;
                Paritaet += 1;
                Spielfeld[93] = false;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // Example: count 43 dropping to 42 with parity 1 gives a green count label but a
                // dark red btnStart, because the parity is odd.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {

                    lblGesetzteFelder.ForeColor = Color.Green;

                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if ((AnzahlGesetzterFelder == 72) && (Paritaet == 2 || Paritaet == -2)) { btnStart.BackColor = Color.DarkRed; }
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
                    if ((AnzahlGesetzterFelder == 72) && (Paritaet == 2 || Paritaet == -2)) { lblParitaet.ForeColor = Color.DarkRed; }
                    else { lblParitaet.ForeColor = Color.Green; }
                }
                else { lblParitaet.ForeColor = Color.DarkRed; }

            }
        }

        /// <summary>
        /// Odd-numbered cell backed by Spielfeld[94]; setting it raises Paritaet by one and
        /// unsetting it lowers it by one.
        /// </summary>
        private void button95_Click(object sender, EventArgs e)
        {
            // clear2 comes first, as in every handler of this group.
            clear2();
            if (button95.BackColor == Color.White)
            {
                button95.BackColor = Color.DimGray;

                AnzahlGesetzterFelder += 1;
                // Example: parity 3 becomes 4 when this cell is set, which is the upper edge of
                // the accepted window.
                Paritaet += 1;
                Spielfeld[94] = true;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // Example: count 53 rising to 54 is in the list, so btnStart's colour rests on the
                // parity test alone.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {

                    lblGesetzteFelder.ForeColor = Color.Green;

                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if ((AnzahlGesetzterFelder == 72) && (Paritaet == 2 || Paritaet == -2)) { btnStart.BackColor = Color.DarkRed; }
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
                    if ((AnzahlGesetzterFelder == 72) && (Paritaet == 2 || Paritaet == -2)) { lblParitaet.ForeColor = Color.DarkRed; }
                    else { lblParitaet.ForeColor = Color.Green; }
                }
                else { lblParitaet.ForeColor = Color.DarkRed; }
            }
            else
            {
                // Unsetting this cell restores White, lowers both counters by one and clears
                // Spielfeld[94].
                button95.BackColor = Color.White;

                AnzahlGesetzterFelder -= 1;
                Paritaet -= 1;
                Spielfeld[94] = false;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // Example: count 49 dropping to 48 with parity 0 turns the count label, the parity
                // label and btnStart green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {

                    lblGesetzteFelder.ForeColor = Color.Green;

                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if ((AnzahlGesetzterFelder == 72) && (Paritaet == 2 || Paritaet == -2)) { btnStart.BackColor = Color.DarkRed; }
                        else { btnStart.BackColor = Color.Green; }
                    }
                    else { btnStart.BackColor = Color.DarkRed; }

                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }


                // Example: parity 1 dropping to 0 turns the parity label green unless the count
                // check is failing, which affects btnStart only.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if ((AnzahlGesetzterFelder == 72) && (Paritaet == 2 || Paritaet == -2)) { lblParitaet.ForeColor = Color.DarkRed; }
                    else { lblParitaet.ForeColor = Color.Green; }
                }
                else { lblParitaet.ForeColor = Color.DarkRed; }

            }
        }

        /// <summary>
        /// Even-numbered cell backed by Spielfeld[95], the last of this group; setting it lowers
        /// Paritaet by one and unsetting it raises it by one.
        /// </summary>
        private void button96_Click(object sender, EventArgs e)
        {
            // clear2 is called first in this handler as well.
            clear2();
            if (button96.BackColor == Color.White)
            {
                button96.BackColor = Color.DimGray;

                AnzahlGesetzterFelder += 1;
                // Example: with count 71 and parity 1, setting this cell gives 72 and 0, which
                // passes both checks and turns everything green.
                Paritaet -= 1;
                Spielfeld[95] = true;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // Example: count 17 rising to 18 is in the list; count 12 is the lowest value that
                // can turn the count label green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {

                    lblGesetzteFelder.ForeColor = Color.Green;

                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if ((AnzahlGesetzterFelder == 72) && (Paritaet == 2 || Paritaet == -2)) { btnStart.BackColor = Color.DarkRed; }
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
                    if ((AnzahlGesetzterFelder == 72) && (Paritaet == 2 || Paritaet == -2)) { lblParitaet.ForeColor = Color.DarkRed; }
                    else { lblParitaet.ForeColor = Color.Green; }
                }
                else { lblParitaet.ForeColor = Color.DarkRed; }

            }
            else
            {
                // White here marks the cell as free, and the next click sets it again.
                button96.BackColor = Color.White;

                AnzahlGesetzterFelder -= 1;
                Paritaet += 1;
                Spielfeld[95] = false;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // Example: count 73 dropping to 72 with parity 3 dropping to 4 is accepted,
                // because only ±2 is refused at 72.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {

                    lblGesetzteFelder.ForeColor = Color.Green;

                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if ((AnzahlGesetzterFelder == 72) && (Paritaet == 2 || Paritaet == -2)) { btnStart.BackColor = Color.DarkRed; }
                        else { btnStart.BackColor = Color.Green; }
                    }
                    else { btnStart.BackColor = Color.DarkRed; }

                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }


                // The parity label's colour is settled last, after btnStart, in both branches of
                // every handler here.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if ((AnzahlGesetzterFelder == 72) && (Paritaet == 2 || Paritaet == -2)) { lblParitaet.ForeColor = Color.DarkRed; }
                    else { lblParitaet.ForeColor = Color.Green; }
                }
                else { lblParitaet.ForeColor = Color.DarkRed; }

            }
        }
    }
}
