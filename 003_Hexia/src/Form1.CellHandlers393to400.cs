/*
 * Eight click handlers let the user toggle board cells 393 to 400 between unset (White) and set
 * (DimGray), and record each choice in the shared Spielfeld array at the index one below the
 * button number. Every click also changes two shared counters by one. AnzahlGesetzterFelder rises
 * or falls with the cell, and Paritaet moves in a direction that alternates by button: 393, 395,
 * 397 and 399 add to it when set, while 394, 396, 398 and 400 subtract. After the change, each
 * handler shows both counters in their labels and re-checks them with the same rules. The count
 * must be a multiple of 6 from 12 to 72, and Paritaet must be -4, -2, 0, 2 or 4, except that ±2 is
 * rejected when the count is exactly 72. btnStart turns green only when both rules pass, and every
 * handler calls clear2 before reading or changing any state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Hexia
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Toggles cell 393, stored at Spielfeld[392]. Setting it raises Paritaet by one and
        /// clearing it lowers Paritaet by one, so a set followed by a clear leaves both counters
        /// where they were.
        /// </summary>
        private void button393_Click(object sender, EventArgs e)
        {
            // clear2 runs on every click before the color test and before any counter changes, so
            // it runs whether the click sets or clears the cell.
            clear2();
            // The cell's state is read only from its BackColor. Exactly White means unset, and any
            // other color, DimGray or not, takes the clearing branch below.
            if (button393.BackColor == Color.White){
                button393.BackColor = Color.DimGray;
                // Count and parity move together on each click. For this button, setting adds one
                // to both, so count 11 and parity -1 become 12 and 0, and Start turns green.
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                Paritaet = Paritaet + 1;
                // The array index is the button number minus one, so Spielfeld stays in step with
                // the button color only while this pair is updated together.
                Spielfeld[392] = true;
                // The label text is refreshed before the checks, so the numbers shown always match
                // the new counters, even when the checks color them red.
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Only the eleven multiples of 6 from 12 to 72 are accepted. For example, 30
                // passes, while 31, 6 or 78 fail and force Start dark red whatever the parity is.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12){
                    //gesetzteFelder ist gültig
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Start needs an even parity between -4 and 4, minus one case: count 72 with
                    // parity ±2. So count 72 with parity 4 passes, but count 72 with parity -2
                    // fails here.
                    if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && !(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))){
                        //gesetzteFelder und Parität sind gültig
                        btnStart.BackColor = Color.Green;
                    }
                    else{
                        // Reached when the count is valid but the parity is not, for example count
                        // 48 with parity 3, or count 72 with parity 2.
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else{
                    //gesetzteFelder ist ungültig
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    // An invalid count keeps Start dark red without looking at parity. The parity
                    // label is still colored on its own in the check below.
                    btnStart.BackColor = Color.DarkRed;
                }
                // This second check colors only the parity label, so lblParitaet can be green
                // while the count is invalid, for example count 13 with parity 0.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4){
                    // The 72 exception here matches the one in the Start test, so at 72 cells a
                    // parity of ±2 shows red, although ±2 shows green at any other count.
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)){
                        //gesetzteFelder ist gültig, Parität ist ungültig
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                    else{
                        //Parität ist gültig
                        lblParitaet.ForeColor = Color.Green;
                    }
                }
                else{
                    //Parität ist ungültig
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else{
                // Clearing branch: the cell returns to White and each counter change from the
                // setting branch is undone with the opposite sign.
                button393.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                // Clearing takes back the +1 this cell added. Count 12 and parity 0 become 11 and
                // -1, which turns both labels and Start dark red.
                Paritaet = Paritaet - 1;
                // Resetting the array entry keeps Spielfeld[392] consistent with the White color
                // just set.
                Spielfeld[392] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The checks run again after the decrement, so clearing a cell can also return the
                // board to a valid state, for example from 13 cells down to 12.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12){
                    //gesetzteFelder ist gültig
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Same combined test as in the setting branch; count 66 with parity -4 passes,
                    // count 66 with parity -6 does not.
                    if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && !(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))){
                        //gesetzteFelder und Parität sind gültig
                        btnStart.BackColor = Color.Green;
                    }
                    else{
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else{
                    //gesetzteFelder ist ungültig
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    // Any count outside the list keeps Start dark red after a clear as well.
                    btnStart.BackColor = Color.DarkRed;
                }
                // The parity label is recolored after clearing too, because the parity has just
                // moved by one.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4){
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)){
                        //gesetzteFelder ist gültig, Parität ist ungültig
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                    else{
                        //Parität ist gültig
                        lblParitaet.ForeColor = Color.Green;
                    }
                }
                else{
                    //Parität ist ungültig
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }
        
        /// <summary>
        /// Toggles cell 394 at Spielfeld[393]. Unlike button393, setting this cell lowers Paritaet
        /// and clearing it raises it, so neighbouring-numbered buttons push parity in opposite
        /// directions.
        /// </summary>
        private void button394_Click(object sender, EventArgs e)
        {
            // As in every handler here, clear2 runs before the cell's color is inspected.
            clear2();
            // Only an exactly White background counts as an unset cell.
            if(button394.BackColor == Color.White){
                button394.BackColor = Color.DimGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                // Setting this cell subtracts from Paritaet. Count 17 and parity 1 become 18 and
                // 0, which passes both checks and turns Start green.
                Paritaet = Paritaet - 1;
                // Spielfeld[393] marks this cell as set, one below the button number.
                Spielfeld[393] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();               
                lblParitaet.Text = Paritaet.ToString();
                // Same count rule: 72 is accepted, and any count above 72 or below 12, or any
                // count that is not a multiple of 6, stays red.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12){
                    //gesetzteFelder ist gültig
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Count 24 with parity -4 passes. Count 24 with parity -5 fails and takes the
                    // else branch.
                    if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && !(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))){
                        //gesetzteFelder und Parität sind gültig
                        btnStart.BackColor = Color.Green;
                    }
                    else{
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else{
                    //gesetzteFelder ist ungültig
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // This runs whether or not the count passed, so the parity label always reflects
                // the current parity.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4){
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)){
                        //gesetzteFelder ist gültig, Parität ist ungültig
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                    else{
                        //Parität ist gültig
                        lblParitaet.ForeColor = Color.Green;
                    }
                }
                else{
                    //Parität ist ungültig
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }       
            else{
                // Clearing reverses the set: the count drops by one and Paritaet rises by one for
                // this button.
                button394.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                // Count 19 and parity -1 become 18 and 0, so Start turns green again after this
                // clear.
                Paritaet = Paritaet + 1;
                // The array entry goes back to false so it matches the White color.
                Spielfeld[393] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The checks are repeated after the clear, with the same lists as the setting
                // branch.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12){
                    //gesetzteFelder ist gültig
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && !(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))){
                        //gesetzteFelder und Parität sind gültig
                        btnStart.BackColor = Color.Green;
                    }
                    else{
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else{
                    //gesetzteFelder ist ungültig
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The parity label is judged on its own, so it may turn green even when the count
                // label is red.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4){
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)){
                        //gesetzteFelder ist gültig, Parität ist ungültig
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                    else{
                        //Parität ist gültig
                        lblParitaet.ForeColor = Color.Green;
                    }
                }
                else{
                    //Parität ist ungültig
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }               
       
        
        
        /// <summary>
        /// Toggles cell 395 at Spielfeld[394] with the same sign pattern as button393: Paritaet +1
        /// when set and -1 when cleared.
        /// </summary>
        private void button395_Click(object sender, EventArgs e)
        {
            // clear2 again comes first, before any state is read or changed.
            clear2();
            if(button395.BackColor == Color.White){
                button395.BackColor = Color.DimGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                // Count 71 and parity 1 become 72 and 2. The count label turns green, but the 72
                // rule makes both lblParitaet and Start dark red.
                Paritaet = Paritaet + 1;
                // Spielfeld[394] records this cell as set.
                Spielfeld[394] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Reaching one of the listed counts colors the count label green, whether or not
                // parity also passes.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12){
                    //gesetzteFelder ist gültig
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // At count 72 only parity 0, 4 or -4 lets Start turn green.
                    if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && !(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))){
                        //gesetzteFelder und Parität sind gültig
                        btnStart.BackColor = Color.Green;
                    }
                    else{
                        // Also reached in the 71-to-72 example above, where the count is valid and
                        // the parity is ±2.
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else{
                    //gesetzteFelder ist ungültig
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4){
                    // Inner test for the single count at which ±2 is refused.
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)){
                        //gesetzteFelder ist gültig, Parität ist ungültig
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                    else{
                        //Parität ist gültig
                        lblParitaet.ForeColor = Color.Green;
                    }
                }
                else{
                    //Parität ist ungültig
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else{
                // Clearing branch for cell 395: back to White, count -1, Paritaet -1.
                button395.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                // Count 73 and parity 5 become 72 and 4, which passes both checks and turns Start
                // green.
                Paritaet = Paritaet - 1;
                // Reset so the array matches the White cell.
                Spielfeld[394] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12){
                    //gesetzteFelder ist gültig
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // The same combined test decides Start after a clear.
                    if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && !(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))){
                        //gesetzteFelder und Parität sind gültig
                        btnStart.BackColor = Color.Green;
                    }
                    else{
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else{
                    //gesetzteFelder ist ungültig
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // Any odd parity, or one beyond ±4, lands in the red else branch.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4){
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)){
                        //gesetzteFelder ist gültig, Parität ist ungültig
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                    else{
                        //Parität ist gültig
                        lblParitaet.ForeColor = Color.Green;
                    }
                }
                else{
                    //Parität ist ungültig
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles cell 396 at Spielfeld[395]. Setting it lowers Paritaet and clearing it raises
        /// it, like button394.
        /// </summary>
        private void button396_Click(object sender, EventArgs e)
        {
            // clear2 runs before the color test in this handler too.
            clear2();
            if(button396.BackColor == Color.White){
                button396.BackColor = Color.DimGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                // Count 65 and parity -3 become 66 and -4, the lowest parity still accepted, so
                // Start turns green.
                Paritaet = Paritaet - 1;
                // Spielfeld[395] follows the button's new DimGray color.
                Spielfeld[395] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // 66 is in the list, so the count label turns green here.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12){
                    //gesetzteFelder ist gültig
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // With count 66 the 72 exception does not apply, so any of -4, -2, 0, 2 or 4
                    // turns Start green.
                    if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && !(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))){
                        //gesetzteFelder und Parität sind gültig
                        btnStart.BackColor = Color.Green;
                    }
                    else{
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else{
                    //gesetzteFelder ist ungültig
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    // A count outside the list overrides any parity for Start.
                    btnStart.BackColor = Color.DarkRed;
                }
                // Parity -6 or lower, or 6 or higher, fails here and shows red.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4){
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)){
                        //gesetzteFelder ist gültig, Parität ist ungültig
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                    else{
                        //Parität ist gültig
                        lblParitaet.ForeColor = Color.Green;
                    }
                }
                else{
                    //Parität ist ungültig
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else{
                // Clearing cell 396 restores White and undoes the -1 applied to Paritaet when it
                // was set.
                button396.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                // Count 67 and parity -5 become 66 and -4, so both labels and Start turn green.
                Paritaet = Paritaet + 1;
                // The array entry is cleared in step with the color.
                Spielfeld[395] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12){
                    //gesetzteFelder ist gültig
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Start is re-evaluated from the new values only; earlier colors do not
                    // matter.
                    if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && !(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))){
                        //gesetzteFelder und Parität sind gültig
                        btnStart.BackColor = Color.Green;
                    }
                    else{
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else{
                    //gesetzteFelder ist ungültig
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The parity label color is recomputed on every clear as well.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4){
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)){
                        //gesetzteFelder ist gültig, Parität ist ungültig
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                    else{
                        //Parität ist gültig
                        lblParitaet.ForeColor = Color.Green;
                    }
                }
                else{
                    //Parität ist ungültig
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles cell 397 at Spielfeld[396]: Paritaet +1 when set, -1 when cleared.
        /// </summary>
        private void button397_Click(object sender, EventArgs e)
        {
            clear2();
            // White is the only color treated as unset; everything else is cleared.
            if (button397.BackColor == Color.White) {
                button397.BackColor = Color.DimGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                // Count 11 and parity 3 become 12 and 4, the smallest valid count with the largest
                // valid parity, so Start turns green.
                Paritaet = Paritaet + 1;
                // Spielfeld[396] is set together with the color.
                Spielfeld[396] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // 12 is the lowest count in the list; 11 or fewer always fails.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12){
                    //gesetzteFelder ist gültig
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Both conditions must hold for a green Start.
                    if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && !(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))){
                        //gesetzteFelder und Parität sind gültig
                        btnStart.BackColor = Color.Green;
                    }
                    else{
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else{
                    //gesetzteFelder ist ungültig
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    // Start stays dark red because the count failed.
                    btnStart.BackColor = Color.DarkRed;
                }
                // The parity check is independent of the count result above.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4){
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)){
                        //gesetzteFelder ist gültig, Parität ist ungültig
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                    else{
                        //Parität ist gültig
                        lblParitaet.ForeColor = Color.Green;
                    }
                }
                else{
                    //Parität ist ungültig
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else{
                // Clearing branch for cell 397: back to White, count -1, Paritaet -1.
                button397.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                // Count 12 and parity -4 become 11 and -5, so the count label, the parity label
                // and Start all turn dark red.
                Paritaet = Paritaet - 1;
                // Reset so Spielfeld[396] matches the White cell.
                Spielfeld[396] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12){
                    //gesetzteFelder ist gültig
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // The same combined rule decides Start after the decrement.
                    if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && !(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))){
                        //gesetzteFelder und Parität sind gültig
                        btnStart.BackColor = Color.Green;
                    }
                    else{
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else{
                    //gesetzteFelder ist ungültig
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // -5 from the example above is outside the list and falls to the else branch.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4){
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)){
                        //gesetzteFelder ist gültig, Parität ist ungültig
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                    else{
                        //Parität ist gültig
                        lblParitaet.ForeColor = Color.Green;
                    }
                }
                else{
                    //Parität ist ungültig
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles cell 398 at Spielfeld[397]. Setting it lowers Paritaet and clearing it raises
        /// it, like the other even-numbered buttons here.
        /// </summary>
        private void button398_Click(object sender, EventArgs e)
        {
            // clear2 runs before this handler reads the button color.
            clear2();
            if(button398.BackColor == Color.White){
                button398.BackColor = Color.DimGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                // Count 53 and parity 3 become 54 and 2, which is accepted because the ±2
                // exception applies only at count 72.
                Paritaet = Paritaet - 1;
                // Spielfeld[397] marks the cell as set.
                Spielfeld[397] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12){
                    //gesetzteFelder ist gültig
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // At 54 cells, parity 2 passes this test and Start turns green.
                    if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && !(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))){
                        //gesetzteFelder und Parität sind gültig
                        btnStart.BackColor = Color.Green;
                    }
                    else{
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else{
                    //gesetzteFelder ist ungültig
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    // An invalid count forces Start dark red regardless of parity.
                    btnStart.BackColor = Color.DarkRed;
                }
                // Colors lblParitaet independently of the count result.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4){
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)){
                        //gesetzteFelder ist gültig, Parität ist ungültig
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                    else{
                        //Parität ist gültig
                        lblParitaet.ForeColor = Color.Green;
                    }
                }
                else{
                    //Parität ist ungültig
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else{
                // Clearing cell 398: back to White, count -1, Paritaet +1.
                button398.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                // Count 43 and parity -1 become 42 and 0, which passes both checks.
                Paritaet = Paritaet + 1;
                // The array entry returns to false with the White color.
                Spielfeld[397] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12){
                    //gesetzteFelder ist gültig
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // The same combined test is applied after clearing.
                    if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && !(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))){
                        //gesetzteFelder und Parität sind gültig
                        btnStart.BackColor = Color.Green;
                    }
                    else{
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else{
                    //gesetzteFelder ist ungültig
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The parity label is recomputed after the clear.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4){
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)){
                        //gesetzteFelder ist gültig, Parität ist ungültig
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                    else{
                        //Parität ist gültig
                        lblParitaet.ForeColor = Color.Green;
                    }
                }
                else{
                    //Parität ist ungültig
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles cell 399 at Spielfeld[398]: Paritaet +1 when set, -1 when cleared, like the
        /// other odd-numbered buttons here.
        /// </summary>
        private void button399_Click(object sender, EventArgs e)
        {
            // As in the other handlers, clear2 runs before any counter changes.
            clear2();
            if(button399.BackColor == Color.White){
                button399.BackColor = Color.DimGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                // Count 41 and parity -3 become 42 and -2, which is accepted because the count is
                // not 72.
                Paritaet = Paritaet + 1;
                // Spielfeld[398] follows the new DimGray color.
                Spielfeld[398] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12){
                    //gesetzteFelder ist gültig
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Count 42 with parity -2 passes here and turns Start green.
                    if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && !(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))){
                        //gesetzteFelder und Parität sind gültig
                        btnStart.BackColor = Color.Green;
                    }
                    else{
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else{
                    //gesetzteFelder ist ungültig
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    // Any count missing from the list leaves Start dark red.
                    btnStart.BackColor = Color.DarkRed;
                }
                // The parity label is colored without regard to the count's validity.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4){
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)){
                        //gesetzteFelder ist gültig, Parität ist ungültig
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                    else{
                        //Parität ist gültig
                        lblParitaet.ForeColor = Color.Green;
                    }
                }
                else{
                    //Parität ist ungültig
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else{
                // Clearing cell 399: back to White, count -1, Paritaet -1.
                button399.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                // Count 37 and parity 1 become 36 and 0, so both checks pass after the clear.
                Paritaet = Paritaet - 1;
                // Reset so the array matches the White cell.
                Spielfeld[398] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12){
                    //gesetzteFelder ist gültig
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Start is decided from the post-clear values.
                    if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && !(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))){
                        //gesetzteFelder und Parität sind gültig
                        btnStart.BackColor = Color.Green;
                    }
                    else{
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else{
                    //gesetzteFelder ist ungültig
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The parity label is recolored from the post-clear value.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4){
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)){
                        //gesetzteFelder ist gültig, Parität ist ungültig
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                    else{
                        //Parität ist gültig
                        lblParitaet.ForeColor = Color.Green;
                    }
                }
                else{
                    //Parität ist ungültig
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles cell 400 at Spielfeld[399]. Setting it lowers Paritaet and clearing it raises
        /// it.
        /// </summary>
        private void button400_Click(object sender, EventArgs e)
        {
            // clear2 comes first here as in every other handler.
            clear2();
            if(button400.BackColor == Color.White){
                button400.BackColor = Color.DimGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                // Count 71 and parity -1 become 72 and -2. The count label turns green, but the 72
                // rule makes lblParitaet and Start dark red.
                Paritaet = Paritaet - 1;
                // Spielfeld[399] records this cell as set.
                Spielfeld[399] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12){
                    //gesetzteFelder ist gültig
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // At 72 cells this test fails for parity ±2 and passes only for 0 or ±4.
                    if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && !(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))){
                        //gesetzteFelder und Parität sind gültig
                        btnStart.BackColor = Color.Green;
                    }
                    else{
                        // Reached in the 71-to-72 example above.
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else{
                    //gesetzteFelder ist ungültig
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    // A failing count leaves Start dark red whatever the parity.
                    btnStart.BackColor = Color.DarkRed;
                }
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4){
                    // The 72 special case turns the parity label red even though -2 is in the
                    // accepted list.
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)){
                        //gesetzteFelder ist gültig, Parität ist ungültig
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                    else{
                        //Parität ist gültig
                        lblParitaet.ForeColor = Color.Green;
                    }
                }
                else{
                    //Parität ist ungültig
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else{
                // Clearing cell 400: back to White, count -1, Paritaet +1.
                button400.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                // Count 73 and parity -3 become 72 and -2, which is still rejected, because at 72
                // cells only parity 0 or ±4 is accepted.
                Paritaet = Paritaet + 1;
                // The array entry is cleared together with the color.
                Spielfeld[399] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12){
                    //gesetzteFelder ist gültig
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // The same combined rule decides Start after the clear.
                    if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && !(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))){
                        //gesetzteFelder und Parität sind gültig
                        btnStart.BackColor = Color.Green;
                    }
                    else{
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else{
                    //gesetzteFelder ist ungültig
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The parity label is judged last, on the values after the clear.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4){
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)){
                        //gesetzteFelder ist gültig, Parität ist ungültig
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                    else{
                        //Parität ist gültig
                        lblParitaet.ForeColor = Color.Green;
                    }
                }
                else{
                    //Parität ist ungültig
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }
    }
}
