/*
 * Toggles eleven board cells, buttons 99 through 109, between unset (white) and set (dark gray)
 * when they are clicked. Each click also keeps the shared Spielfeld array, the running count
 * AnzahlGesetzterFelder and its label in step. Each handler acts only while LoesenIstFertig is
 * true; it calls clear2 first, then flips its own button's color, moves the count by one, writes
 * the matching Spielfeld entry and refreshes the label text. After every toggle the count is
 * checked against the multiples of 12 from 24 to 216: a match paints the label text and btnloesung
 * green, and any other count paints both dark red. Button N writes Spielfeld[N - 1], so button99
 * owns index 98 and button109 owns index 108.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;

namespace Pentakubus
{
    public partial class Form1: System.Windows.Forms.Form
    {
        /// <summary>
        /// Public running total of set cells, starting at 0 and shared by the cell click handlers.
        /// It goes up by one when a white button turns dark gray and down by one when a button
        /// turns back to white. It matches the number of true Spielfeld entries only as long as
        /// every change to a cell goes through a paired update like the ones below.
        /// </summary>
        public int AnzahlGesetzterFelder = 0;


        #region Buttons(Feld 100:199)
        /// <summary>
        /// Cell buttons for this block. A button's BackColor is the visible cell state: White means
        /// unset and DarkGray means set. In this file each button is read and written only by its
        /// own click handler.
        /// </summary>
        private Button button99;
        /// <summary>
        /// button100 backs Spielfeld[99]. The offset of one between button number and array index
        /// holds for every button declared here, up to button109 and Spielfeld[108].
        /// </summary>
        private Button button100;
        private Button button101;
        private Button button102;
        private Button button103;
        private Button button104;
        private Button button105;
        private Button button106;
        private Button button107;
        private Button button108;
        private Button button109;
        #endregion

        #region Label(Anzeige gesetzt anzahl felder)
        /// <summary>
        /// Shows AnzahlGesetzterFelder as text after every accepted click. Its ForeColor, together
        /// with btnloesung's BackColor, signals whether the count is one of the accepted multiples
        /// of 12.
        /// </summary>
        private Label lbl_gesetzte_Felder;
        #endregion

        #region Button100_199 Click
        /// <summary>
        /// Click handler for button99, bound to Spielfeld[98]. The button's current BackColor alone
        /// decides whether this click sets or unsets the cell.
        /// </summary>
        private void button99_Click(object sender, EventArgs e)
        {
            // When LoesenIstFertig is false the whole body is skipped, so the click changes no
            // color, count, array entry or label.
            if (LoesenIstFertig == true)
            {
                // clear2 runs on every accepted click, before the toggle, whichever direction the
                // toggle then takes.
                this.clear2();

                // Only the color is consulted to find the cell's state; Spielfeld[98] is written
                // below but never read here. Any BackColor other than exactly White sends the
                // click into the unset branch.
                if (button99.BackColor == Color.White)
                {
                    button99.BackColor = Color.DarkGray;
                    // The counter is raised before the label is refreshed, so the label text shows
                    // the new value.
                    AnzahlGesetzterFelder++;
                    // Index 98 is the button number 99 minus one.
                    Spielfeld[98] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                    // Green is reserved for exactly seventeen counts, the multiples of 12 from 24
                    // up to 216; 0, 12 and anything above 216 fall to dark red. Example: count 23,
                    // click white button99, the count becomes 24, which is in the list, so the
                    // label and btnloesung turn green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                     AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                     AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                     AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                     AnzahlGesetzterFelder == 24)
                    { this.lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
                }
                else //button ist dunkelgrau(gesetzt) und wird jetzt auf weiss gesetzt  
                {
                    // Unset branch, the mirror of the set branch: it restores White, lowers the
                    // counter and clears Spielfeld[98].
                    button99.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[98] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                    // The same check runs after the decrement. Example: count 25, unset button99,
                    // the count becomes 24, so green; from 24 it becomes 23, so dark red.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                     AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                     AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                     AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                     AnzahlGesetzterFelder == 24)
                    { this.lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
                }
            }
        }

        /// <summary>
        /// Same toggle as button99_Click, but for button100 and Spielfeld[99].
        /// </summary>
        private void button100_Click(object sender, EventArgs e)
        {
            // Clicks are ignored while LoesenIstFertig is false.
            if (LoesenIstFertig == true)
            {
                this.clear2();

                // A white button is taken as unset and becomes set; every other color leads to the
                // unset branch.
                if (button100.BackColor == Color.White)
                {
                    button100.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Index 99 is the button number 100 minus one.
                    Spielfeld[99] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                    // Example: count 215, set button100, giving 216, the top accepted value, so
                    // green. From 216 a further set gives 217, which is not listed, so dark red.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                     AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                     AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                     AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                     AnzahlGesetzterFelder == 24)
                    { this.lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
                }
                else //button ist dunkelgrau(gesetzt) und wird jetzt auf weiss gesetzt  
                {
                    button100.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Clearing the array entry keeps Spielfeld[99] in line with the white color
                    // restored above.
                    Spielfeld[99] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                    // Example: count 13, unset button100, giving 12. 12 is below the lowest
                    // accepted value of 24, so the result is dark red.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                     AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                     AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                     AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                     AnzahlGesetzterFelder == 24)
                    { this.lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
                }
            }
        }

        /// <summary>
        /// Toggle handler for button101 and Spielfeld[100], built the same way as the handlers
        /// above.
        /// </summary>
        private void button101_Click(object sender, EventArgs e)
        {

            if (LoesenIstFertig == true)
            {
                // clear2 runs before the color test, so it is called for both setting and
                // unsetting clicks.
                this.clear2();

                if (button101.BackColor == Color.White)
                {
                    button101.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Index 100 is the button number 101 minus one.
                    Spielfeld[100] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                    // Example: count 35, set button101, giving 36 = 3 × 12, so the label and
                    // btnloesung turn green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                     AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                     AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                     AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                     AnzahlGesetzterFelder == 24)
                    { this.lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
                }
                else //button ist dunkelgrau(gesetzt) und wird jetzt auf weiss gesetzt  
                {
                    button101.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[100] = false;
                    // The label is refreshed after the decrement, so it shows the lowered count.
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                    // Example: count 37, unset button101, giving 36, so green. Removing a cell can
                    // also reach an accepted count.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                     AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                     AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                     AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                     AnzahlGesetzterFelder == 24)
                    { this.lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
                }
            }
        }

        /// <summary>
        /// Toggle handler for button102 and Spielfeld[101].
        /// </summary>
        private void button102_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false the click is a no-op.
            if (LoesenIstFertig == true)
            {
                this.clear2();

                if (button102.BackColor == Color.White)
                {
                    button102.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Index 101 is the button number 102 minus one.
                    Spielfeld[101] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                    // Example: count 59, set button102, giving 60 = 5 × 12, so green. At 60 a
                    // second click on the same button unsets it and gives 59, so dark red.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                     AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                     AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                     AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                     AnzahlGesetzterFelder == 24)
                    { this.lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
                }
                else //button ist dunkelgrau(gesetzt) und wird jetzt auf weiss gesetzt  
                {
                    button102.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Spielfeld[101] goes back to false at the same moment the button goes back to
                    // white.
                    Spielfeld[101] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                    // Example: count 49, unset button102, giving 48, so green; from 48 it gives
                    // 47, so dark red.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                     AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                     AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                     AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                     AnzahlGesetzterFelder == 24)
                    { this.lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
                }
            }
        }

        /// <summary>
        /// Toggle handler for button103 and Spielfeld[102].
        /// </summary>
        private void button103_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                this.clear2();

                // BackColor is the only state test; the handler never checks Spielfeld[102] before
                // flipping it.
                if (button103.BackColor == Color.White)
                {
                    button103.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Index 102 is the button number 103 minus one.
                    Spielfeld[102] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                    // Example: count 100, set button103, giving 101. That is not a multiple of 12,
                    // so the label and btnloesung turn dark red.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                     AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                     AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                     AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                     AnzahlGesetzterFelder == 24)
                    { this.lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
                }
                else //button ist dunkelgrau(gesetzt) und wird jetzt auf weiss gesetzt  
                {
                    button103.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // The decrement and the array write happen together, so count and array change
                    // by one cell each.
                    Spielfeld[102] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                    // Example: count 97, unset button103, giving 96 = 8 × 12, so green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                     AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                     AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                     AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                     AnzahlGesetzterFelder == 24)
                    { this.lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
                }
            }
        }

        /// <summary>
        /// Toggle handler for button104 and Spielfeld[103].
        /// </summary>
        private void button104_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // clear2 is called only once LoesenIstFertig has let the click through.
                this.clear2();

                if (button104.BackColor == Color.White)
                {
                    button104.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Index 103 is the button number 104 minus one.
                    Spielfeld[103] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                    // Example: count 119, set button104, giving 120, so green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                     AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                     AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                     AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                     AnzahlGesetzterFelder == 24)
                    { this.lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
                }
                else //button ist dunkelgrau(gesetzt) und wird jetzt auf weiss gesetzt  
                {
                    button104.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // The write resets this cell's array entry whatever else the board holds.
                    Spielfeld[103] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                    // Example: count 1, unset button104, giving 0. 0 is not in the accepted list,
                    // so dark red.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                     AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                     AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                     AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                     AnzahlGesetzterFelder == 24)
                    { this.lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
                }
            }
        }

        /// <summary>
        /// Toggle handler for button105 and Spielfeld[104].
        /// </summary>
        private void button105_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                this.clear2();

                // White means unset here; the click turns the cell dark gray and counts it.
                if (button105.BackColor == Color.White)
                {
                    button105.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Index 104 is the button number 105 minus one.
                    Spielfeld[104] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                    // Example: count 143, set button105, giving 144, so green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                     AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                     AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                     AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                     AnzahlGesetzterFelder == 24)
                    { this.lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
                }
                else //button ist dunkelgrau(gesetzt) und wird jetzt auf weiss gesetzt  
                {
                    button105.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Spielfeld[104] is cleared to match the restored white button.
                    Spielfeld[104] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                    // Example: count 157, unset button105, giving 156 = 13 × 12, so green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                     AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                     AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                     AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                     AnzahlGesetzterFelder == 24)
                    { this.lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
                }
            }
        }

        /// <summary>
        /// Toggle handler for button106 and Spielfeld[105].
        /// </summary>
        private void button106_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // clear2 runs first, ahead of any change to color, count or array.
                this.clear2();

                if (button106.BackColor == Color.White)
                {
                    button106.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Index 105 is the button number 106 minus one.
                    Spielfeld[105] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                    // Example: count 167, set button106, giving 168, so green; a further set
                    // elsewhere gives 169, so dark red.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                     AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                     AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                     AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                     AnzahlGesetzterFelder == 24)
                    { this.lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
                }
                else //button ist dunkelgrau(gesetzt) und wird jetzt auf weiss gesetzt  
                {
                    button106.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // The array entry is cleared in the same step as the decrement.
                    Spielfeld[105] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                    // Example: count 181, unset button106, giving 180, so green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                     AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                     AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                     AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                     AnzahlGesetzterFelder == 24)
                    { this.lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
                }
            }
        }

        /// <summary>
        /// Toggle handler for button107 and Spielfeld[106].
        /// </summary>
        private void button107_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                this.clear2();

                // Only an exact White match counts as unset; every other color is treated as set.
                if (button107.BackColor == Color.White)
                {
                    button107.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Index 106 is the button number 107 minus one.
                    Spielfeld[106] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                    // Example: count 191, set button107, giving 192 = 16 × 12, so green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                     AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                     AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                     AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                     AnzahlGesetzterFelder == 24)
                    { this.lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
                }
                else //button ist dunkelgrau(gesetzt) und wird jetzt auf weiss gesetzt  
                {
                    button107.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Spielfeld[106] goes back to false together with the white color.
                    Spielfeld[106] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                    // Example: count 205, unset button107, giving 204, so green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                     AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                     AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                     AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                     AnzahlGesetzterFelder == 24)
                    { this.lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
                }
            }
        }

        /// <summary>
        /// Toggle handler for button108 and Spielfeld[107].
        /// </summary>
        private void button108_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // The clear2 call is the first step of each accepted click.
                this.clear2();

                if (button108.BackColor == Color.White)
                {
                    button108.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Index 107 is the button number 108 minus one.
                    Spielfeld[107] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                    // Example: count 11, set button108, giving 12. 12 is not accepted, so dark
                    // red; the lowest green count is 24.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                     AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                     AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                     AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                     AnzahlGesetzterFelder == 24)
                    { this.lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
                }
                else //button ist dunkelgrau(gesetzt) und wird jetzt auf weiss gesetzt  
                {
                    button108.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // The array entry for this cell is cleared alongside the counter.
                    Spielfeld[107] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                    // Example: count 109, unset button108, giving 108 = 9 × 12, so green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                     AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                     AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                     AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                     AnzahlGesetzterFelder == 24)
                    { this.lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
                }
            }
        }

        /// <summary>
        /// Toggle handler for button109, the last cell of this block, bound to Spielfeld[108].
        /// </summary>
        private void button109_Click(object sender, EventArgs e)
        {
            // Clicks are ignored while LoesenIstFertig is false.
            if (LoesenIstFertig == true)
            {
                this.clear2();

                if (button109.BackColor == Color.White)
                {
                    button109.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Index 108 is the button number 109 minus one, the highest index written in
                    // this file.
                    Spielfeld[108] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                    // Example: count 83, set button109, giving 84 = 7 × 12, so green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                     AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                     AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                     AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                     AnzahlGesetzterFelder == 24)
                    { this.lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
                }
                else //button ist dunkelgrau(gesetzt) und wird jetzt auf weiss gesetzt  
                {
                    button109.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Clearing Spielfeld[108] mirrors the set branch's write to the same index.
                    Spielfeld[108] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                    // Example: count 217, unset button109, giving 216, which is back in the list,
                    // so green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                     AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                     AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                     AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                     AnzahlGesetzterFelder == 24)
                    { this.lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
                }
            }
        }
        #endregion
    }
}
