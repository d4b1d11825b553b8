/*
 * Eleven click handlers, one per board button from button682 to button692, each toggling one cell
 * of the playing field. A click on a white button turns it DarkGray, adds one to
 * AnzahlGesetzterFelder and sets the matching Spielfeld entry to true; a click on a button of any
 * other color reverses all three. All handlers share that counter and the Spielfeld array, and
 * they act only while LoesenIstFertig is true, calling clear2 first. After each change the count
 * is shown in lbl_gesetzte_Felder, and both that label and btnloesung turn green when the count is
 * one of a fixed list of values, otherwise dark red.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pentakubus
{
	public partial class Form1 : Form
	{
    /// <summary>
    /// Toggles the cell behind button682. The button number is one above its Spielfeld index, so
    /// this handler owns index 681.
    /// </summary>
    private void button682_Click(object sender, EventArgs e)
    {
      // The whole handler depends on this flag. While it is false a click does nothing, and clear2
      // is not called either.
      if (LoesenIstFertig == true)
      {
        // Runs before the color test, so it happens on every accepted click, whether the cell is
        // being set or cleared.
        clear2();
        // Only exact White counts as an unset cell. A button in any other color takes the else
        // branch and is reset to White.
        if (button682.BackColor == Color.White)
        {
          button682.BackColor = Color.DarkGray;
          // The counter, the Spielfeld entry and the button color change together, so they stay in
          // step as long as every change goes through handlers like this one.
          AnzahlGesetzterFelder++;
          Spielfeld[681] = true;
          // The label text is written before the color test, so it always shows the new count.
          lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
         // Accepts exactly the 17 multiples of 12 from 24 to 216. For example, 23 set cells plus
         // this click gives 24, which is green; 25 or 228 give dark red; 0 is never green.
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
						// A green label and a green btnloesung mean the count is in the accepted
						// list.
						lbl_gesetzte_Felder.ForeColor = Color.Green;
            btnloesung.BackColor = Color.Green;
          }
          else
          {
						// Any other count, including values below 24 or above 216, shows dark red
						// on both controls.
						lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
            btnloesung.BackColor = Color.DarkRed;
					}
        }
        else
        {
          // The clearing branch mirrors the setting branch step by step, with the count going down
          // instead of up.
          button682.BackColor = Color.White;
          AnzahlGesetzterFelder--;
          // Uses the same index 681 as the setting branch, so setting and clearing always touch
          // the same board slot.
          Spielfeld[681] = false;
          lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
          // Uses the same list as the setting branch, so a removal can also reach green. For
          // example, 37 set cells minus this one leaves 36.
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
						// For example, 36 set cells minus this one leaves 35, which is not in the
						// list.
						lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
            btnloesung.BackColor = Color.DarkRed;
					}
				}
			}
		}

    /// <summary>
    /// Toggles the cell behind button683, which maps to Spielfeld[682]. Only the button and the
    /// index differ from the neighbouring handlers.
    /// </summary>
    private void button683_Click(object sender, EventArgs e)
    {
      // Clicks are ignored unless LoesenIstFertig is true.
      if (LoesenIstFertig == true)
      {
        clear2();
        // The direction of the toggle comes from the current back color alone; the counter is
        // never consulted.
        if (button683.BackColor == Color.White)
        {
          button683.BackColor = Color.DarkGray;
          // For example, with 47 cells set this click makes 48, which is in the list below and
          // turns both controls green.
          AnzahlGesetzterFelder++;
          Spielfeld[682] = true;
          lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
          // Tested against the count after the increment, so the colors reflect the state after
          // this click.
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
						// For example, 49 after the click is not a multiple of 12, so both
						// controls turn dark red.
						lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
            btnloesung.BackColor = Color.DarkRed;
					}
        }
        else
        {
          button683.BackColor = Color.White;
          // For example, 61 set cells become 60, which the test below shows green.
          AnzahlGesetzterFelder--;
          // Frees the same slot that the setting branch fills.
          Spielfeld[682] = false;
          lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
          // Evaluated after the decrement, so it judges the count that remains.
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
    /// Toggles the cell behind button684, which maps to Spielfeld[683].
    /// </summary>
    private void button684_Click(object sender, EventArgs e)
    {
      // Without this flag set, the button color, the counter and Spielfeld all stay unchanged.
      if (LoesenIstFertig == true)
      {
        clear2();
        if (button684.BackColor == Color.White)
        {
          button684.BackColor = Color.DarkGray;
          // For example, 215 set cells become 216, the top of the accepted list, so the result is
          // green.
          AnzahlGesetzterFelder++;
          Spielfeld[683] = true;
          lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
          // The list stops at 216, so 217 or more shows dark red even though such counts are
          // reachable.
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
        {
          button684.BackColor = Color.White;
          // For example, 25 set cells become 24, the lowest accepted value; going from 24 to 23
          // would give dark red.
          AnzahlGesetzterFelder--;
          Spielfeld[683] = false;
          lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
          // Same 17-value list as in the setting branch.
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
    /// Toggles the cell behind button685, which maps to Spielfeld[684].
    /// </summary>
    private void button685_Click(object sender, EventArgs e)
    {
      if (LoesenIstFertig == true)
      {
        // Called ahead of the toggle, like in every handler here.
        clear2();
        if (button685.BackColor == Color.White)
        {
          button685.BackColor = Color.DarkGray;
          // For example, 107 becomes 108, which is in the list and shows green.
          AnzahlGesetzterFelder++;
          Spielfeld[684] = true;
          lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
          // Any count outside the list, such as 109, falls through to dark red.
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
        {
          button685.BackColor = Color.White;
          // For example, 121 becomes 120, which is in the list and shows green.
          AnzahlGesetzterFelder--;
          Spielfeld[684] = false;
          lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
          // Uses the count after the decrement.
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
    /// Toggles the cell behind button686, which maps to Spielfeld[685].
    /// </summary>
    private void button686_Click(object sender, EventArgs e)
    {
      if (LoesenIstFertig == true)
      {
        clear2();
        // A cell already DarkGray, or in any other non-White color, is cleared by this click.
        if (button686.BackColor == Color.White)
        {
          button686.BackColor = Color.DarkGray;
          // For example, 131 becomes 132, which shows green.
          AnzahlGesetzterFelder++;
          Spielfeld[685] = true;
          lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
          // The same membership test as in every other handler; a change to the list has to be
          // made in each copy.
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
        {
          button686.BackColor = Color.White;
          // For example, 145 becomes 144, which shows green; 144 becomes 143, which shows dark
          // red.
          AnzahlGesetzterFelder--;
          Spielfeld[685] = false;
          lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
          // Judged on the reduced count.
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
    /// Toggles the cell behind button687, which maps to Spielfeld[686].
    /// </summary>
    private void button687_Click(object sender, EventArgs e)
    {
      if (LoesenIstFertig == true)
      {
        // Runs only after the LoesenIstFertig check has passed.
        clear2();
        if (button687.BackColor == Color.White)
        {
          button687.BackColor = Color.DarkGray;
          // For example, 155 becomes 156, which shows green.
          AnzahlGesetzterFelder++;
          Spielfeld[686] = true;
          lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
          // Counts between list entries, such as 157 to 167, all show dark red.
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
        {
          button687.BackColor = Color.White;
          // For example, 169 becomes 168, which shows green.
          AnzahlGesetzterFelder--;
          Spielfeld[686] = false;
          lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
          // Judged on the reduced count.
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
    /// Toggles the cell behind button688, which maps to Spielfeld[687].
    /// </summary>
    private void button688_Click(object sender, EventArgs e)
    {
      if (LoesenIstFertig == true)
      {
        clear2();
        if (button688.BackColor == Color.White)
        {
          button688.BackColor = Color.DarkGray;
          // For example, 179 becomes 180, which shows green.
          AnzahlGesetzterFelder++;
          Spielfeld[687] = true;
          lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
          // The label and btnloesung always receive the same color, so they never disagree.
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
        {
          button688.BackColor = Color.White;
          // For example, 193 becomes 192, which shows green.
          AnzahlGesetzterFelder--;
          Spielfeld[687] = false;
          lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
          // Judged on the reduced count.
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
    /// Toggles the cell behind button689, which maps to Spielfeld[688].
    /// </summary>
    private void button689_Click(object sender, EventArgs e)
    {
      if (LoesenIstFertig == true)
      {
        clear2();
        if (button689.BackColor == Color.White)
        {
          button689.BackColor = Color.DarkGray;
          // For example, 203 becomes 204, which shows green.
          AnzahlGesetzterFelder++;
          Spielfeld[688] = true;
          lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
          // For example, 205 or 206 fall between list entries and show dark red.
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
        {
          button689.BackColor = Color.White;
          // For example, 97 becomes 96, which shows green.
          AnzahlGesetzterFelder--;
          Spielfeld[688] = false;
          lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
          // Judged on the reduced count.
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
    /// Toggles the cell behind button690, which maps to Spielfeld[689].
    /// </summary>
    private void button690_Click(object sender, EventArgs e)
    {
      if (LoesenIstFertig == true)
      {
        clear2();
        if (button690.BackColor == Color.White)
        {
          button690.BackColor = Color.DarkGray;
          // For example, 83 becomes 84, which shows green.
          AnzahlGesetzterFelder++;
          Spielfeld[689] = true;
          lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
          // Both colors are set on every accepted click, so an earlier green is overwritten as
          // soon as the count leaves the list.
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
        {
          button690.BackColor = Color.White;
          // For example, 73 becomes 72, which shows green.
          AnzahlGesetzterFelder--;
          Spielfeld[689] = false;
          lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
          // Judged on the reduced count.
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
    /// Toggles the cell behind button691, which maps to Spielfeld[690].
    /// </summary>
    private void button691_Click(object sender, EventArgs e)
    {
      if (LoesenIstFertig == true)
      {
        clear2();
        if (button691.BackColor == Color.White)
        {
          button691.BackColor = Color.DarkGray;
          // For example, 59 becomes 60, which shows green.
          AnzahlGesetzterFelder++;
          Spielfeld[690] = true;
          lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
          // For example, 61 after this click is not in the list and shows dark red.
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
        {
          button691.BackColor = Color.White;
          // For example, 49 becomes 48, which shows green.
          AnzahlGesetzterFelder--;
          Spielfeld[690] = false;
          lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
          // Judged on the reduced count.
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
    /// Toggles the cell behind button692, the last handler in this group, which maps to
    /// Spielfeld[691].
    /// </summary>
    private void button692_Click(object sender, EventArgs e)
    {
      if (LoesenIstFertig == true)
      {
        // Like in every handler here, this runs after the flag check and before the color test.
        clear2();
        if (button692.BackColor == Color.White)
        {
          button692.BackColor = Color.DarkGray;
          // For example, 35 becomes 36, which shows green.
          AnzahlGesetzterFelder++;
          Spielfeld[691] = true;
          lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
          // For example, 37 after this click falls outside the list and shows dark red.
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
        {
          button692.BackColor = Color.White;
          // For example, 25 becomes 24, the smallest count that shows green.
          AnzahlGesetzterFelder--;
          Spielfeld[691] = false;
          lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
          // Judged on the reduced count; with 23 or fewer cells set, the result is always dark
          // red.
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
