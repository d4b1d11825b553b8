/*
 * Eleven click handlers, for buttons 1221 through 1231, toggle one board cell each between unset
 * (white) and set (dark gray), and only while LoesenIstFertig is true. Each accepted click first
 * calls clear2. It then flips the button colour, moves the shared counter AnzahlGesetzterFelder up
 * or down by one, and writes the matching Spielfeld entry at the button number minus one. The new
 * count goes into lbl_gesetzte_Felder. That label's text and btnloesung's background turn green
 * when the count is a multiple of 12 from 24 to 216, and dark red otherwise. The button's
 * BackColor is the only thing read to decide the toggle direction, so colour, Spielfeld entry and
 * counter must change together.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pentakubus
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Toggles the cell for button1221, which is stored at Spielfeld[1220]. Apart from the
        /// index and the button it reads, its body is the same as the ten handlers that follow, so
        /// a change to the rule here has to be repeated in each of them.
        /// </summary>
        private void button1221_Click(object sender, EventArgs e)
        {
            // When the flag is false the click is ignored entirely: the colour, counter, array and
            // label all keep their values.
            if (LoesenIstFertig == true)
            {
                // Runs on every accepted click, before the toggle and in both directions, so
                // whatever it does happens even when the cell is being cleared.
                clear2();
                // White is the only colour treated as unset. Any other BackColor, not just
                // DarkGray, sends the click to the else branch, which clears the cell and lowers
                // the count.
                if (this.button1221.BackColor == Color.White)
                {
                    // DarkGray is the set marker. The next click finds a non-white colour and
                    // takes the clearing branch.
                    this.button1221.BackColor = Color.DarkGray;
                    // The counter has no upper bound check here. It stays correct only because
                    // each cell can add one exactly once before its colour flips.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // The index is the button number minus one, so button1221 maps to zero-based
                    // slot 1220.
                    Spielfeld[1220] = true;
                    // The label shows the count after the increment. If the count was 23, it now
                    // reads 24.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The 17 listed values are exactly the multiples of 12 from 24 (2×12) to 216
                    // (18×12). A count of 12 or 228 is a multiple of 12 but is not listed, so it
                    // shows dark red.
                    if (AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216)
                    {
                        // The label and the button always change colour together, so both signal
                        // the same state.
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Any count outside the list, such as 25 or 0, marks both controls dark
                        // red.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }

                }
                else
                {
                    // Restoring White makes the next click take the setting branch again.
                    this.button1221.BackColor = Color.White;
                    // Lowering the count keeps it equal to the number of non-white cells, as long
                    // as every colour change goes through these handlers.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    // Clears the same slot 1220 that the setting branch wrote, so the array and
                    // the colour stay in step.
                    Spielfeld[1220] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The same test runs after a decrement. Going from 37 to 36 turns both
                    // controls green, and going from 36 to 35 turns them back to dark red.
                    if (AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216)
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
        /// Toggles button1222, whose cell is Spielfeld[1221].
        /// </summary>
        private void button1222_Click(object sender, EventArgs e)
        {
            // This handler does nothing unless LoesenIstFertig is true.
            if (LoesenIstFertig == true)
            {
                // clear2 is called before the colour is read, whichever way the cell toggles.
                clear2();
                // A white button means the cell is unset, so this click sets it.
                if (this.button1222.BackColor == Color.White)
                {
                    this.button1222.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Slot 1221 is 1222 minus one, following the same zero-based mapping.
                    Spielfeld[1221] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: a count of 47 becomes 48 (4×12), which is listed, so both controls
                    // turn green.
                    if (AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216)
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
                {
                    // Going back to White marks the cell as unset for the next click.
                    this.button1222.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    // Clears slot 1221, mirroring the setting branch.
                    Spielfeld[1221] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 49 drops to 48, which is listed, so the controls turn green again.
                    if (AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216)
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
        /// Toggles button1223, whose cell is Spielfeld[1222].
        /// </summary>
        private void button1223_Click(object sender, EventArgs e)
        {
            // The guard rejects clicks while LoesenIstFertig is false.
            if (LoesenIstFertig == true)
            {
                clear2();
                // Colour is the toggle state. A button given any non-white colour elsewhere is
                // cleared on its next click.
                if (this.button1223.BackColor == Color.White)
                {
                    this.button1223.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Index 1222 corresponds to button 1223.
                    Spielfeld[1222] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 25 becomes 26, which is not a multiple of 12, so both controls turn
                    // dark red.
                    if (AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216)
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
                {
                    // Resets the button to the unset colour.
                    this.button1223.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    // Writes false into the same slot that the setting branch sets to true.
                    Spielfeld[1222] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 61 drops to 60 (5×12), which is listed, so green.
                    if (AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216)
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
        /// Toggles button1224, whose cell is Spielfeld[1223].
        /// </summary>
        private void button1224_Click(object sender, EventArgs e)
        {
            // Clicks count only when LoesenIstFertig is true.
            if (LoesenIstFertig == true)
            {
                clear2();
                if (this.button1224.BackColor == Color.White)
                {
                    this.button1224.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Index 1223 corresponds to button 1224.
                    Spielfeld[1223] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 71 rises to 72 (6×12), which is listed, so green.
                    if (AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216)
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
                {
                    this.button1224.BackColor = Color.White;
                    // The decrement relies on this cell having been counted when it turned
                    // non-white.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[1223] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 84 drops to 83, which is not listed, so dark red.
                    if (AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216)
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
        /// Toggles button1225, whose cell is Spielfeld[1224].
        /// </summary>
        private void button1225_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (this.button1225.BackColor == Color.White)
                {
                    this.button1225.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Index 1224 corresponds to button 1225.
                    Spielfeld[1224] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 95 rises to 96 (8×12), which is listed, so green.
                    if (AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216)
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
                {
                    this.button1225.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    // Clears slot 1224.
                    Spielfeld[1224] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 109 drops to 108 (9×12), which is listed, so green.
                    if (AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216)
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
        /// Toggles button1226, whose cell is Spielfeld[1225].
        /// </summary>
        private void button1226_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (this.button1226.BackColor == Color.White)
                {
                    this.button1226.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Index 1225 corresponds to button 1226.
                    Spielfeld[1225] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 119 rises to 120 (10×12), which is listed, so green.
                    if (AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216)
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
                {
                    this.button1226.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[1225] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 121 drops to 120, which is listed, so the controls turn green
                    // again.
                    if (AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216)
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
        /// Toggles button1227, whose cell is Spielfeld[1226].
        /// </summary>
        private void button1227_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (this.button1227.BackColor == Color.White)
                {
                    this.button1227.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Index 1226 corresponds to button 1227.
                    Spielfeld[1226] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 131 rises to 132 (11×12), which is listed, so green.
                    if (AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216)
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
                {
                    this.button1227.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[1226] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 144 (12×12) drops to 143, which is not listed, so dark red.
                    if (AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216)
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
        /// Toggles button1228, whose cell is Spielfeld[1227].
        /// </summary>
        private void button1228_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (this.button1228.BackColor == Color.White)
                {
                    this.button1228.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Index 1227 corresponds to button 1228.
                    Spielfeld[1227] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 155 rises to 156 (13×12), which is listed, so green.
                    if (AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216)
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
                {
                    this.button1228.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[1227] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 169 drops to 168 (14×12), which is listed, so green.
                    if (AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216)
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
        /// Toggles button1229, whose cell is Spielfeld[1228].
        /// </summary>
        private void button1229_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (this.button1229.BackColor == Color.White)
                {
                    this.button1229.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Index 1228 corresponds to button 1229.
                    Spielfeld[1228] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 179 rises to 180 (15×12), which is listed, so green.
                    if (AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216)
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
                {
                    this.button1229.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[1228] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 193 drops to 192 (16×12), which is listed, so green.
                    if (AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216)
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
        /// Toggles button1230, whose cell is Spielfeld[1229].
        /// </summary>
        private void button1230_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (this.button1230.BackColor == Color.White)
                {
                    this.button1230.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Index 1229 corresponds to button 1230.
                    Spielfeld[1229] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 203 rises to 204 (17×12), which is listed, so green.
                    if (AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216)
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
                {
                    this.button1230.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[1229] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 205 drops to 204, which is listed, so the controls stay green.
                    if (AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216)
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
        /// Toggles button1231, whose cell is Spielfeld[1230]. It is the last handler in this group.
        /// </summary>
        private void button1231_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // As in the other handlers, clear2 runs before the colour check.
                clear2();
                if (this.button1231.BackColor == Color.White)
                {
                    this.button1231.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Index 1230 corresponds to button 1231.
                    Spielfeld[1230] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 215 rises to 216 (18×12), the largest listed value, so green. Going
                    // on to 217 or to 228 gives dark red.
                    if (AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216)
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
                {
                    this.button1231.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    // Clears slot 1230, the final index handled here.
                    Spielfeld[1230] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 217 drops to 216, which is listed, so both controls turn green.
                    if (AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216)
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
