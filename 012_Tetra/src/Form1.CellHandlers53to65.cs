/*
 * Handles clicks on thirteen toggle buttons, button53 to button65, and each handler flips one
 * entry of the shared Spielfeld array between set and unset. Each handler first calls clear2. It
 * then reads its own button's BackColor: White means unset, so the button turns DimGray, the
 * shared counter AnzahlGesetzterFelder goes up and the matching entry becomes true, while any
 * other colour undoes these steps. Button N always writes Spielfeld[N - 1], so button53 uses index
 * 52 and button65 uses index 64. After every toggle, lblGesetzteFelder shows the new count, and
 * both that label and btnStart turn Green when the count is a multiple of six from 12 to 90, or
 * DarkRed otherwise.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Tetra
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Toggles Spielfeld[52]. The handler decides the direction from the button's BackColor
        /// alone and never reads the array, so the colour, the array entry and the counter must be
        /// changed together to stay in step.
        /// </summary>
        private void button53_Click(object sender, EventArgs e)
        {
           // clear2 runs before the colour test and on both branches, so it takes effect whether
           // this click sets the cell or unsets it.
           clear2();
           // Only exact White counts as unset. DimGray, or any other colour set elsewhere, takes
           // the else branch and is treated as a set cell.
           if (button53.BackColor == Color.White)
           {
              button53.BackColor = Color.DimGray;
              // The counter goes up before the label text and the colour test, so both see the
              // count that includes this cell. For example, 11 becomes 12.
              AnzahlGesetzterFelder++;
              Spielfeld[52] = true;
              lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();

              // The fourteen listed values are 12, 18, 24 and so on up to 90. A count of 12 gives
              // Green, 13 gives DarkRed, and 96 also gives DarkRed because 90 is the largest value
              // listed.
              if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
              {
                 // The label and btnStart always get the same colour, so btnStart mirrors whether
                 // the current count is one of the listed values.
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
              // The unset branch mirrors the set branch step by step. The colour goes back to
              // White, so the next click on this button takes the set branch again.
              button53.BackColor = Color.White;
              // A count of exactly 12 drops to 11, which is not listed, so removing one cell from
              // a Green state always turns it DarkRed.
              AnzahlGesetzterFelder--;
              Spielfeld[52] = false;
              lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
              
              // The same test runs on the count after the decrement. For example, going from 19
              // down to 18 turns the label and btnStart Green.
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
        /// Same toggle as button53_Click, bound to button54 and Spielfeld[53]. Only the button
        /// field and the array index differ.
        /// </summary>
        private void button54_Click(object sender, EventArgs e)
        {
           // clear2 is called before the counter or colours change, so it sees the state from
           // before this click.
           clear2();
           // The branch depends on this button's current colour, not on Spielfeld[53], so a
           // mismatch between the two is never corrected here.
           if (button54.BackColor == Color.White)
           {
              button54.BackColor = Color.DimGray;
              // Going from 23 to 24 with this increment moves the count onto a listed value, and
              // the test below then picks Green.
              AnzahlGesetzterFelder++;
              Spielfeld[53] = true;
              lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();

              // Any count between two listed values, such as 25 to 29, takes the DarkRed branch.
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
              button54.BackColor = Color.White;
              // The decrement has no lower bound here. It relies on the White and DimGray toggle
              // so that a cell is only subtracted after it was added.
              AnzahlGesetzterFelder--;
              Spielfeld[53] = false;
              lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();

              // Checked after the decrement. Going from 31 down to 30 gives Green, and going from
              // 30 down to 29 gives DarkRed.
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
        /// Toggles Spielfeld[54] through button55, with the same colour-driven branching and
        /// counter update as the handlers around it.
        /// </summary>
        private void button55_Click(object sender, EventArgs e)
        {
           // Runs on every click of button55, before either branch.
           clear2();
           if (button55.BackColor == Color.White)
           {
              button55.BackColor = Color.DimGray;
              // The shared counter is the only value the colour test reads, so every handler that
              // sets or clears a cell must adjust it exactly once.
              AnzahlGesetzterFelder++;
              Spielfeld[54] = true;
              // The label text is refreshed before the colour test, so text and colour always
              // describe the same count.
              lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();

              // For example, a count of 36 picks Green, and 37 picks DarkRed.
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
              button55.BackColor = Color.White;
              AnzahlGesetzterFelder--;
              // The array entry is cleared in the same step as the colour reset, which keeps
              // Spielfeld[54] false exactly while button55 is White.
              Spielfeld[54] = false;
              lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();

              // After an unset, a count of 42 gives Green and 41 gives DarkRed.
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
        /// Handler for button56, which flips Spielfeld[55] and keeps the counter, the label and
        /// btnStart in step.
        /// </summary>
        private void button56_Click(object sender, EventArgs e)
        {
           // clear2 is always the first call, so it happens even when this click only unsets a
           // cell.
           clear2();
           if (button56.BackColor == Color.White)
           {
              button56.BackColor = Color.DimGray;
              // From 47 the count becomes 48, one of the listed values.
              AnzahlGesetzterFelder++;
              Spielfeld[55] = true;
              lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();

              // The order of the values in the chain does not matter. Any one match makes the
              // whole condition true.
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
              button56.BackColor = Color.White;
              // Removing this cell from a count of 48 leaves 47, so the colours switch to DarkRed.
              AnzahlGesetzterFelder--;
              Spielfeld[55] = false;
              lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();

              // Re-evaluated on every unset as well, so reaching a listed value by removing cells
              // also turns the controls Green.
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
        /// Toggles Spielfeld[56] from button57, using the same set and unset branches as the other
        /// handlers.
        /// </summary>
        private void button57_Click(object sender, EventArgs e)
        {
           // Called before the colour test, so clear2 cannot change which branch this click takes
           // unless it changes button57's colour.
           clear2();
           if (button57.BackColor == Color.White)
           {
              button57.BackColor = Color.DimGray;
              AnzahlGesetzterFelder++;
              // Index 56 is one below the button number, following the same N minus 1 mapping as
              // every handler here.
              Spielfeld[56] = true;
              lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();

              // A count of 54 gives Green, and 55 or 53 gives DarkRed.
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
              button57.BackColor = Color.White;
              AnzahlGesetzterFelder--;
              // After this, Spielfeld[56] is false again and matches button57 being White.
              Spielfeld[56] = false;
              lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();

              // For example, going from 55 down to 54 sets both controls to Green.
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
        /// Handler for button58 and Spielfeld[57], with the same toggle.
        /// </summary>
        private void button58_Click(object sender, EventArgs e)
        {
           // Called unconditionally as the first step of the click.
           clear2();
           if (button58.BackColor == Color.White)
           {
              // DimGray marks the cell as set, and the next click on button58 sees a non-White
              // colour and unsets it.
              button58.BackColor = Color.DimGray;
              AnzahlGesetzterFelder++;
              Spielfeld[57] = true;
              lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();

              // The count after the increment is tested, so going from 59 to 60 selects Green.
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
              button58.BackColor = Color.White;
              AnzahlGesetzterFelder--;
              // Cleared together with the colour reset and the decrement, so all three change on
              // the same click.
              Spielfeld[57] = false;
              lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();

              // A count of 60 reached by removal is Green as well, because the test does not
              // depend on which branch ran.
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
        /// Toggles Spielfeld[58] through button59, with the same steps as the neighbouring
        /// handlers.
        /// </summary>
        private void button59_Click(object sender, EventArgs e)
        {
           // clear2 runs before any state change on this click.
           clear2();
           if (button59.BackColor == Color.White)
           {
              button59.BackColor = Color.DimGray;
              // From 65 the count becomes 66, which is listed.
              AnzahlGesetzterFelder++;
              Spielfeld[58] = true;
              lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();

              // A count of 66 gives Green and 67 gives DarkRed. Below 12, for example 6, is always
              // DarkRed, because 12 is the smallest value listed.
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
              button59.BackColor = Color.White;
              AnzahlGesetzterFelder--;
              // The array entry and the button colour are reset in the same branch.
              Spielfeld[58] = false;
              lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();

              // For example, going from 67 down to 66 turns both controls Green.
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
        /// Handler for button60, which maps to Spielfeld[59].
        /// </summary>
        private void button60_Click(object sender, EventArgs e)
        {
           // Runs first on every click, whichever branch follows.
           clear2();
           if (button60.BackColor == Color.White)
           {
              button60.BackColor = Color.DimGray;
              // Going from 71 to 72 lands on a listed value.
              AnzahlGesetzterFelder++;
              Spielfeld[59] = true;
              lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();

              // The test is an exact match against a fixed list, so only these fourteen counts
              // ever produce Green.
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
              button60.BackColor = Color.White;
              AnzahlGesetzterFelder--;
              // The unset branch writes false to the same index that the set branch writes true
              // to, so repeated clicks alternate the entry.
              Spielfeld[59] = false;
              lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();

              // After removal, 72 gives Green and 71 gives DarkRed.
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
        /// Toggles Spielfeld[60] from button61 with the shared counter and colour logic.
        /// </summary>
        private void button61_Click(object sender, EventArgs e)
        {
           // Always called before the colour check.
           clear2();
           if (button61.BackColor == Color.White)
           {
              button61.BackColor = Color.DimGray;
              // Going from 77 to 78 selects Green below.
              AnzahlGesetzterFelder++;
              Spielfeld[60] = true;
              lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();

              // 78 is listed, and 79 to 83 are not, so those counts keep the controls DarkRed.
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
              button61.BackColor = Color.White;
              AnzahlGesetzterFelder--;
              // Set false in step with the White colour, so a later set click on button61 finds it
              // false.
              Spielfeld[60] = false;
              lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();

              // Going from 79 down to 78 gives Green.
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
        /// Handler for button62 and Spielfeld[61].
        /// </summary>
        private void button62_Click(object sender, EventArgs e)
        {
           // clear2 runs on every click, before the branch is chosen.
           clear2();
           if (button62.BackColor == Color.White)
           {
              button62.BackColor = Color.DimGray;
              // Going from 83 to 84 reaches a listed value.
              AnzahlGesetzterFelder++;
              Spielfeld[61] = true;
              lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();

              // 84 is listed, and 85 gives DarkRed.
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
              button62.BackColor = Color.White;
              AnzahlGesetzterFelder--;
              // Cleared together with the counter decrement, so the count keeps matching the
              // number of DimGray buttons changed by these handlers.
              Spielfeld[61] = false;
              lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();

              // After removal, going from 85 down to 84 gives Green.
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
        /// Toggles Spielfeld[62] through button63.
        /// </summary>
        private void button63_Click(object sender, EventArgs e)
        {
           // Called before either branch, as in every handler here.
           clear2();
           if (button63.BackColor == Color.White)
           {
              button63.BackColor = Color.DimGray;
              // Going from 89 to 90 reaches the largest listed value.
              AnzahlGesetzterFelder++;
              Spielfeld[62] = true;
              lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();

              // 90 gives Green, while 91 and any higher count give DarkRed.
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
              button63.BackColor = Color.White;
              AnzahlGesetzterFelder--;
              // Reset in the same branch as the White colour.
              Spielfeld[62] = false;
              lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();

              // Going from 91 down to 90 turns the controls Green again.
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
        /// Handler for button64, which maps to Spielfeld[63].
        /// </summary>
        private void button64_Click(object sender, EventArgs e)
        {
           // Runs first, before the colour decides the branch.
           clear2();
           if (button64.BackColor == Color.White)
           {
              button64.BackColor = Color.DimGray;
              // For example, going from 11 to 12 reaches the smallest listed value.
              AnzahlGesetzterFelder++;
              Spielfeld[63] = true;
              lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();

              // 12 gives Green, and 11 or below gives DarkRed.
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
              button64.BackColor = Color.White;
              AnzahlGesetzterFelder--;
              // Cleared in step with the button returning to White.
              Spielfeld[63] = false;
              lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();

              // Going from 13 down to 12 gives Green, and from 12 down to 11 gives DarkRed.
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
        /// Toggles Spielfeld[64] from button65, the highest index these handlers write.
        /// </summary>
        private void button65_Click(object sender, EventArgs e)
        {
           // Called on every click, before any state changes.
           clear2();
           if (button65.BackColor == Color.White)
           {
              button65.BackColor = Color.DimGray;
              AnzahlGesetzterFelder++;
              // Index 64 is one below the button number, matching the mapping used by every other
              // handler here.
              Spielfeld[64] = true;
              lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();

              // For example, going from 17 to 18 picks Green.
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
              button65.BackColor = Color.White;
              AnzahlGesetzterFelder--;
              // Set back to false along with the White colour and the decrement.
              Spielfeld[64] = false;
              lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();

              // Going from 19 down to 18 gives Green, and from 18 down to 17 gives DarkRed.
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
    }
}
