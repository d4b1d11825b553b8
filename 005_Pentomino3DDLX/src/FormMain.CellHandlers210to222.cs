/*
 * Each handler toggles one grid cell between unset and set when its button is clicked, but only
 * while LoesenIstFertig is true. The button's BackColor holds the cell's state: White means unset
 * and DimGray means set. On each accepted click the handler calls clear2, flips the colour, moves
 * the shared counter AnzahlGesetzterFelder up or down by one, and writes the matching entry of
 * Spielfeld, where buttonN maps to Spielfeld[N - 1]. It then shows the new count in
 * lbl_gesetzte_Felder and colours that label and btnloesung together: Green when the count is a
 * multiple of five from 10 to 60, DarkRed otherwise.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Pentomino3D_DLX
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Toggles cell 210, stored at Spielfeld[209]. The button colour, the counter and the array
        /// entry have to change together. If one of them is skipped, the others stop matching it,
        /// and the next click reads the stale colour and moves the counter the wrong way.
        /// </summary>
        private void button210_Click(object sender, EventArgs e)
        {
            // A click changes something only when LoesenIstFertig is true. When it is false, the
            // handler returns with the colour, counter, array entry and both labels untouched.
            if (LoesenIstFertig)
            {
                // clear2 runs on every accepted click, before the colour test, whether the cell is
                // being set or unset.
                clear2();

                // Only pure White counts as unset here. Any other BackColor, DimGray or something
                // else, takes the else branch and is treated as a set cell.
                if (button210.BackColor == Color.White)
                {
                    button210.BackColor = Color.DimGray;
                    // The counter rises by exactly one per set click, in step with the single
                    // array entry flipped below. Keeping those two in lockstep is what makes the
                    // displayed number meaningful.
                    AnzahlGesetzterFelder++;
                    Spielfeld[209] = true;
                    // The text is updated before the colour test below. That way the number and
                    // its colour change in the same click.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // The colour is chosen from the count as it stands after the increment. The
                    // test is true for the multiples of five from 10 to 60 inclusive and false for
                    // everything else. Worked example: 14 set cells plus this one gives 15, which
                    // is Green. A count of 5 or 65 gives DarkRed even though both are multiples of
                    // five.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20
                        || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        // The label and btnloesung receive the same colour in both branches. After
                        // a click they therefore always agree on whether the count is acceptable.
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
                    // Unsetting reverses the three changes of the set branch: the colour goes back
                    // to White, the counter drops by one and the array entry is cleared.
                    button210.BackColor = Color.White;
                    // Worked example: with 20 set cells, removing this one leaves 19, which is not
                    // in the list, so both controls turn DarkRed.
                    AnzahlGesetzterFelder--;
                    Spielfeld[209] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // The same test is applied again, this time to the decremented count. Removing
                    // a cell can therefore also turn the display Green, for example going from 41
                    // down to 40.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20
                        || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
        /// Toggles cell 211, stored at Spielfeld[210]. The array index is one less than the button
        /// number, so a changed index here would silently update the wrong cell.
        /// </summary>
        private void button211_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false this click is dropped entirely, so the grid cannot be
            // edited during that state.
            if (LoesenIstFertig)
            {
                clear2();

                // The branch depends only on the current BackColor, not on Spielfeld[210]. The
                // colour is the value that decides whether this click sets or clears the cell.
                if (button211.BackColor == Color.White)
                {
                    button211.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[210] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Worked example: 24 set cells, then this click gives 25, which is Green. One
                    // more set click elsewhere would give 26, which is DarkRed.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20
                        || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button211.BackColor = Color.White;
                    // Worked example: 31 set cells, clearing this one gives 30, which is in the
                    // list, so the display turns Green.
                    AnzahlGesetzterFelder--;
                    Spielfeld[210] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20
                        || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
        /// Toggles cell 212, stored at Spielfeld[211]. A second click on the same button undoes the
        /// first, returning the colour, counter and array entry to where they started.
        /// </summary>
        private void button212_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // clear2 is called before the toggle, so whatever it changes is already in place
                // when this handler reads the colour and counter.
                clear2();

                if (button212.BackColor == Color.White)
                {
                    button212.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[211] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Worked example: 59 set cells plus this one gives 60, the largest value in
                    // the list, so the display is Green. Reaching 61 later would turn it DarkRed.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20
                        || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button212.BackColor = Color.White;
                    // The counter is decremented without a lower bound check. It stays in step
                    // with the cells only as long as set and unset clicks pair up through the
                    // colour test.
                    AnzahlGesetzterFelder--;
                    Spielfeld[211] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Worked example: 11 set cells, clearing this one gives 10, the smallest value
                    // in the list, so the display is Green. Going on to 9 gives DarkRed.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20
                        || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
        /// Toggles cell 213, stored at Spielfeld[212]. It follows the same set and clear sequence
        /// as its neighbours, so any change to that sequence belongs in all of them.
        /// </summary>
        private void button213_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();

                // The button colour is read before anything is written. That means the handler can
                // never both set and clear the cell in one click.
                if (button213.BackColor == Color.White)
                {
                    button213.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[212] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Worked example: 34 set cells plus this one gives 35, which is Green. A 36th
                    // set cell would make it DarkRed.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20
                        || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button213.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Clearing the entry keeps Spielfeld[212] false whenever the button shows
                    // White after this handler runs.
                    Spielfeld[212] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Worked example: 51 set cells, clearing this one gives 50, which is Green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20
                        || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
        /// Toggles cell 214, stored at Spielfeld[213]. Each click changes the counter by exactly
        /// one, up or down.
        /// </summary>
        private void button214_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();

                if (button214.BackColor == Color.White)
                {
                    button214.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // The array entry is written after the counter, so both reflect the new state
                    // before the label is refreshed.
                    Spielfeld[213] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Worked example: 39 set cells plus this one gives 40, which is Green.
                    // Starting from 40 instead would give 41, which is DarkRed.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20
                        || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button214.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[213] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Worked example: 16 set cells, clearing this one gives 15, which is Green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20
                        || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
        /// Toggles cell 215, stored at Spielfeld[214]. Apart from the button and the index, its
        /// logic matches the other handlers here.
        /// </summary>
        private void button215_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();

                if (button215.BackColor == Color.White)
                {
                    button215.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Setting this entry true is the only place in this handler that marks cell
                    // 215 as occupied in the shared array.
                    Spielfeld[214] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Worked example: 44 set cells plus this one gives 45, which is Green. With 45
                    // already set, this click gives 46, which is DarkRed.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20
                        || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button215.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[214] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Worked example: 56 set cells, clearing this one gives 55, which is Green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20
                        || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
        /// Toggles cell 216, stored at Spielfeld[215]. It reads and writes only this one button,
        /// this one array entry, the counter and the two result controls.
        /// </summary>
        private void button216_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();

                if (button216.BackColor == Color.White)
                {
                    button216.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // The index is 215, one below the button number, which matches the pattern
                    // used by every handler in this set.
                    Spielfeld[215] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Worked example: 49 set cells plus this one gives 50, which is Green. From 50
                    // this click gives 51, which is DarkRed.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20
                        || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button216.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[215] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Worked example: 21 set cells, clearing this one gives 20, which is Green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20
                        || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
        /// Toggles cell 217, stored at Spielfeld[216]. The verdict colour is recomputed on every
        /// click, with no memory of the previous colour.
        /// </summary>
        private void button217_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();

                if (button217.BackColor == Color.White)
                {
                    button217.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // The entry becomes true here, and only the else branch below sets it back to
                    // false.
                    Spielfeld[216] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Worked example: 29 set cells plus this one gives 30, which is Green. From 30
                    // this click gives 31, which is DarkRed.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20
                        || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button217.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[216] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Worked example: 26 set cells, clearing this one gives 25, which is Green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20
                        || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
        /// Toggles cell 218, stored at Spielfeld[217]. The state lives in three places, the button
        /// colour, the counter and the array, and this handler updates all of them together.
        /// </summary>
        private void button218_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();

                if (button218.BackColor == Color.White)
                {
                    button218.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // The index written is 217, matching button218 under the N - 1 mapping.
                    Spielfeld[217] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Worked example: 19 set cells plus this one gives 20, which is Green. From 20
                    // this click gives 21, which is DarkRed.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20
                        || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button218.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[217] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Worked example: 36 set cells, clearing this one gives 35, which is Green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20
                        || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
        /// Toggles cell 219, stored at Spielfeld[218]. A click is accepted only while
        /// LoesenIstFertig is true.
        /// </summary>
        private void button219_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();

                if (button219.BackColor == Color.White)
                {
                    button219.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // The entry is set in the same branch as the DimGray colour, so the array and
                    // the button stay matched.
                    Spielfeld[218] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Worked example: 54 set cells plus this one gives 55, which is Green. From 55
                    // this click gives 56, which is DarkRed.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20
                        || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button219.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[218] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Worked example: 46 set cells, clearing this one gives 45, which is Green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20
                        || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
        /// Toggles cell 220, stored at Spielfeld[219]. The label text always shows the counter
        /// value after this click's change.
        /// </summary>
        private void button220_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();

                if (button220.BackColor == Color.White)
                {
                    button220.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // The index written is 219, one below the button number.
                    Spielfeld[219] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Worked example: 9 set cells plus this one gives 10, the smallest value in
                    // the list, so the display is Green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20
                        || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button220.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[219] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Worked example: 61 set cells, clearing this one gives 60, which is Green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20
                        || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
        /// Toggles cell 221, stored at Spielfeld[220]. It uses the same counter and result controls
        /// as every other handler in this set.
        /// </summary>
        private void button221_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();

                if (button221.BackColor == Color.White)
                {
                    button221.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // The index written is 220, one below the button number.
                    Spielfeld[220] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Worked example: 4 set cells plus this one gives 5, which is not in the list,
                    // so the display stays DarkRed.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20
                        || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button221.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[220] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Worked example: 6 set cells, clearing this one gives 5, which is DarkRed.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20
                        || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
        /// Toggles cell 222, stored at Spielfeld[221], the highest index touched by these handlers.
        /// </summary>
        private void button222_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();

                if (button222.BackColor == Color.White)
                {
                    button222.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // The index written is 221, one below the button number.
                    Spielfeld[221] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Worked example: 64 set cells plus this one gives 65, which is above the
                    // list, so the display is DarkRed.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20
                        || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button222.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[221] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Worked example: 13 set cells, clearing this one gives 12, which is DarkRed.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20
                        || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
