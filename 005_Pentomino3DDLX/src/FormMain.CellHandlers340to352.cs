/*
 * Turns single cells of the playing grid on and off from their grid buttons, with one handler for
 * each button from 340 to 352. Each handler does nothing unless LoesenIstFertig is true. Otherwise
 * it calls clear2, reads the button's back color to find the cell's current state, flips that
 * state, and writes it into the shared Spielfeld array at the index one below the button number.
 * The shared counter AnzahlGesetzterFelder goes up or down by one to match and is shown in
 * lbl_gesetzte_Felder. The counter is then checked against the multiples of five from 10 to 60,
 * and the label text and the btnloesung button turn green on a match and dark red otherwise.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Pentomino3D_DLX
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Handles a click on button340, the grid cell stored at Spielfeld[339]; the button number
        /// minus one gives the array index. The button's back color is the only record of the
        /// cell's state that this method reads: White means unset, and any other color means set.
        /// </summary>
        private void button340_Click(object sender, EventArgs e)
        {
            //Wenn es nicht gestartet wurde kann auch kein Feld ein und ausgeblendet werden.
            if (!this.LoesenIstFertig)
            {
                // Returning here leaves the color, the counter and the array untouched, so a click
                // while LoesenIstFertig is false changes nothing and never reaches clear2.
                return;
            }
            // clear2 runs on every accepted click, before the toggle, whether the cell is being
            // set or cleared.
            this.clear2();
            //Felder werden eingeblendet (gesetzt)
            if (this.button340.BackColor == Color.White)
            {
                // DimGray marks the cell as set; the next click finds a color other than White and
                // takes the clearing path below.
                this.button340.BackColor = Color.DimGray;
                //Die Felderzahl wird um 1 erhöht
                this.AnzahlGesetzterFelder++;

                // The array entry, the counter and the button color are changed together here;
                // changing one without the others would let the shown count drift away from the
                // number of cells marked true.
                this.Spielfeld[339] = true;

                //und im Label ausgegeben.
                this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                //Passt die Felderzahl zu ganzen Pentominos, wird grün angezeigt, sonst rot
                if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 0x37 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 0x2d || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 0x23 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 0x19 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
                {
                    // The values checked are 10, 15, 20, 0x19 (25), 30, 0x23 (35), 40, 0x2d (45),
                    // 50, 0x37 (55) and 60, which are exactly the multiples of five from 10 to 60,
                    // that is 2 to 12 whole five-cell pieces. For example, a count of 14 becomes
                    // 15 on this click and turns green.
                    this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                    this.btnloesung.BackColor = Color.Green;
                }
                else
                {
                    // Any count outside that list shows red, including 0, 5 and anything above 60;
                    // for example, going from 15 to 16 turns both the label and btnloesung dark
                    // red.
                    this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                    this.btnloesung.BackColor = Color.DarkRed;
                }

                // This return keeps the setting path from falling through into the clearing code
                // below, which would undo the toggle on the same click.
                return;
            }

            // This is reached only when the button was not White, so it is the clearing path, and
            // the cell goes back to White and unset.
            this.button340.BackColor = Color.White;
            // The counter drops by one to match the cell just cleared; for example, 20 set cells
            // become 19.
            this.AnzahlGesetzterFelder--;


            // Clearing writes false at the same index 339 where the setting path wrote true, so
            // both directions address the same cell.
            this.Spielfeld[339] = false;


            // The label is refreshed before the color check, so the text and its color describe
            // the same count.
            this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
            // This is the same multiple-of-five test as in the setting path, applied to the
            // lowered count: dropping from 16 to 15 turns the display green, and dropping from 10
            // to 9 turns it red.
            if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 0x37 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 0x2d || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 0x23 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 0x19 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
            {
                this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                this.btnloesung.BackColor = Color.Green;
            }
            else
            {
                this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                this.btnloesung.BackColor = Color.DarkRed;
            }
        }

        /// <summary>
        /// Handles button341 with the same steps as button340_Click, mapped to Spielfeld[340]. A
        /// change to the toggle rule has to be repeated in each of the thirteen handlers here so
        /// that all cells behave alike.
        /// </summary>
        private void button341_Click(object sender, EventArgs e)
        {
            //Wenn es nicht gestartet wurde kann auch kein Feld ein und ausgeblendet werden.
            if (!this.LoesenIstFertig)
            {
                // No state changes while LoesenIstFertig is false.
                return;
            }
            // clear2 comes before the color test, so it runs whichever direction this click takes.
            this.clear2();
            //Felder werden eingeblendet (gesetzt)
            if (this.button341.BackColor == Color.White)
            {
                // The White test above picks the direction, so this branch runs only for a cell
                // that was unset.
                this.button341.BackColor = Color.DimGray;
                //Die Felderzahl wird um 1 erhöht
                this.AnzahlGesetzterFelder++;

                // Index 340 is 341 minus one; a wrong index would mark a different cell's entry
                // while this button shows the color change.
                this.Spielfeld[340] = true;

                //und im Label ausgegeben.
                this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                //Passt die Felderzahl zu ganzen Pentominos, wird grün angezeigt, sonst rot
                if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 0x37 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 0x2d || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 0x23 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 0x19 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
                {
                    // Green for a count in the multiple-of-five list, for example 30 after this
                    // click.
                    this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                    this.btnloesung.BackColor = Color.Green;
                }
                else
                {
                    this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                    this.btnloesung.BackColor = Color.DarkRed;
                }

                // The setting path ends here so the clearing steps below do not run on the same
                // click.
                return;
            }

            // This is the clearing path for a button whose color was not White.
            this.button341.BackColor = Color.White;
            this.AnzahlGesetzterFelder--;


            // The array entry is cleared at the same index 340 that was used when setting.
            this.Spielfeld[340] = false;


            this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
            // Checks the lowered count again: going from 31 down to 30 shows green, and going from
            // 30 down to 29 shows red.
            if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 0x37 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 0x2d || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 0x23 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 0x19 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
            {
                this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                this.btnloesung.BackColor = Color.Green;
            }
            else
            {
                this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                this.btnloesung.BackColor = Color.DarkRed;
            }
        }

        /// <summary>
        /// Button342 toggles Spielfeld[341], using the same gate, clear2 call, color test and count
        /// check as the other handlers.
        /// </summary>
        private void button342_Click(object sender, EventArgs e)
        {
            //Wenn es nicht gestartet wurde kann auch kein Feld ein und ausgeblendet werden.
            if (!this.LoesenIstFertig)
            {
                return;
            }
            // clear2 is called only after the LoesenIstFertig check has passed.
            this.clear2();
            //Felder werden eingeblendet (gesetzt)
            if (this.button342.BackColor == Color.White)
            {
                this.button342.BackColor = Color.DimGray;
                //Die Felderzahl wird um 1 erhöht
                this.AnzahlGesetzterFelder++;

                // On the setting path, 342 minus one gives index 341.
                this.Spielfeld[341] = true;

                //und im Label ausgegeben.
                this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                //Passt die Felderzahl zu ganzen Pentominos, wird grün angezeigt, sonst rot
                if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 0x37 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 0x2d || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 0x23 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 0x19 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
                {
                    // A count of 40 after this click, for example, is in the list and shows green.
                    this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                    this.btnloesung.BackColor = Color.Green;
                }
                else
                {
                    this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                    this.btnloesung.BackColor = Color.DarkRed;
                }

                // This return ends the setting path.
                return;
            }

            this.button342.BackColor = Color.White;
            // The counter is lowered by one in step with the color going back to White.
            this.AnzahlGesetzterFelder--;


            this.Spielfeld[341] = false;


            this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
            // The same eleven values are tested after clearing; for example, going from 46 down to
            // 45 shows green.
            if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 0x37 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 0x2d || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 0x23 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 0x19 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
            {
                this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                this.btnloesung.BackColor = Color.Green;
            }
            else
            {
                this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                this.btnloesung.BackColor = Color.DarkRed;
            }
        }

        /// <summary>
        /// Button343 toggles Spielfeld[342]; the state is read from the button color, not from the
        /// array, so the two must stay in step.
        /// </summary>
        private void button343_Click(object sender, EventArgs e)
        {
            //Wenn es nicht gestartet wurde kann auch kein Feld ein und ausgeblendet werden.
            if (!this.LoesenIstFertig)
            {
                return;
            }
            // This step is shared by both toggle directions.
            this.clear2();
            //Felder werden eingeblendet (gesetzt)
            if (this.button343.BackColor == Color.White)
            {
                this.button343.BackColor = Color.DimGray;
                //Die Felderzahl wird um 1 erhöht
                this.AnzahlGesetzterFelder++;

                // Index 342 is 343 minus one.
                this.Spielfeld[342] = true;

                //und im Label ausgegeben.
                this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                //Passt die Felderzahl zu ganzen Pentominos, wird grün angezeigt, sonst rot
                if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 0x37 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 0x2d || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 0x23 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 0x19 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
                {
                    // Green when the new count is a multiple of five between 10 and 60, for
                    // example 50.
                    this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                    this.btnloesung.BackColor = Color.Green;
                }
                else
                {
                    // A count of 51 after this click lands here and shows red.
                    this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                    this.btnloesung.BackColor = Color.DarkRed;
                }

                return;
            }

            // A button whose color was not White is switched back to White, making the cell unset.
            this.button343.BackColor = Color.White;
            this.AnzahlGesetzterFelder--;


            // Clears the same index 342 that the setting path sets.
            this.Spielfeld[342] = false;


            this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
            // The count after clearing is tested against the same list.
            if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 0x37 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 0x2d || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 0x23 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 0x19 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
            {
                this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                this.btnloesung.BackColor = Color.Green;
            }
            else
            {
                this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                this.btnloesung.BackColor = Color.DarkRed;
            }
        }

        /// <summary>
        /// Button344 toggles Spielfeld[343] in the same way as the handlers above.
        /// </summary>
        private void button344_Click(object sender, EventArgs e)
        {
            //Wenn es nicht gestartet wurde kann auch kein Feld ein und ausgeblendet werden.
            if (!this.LoesenIstFertig)
            {
                return;
            }
            // Runs on each accepted click before the state is read.
            this.clear2();
            //Felder werden eingeblendet (gesetzt)
            if (this.button344.BackColor == Color.White)
            {
                this.button344.BackColor = Color.DimGray;
                //Die Felderzahl wird um 1 erhöht
                this.AnzahlGesetzterFelder++;

                // Index 343 is 344 minus one.
                this.Spielfeld[343] = true;

                //und im Label ausgegeben.
                this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                //Passt die Felderzahl zu ganzen Pentominos, wird grün angezeigt, sonst rot
                if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 0x37 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 0x2d || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 0x23 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 0x19 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
                {
                    // Reaching 55 (written 0x37 in the test) on this click shows green.
                    this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                    this.btnloesung.BackColor = Color.Green;
                }
                else
                {
                    this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                    this.btnloesung.BackColor = Color.DarkRed;
                }

                // Returning here keeps the clearing code from running.
                return;
            }

            this.button344.BackColor = Color.White;
            // One set cell fewer; for example, 55 becomes 54, which then shows red.
            this.AnzahlGesetzterFelder--;


            // The same cell index 343 as when setting.
            this.Spielfeld[343] = false;


            this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
            // Shows green again only when the lowered count is in the list.
            if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 0x37 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 0x2d || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 0x23 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 0x19 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
            {
                this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                this.btnloesung.BackColor = Color.Green;
            }
            else
            {
                this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                this.btnloesung.BackColor = Color.DarkRed;
            }
        }

        /// <summary>
        /// Button345 toggles Spielfeld[344]; only the button name and the index differ from the
        /// other handlers.
        /// </summary>
        private void button345_Click(object sender, EventArgs e)
        {
            //Wenn es nicht gestartet wurde kann auch kein Feld ein und ausgeblendet werden.
            if (!this.LoesenIstFertig)
            {
                return;
            }
            // clear2 runs only once LoesenIstFertig is true.
            this.clear2();
            //Felder werden eingeblendet (gesetzt)
            if (this.button345.BackColor == Color.White)
            {
                this.button345.BackColor = Color.DimGray;
                //Die Felderzahl wird um 1 erhöht
                this.AnzahlGesetzterFelder++;

                // Index 344 is 345 minus one.
                this.Spielfeld[344] = true;

                //und im Label ausgegeben.
                this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                //Passt die Felderzahl zu ganzen Pentominos, wird grün angezeigt, sonst rot
                if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 0x37 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 0x2d || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 0x23 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 0x19 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
                {
                    // For example, reaching 60 on this click shows green; a further click to 61
                    // would show red, because values above 60 are not listed.
                    this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                    this.btnloesung.BackColor = Color.Green;
                }
                else
                {
                    this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                    this.btnloesung.BackColor = Color.DarkRed;
                }

                // This return ends the setting path.
                return;
            }

            this.button345.BackColor = Color.White;
            // Going down from 61 to 60 returns the display to green.
            this.AnzahlGesetzterFelder--;


            // The same index 344 as when setting.
            this.Spielfeld[344] = false;


            this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
            // The lowered count is checked against the same multiples of five.
            if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 0x37 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 0x2d || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 0x23 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 0x19 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
            {
                this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                this.btnloesung.BackColor = Color.Green;
            }
            else
            {
                this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                this.btnloesung.BackColor = Color.DarkRed;
            }
        }

        /// <summary>
        /// Button346 toggles Spielfeld[345] with the same steps as the other handlers.
        /// </summary>
        private void button346_Click(object sender, EventArgs e)
        {
            //Wenn es nicht gestartet wurde kann auch kein Feld ein und ausgeblendet werden.
            if (!this.LoesenIstFertig)
            {
                return;
            }
            // This is reached only after the gate above.
            this.clear2();
            //Felder werden eingeblendet (gesetzt)
            if (this.button346.BackColor == Color.White)
            {
                this.button346.BackColor = Color.DimGray;
                //Die Felderzahl wird um 1 erhöht
                this.AnzahlGesetzterFelder++;

                // Index 345 is 346 minus one.
                this.Spielfeld[345] = true;
                //und im Label ausgegeben.
                this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                //Passt die Felderzahl zu ganzen Pentominos, wird grün angezeigt, sonst rot
                if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 0x37 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 0x2d || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 0x23 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 0x19 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
                {
                    // A count of 10, the smallest listed value, shows green; 9 or fewer stays red.
                    this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                    this.btnloesung.BackColor = Color.Green;
                }
                else
                {
                    this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                    this.btnloesung.BackColor = Color.DarkRed;
                }

                // This return skips the clearing code.
                return;
            }

            this.button346.BackColor = Color.White;
            // The counter is lowered as the cell goes back to unset.
            this.AnzahlGesetzterFelder--;


            // The same index 345 as when setting.
            this.Spielfeld[345] = false;


            this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
            // For example, going from 11 down to 10 shows green.
            if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 0x37 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 0x2d || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 0x23 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 0x19 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
            {
                this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                this.btnloesung.BackColor = Color.Green;
            }
            else
            {
                this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                this.btnloesung.BackColor = Color.DarkRed;
            }
        }

        /// <summary>
        /// Button347 toggles Spielfeld[346] with the shared pattern.
        /// </summary>
        private void button347_Click(object sender, EventArgs e)
        {
            //Wenn es nicht gestartet wurde kann auch kein Feld ein und ausgeblendet werden.
            if (!this.LoesenIstFertig)
            {
                return;
            }
            // clear2 runs before the cell state is flipped in either direction.
            this.clear2();
            //Felder werden eingeblendet (gesetzt)
            if (this.button347.BackColor == Color.White)
            {
                this.button347.BackColor = Color.DimGray;
                //Die Felderzahl wird um 1 erhöht
                this.AnzahlGesetzterFelder++;

                // Index 346 is 347 minus one.
                this.Spielfeld[346] = true;

                //und im Label ausgegeben.
                this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                //Passt die Felderzahl zu ganzen Pentominos, wird grün angezeigt, sonst rot
                if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 0x37 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 0x2d || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 0x23 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 0x19 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
                {
                    // Green when the count reaches a listed multiple of five.
                    this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                    this.btnloesung.BackColor = Color.Green;
                }
                else
                {
                    this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                    this.btnloesung.BackColor = Color.DarkRed;
                }

                // This return ends the setting path.
                return;
            }

            this.button347.BackColor = Color.White;
            // One cell fewer after clearing.
            this.AnzahlGesetzterFelder--;


            // The same index 346 as when setting.
            this.Spielfeld[346] = false;


            this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
            // The lowered count is tested against the same list.
            if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 0x37 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 0x2d || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 0x23 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 0x19 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
            {
                this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                this.btnloesung.BackColor = Color.Green;
            }
            else
            {
                this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                this.btnloesung.BackColor = Color.DarkRed;
            }
        }

        /// <summary>
        /// Button348 toggles Spielfeld[347] with the shared pattern.
        /// </summary>
        private void button348_Click(object sender, EventArgs e)
        {
            //Wenn es nicht gestartet wurde kann auch kein Feld ein und ausgeblendet werden.
            if (!this.LoesenIstFertig)
            {
                return;
            }
            // Called on each accepted click.
            this.clear2();
            //Felder werden eingeblendet (gesetzt)
            if (this.button348.BackColor == Color.White)
            {
                this.button348.BackColor = Color.DimGray;
                //Die Felderzahl wird um 1 erhöht
                this.AnzahlGesetzterFelder++;

                // Index 347 is 348 minus one.
                this.Spielfeld[347] = true;

                //und im Label ausgegeben.
                this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                //Passt die Felderzahl zu ganzen Pentominos, wird grün angezeigt, sonst rot
                if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 0x37 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 0x2d || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 0x23 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 0x19 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
                {
                    // For example, reaching 35 (written 0x23 in the test) shows green.
                    this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                    this.btnloesung.BackColor = Color.Green;
                }
                else
                {
                    this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                    this.btnloesung.BackColor = Color.DarkRed;
                }

                // This return ends the setting path.
                return;
            }

            this.button348.BackColor = Color.White;
            // The counter is lowered; 35 becomes 34 and shows red.
            this.AnzahlGesetzterFelder--;


            // The same index 347 as when setting.
            this.Spielfeld[347] = false;


            this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
            // The lowered count is tested against the same list.
            if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 0x37 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 0x2d || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 0x23 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 0x19 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
            {
                this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                this.btnloesung.BackColor = Color.Green;
            }
            else
            {
                this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                this.btnloesung.BackColor = Color.DarkRed;
            }
        }

        /// <summary>
        /// Button349 toggles Spielfeld[348] with the shared pattern.
        /// </summary>
        private void button349_Click(object sender, EventArgs e)
        {
            //Wenn es nicht gestartet wurde kann auch kein Feld ein und ausgeblendet werden.
            if (!this.LoesenIstFertig)
            {
                return;
            }
            
            // clear2 runs after the gate and before the color test.
            this.clear2();
            //Felder werden eingeblendet (gesetzt)
            if (this.button349.BackColor == Color.White)
            {
                this.button349.BackColor = Color.DimGray;
                //Die Felderzahl wird um 1 erhöht
                this.AnzahlGesetzterFelder++;
                // This writes the same Spielfeld field without the this prefix; index 348 is 349
                // minus one.
                Spielfeld[348] = true;
                //und im Label ausgegeben.
                this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                //Passt die Felderzahl zu ganzen Pentominos, wird grün angezeigt, sonst rot
                if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 0x37 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 0x2d || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 0x23 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 0x19 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
                {
                    // Green for a listed count such as 25 (written 0x19 in the test).
                    this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                    this.btnloesung.BackColor = Color.Green;
                }
                else
                {
                    this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                    this.btnloesung.BackColor = Color.DarkRed;
                }

                // This return ends the setting path.
                return;
            }
            // The clearing path starts for a button whose color was not White.
            this.button349.BackColor = Color.White;
            this.AnzahlGesetzterFelder--;


            // The same index 348 as when setting.
            this.Spielfeld[348] = false;


            this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
            // The lowered count is tested against the same list.
            if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 0x37 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 0x2d || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 0x23 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 0x19 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
            {
                this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                this.btnloesung.BackColor = Color.Green;
            }
            else
            {
                this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                this.btnloesung.BackColor = Color.DarkRed;
            }
        }

        /// <summary>
        /// Button350 toggles Spielfeld[349] with the shared pattern.
        /// </summary>
        private void button350_Click(object sender, EventArgs e)
        {
           //Wenn es nicht gestartet wurde kann auch kein Feld ein und ausgeblendet werden.
            if(!this.LoesenIstFertig)
            {
                return;
            }

            // clear2 runs before either toggle direction.
            this.clear2();
            // White means the cell is currently unset, so this branch sets it.
            if (this.button350.BackColor == Color.White)
            {
                this.button350.BackColor = Color.DimGray;
                // One more set cell.
                this.AnzahlGesetzterFelder++;
                // Index 349 is 350 minus one.
                Spielfeld[349] = true;
                // The label is updated before the color test below.
                this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                //Passt die Felderzahl zu ganzen Pentominos, wird grün angezeigt, sonst rot
                if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 0x37 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 0x2d || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 0x23 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 0x19 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
                {
                    // Green when the new count is a listed multiple of five.
                    this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                    this.btnloesung.BackColor = Color.Green;
                }
                else
                {
                    this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                    this.btnloesung.BackColor = Color.DarkRed;
                }

                // This return ends the setting path.
                return;
            }
            // This is the clearing path for a button whose color was not White.
            this.button350.BackColor = Color.White;
            // One set cell fewer.
            this.AnzahlGesetzterFelder--;


            // The same index 349 as when setting.
            this.Spielfeld[349] = false;

            this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
            // The lowered count is tested against the same list.
            if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 0x37 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 0x2d || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 0x23 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 0x19 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
            {
                this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                this.btnloesung.BackColor = Color.Green;
            }
            else
            {
                this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                this.btnloesung.BackColor = Color.DarkRed;
            }
        }

        /// <summary>
        /// Button351 toggles Spielfeld[350] with the shared pattern.
        /// </summary>
        private void button351_Click(object sender, EventArgs e)
        {
            //Wenn es nicht gestartet wurde kann auch kein Feld ein und ausgeblendet werden.
            if (!this.LoesenIstFertig)
            {
                return;
            }

            // clear2 runs before the toggle.
            this.clear2();
            // White means unset, so this branch sets the cell.
            if (this.button351.BackColor == Color.White)
            {
                this.button351.BackColor = Color.DimGray;
                this.AnzahlGesetzterFelder++;
                // Index 350 is 351 minus one.
                Spielfeld[350] = true;
                this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                //Passt die Felderzahl zu ganzen Pentominos, wird grün angezeigt, sonst rot
                if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 0x37 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 0x2d || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 0x23 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 0x19 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
                {
                    // Green when the count matches a listed value.
                    this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                    this.btnloesung.BackColor = Color.Green;
                }
                else
                {
                    this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                    this.btnloesung.BackColor = Color.DarkRed;
                }

                // This return ends the setting path.
                return;
            }
            // This is the clearing path.
            this.button351.BackColor = Color.White;
            this.AnzahlGesetzterFelder--;


            // The same index 350 as when setting.
            this.Spielfeld[350] = false;

            this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
            // The lowered count is tested against the same list.
            if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 0x37 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 0x2d || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 0x23 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 0x19 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
            {
                this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                this.btnloesung.BackColor = Color.Green;
            }
            else
            {
                this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                this.btnloesung.BackColor = Color.DarkRed;
            }

        }

        /// <summary>
        /// Button352 toggles Spielfeld[351], the highest index handled by this group of handlers.
        /// </summary>
        private void button352_Click(object sender, EventArgs e)
        {
            //Wenn es nicht gestartet wurde kann auch kein Feld ein und ausgeblendet werden.
            if (!this.LoesenIstFertig)
            {
                return;
            }

            // clear2 runs before the toggle.
            this.clear2();
            // White means unset, so this branch sets the cell.
            if (this.button352.BackColor == Color.White)
            {
                this.button352.BackColor = Color.DimGray;
                this.AnzahlGesetzterFelder++;
                // Index 351 is 352 minus one.
                Spielfeld[351] = true;
                this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                //Passt die Felderzahl zu ganzen Pentominos, wird grün angezeigt, sonst rot
                if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 0x37 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 0x2d || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 0x23 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 0x19 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
                {
                    // Green when the count matches a listed value, for example 20.
                    this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                    this.btnloesung.BackColor = Color.Green;
                }
                else
                {
                    this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                    this.btnloesung.BackColor = Color.DarkRed;
                }

                // This return ends the setting path.
                return;
            }
            // This is the clearing path for a button whose color was not White.
            this.button352.BackColor = Color.White;
            this.AnzahlGesetzterFelder--;

            // The same index 351 as when setting.
            this.Spielfeld[351] = false;


            this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
            // The lowered count is tested against the same list; for example, going from 21 down
            // to 20 shows green.
            if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 0x37 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 0x2d || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 0x23 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 0x19 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
            {
                this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                this.btnloesung.BackColor = Color.Green;
            }
            else
            {
                this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                this.btnloesung.BackColor = Color.DarkRed;
            }
        }
    }
}
