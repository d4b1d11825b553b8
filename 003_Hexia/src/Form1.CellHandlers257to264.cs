/*
 * Toggles eight board cells, Spielfeld[256] to Spielfeld[263], between unset (White) and set
 * (DimGray), and keeps two shared counters, AnzahlGesetzterFelder and Paritaet, in step with each
 * toggle. Every handler runs the same steps in the same order: call clear2, flip the button colour
 * and the matching array slot, adjust both counters, refresh the two labels, then recolour the
 * labels and btnStart from the same two validity tests. Odd-numbered buttons here add one to
 * Paritaet when set and even-numbered ones subtract one, so Paritaet is a signed balance of set
 * cells. The button colour is the only record of a cell's previous state that these handlers read.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Hexia
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Click handler for the cell stored at Spielfeld[256]; the array index is the button
        /// number minus one, and every handler below follows the same mapping.
        /// </summary>
        private void button257_Click(object sender, EventArgs e)
        {
            // clear2 runs before anything else changes, so whatever it works on still sees the
            // board as it was before this click.
            clear2();
            // The previous state is read from the colour alone: any colour other than White sends
            // control to the unset branch. The colour, Spielfeld and both counters must therefore
            // always change together, or they drift apart.
            if (button257.BackColor == Color.White)
            {
                button257.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // For this button a set cell counts plus one toward Paritaet, and unsetting takes
                // exactly that one back, so any even number of clicks leaves the balance where it
                // started.
                Paritaet++;
                Spielfeld[256] = true;
            }
            else
            {
                button257.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Paritaet--;
                Spielfeld[256] = false;
            }
            // The labels are refreshed before the validity tests, so the numbers shown always
            // match the values tested next.
            lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
            lblParitaet.Text = Paritaet.ToString();
            // The count is valid only at a multiple of six from 12 up to 72. For example, 6, 70
            // and 78 fail, while 12, 48 and 72 pass.
            bool anzahlGueltig = AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12;
            // Because && binds tighter than ||, the second clause reads "count is not 72, or
            // parity is neither 2 nor -2". Parity must be even and lie between -4 and 4, and at a
            // full count of 72 only 0, 4 or -4 remain allowed. Example: 72 cells with Paritaet 2
            // fails, while 66 cells with Paritaet 2 passes.
            bool paritaetGueltig = (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && (AnzahlGesetzterFelder != 72 || Paritaet != 2 && Paritaet != -2);
            if (anzahlGueltig)
            {
                lblGesetzteFelder.ForeColor = Color.Green;
                // btnStart turns green only when both tests pass. Starting from 71 cells and
                // Paritaet -1, setting this cell gives 72 and 0, so it goes green. Starting from
                // Paritaet 1, it would reach 2 and stay dark red even though the count label turns
                // green.
                btnStart.BackColor = paritaetGueltig ? Color.Green : Color.DarkRed;
            }
            else
            {
                lblGesetzteFelder.ForeColor = Color.DarkRed;
                // With an invalid count the start button is dark red whatever the parity is.
                btnStart.BackColor = Color.DarkRed;
            }
            // The parity label is coloured from paritaetGueltig alone, outside the count branch
            // above, so only the 72-cell rule inside that test ties it to the count.
            lblParitaet.ForeColor = paritaetGueltig ? Color.Green : Color.DarkRed;
        }

        /// <summary>
        /// Same steps as button257_Click, applied to Spielfeld[257], but with the opposite Paritaet
        /// sign.
        /// </summary>
        private void button258_Click(object sender, EventArgs e)
        {
            clear2();
            if (button258.BackColor == Color.White)
            {
                button258.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Setting this even-numbered cell lowers Paritaet and unsetting raises it,
                // mirroring button257. Setting both cells therefore leaves the balance unchanged.
                Paritaet--;
                // Spielfeld mirrors the colour set just above; the true/false write must stay in
                // the same branch as the colour change.
                Spielfeld[257] = true;
            }
            else
            {
                button258.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Paritaet++;
                Spielfeld[257] = false;
            }
            lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
            lblParitaet.Text = Paritaet.ToString();
            bool anzahlGueltig = AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12;
            bool paritaetGueltig = (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && (AnzahlGesetzterFelder != 72 || Paritaet != 2 && Paritaet != -2);
            if (anzahlGueltig)
            {
                lblGesetzteFelder.ForeColor = Color.Green;
                btnStart.BackColor = paritaetGueltig ? Color.Green : Color.DarkRed;
            }
            else
            {
                lblGesetzteFelder.ForeColor = Color.DarkRed;
                btnStart.BackColor = Color.DarkRed;
            }
            lblParitaet.ForeColor = paritaetGueltig ? Color.Green : Color.DarkRed;
        }

        /// <summary>
        /// Handles the cell at Spielfeld[258], which counts plus one toward Paritaet like
        /// button257.
        /// </summary>
        private void button259_Click(object sender, EventArgs e)
        {
            clear2();
            if (button259.BackColor == Color.White)
            {
                button259.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Paritaet++;
                Spielfeld[258] = true;
            }
            else
            {
                button259.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Paritaet--;
                Spielfeld[258] = false;
            }
            lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
            lblParitaet.Text = Paritaet.ToString();
            // Worked example: with 17 cells set, clicking a white cell gives 18 and the count
            // label turns green; clicking it again returns to 17 and red.
            bool anzahlGueltig = AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12;
            bool paritaetGueltig = (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && (AnzahlGesetzterFelder != 72 || Paritaet != 2 && Paritaet != -2);
            if (anzahlGueltig)
            {
                lblGesetzteFelder.ForeColor = Color.Green;
                btnStart.BackColor = paritaetGueltig ? Color.Green : Color.DarkRed;
            }
            else
            {
                lblGesetzteFelder.ForeColor = Color.DarkRed;
                btnStart.BackColor = Color.DarkRed;
            }
            lblParitaet.ForeColor = paritaetGueltig ? Color.Green : Color.DarkRed;
        }

        /// <summary>
        /// Handles the cell at Spielfeld[259], which counts minus one toward Paritaet like
        /// button258.
        /// </summary>
        private void button260_Click(object sender, EventArgs e)
        {
            clear2();
            if (button260.BackColor == Color.White)
            {
                button260.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // The minus sign here offsets the plus of the odd-numbered neighbour at
                // Spielfeld[258].
                Paritaet--;
                Spielfeld[259] = true;
            }
            else
            {
                button260.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Paritaet++;
                Spielfeld[259] = false;
            }
            lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
            lblParitaet.Text = Paritaet.ToString();
            bool anzahlGueltig = AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12;
            bool paritaetGueltig = (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && (AnzahlGesetzterFelder != 72 || Paritaet != 2 && Paritaet != -2);
            if (anzahlGueltig)
            {
                lblGesetzteFelder.ForeColor = Color.Green;
                btnStart.BackColor = paritaetGueltig ? Color.Green : Color.DarkRed;
            }
            else
            {
                lblGesetzteFelder.ForeColor = Color.DarkRed;
                btnStart.BackColor = Color.DarkRed;
            }
            lblParitaet.ForeColor = paritaetGueltig ? Color.Green : Color.DarkRed;
        }

        /// <summary>
        /// Handles the cell at Spielfeld[260], a plus-one cell for Paritaet.
        /// </summary>
        private void button261_Click(object sender, EventArgs e)
        {
            clear2();
            if (button261.BackColor == Color.White)
            {
                button261.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Paritaet++;
                Spielfeld[260] = true;
            }
            else
            {
                button261.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Paritaet--;
                Spielfeld[260] = false;
            }
            lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
            lblParitaet.Text = Paritaet.ToString();
            bool anzahlGueltig = AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12;
            // Worked example: Paritaet 3 fails at every count because only even values are listed,
            // and 6 or -6 fail as out of range.
            bool paritaetGueltig = (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && (AnzahlGesetzterFelder != 72 || Paritaet != 2 && Paritaet != -2);
            if (anzahlGueltig)
            {
                lblGesetzteFelder.ForeColor = Color.Green;
                btnStart.BackColor = paritaetGueltig ? Color.Green : Color.DarkRed;
            }
            else
            {
                lblGesetzteFelder.ForeColor = Color.DarkRed;
                btnStart.BackColor = Color.DarkRed;
            }
            lblParitaet.ForeColor = paritaetGueltig ? Color.Green : Color.DarkRed;
        }

        /// <summary>
        /// Handles the cell at Spielfeld[261], a minus-one cell for Paritaet.
        /// </summary>
        private void button262_Click(object sender, EventArgs e)
        {
            clear2();
            if (button262.BackColor == Color.White)
            {
                button262.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Paritaet--;
                Spielfeld[261] = true;
            }
            else
            {
                button262.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Paritaet++;
                Spielfeld[261] = false;
            }
            lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
            lblParitaet.Text = Paritaet.ToString();
            // The count test ignores Paritaet, so the count label can be green while btnStart
            // stays dark red.
            bool anzahlGueltig = AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12;
            bool paritaetGueltig = (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && (AnzahlGesetzterFelder != 72 || Paritaet != 2 && Paritaet != -2);
            if (anzahlGueltig)
            {
                lblGesetzteFelder.ForeColor = Color.Green;
                btnStart.BackColor = paritaetGueltig ? Color.Green : Color.DarkRed;
            }
            else
            {
                lblGesetzteFelder.ForeColor = Color.DarkRed;
                btnStart.BackColor = Color.DarkRed;
            }
            lblParitaet.ForeColor = paritaetGueltig ? Color.Green : Color.DarkRed;
        }

        /// <summary>
        /// Handles the cell at Spielfeld[262], a plus-one cell for Paritaet.
        /// </summary>
        private void button263_Click(object sender, EventArgs e)
        {
            clear2();
            if (button263.BackColor == Color.White)
            {
                button263.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Paritaet++;
                Spielfeld[262] = true;
            }
            else
            {
                button263.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Paritaet--;
                Spielfeld[262] = false;
            }
            lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
            lblParitaet.Text = Paritaet.ToString();
            bool anzahlGueltig = AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12;
            // Worked example: Paritaet -4 passes at every valid count, including 72, while -2
            // passes at 66 but fails at 72.
            bool paritaetGueltig = (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && (AnzahlGesetzterFelder != 72 || Paritaet != 2 && Paritaet != -2);
            if (anzahlGueltig)
            {
                lblGesetzteFelder.ForeColor = Color.Green;
                btnStart.BackColor = paritaetGueltig ? Color.Green : Color.DarkRed;
            }
            else
            {
                lblGesetzteFelder.ForeColor = Color.DarkRed;
                btnStart.BackColor = Color.DarkRed;
            }
            lblParitaet.ForeColor = paritaetGueltig ? Color.Green : Color.DarkRed;
        }

        /// <summary>
        /// Handles the cell at Spielfeld[263], the last of this group, a minus-one cell for
        /// Paritaet.
        /// </summary>
        private void button264_Click(object sender, EventArgs e)
        {
            clear2();
            if (button264.BackColor == Color.White)
            {
                button264.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // If only buttons 263 and 264 are set among these eight, their contributions
                // cancel and they add 0 to Paritaet.
                Paritaet--;
                Spielfeld[263] = true;
            }
            else
            {
                button264.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Paritaet++;
                // Clearing the slot here keeps Spielfeld consistent with the White colour, which
                // the next click reads as unset.
                Spielfeld[263] = false;
            }
            lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
            lblParitaet.Text = Paritaet.ToString();
            bool anzahlGueltig = AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12;
            bool paritaetGueltig = (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && (AnzahlGesetzterFelder != 72 || Paritaet != 2 && Paritaet != -2);
            if (anzahlGueltig)
            {
                lblGesetzteFelder.ForeColor = Color.Green;
                btnStart.BackColor = paritaetGueltig ? Color.Green : Color.DarkRed;
            }
            else
            {
                lblGesetzteFelder.ForeColor = Color.DarkRed;
                btnStart.BackColor = Color.DarkRed;
            }
            // Runs on every click whichever branch coloured btnStart, so the parity label never
            // keeps a colour from an earlier state.
            lblParitaet.ForeColor = paritaetGueltig ? Color.Green : Color.DarkRed;
        }
    }
}
