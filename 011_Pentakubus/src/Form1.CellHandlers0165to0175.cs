/*
 * Handles clicks on eleven board cells, buttons 165 to 175, and each click toggles one cell
 * between free (White) and set (DarkGray). Every handler follows the same path: it does nothing
 * unless LoesenIstFertig is true, then calls clear2, flips the button colour, moves
 * AnzahlGesetzterFelder up or down by one, writes the matching Spielfeld slot and shows the new
 * count in lbl_gesetzte_Felder. It then colours that label and btnloesung Green when the count is
 * a multiple of 12 from 24 to 216, and DarkRed otherwise. The button BackColor, Spielfeld and the
 * counter are shared form state that these handlers keep in step, so other code that changes one
 * of them must change the others too.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pentakubus {
    public partial class Form1 : Form {

        /// <summary>
        /// Click handler for button165, which owns Spielfeld[164]. In this file each button number
        /// minus one gives its Spielfeld index, so 165 maps to 164 and 175 maps to 174.
        /// </summary>
        private void button165_Click(object sender, EventArgs e) {
            // While LoesenIstFertig is false the click is ignored entirely. The colour, the
            // counter and Spielfeld stay unchanged and clear2 is not called, so the board cannot
            // be edited in that state.
            if (LoesenIstFertig) {
                // clear2 runs on every accepted click, on both the set and the unset path. It runs
                // before the cell colour is read or changed.
                clear2();
                // The button colour itself is the cell state. White means free. Any other colour,
                // not only DarkGray, falls to the else branch and is treated as set, so that click
                // turns the cell White and lowers the counter.
                if (this.button165.BackColor == Color.White) {
                    this.button165.BackColor = Color.DarkGray;
                    // The counter rises in the same step in which the colour turns DarkGray and
                    // the Spielfeld slot turns true. AnzahlGesetzterFelder only matches the number
                    // of true Spielfeld entries as long as all three are changed together.
                    this.AnzahlGesetzterFelder++;
                    Spielfeld[164] = true;
                    // The label text is refreshed before the colour check, so the number shown and
                    // its colour always describe the same count.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // This test is true only for the seventeen multiples of 12 from 24 to 216. For
                    // example, 23 + 1 = 24 gives Green, while 25 or 0 gives DarkRed, and no count
                    // above 216 is ever Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24) {
                        // The label text colour and the btnloesung background are switched
                        // together, so the button always signals the same state as the count.
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    } else {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                } else {
                    // On the unset path the cell goes back to White, which is the exact colour the
                    // test above uses to recognise a free cell on the next click.
                    this.button165.BackColor = Color.White;
                    // Lowering the count by one mirrors the increment on the set path. For
                    // example, with 24 cells set, unsetting one gives 23, and label and btnloesung
                    // turn DarkRed.
                    this.AnzahlGesetzterFelder--;
                    Spielfeld[164] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The same multiple-of-12 test is repeated because the count can also land on
                    // a green value when a cell is removed. For example, 37 - 1 = 36 turns the
                    // display Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24) {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    } else {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }

        }

        /// <summary>
        /// Same toggle as button165_Click, here for button166 and Spielfeld[165]. Only the button
        /// reference and the index differ, so any change to the logic has to be repeated in every
        /// handler.
        /// </summary>
        private void button166_Click(object sender, EventArgs e) {
            if (LoesenIstFertig) {
                // As above, clear2 is called before the colour test, whichever way the cell then
                // flips.
                clear2();
                if (this.button166.BackColor == Color.White) {
                    this.button166.BackColor = Color.DarkGray;
                    this.AnzahlGesetzterFelder++;
                    // The index is 165, one below the button number, as in every handler here.
                    Spielfeld[165] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Worked case: with 47 cells set, this click makes 48 and both controls turn
                    // Green. With 48 set, it makes 49 and they turn DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24) {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    } else {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                } else {
                    // A second click on the same cell always reaches this branch, because the
                    // first click left it DarkGray rather than White.
                    this.button166.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    Spielfeld[165] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Worked case: from 61 set cells, unsetting this one gives 60, which is in the
                    // list, so the display turns Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24) {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    } else {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggle for button167, which owns Spielfeld[166]. The guard, the clear2 call and the
        /// colour test are identical to the handlers above.
        /// </summary>
        private void button167_Click(object sender, EventArgs e) {
            if (LoesenIstFertig) {
                clear2();
                if (this.button167.BackColor == Color.White) {
                    // Setting the cell means DarkGray, and that is the only colour any handler in
                    // this file gives a set cell.
                    this.button167.BackColor = Color.DarkGray;
                    this.AnzahlGesetzterFelder++;
                    // Spielfeld[166] becomes true in the same step as the counter rises, so the
                    // array and the counter describe the same board.
                    Spielfeld[166] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Worked case: 71 + 1 = 72 gives Green. 72 + 1 = 73 gives DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24) {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    } else {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                } else {
                    this.button167.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    // Spielfeld[166] is cleared together with the White colour, so the next click
                    // sees a free cell in both places.
                    Spielfeld[166] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Worked case: 85 - 1 = 84 gives Green. 84 - 1 = 83 gives DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24) {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    } else {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggle for button168 and Spielfeld[167]. Clicks while LoesenIstFertig is false change
        /// nothing.
        /// </summary>
        private void button168_Click(object sender, EventArgs e) {
            if (LoesenIstFertig) {
                clear2();
                if (this.button168.BackColor == Color.White) {
                    this.button168.BackColor = Color.DarkGray;
                    // The counter has no upper bound check here. It only rises by one per
                    // White-to-DarkGray change, so it can only grow as far as there are White
                    // cells to set.
                    this.AnzahlGesetzterFelder++;
                    Spielfeld[167] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Worked case: 95 + 1 = 96 is in the list and turns Green. 97 is not and turns
                    // DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24) {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    } else {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                } else {
                    this.button168.BackColor = Color.White;
                    // The counter has no lower bound check here. It only falls when the cell was
                    // not White, that is when this handler or other code had coloured it.
                    this.AnzahlGesetzterFelder--;
                    Spielfeld[167] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Worked case: 109 - 1 = 108 turns Green. 108 - 1 = 107 turns DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24) {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    } else {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }

        }

        /// <summary>
        /// Toggle for button169, which owns Spielfeld[168]. It follows the same order: guard,
        /// clear2, colour test, counter, array slot, label, and then the green or red check.
        /// </summary>
        private void button169_Click(object sender, EventArgs e) {
            if (LoesenIstFertig) {
                clear2();
                if (this.button169.BackColor == Color.White) {
                    // Turning the cell DarkGray is what makes the next click on it take the unset
                    // branch.
                    this.button169.BackColor = Color.DarkGray;
                    this.AnzahlGesetzterFelder++;
                    // Index 168 belongs to button169, following the number-minus-one rule.
                    Spielfeld[168] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Worked case: 119 + 1 = 120 turns Green. 120 + 1 = 121 turns DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24) {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    } else {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                } else {
                    // White here restores the free state that the test on the next click checks
                    // for.
                    this.button169.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    Spielfeld[168] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Worked case: 133 - 1 = 132 turns Green. Removing another cell gives 131 and
                    // DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24) {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    } else {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }

        }

        /// <summary>
        /// Toggle for button170 and Spielfeld[169]. All state changes happen only inside the
        /// LoesenIstFertig guard.
        /// </summary>
        private void button170_Click(object sender, EventArgs e) {
            if (LoesenIstFertig) {
                clear2();
                if (this.button170.BackColor == Color.White) {
                    this.button170.BackColor = Color.DarkGray;
                    // Each accepted click changes the counter by exactly one, either up or down,
                    // never by more.
                    this.AnzahlGesetzterFelder++;
                    Spielfeld[169] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Worked case: 143 + 1 = 144 turns Green. With 144 already set, this click
                    // makes 145 and the display turns DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24) {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    } else {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                } else {
                    this.button170.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    // Spielfeld[169] goes back to false, matching the White button colour set just
                    // above.
                    Spielfeld[169] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Worked case: 157 - 1 = 156 turns Green. 156 - 1 = 155 turns DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24) {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    } else {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }

        }

        /// <summary>
        /// Toggle for button171, which owns Spielfeld[170]. The logic is the same as in the
        /// handlers above.
        /// </summary>
        private void button171_Click(object sender, EventArgs e) {
            if (LoesenIstFertig) {
                // clear2 runs here as well, before the toggle, and only when LoesenIstFertig is
                // true.
                clear2();
                if (this.button171.BackColor == Color.White) {
                    this.button171.BackColor = Color.DarkGray;
                    this.AnzahlGesetzterFelder++;
                    // Index 170, one below the button number.
                    Spielfeld[170] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Worked case: 167 + 1 = 168 turns Green. 169 turns DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24) {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    } else {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                } else {
                    this.button171.BackColor = Color.White;
                    // As in the other handlers, the decrement happens only on the branch for a
                    // cell that was not White.
                    this.AnzahlGesetzterFelder--;
                    Spielfeld[170] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Worked case: 181 - 1 = 180 turns Green. 180 - 1 = 179 turns DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24) {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    } else {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }

        }

        /// <summary>
        /// Toggle for button172 and Spielfeld[171].
        /// </summary>
        private void button172_Click(object sender, EventArgs e) {
            if (LoesenIstFertig) {
                clear2();
                if (this.button172.BackColor == Color.White) {
                    this.button172.BackColor = Color.DarkGray;
                    // Raising the counter, setting the slot and showing the count happen in this
                    // fixed order on every set click.
                    this.AnzahlGesetzterFelder++;
                    Spielfeld[171] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Worked case: 191 + 1 = 192 turns Green. 193 turns DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24) {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    } else {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                } else {
                    this.button172.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    // Spielfeld[171] is cleared in the same branch that turns the button White.
                    Spielfeld[171] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Worked case: 205 - 1 = 204 turns Green. 203 turns DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24) {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    } else {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }

        }

        /// <summary>
        /// Toggle for button173, which owns Spielfeld[172].
        /// </summary>
        private void button173_Click(object sender, EventArgs e) {
            if (LoesenIstFertig) {
                clear2();
                if (this.button173.BackColor == Color.White) {
                    this.button173.BackColor = Color.DarkGray;
                    this.AnzahlGesetzterFelder++;
                    // Index 172 follows the number-minus-one rule.
                    Spielfeld[172] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Worked case: 215 + 1 = 216 is the highest value in the list and turns Green.
                    // 217 is outside it and turns DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24) {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    } else {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                } else {
                    this.button173.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    // Spielfeld[172] goes back to false together with the White colour and the
                    // lower count.
                    Spielfeld[172] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Worked case: 217 - 1 = 216 turns Green. 216 - 1 = 215 turns DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24) {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    } else {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }

        }

        /// <summary>
        /// Toggle for button174 and Spielfeld[173]. Like every handler here, it does nothing while
        /// LoesenIstFertig is false.
        /// </summary>
        private void button174_Click(object sender, EventArgs e) {
            if (LoesenIstFertig) {
                clear2();
                if (this.button174.BackColor == Color.White) {
                    this.button174.BackColor = Color.DarkGray;
                    this.AnzahlGesetzterFelder++;
                    // Index 173, one below the button number.
                    Spielfeld[173] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Worked case: 35 + 1 = 36 turns Green. 37 turns DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24) {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    } else {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                } else {
                    this.button174.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    // Spielfeld[173] is cleared only on this unset path.
                    Spielfeld[173] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Worked case: 13 - 1 = 12 is a multiple of 12 but below 24, so it is not in
                    // the list and the display turns DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24) {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    } else {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }

        }

        /// <summary>
        /// Toggle for button175, the last cell in this file, which owns Spielfeld[174].
        /// </summary>
        private void button175_Click(object sender, EventArgs e) {
            if (LoesenIstFertig) {
                clear2();
                if (this.button175.BackColor == Color.White) {
                    this.button175.BackColor = Color.DarkGray;
                    this.AnzahlGesetzterFelder++;
                    // Index 174 is the highest slot written by these handlers.
                    Spielfeld[174] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Worked case: 59 + 1 = 60 turns Green. 61 turns DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24) {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    } else {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                } else {
                    this.button175.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    // Spielfeld[174] goes back to false together with the White colour.
                    Spielfeld[174] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Worked case: 25 - 1 = 24 is the lowest value in the list and turns Green. 24
                    // - 1 = 23 turns DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24) {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    } else {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }

        }

    }

}
