/*
 * Event handlers for eleven grid buttons, button385 through button395, each toggling one cell of
 * the shared Spielfeld state. A handler acts only while LoesenIstFertig is true, calls clear2
 * first, then flips its button between White and DarkGray. It also writes the matching Spielfeld
 * entry and adjusts the shared AnzahlGesetzterFelder counter. After each change the counter is
 * shown in lbl_gesetzte_Felder, and that label and btnloesung turn Green when the count is a
 * multiple of 12 from 24 to 216, otherwise DarkRed. Button N always maps to Spielfeld index N − 1.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Pentakubus
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Toggles the cell for button385, which is Spielfeld[384]. The other ten handlers below
        /// repeat this exact sequence with only the button and index changed, so a change to the
        /// rules must be made in all of them.
        /// </summary>
        private void button385_Click(object sender, EventArgs e)
        {
            // When LoesenIstFertig is false the click is ignored entirely: clear2 is not called,
            // and neither the colour, the Spielfeld entry nor the counter changes.
            if (LoesenIstFertig == true)
            { 
            // clear2 runs on every accepted click before the toggle, whether the cell is being set
            // or cleared.
            clear2();

            // Only White counts as an empty cell. Any other BackColor, DarkGray or a colour set
            // elsewhere, falls to the else branch and is treated as a set cell to clear.
            if (button385.BackColor == Color.White)
            { button385.BackColor = Color.DarkGray;
             // The counter is kept in step with the button colours by hand. Each White-to-DarkGray
             // change adds one here, and each reverse change subtracts one in the else branch.
             AnzahlGesetzterFelder++;
              // Index is the button number minus one, so button385 writes 384. Spielfeld must hold
              // at least 395 entries for this file's handlers, or these writes throw.
              Spielfeld[384]=true;
              // The label text is updated before the colour decision, so the shown number and its
              // colour always describe the same new count.
              lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
              // The seventeen listed values are exactly the multiples of 12 from 24 to 216, that
              // is 24 + 12k for k from 0 to 16. For example, 36 is Green, while 12, 30 and 228 are
              // DarkRed.
              if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 ||
                   AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                   AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                   AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                   AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 ||
                   AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                   AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 ||
                   AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                   AnzahlGesetzterFelder == 24)
                {
                    // The label and btnloesung always get the same colour, so both signal together
                    // whether the count is one of the listed values.
                    lbl_gesetzte_Felder.ForeColor = Color.Green;
                    btnloesung.BackColor = Color.Green;

                }
                else
                {
                    // Every count outside the list ends here. For example, setting a cell when the
                    // count was 24 gives 25, which is DarkRed.
                    lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                    btnloesung.BackColor = Color.DarkRed;
                }
            }
            else
            {
                // Clearing path: reached for any non-White colour, it restores White so that the
                // next click sets the cell again.
                button385.BackColor = Color.White;
                // A removal can also reach an accepted value, for example 37 − 1 = 36, which turns
                // Green.
                AnzahlGesetzterFelder--;
                // Writing false keeps Spielfeld[384] in step with the White colour just restored.
                Spielfeld[384]=false;
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                // The same list is checked after a removal, so the colour depends only on the
                // resulting count and not on whether it grew or shrank.
                if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 ||
                   AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                   AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                   AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                   AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 ||
                   AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                   AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 ||
                   AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                   AnzahlGesetzterFelder == 24)
                {
                    lbl_gesetzte_Felder.ForeColor = Color.Green;
                    btnloesung.BackColor = Color.Green;
                    
                }
                else
                {
                    // For example, clearing a cell at 24 gives 23, which is below the smallest
                    // listed value, so the colour is DarkRed.
                    lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                    btnloesung.BackColor = Color.DarkRed;
                }
            }
            }
        }

        /// <summary>
        /// Handles button386, which maps to Spielfeld[385] under the number-minus-one rule.
        /// </summary>
        private void button386_Click(object sender, EventArgs e)
        {

            // The guard is the same as in every handler here: with LoesenIstFertig false nothing
            // at all happens.
            if (LoesenIstFertig == true)
            {
            clear2();

            // As before, only an exact White match takes the setting path.
            if (button386.BackColor == Color.White)
            { button386.BackColor = Color.DarkGray;
            AnzahlGesetzterFelder++;
            // Index 385 comes from button386 minus one.
            Spielfeld[385] = true;
            lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                // Example: if the count was 119, setting this cell gives 120 = 24 + 12·8, which is
                // Green.
                if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 ||
                   AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                   AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                   AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                   AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 ||
                   AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                   AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 ||
                   AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                   AnzahlGesetzterFelder == 24)
                {
                    lbl_gesetzte_Felder.ForeColor = Color.Green;
                    btnloesung.BackColor = Color.Green;

                }
                else
                {
                    // Example: from 120, setting one more cell gives 121, which is DarkRed.
                    lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                    btnloesung.BackColor = Color.DarkRed;
                }
            }
            else
            { button386.BackColor = Color.White;
            // Example: from 121, clearing this cell gives 120 again, which is Green.
            AnzahlGesetzterFelder--;
            // Clearing writes false to the same index that the setting path wrote true to.
            Spielfeld[385] = false;
            lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 ||
                   AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                   AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                   AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                   AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 ||
                   AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                   AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 ||
                   AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                   AnzahlGesetzterFelder == 24)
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
        /// Handles button387, which maps to Spielfeld[386].
        /// </summary>
        private void button387_Click(object sender, EventArgs e)
        {

            if (LoesenIstFertig == true)
            {
            // clear2 precedes the colour test, as in the other handlers.
            clear2();

            if (button387.BackColor == Color.White)
            { button387.BackColor = Color.DarkGray;
              AnzahlGesetzterFelder++;
              // Index 386 is button387 minus one.
              Spielfeld[386] = true;
              lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                // Example: a count of 216 is the largest accepted value, so a 217th set cell turns
                // both controls DarkRed.
                if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 ||
                   AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                   AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                   AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                   AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 ||
                   AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                   AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 ||
                   AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                   AnzahlGesetzterFelder == 24)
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
            else
            { button387.BackColor = Color.White;
            // Example: clearing one cell from 217 gives 216, which is Green again.
            AnzahlGesetzterFelder--;
            Spielfeld[386] = false;
            lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                // The upper bound works both ways: going from 216 up to 217, or arriving at any
                // value above 216, always gives DarkRed.
                if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 ||
                   AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                   AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                   AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                   AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 ||
                   AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                   AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 ||
                   AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                   AnzahlGesetzterFelder == 24)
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
        /// Handles button388, which maps to Spielfeld[387].
        /// </summary>
        private void button388_Click(object sender, EventArgs e)
        {

            if (LoesenIstFertig == true)
            {
            // clear2 runs on both the setting and the clearing path, never before the guard check.
            clear2();

            if (button388.BackColor == Color.White)
            { button388.BackColor = Color.DarkGray;
                AnzahlGesetzterFelder++;
                // Index 387 is button388 minus one.
                Spielfeld[387] = true;
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 179 + 1 = 180 = 24 + 12·13, which is Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 ||
                   AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                   AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                   AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                   AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 ||
                   AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                   AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 ||
                   AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                   AnzahlGesetzterFelder == 24)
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
            else
            { button388.BackColor = Color.White;
            // Example: 180 − 1 = 179, which is DarkRed. Every step of one moves the count off or
            // onto the list, so consecutive counts never share Green.
            AnzahlGesetzterFelder--;
            Spielfeld[387] = false;
            lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 ||
                   AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                   AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                   AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                   AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 ||
                   AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                   AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 ||
                   AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                   AnzahlGesetzterFelder == 24)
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
        /// Handles button389, which maps to Spielfeld[388].
        /// </summary>
        private void button389_Click(object sender, EventArgs e)
        {

            if (LoesenIstFertig == true)
            {
            // clear2 is called before the button colour is read.
            clear2();

            if (button389.BackColor == Color.White)
            { button389.BackColor = Color.DarkGray;
            AnzahlGesetzterFelder++;
            // Index 388 is button389 minus one.
            Spielfeld[388] = true;
            lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 47 + 1 = 48, which is listed, so Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 ||
                   AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                   AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                   AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                   AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 ||
                   AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                   AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 ||
                   AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                   AnzahlGesetzterFelder == 24)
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
            else
            { button389.BackColor = Color.White;
            AnzahlGesetzterFelder--;
            // Index 388 is released here, mirroring the true written on the setting path.
            Spielfeld[388] = false;
            lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                // Example: 49 − 1 = 48 gives Green, the same outcome as reaching 48 by adding.
                if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 ||
                   AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                   AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                   AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                   AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 ||
                   AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                   AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 ||
                   AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                   AnzahlGesetzterFelder == 24)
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
        /// Handles button390, which maps to Spielfeld[389].
        /// </summary>
        private void button390_Click(object sender, EventArgs e)
        {

            if (LoesenIstFertig == true)
            {
            // clear2 runs only after the LoesenIstFertig guard has passed.
            clear2();

            if (button390.BackColor == Color.White)
            { button390.BackColor = Color.DarkGray;
                AnzahlGesetzterFelder++;
                // Index 389 is button390 minus one.
                Spielfeld[389] = true;
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 59 + 1 = 60, which is Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 ||
                   AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                   AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                   AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                   AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 ||
                   AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                   AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 ||
                   AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                   AnzahlGesetzterFelder == 24)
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
            else
            { button390.BackColor = Color.White;
                // Example: 60 − 1 = 59, which is DarkRed.
                AnzahlGesetzterFelder--;
                Spielfeld[389] = false;
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                // Example: 61 − 1 = 60, which is Green.
                if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 ||
                   AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                   AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                   AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                   AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 ||
                   AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                   AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 ||
                   AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                   AnzahlGesetzterFelder == 24)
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
        /// Handles button391, which maps to Spielfeld[390].
        /// </summary>
        private void button391_Click(object sender, EventArgs e)
        {

            if (LoesenIstFertig == true)
            {
            // Like the other handlers, this one calls clear2 on every accepted click.
            clear2();

            if (button391.BackColor == Color.White)
            { button391.BackColor = Color.DarkGray;
                AnzahlGesetzterFelder++;
                // Index 390 is button391 minus one.
                Spielfeld[390] = true;
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 83 + 1 = 84 = 24 + 12·5, which is Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 ||
                   AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                   AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                   AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                   AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 ||
                   AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                   AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 ||
                   AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                   AnzahlGesetzterFelder == 24)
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
            else
            { button391.BackColor = Color.White;
            // The counter falls by one whenever a non-White button is reset, so a correct count
            // relies on non-White colours coming only from the setting path.
            AnzahlGesetzterFelder--;
            Spielfeld[390] = false;
            lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 85 − 1 = 84, which is Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 ||
                   AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                   AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                   AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                   AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 ||
                   AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                   AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 ||
                   AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                   AnzahlGesetzterFelder == 24)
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
        /// Handles button392, which maps to Spielfeld[391].
        /// </summary>
        private void button392_Click(object sender, EventArgs e)
        {

            if (LoesenIstFertig == true)
            {
            // clear2 is called before the toggle.
            clear2();

            if (button392.BackColor == Color.White)
            { button392.BackColor = Color.DarkGray;
                AnzahlGesetzterFelder++;
                // Index 391 is button392 minus one.
                Spielfeld[391] = true;
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 131 + 1 = 132, which is Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 ||
                   AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                   AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                   AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                   AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 ||
                   AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                   AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 ||
                   AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                   AnzahlGesetzterFelder == 24)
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
            else
            { button392.BackColor = Color.White;
            AnzahlGesetzterFelder--;
            // Index 391 is set back to false to match the White button.
            Spielfeld[391] = false;
            lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 132 − 1 = 131, which is DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 ||
                   AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                   AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                   AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                   AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 ||
                   AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                   AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 ||
                   AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                   AnzahlGesetzterFelder == 24)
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
        /// Handles button393, which maps to Spielfeld[392].
        /// </summary>
        private void button393_Click(object sender, EventArgs e)
        {


            if (LoesenIstFertig == true)
            {
            // clear2 runs on every accepted click.
            clear2();

            if (button393.BackColor == Color.White)
            { button393.BackColor = Color.DarkGray;
            AnzahlGesetzterFelder++;
            // Index 392 is button393 minus one.
            Spielfeld[392] = true;
            lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 23 + 1 = 24, the smallest listed value, so Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 ||
                   AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                   AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                   AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                   AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 ||
                   AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                   AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 ||
                   AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                   AnzahlGesetzterFelder == 24)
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
            else
            { button393.BackColor = Color.White;
            AnzahlGesetzterFelder--;
            // Index 392 is cleared here.
            Spielfeld[392] = false;
            lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 24 − 1 = 23 gives DarkRed, as does any count from 0 to 23.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 ||
                   AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                   AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                   AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                   AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 ||
                   AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                   AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 ||
                   AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                   AnzahlGesetzterFelder == 24)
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
        /// Handles button394, which maps to Spielfeld[393].
        /// </summary>
        private void button394_Click(object sender, EventArgs e)
        {

            if (LoesenIstFertig == true)
            {
            // clear2 is called before the colour test.
            clear2();

            if (button394.BackColor == Color.White)
            { button394.BackColor = Color.DarkGray;
            AnzahlGesetzterFelder++;
            // Index 393 is button394 minus one.
            Spielfeld[393] = true;
            lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 155 + 1 = 156 = 24 + 12·11, which is Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 ||
                   AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                   AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                   AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                   AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 ||
                   AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                   AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 ||
                   AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                   AnzahlGesetzterFelder == 24)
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
            else
            { button394.BackColor = Color.White;
            AnzahlGesetzterFelder--;
            // Index 393 is returned to false.
            Spielfeld[393] = false;
            lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 157 − 1 = 156, which is Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 ||
                   AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                   AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                   AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                   AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 ||
                   AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                   AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 ||
                   AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                   AnzahlGesetzterFelder == 24)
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
        /// Handles button395, the last button in this file, which maps to Spielfeld[394]. This is
        /// the highest index written here.
        /// </summary>
        private void button395_Click(object sender, EventArgs e)
        {

            if (LoesenIstFertig == true)
            {
            // clear2 is called first, as in every handler above.
            clear2();

            if (button395.BackColor == Color.White)
            { button395.BackColor = Color.DarkGray;
            AnzahlGesetzterFelder++;
            // Index 394 is button395 minus one, so Spielfeld needs at least 395 entries.
            Spielfeld[394] = true;
            lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 203 + 1 = 204, which is Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 ||
                   AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                   AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                   AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                   AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 ||
                   AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                   AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 ||
                   AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                   AnzahlGesetzterFelder == 24)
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
            else
            { button395.BackColor = Color.White;
            // Example: 204 − 1 = 203, which is DarkRed.
            AnzahlGesetzterFelder--;
            Spielfeld[394] = false;
            lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The same seventeen-value list decides the colour here as in the other
                    // handlers, so editing the accepted counts means editing all twenty-two copies
                    // in this file.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 ||
                   AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                   AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                   AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                   AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 ||
                   AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                   AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 ||
                   AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                   AnzahlGesetzterFelder == 24)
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
