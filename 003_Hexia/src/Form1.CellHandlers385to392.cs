/*
 * Eight click handlers each toggle one field of the Spielfeld board between unset (white) and set
 * (dim gray), and they use the button's own BackColor as the toggle state. A click first calls
 * clear2, then flips the color, moves AnzahlGesetzterFelder by one and Paritaet by one, and writes
 * the matching Spielfeld entry. The sign of the Paritaet step alternates from button to button.
 * Both counters are then shown, and every click recomputes the colors of lblGesetzteFelder,
 * lblParitaet and btnStart from scratch. A count is accepted when it is a multiple of six from 12
 * to 72, and Paritaet when it is even and within -4 to 4, except that ±2 is rejected at a count of
 * 72; btnStart turns green only when both are accepted. The counters are form fields changed by
 * increments, so their values depend on every earlier click.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Hexia
{
    /// <summary>
    /// Die Klasse, die die Hauptmaske enthaelt.
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// Toggles Spielfeld[384]. Setting the field adds one to Paritaet and clearing it takes one
        /// away; every odd-numbered button in this file (385, 387, 389, 391) uses this sign, and
        /// the even-numbered ones use the opposite sign. Example: with a count of 35 and Paritaet
        /// -1, a click on a white button385 gives 36 and 0, which makes both labels and btnStart
        /// green.
        /// </summary>
        private void button385_Click(object sender, EventArgs e)
        {
            // clear2 runs before the toggle on every click, whether the field is being set or
            // cleared.
            clear2();
            // The button's BackColor is the toggle state. Only a value equal to Color.White counts
            // as unset, so any other color, DimGray included, sends the click down the clearing
            // branch.
            if (button385.BackColor == Color.White)
            {
                // DimGray marks the field as set; the next click then sees a non-White color and
                // takes the else branch, which undoes this one.
                button385.BackColor = Color.DimGray;
                // The shared count rises by one and no upper bound is checked here; the checks
                // below only color the UI and never block a click.
                AnzahlGesetzterFelder++;
                // While this field is set it contributes +1 to Paritaet. The clearing branch
                // subtracts the same one, so setting and then clearing leaves Paritaet where it
                // was.
                Paritaet++;
                // Spielfeld is indexed from zero, so button385 maps to index 384; every handler
                // here uses the same offset of one.
                Spielfeld[384] = true;

                // Both labels get their new text before any color is chosen, so the numbers shown
                // are current even when the colors turn dark red.
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The accepted counts are the eleven multiples of six from 12 to 72. Any other
                // value, such as 0, 6, 13 or 78, falls through to the dark-red branch.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {

                    // Green here only reports that the count is one of the eleven values; it says
                    // nothing about Paritaet.
                    lblGesetzteFelder.ForeColor = Color.Green;

                    // Paritaet is accepted when it is even and between -4 and 4. Odd values such
                    // as 1 or 3, and values such as 6 or -6, turn btnStart dark red even though
                    // the count matched.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // A full count of 72 tightens the parity rule: only 0, 4 and -4 are still
                        // accepted there.
                        if (AnzahlGesetzterFelder == 72)
                        {
                            if (Paritaet == 2 || Paritaet == -2)
                            {
                                // Example: a count of 72 with Paritaet 2 reaches this line, so
                                // btnStart stays dark red while the count label is green.
                                btnStart.BackColor = Color.DarkRed;
                            }
                            else
                            {
                                btnStart.BackColor = Color.Green;
                            }
                        }
                        else
                        {
                            // For counts 12 through 66, any of the five even values from -4 to 4
                            // lets btnStart go green.
                            btnStart.BackColor = Color.Green;
                        }
                    }
                    else
                    {
                        // The count matched, but Paritaet is odd or has a magnitude above 4.
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // A count outside the list makes both the count label and btnStart dark red,
                    // whatever Paritaet is. With 37 fields set and Paritaet 1, the parity check
                    // below gives dark red as well.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The parity label is colored apart from the count list, so it can be green while
                // the count label is dark red, for example with a count of 13 and Paritaet 0.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    // The 72 case is the only point where the count affects the parity label, and
                    // it follows the same rule as btnStart above.
                    if (AnzahlGesetzterFelder == 72)
                    {
                        if (Paritaet == 2 || Paritaet == -2)
                        {
                            lblParitaet.ForeColor = Color.DarkRed;
                        }
                        else
                        {
                            lblParitaet.ForeColor = Color.Green;
                        }
                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                }
                else
                {
                    // Paritaet is odd or lies outside -4 to 4.
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else
            {
                // The clearing branch is reached whenever BackColor is not White, and it reverses
                // the three changes made by the setting branch.
                button385.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // This removes the +1 that setting this field added.
                Paritaet--;
                Spielfeld[384] = false;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // From here the coloring matches the setting branch but works on the lowered
                // count. Clearing one field out of 73 brings the count back to 72, which applies
                // the stricter 72 parity rule.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;

                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72)
                        {
                            if (Paritaet == 2 || Paritaet == -2)
                            {
                                btnStart.BackColor = Color.DarkRed;
                            }
                            else
                            {
                                btnStart.BackColor = Color.Green;
                            }
                        }
                        else
                        {
                            btnStart.BackColor = Color.Green;
                        }
                    }
                    else
                    {
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72)
                    {
                        if (Paritaet == 2 || Paritaet == -2)
                        {
                            lblParitaet.ForeColor = Color.DarkRed;
                        }
                        else
                        {
                            lblParitaet.ForeColor = Color.Green;
                        }
                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles Spielfeld[385]. Unlike button385, setting this field subtracts one from Paritaet
        /// and clearing adds it back. Example: from a count of 71 and Paritaet -1, setting gives 72
        /// and -2. The count label turns green, but -2 is rejected at 72, so lblParitaet and
        /// btnStart turn dark red.
        /// </summary>
        private void button386_Click(object sender, EventArgs e)
        {
            // As in each handler here, clear2 is called before the color test and before any
            // counter changes.
            clear2();
            // A BackColor equal to White means this field is not set yet.
            if (button386.BackColor == Color.White)
            {
                button386.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // The minus sign marks an even-numbered button. It must stay the opposite of the
                // ++ in the clearing branch, or setting and then clearing would no longer cancel
                // out.
                Paritaet--;
                // Index 385 belongs to button386 (the button number minus one).
                Spielfeld[385] = true;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: from a count of 11 and Paritaet 1, setting gives 12 and 0. Twelve is
                // the smallest accepted count, so everything turns green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;

                    // Values from -4 to 4 in steps of two pass; -3 or 5 would not.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72)
                        {
                            // At 72 the values ±2 are rejected, while 0, 4 and -4 still pass.
                            if (Paritaet == 2 || Paritaet == -2)
                            {
                                btnStart.BackColor = Color.DarkRed;
                            }
                            else
                            {
                                btnStart.BackColor = Color.Green;
                            }
                        }
                        else
                        {
                            btnStart.BackColor = Color.Green;
                        }
                    }
                    else
                    {
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Counts such as 71 or 73 land here.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // This repeats the parity rule used for btnStart but without the count list, so
                // the label is still colored when the count is off.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72)
                    {
                        if (Paritaet == 2 || Paritaet == -2)
                        {
                            lblParitaet.ForeColor = Color.DarkRed;
                        }
                        else
                        {
                            lblParitaet.ForeColor = Color.Green;
                        }
                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }

            }
            else
            {
                // Clearing lowers the count by one and raises Paritaet by one, because this field
                // counted as -1 while it was set.
                button386.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Paritaet++;
                Spielfeld[385] = false;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: from a count of 13 and Paritaet -1, clearing this field gives 12 and 0,
                // which is accepted, so btnStart turns green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;

                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72)
                        {
                            if (Paritaet == 2 || Paritaet == -2)
                            {
                                btnStart.BackColor = Color.DarkRed;
                            }
                            else
                            {
                                btnStart.BackColor = Color.Green;
                            }
                        }
                        else
                        {
                            btnStart.BackColor = Color.Green;
                        }
                    }
                    else
                    {
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The parity label is recolored from the restored Paritaet, with the same 72
                // exception.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72)
                    {
                        if (Paritaet == 2 || Paritaet == -2)
                        {
                            lblParitaet.ForeColor = Color.DarkRed;
                        }
                        else
                        {
                            lblParitaet.ForeColor = Color.Green;
                        }
                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles Spielfeld[386] and uses the same +1 parity sign as button385. Example: from a
        /// count of 65 and Paritaet 3, setting gives 66 and 4. Sixty-six is accepted and 4 is
        /// allowed below 72, so everything turns green.
        /// </summary>
        private void button387_Click(object sender, EventArgs e)
        {
            clear2();
            // The field counts as unset only while its BackColor equals White.
            if (button387.BackColor == Color.White)
            {
                button387.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // An odd-numbered button, so setting adds to Paritaet.
                Paritaet++;
                // Index 386 is button387's number minus one.
                Spielfeld[386] = true;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Each value is tested with ==, not a modulus, so a multiple of six above 72, such
                // as 78, is still rejected.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;

                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // The extra test for 72 is only reached once Paritaet is already one of
                        // the five accepted values.
                        if (AnzahlGesetzterFelder == 72)
                        {
                            if (Paritaet == 2 || Paritaet == -2)
                            {
                                // At 72, Paritaet 2 or -2 keeps the start button dark red.
                                btnStart.BackColor = Color.DarkRed;
                            }
                            else
                            {
                                btnStart.BackColor = Color.Green;
                            }
                        }
                        else
                        {
                            // Below 72, any accepted parity is enough.
                            btnStart.BackColor = Color.Green;
                        }
                    }
                    else
                    {
                        // Example: a count of 30 with Paritaet 5 gives a green count label, but
                        // btnStart and the parity label turn dark red.
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Both controls are colored here, so btnStart is assigned on every path of
                    // this check.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The parity label's color is decided only by Paritaet and the 72 exception.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72)
                    {
                        if (Paritaet == 2 || Paritaet == -2)
                        {
                            lblParitaet.ForeColor = Color.DarkRed;
                        }
                        else
                        {
                            lblParitaet.ForeColor = Color.Green;
                        }
                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                }
                else
                {
                    // Paritaet is odd or has a magnitude above 4.
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else
            {
                // Reached for any non-White BackColor; this turns the field back to unset.
                button387.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // This undoes the +1 from setting.
                Paritaet--;
                // Resets the same index that the setting branch marked.
                Spielfeld[386] = false;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: from a count of 73 and Paritaet 5, clearing gives 72 and 4. Four is
                // still accepted at 72, so everything turns green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;

                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72)
                        {
                            if (Paritaet == 2 || Paritaet == -2)
                            {
                                btnStart.BackColor = Color.DarkRed;
                            }
                            else
                            {
                                btnStart.BackColor = Color.Green;
                            }
                        }
                        else
                        {
                            btnStart.BackColor = Color.Green;
                        }
                    }
                    else
                    {
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The same parity-label rule as in the setting branch, applied to the lowered
                // values.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72)
                    {
                        if (Paritaet == 2 || Paritaet == -2)
                        {
                            lblParitaet.ForeColor = Color.DarkRed;
                        }
                        else
                        {
                            lblParitaet.ForeColor = Color.Green;
                        }
                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles Spielfeld[387] with the even-numbered sign, so setting subtracts one from
        /// Paritaet. Example: from a count of 47 and Paritaet -3, setting gives 48 and -4, the
        /// lowest accepted parity, so all three controls turn green.
        /// </summary>
        private void button388_Click(object sender, EventArgs e)
        {
            clear2();
            // Only a value equal to Color.White leads to the setting branch.
            if (button388.BackColor == Color.White)
            {
                button388.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // An even-numbered button, so Paritaet drops when the field is set.
                Paritaet--;
                // Index 387 is button388's number minus one.
                Spielfeld[387] = true;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Here the count is checked against the eleven accepted values, 12 to 72 in steps
                // of six.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;

                    // -4 and 4 are the outer limits; -5 or -6 would fail.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // Only a full count of 72 adds the extra restriction.
                        if (AnzahlGesetzterFelder == 72)
                        {
                            if (Paritaet == 2 || Paritaet == -2)
                            {
                                // Example: 72 fields with Paritaet -2 end here.
                                btnStart.BackColor = Color.DarkRed;
                            }
                            else
                            {
                                btnStart.BackColor = Color.Green;
                            }
                        }
                        else
                        {
                            // For 12 to 66 fields, an accepted parity turns btnStart green.
                            btnStart.BackColor = Color.Green;
                        }
                    }
                    else
                    {
                        // Example: a count of 42 with Paritaet -1 is rejected here because -1 is
                        // odd.
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // The count is off the list, so btnStart is dark red no matter what Paritaet
                    // is.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The parity label is colored on its own, so it may disagree with the count label.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72)
                    {
                        if (Paritaet == 2 || Paritaet == -2)
                        {
                            lblParitaet.ForeColor = Color.DarkRed;
                        }
                        else
                        {
                            lblParitaet.ForeColor = Color.Green;
                        }
                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                }
                else
                {
                    // Paritaet is odd or outside -4 to 4.
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else
            {
                // Any non-White color counts as set, so this branch clears the field.
                button388.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Adds back the one that setting this field took away. Example: from a count of 49
                // and Paritaet -5, clearing gives 48 and -4, which is accepted.
                Paritaet++;
                // The Spielfeld entry follows the button color back to false.
                Spielfeld[387] = false;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The same count test as in the setting branch, applied to the lowered count.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;

                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72)
                        {
                            if (Paritaet == 2 || Paritaet == -2)
                            {
                                btnStart.BackColor = Color.DarkRed;
                            }
                            else
                            {
                                btnStart.BackColor = Color.Green;
                            }
                        }
                        else
                        {
                            btnStart.BackColor = Color.Green;
                        }
                    }
                    else
                    {
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72)
                    {
                        if (Paritaet == 2 || Paritaet == -2)
                        {
                            lblParitaet.ForeColor = Color.DarkRed;
                        }
                        else
                        {
                            lblParitaet.ForeColor = Color.Green;
                        }
                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles Spielfeld[388] with +1 on set. Example: from a count of 71 and Paritaet 3,
        /// setting gives 72 and 4. Four is still accepted at 72, so unlike the ±2 case everything
        /// turns green.
        /// </summary>
        private void button389_Click(object sender, EventArgs e)
        {
            clear2();
            // The White test decides the direction of the whole click.
            if (button389.BackColor == Color.White)
            {
                button389.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // An odd-numbered button, so Paritaet rises when the field is set.
                Paritaet++;
                // Index 388 matches button389 minus one.
                Spielfeld[388] = true;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Only counts of 12, 18, 24 and so on up to 72 pass.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;

                    // The five accepted parities are -4, -2, 0, 2 and 4.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // At 72 the values ±2 are excluded; this is the only count-dependent
                        // parity rule.
                        if (AnzahlGesetzterFelder == 72)
                        {
                            if (Paritaet == 2 || Paritaet == -2)
                            {
                                btnStart.BackColor = Color.DarkRed;
                            }
                            else
                            {
                                btnStart.BackColor = Color.Green;
                            }
                        }
                        else
                        {
                            // Example: a count of 54 with Paritaet -2 reaches here and turns
                            // btnStart green.
                            btnStart.BackColor = Color.Green;
                        }
                    }
                    else
                    {
                        // Example: a count of 18 with Paritaet 3 ends here.
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // The count label and btnStart share this failure path.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // This recolors the parity label whatever the count check decided.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72)
                    {
                        // A count of 72 with Paritaet ±2 marks the parity label itself dark red.
                        if (Paritaet == 2 || Paritaet == -2)
                        {
                            lblParitaet.ForeColor = Color.DarkRed;
                        }
                        else
                        {
                            lblParitaet.ForeColor = Color.Green;
                        }
                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else
            {
                // Clearing branch for any non-White BackColor.
                button389.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Removes the +1 this field added while it was set.
                Paritaet--;
                // Marks index 388 as unset again.
                Spielfeld[388] = false;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: from a count of 55 and Paritaet 1, clearing gives 54 and 0, so all
                // controls turn green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;

                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72)
                        {
                            if (Paritaet == 2 || Paritaet == -2)
                            {
                                btnStart.BackColor = Color.DarkRed;
                            }
                            else
                            {
                                btnStart.BackColor = Color.Green;
                            }
                        }
                        else
                        {
                            btnStart.BackColor = Color.Green;
                        }
                    }
                    else
                    {
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72)
                    {
                        if (Paritaet == 2 || Paritaet == -2)
                        {
                            lblParitaet.ForeColor = Color.DarkRed;
                        }
                        else
                        {
                            lblParitaet.ForeColor = Color.Green;
                        }
                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles Spielfeld[389]; setting the field subtracts one from Paritaet. Example: from a
        /// count of 23 and Paritaet -5, setting gives 24 and -6. The count label turns green, but
        /// -6 is out of range, so lblParitaet and btnStart turn dark red.
        /// </summary>
        private void button390_Click(object sender, EventArgs e)
        {
            clear2();
            // A BackColor equal to White means the field is unset and is about to be set.
            if (button390.BackColor == Color.White)
            {
                button390.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // An even-numbered button, so setting lowers Paritaet.
                Paritaet--;
                // Index 389 is button390's number minus one.
                Spielfeld[389] = true;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Tests the new count against the eleven accepted multiples of six.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;

                    // Even values from -4 to 4 pass this test.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // This matters only when every accepted count is used up at 72.
                        if (AnzahlGesetzterFelder == 72)
                        {
                            if (Paritaet == 2 || Paritaet == -2)
                            {
                                btnStart.BackColor = Color.DarkRed;
                            }
                            else
                            {
                                btnStart.BackColor = Color.Green;
                            }
                        }
                        else
                        {
                            btnStart.BackColor = Color.Green;
                        }
                    }
                    else
                    {
                        // The count is fine but Paritaet is not.
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Any count outside 12 to 72 in steps of six ends here.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The parity label follows the same parity rules, with no count list.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72)
                    {
                        if (Paritaet == 2 || Paritaet == -2)
                        {
                            lblParitaet.ForeColor = Color.DarkRed;
                        }
                        else
                        {
                            lblParitaet.ForeColor = Color.Green;
                        }
                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                }
                else
                {
                    // Odd Paritaet, or a magnitude of 6 or more.
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else
            {
                // Reverses the setting branch for any non-White color.
                button390.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Gives back the one subtracted when this field was set.
                Paritaet++;
                // The board entry is reset along with the color.
                Spielfeld[389] = false;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: from a count of 43 and Paritaet -3, clearing gives 42 and -2. That is
                // accepted below 72, so everything is green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;

                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72)
                        {
                            if (Paritaet == 2 || Paritaet == -2)
                            {
                                btnStart.BackColor = Color.DarkRed;
                            }
                            else
                            {
                                btnStart.BackColor = Color.Green;
                            }
                        }
                        else
                        {
                            btnStart.BackColor = Color.Green;
                        }
                    }
                    else
                    {
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72)
                    {
                        if (Paritaet == 2 || Paritaet == -2)
                        {
                            lblParitaet.ForeColor = Color.DarkRed;
                        }
                        else
                        {
                            lblParitaet.ForeColor = Color.Green;
                        }
                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles Spielfeld[390] with +1 on set. Example: from a count of 17 and Paritaet 1,
        /// setting gives 18 and 2. That turns green, because ±2 is rejected only at 72.
        /// </summary>
        private void button391_Click(object sender, EventArgs e)
        {
            clear2();
            // The color comparison is the only record of whether this field was set.
            if (button391.BackColor == Color.White)
            {
                button391.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // An odd-numbered button, so setting raises Paritaet.
                Paritaet++;
                // Index 390 corresponds to button391.
                Spielfeld[390] = true;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // An accepted count makes the count label green before parity is considered.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;

                    // Paritaet must be even and no further than 4 from zero.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // At 72, Paritaet 2 and -2 stop being accepted.
                        if (AnzahlGesetzterFelder == 72)
                        {
                            if (Paritaet == 2 || Paritaet == -2)
                            {
                                btnStart.BackColor = Color.DarkRed;
                            }
                            else
                            {
                                btnStart.BackColor = Color.Green;
                            }
                        }
                        else
                        {
                            btnStart.BackColor = Color.Green;
                        }
                    }
                    else
                    {
                        // Example: a count of 60 with Paritaet -3 lands here.
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // With the count off the list, btnStart is dark red even if Paritaet is 0.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // This colors the parity label independently of the count label.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72)
                    {
                        if (Paritaet == 2 || Paritaet == -2)
                        {
                            lblParitaet.ForeColor = Color.DarkRed;
                        }
                        else
                        {
                            lblParitaet.ForeColor = Color.Green;
                        }
                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else
            {
                // Clearing branch, taken for any BackColor that is not White.
                button391.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Removes this field's +1 from Paritaet.
                Paritaet--;
                // Index 390 becomes unset again.
                Spielfeld[390] = false;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: from a count of 72 and Paritaet 0, clearing gives 71 and -1, so both
                // labels and btnStart turn dark red.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;

                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72)
                        {
                            if (Paritaet == 2 || Paritaet == -2)
                            {
                                btnStart.BackColor = Color.DarkRed;
                            }
                            else
                            {
                                btnStart.BackColor = Color.Green;
                            }
                        }
                        else
                        {
                            btnStart.BackColor = Color.Green;
                        }
                    }
                    else
                    {
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The parity label is recolored from the lowered Paritaet.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72)
                    {
                        if (Paritaet == 2 || Paritaet == -2)
                        {
                            lblParitaet.ForeColor = Color.DarkRed;
                        }
                        else
                        {
                            lblParitaet.ForeColor = Color.Green;
                        }
                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles Spielfeld[391], the last field in this file; setting subtracts one from
        /// Paritaet. Example: from a count of 41 and Paritaet 0, setting gives 42 and -1. The count
        /// label turns green, but -1 is odd, so the parity label and btnStart turn dark red.
        /// </summary>
        private void button392_Click(object sender, EventArgs e)
        {
            clear2();
            // Only a value equal to Color.White leads to the setting branch.
            if (button392.BackColor == Color.White)
            {
                button392.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // An even-numbered button, so Paritaet falls when the field is set.
                Paritaet--;
                // Index 391 is button392's number minus one.
                Spielfeld[391] = true;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The count must be one of 12, 18 and so on up to 72.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;

                    // Paritaet must be one of -4, -2, 0, 2 or 4.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // At 72 only 0, 4 and -4 remain valid.
                        if (AnzahlGesetzterFelder == 72)
                        {
                            if (Paritaet == 2 || Paritaet == -2)
                            {
                                btnStart.BackColor = Color.DarkRed;
                            }
                            else
                            {
                                btnStart.BackColor = Color.Green;
                            }
                        }
                        else
                        {
                            btnStart.BackColor = Color.Green;
                        }
                    }
                    else
                    {
                        // The count matched, but Paritaet failed.
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // The count is off the list, so both controls turn dark red.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The parity label is colored by Paritaet and the 72 exception alone.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72)
                    {
                        if (Paritaet == 2 || Paritaet == -2)
                        {
                            lblParitaet.ForeColor = Color.DarkRed;
                        }
                        else
                        {
                            lblParitaet.ForeColor = Color.Green;
                        }
                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else
            {
                // Clears the field for any non-White BackColor.
                button392.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Adds back the one that setting this field subtracted.
                Paritaet++;
                // Index 391 is reset together with the button color.
                Spielfeld[391] = false;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: from a count of 73 and Paritaet -3, clearing gives 72 and -2. That is
                // rejected at 72, so btnStart and the parity label turn dark red while the count
                // label is green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;

                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72)
                        {
                            if (Paritaet == 2 || Paritaet == -2)
                            {
                                btnStart.BackColor = Color.DarkRed;
                            }
                            else
                            {
                                btnStart.BackColor = Color.Green;
                            }
                        }
                        else
                        {
                            btnStart.BackColor = Color.Green;
                        }
                    }
                    else
                    {
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The same parity-label rule is applied to the restored values.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72)
                    {
                        if (Paritaet == 2 || Paritaet == -2)
                        {
                            lblParitaet.ForeColor = Color.DarkRed;
                        }
                        else
                        {
                            lblParitaet.ForeColor = Color.Green;
                        }
                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }
    }
}
