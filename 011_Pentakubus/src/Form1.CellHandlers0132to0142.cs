/*
 * Toggles eleven board cells, button132 to button142, each mapped to the Spielfeld index one less
 * than its number. Every handler does nothing unless LoesenIstFertig is true, and when it is, it
 * calls clear2 before reading the button's colour. It then flips the colour between White and
 * DarkGray, moves AnzahlGesetzterFelder by one, and writes Spielfeld at the mapped index. After
 * each click the count is written to lbl_gesetzte_Felder, and both that label and btnloesung are
 * recoloured from the new count alone. The colour, the count, Spielfeld and the two indicator
 * colours are form state shared with other handlers, so all of them have to change together.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pentakubus
{
	public partial class Form1 : Form
	{	
		/// <summary>
		/// Click handler for one board cell. Each buttonN handler writes Spielfeld[N - 1], so
		/// button132 owns index 131. The index is typed by hand in both branches and must match the
		/// button.
		/// </summary>
		void button132_Click(object sender, EventArgs e) {
			// While LoesenIstFertig is false the click is ignored: the colour, count and Spielfeld
			// stay as they are, and clear2 does not run.
			if(LoesenIstFertig){
				// clear2 runs on every accepted click, before the cell is toggled, whether the
				// click marks or unmarks it.
				clear2();
				// The button's colour is the cell's state. White means unmarked, and any other
				// colour, not only DarkGray, counts as marked and sends the click to the unmarking
				// branch. Spielfeld and the count only follow the colour, so if something
				// recolours a button without updating them, the three no longer agree.
				if(button132.BackColor== Color.White){
					// A second click on button132 now finds DarkGray rather than White and takes
					// the unmarking branch. A mark followed by an unmark therefore leaves the
					// count and Spielfeld[131] where they started, apart from whatever clear2
					// changed.
					button132.BackColor = Color.DarkGray;
					// The count moves by exactly one per click and is never recomputed from
					// Spielfeld. It stays correct only while every marking change goes through
					// handlers that keep it in step.
					AnzahlGesetzterFelder=AnzahlGesetzterFelder+1;
					// Must be the same index that is cleared in the unmarking branch. Otherwise
					// Spielfeld keeps a cell that the board shows as white.
					Spielfeld[131]=true;
					// The text is set before the colour test, so the label's number and colour
					// always describe the same count.
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
 					// Green only when the new count is a multiple of 12 from 24 to 216, that is 2
 					// to 18 times 12. For example, 36 is 3 × 12 and shows green, while 37, 12, 0
 					// and 228 all show dark red. The same list appears twice in every cell
 					// handler, so changing the accepted counts means editing every copy.
 					if(AnzahlGesetzterFelder==216 || AnzahlGesetzterFelder==204 || AnzahlGesetzterFelder==192 || AnzahlGesetzterFelder==180 || AnzahlGesetzterFelder==168 || AnzahlGesetzterFelder==156
						|| AnzahlGesetzterFelder==144 || AnzahlGesetzterFelder==132 || AnzahlGesetzterFelder==120 || AnzahlGesetzterFelder==108 || AnzahlGesetzterFelder==96 || AnzahlGesetzterFelder==84
						|| AnzahlGesetzterFelder==72 || AnzahlGesetzterFelder==60 || AnzahlGesetzterFelder==48 || AnzahlGesetzterFelder==36 || AnzahlGesetzterFelder==24
						){
 						// The label's foreground and the solve button's background are always set
 						// together, so they never show different verdicts.
 						lbl_gesetzte_Felder.ForeColor = Color.Green;
						// Only btnloesung's BackColor changes here. Its Enabled state and its text
						// are left as they are.
						btnloesung.BackColor = Color.Green;
 					}
					else{
						// Every count outside the list shows dark red on both the label and the
						// solve button, including counts between two accepted values.
						lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						// Counts from 1 to 23 can only land in this branch, because the smallest
						// accepted value is 24.
						btnloesung.BackColor = Color.DarkRed;
					}
				}else{
					// Resetting to White is what makes the next click mark this cell again.
					button132.BackColor = Color.White;
					// There is no lower bound here. The count stays at zero or above only as long
					// as it started in step with the non-white buttons.
					AnzahlGesetzterFelder=AnzahlGesetzterFelder-1;	
					// Must clear the same index that the marking branch sets, so Spielfeld and the
					// button colour stay paired.
					Spielfeld[131]=false;
					// The label shows the count after the decrement. For example, unmarking when
					// the count is 30 shows "29".
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

 					// Unmarking applies the same test, so removing a cell can turn the display
 					// green. For example, going from 49 to 48 marked cells turns it green.
 					if(AnzahlGesetzterFelder==216 || AnzahlGesetzterFelder==204 || AnzahlGesetzterFelder==192 || AnzahlGesetzterFelder==180 || AnzahlGesetzterFelder==168 || AnzahlGesetzterFelder==156
						|| AnzahlGesetzterFelder==144 || AnzahlGesetzterFelder==132 || AnzahlGesetzterFelder==120 || AnzahlGesetzterFelder==108 || AnzahlGesetzterFelder==96 || AnzahlGesetzterFelder==84
						|| AnzahlGesetzterFelder==72 || AnzahlGesetzterFelder==60 || AnzahlGesetzterFelder==48 || AnzahlGesetzterFelder==36 || AnzahlGesetzterFelder==24
						){
 						// Example: with 25 marked cells, unmarking button132 gives 24, which is in
 						// the list, so both the label and the solve button turn green.
 						lbl_gesetzte_Felder.ForeColor = Color.Green;
						btnloesung.BackColor = Color.Green;
 					}
					else{
						// Example: from 24, unmarking button132 gives 23, which is not listed, so
						// both controls go dark red.
						lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						btnloesung.BackColor = Color.DarkRed;
					}
				}
			}
		}
		
		/// <summary>
		/// Same toggle as button132_Click; button133 maps to Spielfeld[132].
		/// </summary>
		void button133_Click(object sender, EventArgs e) {
			if(LoesenIstFertig){
				clear2();
				if(button133.BackColor== Color.White){
					button133.BackColor = Color.DarkGray;
					// Example: with 23 marked cells, clicking a white button133 raises the count
					// to 24. That value is in the list, so both the label and the solve button
					// turn green.
					AnzahlGesetzterFelder=AnzahlGesetzterFelder+1;
					Spielfeld[132]=true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
 					if(AnzahlGesetzterFelder==216 || AnzahlGesetzterFelder==204 || AnzahlGesetzterFelder==192 || AnzahlGesetzterFelder==180 || AnzahlGesetzterFelder==168 || AnzahlGesetzterFelder==156
						|| AnzahlGesetzterFelder==144 || AnzahlGesetzterFelder==132 || AnzahlGesetzterFelder==120 || AnzahlGesetzterFelder==108 || AnzahlGesetzterFelder==96 || AnzahlGesetzterFelder==84
						|| AnzahlGesetzterFelder==72 || AnzahlGesetzterFelder==60 || AnzahlGesetzterFelder==48 || AnzahlGesetzterFelder==36 || AnzahlGesetzterFelder==24
						){
 						lbl_gesetzte_Felder.ForeColor = Color.Green;
						btnloesung.BackColor = Color.Green;
 					}
					else{
						lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						btnloesung.BackColor = Color.DarkRed;
					}
				}else{
					button133.BackColor = Color.White;
					AnzahlGesetzterFelder=AnzahlGesetzterFelder-1;
					// This writes Spielfeld[132] to false even if it was already false. The write
					// sets the value outright and does not flip it, so a repeated unmark cannot
					// set the cell to true.
					Spielfeld[132]=false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

 					// Example: starting from 24, unmarking button133 gives 23, which is not in the
 					// list, so a display that was green turns dark red.
 					if(AnzahlGesetzterFelder==216 || AnzahlGesetzterFelder==204 || AnzahlGesetzterFelder==192 || AnzahlGesetzterFelder==180 || AnzahlGesetzterFelder==168 || AnzahlGesetzterFelder==156
						|| AnzahlGesetzterFelder==144 || AnzahlGesetzterFelder==132 || AnzahlGesetzterFelder==120 || AnzahlGesetzterFelder==108 || AnzahlGesetzterFelder==96 || AnzahlGesetzterFelder==84
						|| AnzahlGesetzterFelder==72 || AnzahlGesetzterFelder==60 || AnzahlGesetzterFelder==48 || AnzahlGesetzterFelder==36 || AnzahlGesetzterFelder==24
						){
 						lbl_gesetzte_Felder.ForeColor = Color.Green;
						btnloesung.BackColor = Color.Green;
 					}
					else{
						lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						btnloesung.BackColor = Color.DarkRed;
					}
				}
			}
		}
		
		/// <summary>
		/// Same toggle as button132_Click; button134 maps to Spielfeld[133].
		/// </summary>
		void button134_Click(object sender, EventArgs e) {
			if(LoesenIstFertig){
				clear2();
				// The == operator on Color also compares known-colour state and name, not only
				// ARGB values. A white built with Color.FromArgb(255, 255, 255) is therefore not
				// equal to Color.White, and a button carrying it would be treated as marked.
				if(button134.BackColor== Color.White){
					button134.BackColor = Color.DarkGray;
					AnzahlGesetzterFelder=AnzahlGesetzterFelder+1;
					// Index 133 lies between button133's 132 and button135's 134. If two handlers
					// shared an index, one Spielfeld slot would be written by both buttons and
					// another would never be set.
					Spielfeld[133]=true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
 					if(AnzahlGesetzterFelder==216 || AnzahlGesetzterFelder==204 || AnzahlGesetzterFelder==192 || AnzahlGesetzterFelder==180 || AnzahlGesetzterFelder==168 || AnzahlGesetzterFelder==156
						|| AnzahlGesetzterFelder==144 || AnzahlGesetzterFelder==132 || AnzahlGesetzterFelder==120 || AnzahlGesetzterFelder==108 || AnzahlGesetzterFelder==96 || AnzahlGesetzterFelder==84
						|| AnzahlGesetzterFelder==72 || AnzahlGesetzterFelder==60 || AnzahlGesetzterFelder==48 || AnzahlGesetzterFelder==36 || AnzahlGesetzterFelder==24
						){
 						lbl_gesetzte_Felder.ForeColor = Color.Green;
						btnloesung.BackColor = Color.Green;
 					}
					else{
						lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						btnloesung.BackColor = Color.DarkRed;
					}
				}else{
					// Only this assignment makes the next click on button134 a marking click
					// again. The colour is the sole input the test at the top reads.
					button134.BackColor = Color.White;
					AnzahlGesetzterFelder=AnzahlGesetzterFelder-1;	
					Spielfeld[133]=false;
					// The label text and the count always change in the same click, so the number
					// shown matches AnzahlGesetzterFelder once the handler returns.
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
 
 					if(AnzahlGesetzterFelder==216 || AnzahlGesetzterFelder==204 || AnzahlGesetzterFelder==192 || AnzahlGesetzterFelder==180 || AnzahlGesetzterFelder==168 || AnzahlGesetzterFelder==156
						|| AnzahlGesetzterFelder==144 || AnzahlGesetzterFelder==132 || AnzahlGesetzterFelder==120 || AnzahlGesetzterFelder==108 || AnzahlGesetzterFelder==96 || AnzahlGesetzterFelder==84
						|| AnzahlGesetzterFelder==72 || AnzahlGesetzterFelder==60 || AnzahlGesetzterFelder==48 || AnzahlGesetzterFelder==36 || AnzahlGesetzterFelder==24
						){
 						lbl_gesetzte_Felder.ForeColor = Color.Green;
						btnloesung.BackColor = Color.Green;
 					}
					else{
						lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						btnloesung.BackColor = Color.DarkRed;
					}
				}
			}
		}
		
		/// <summary>
		/// Same toggle as button132_Click; button135 maps to Spielfeld[134].
		/// </summary>
		void button135_Click(object sender, EventArgs e) {
			if(LoesenIstFertig){
				clear2();
				if(button135.BackColor== Color.White){
					button135.BackColor = Color.DarkGray;
					AnzahlGesetzterFelder=AnzahlGesetzterFelder+1;
					// Spielfeld[134] is set to true on marking and nowhere else in this handler,
					// so it reads true exactly while button135 is not white, as long as only this
					// handler changes both.
					Spielfeld[134]=true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

 					if(AnzahlGesetzterFelder==216 || AnzahlGesetzterFelder==204 || AnzahlGesetzterFelder==192 || AnzahlGesetzterFelder==180 || AnzahlGesetzterFelder==168 || AnzahlGesetzterFelder==156
						|| AnzahlGesetzterFelder==144 || AnzahlGesetzterFelder==132 || AnzahlGesetzterFelder==120 || AnzahlGesetzterFelder==108 || AnzahlGesetzterFelder==96 || AnzahlGesetzterFelder==84
						|| AnzahlGesetzterFelder==72 || AnzahlGesetzterFelder==60 || AnzahlGesetzterFelder==48 || AnzahlGesetzterFelder==36 || AnzahlGesetzterFelder==24
						){
 						lbl_gesetzte_Felder.ForeColor = Color.Green;
						btnloesung.BackColor = Color.Green;
 					}
					else{
						lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						btnloesung.BackColor = Color.DarkRed;
					}
				}else{
					button135.BackColor = Color.White;
					// Example: if the count was already 0 when a non-white button135 is clicked,
					// it becomes -1. The label then shows "-1" in dark red, because -1 is not
					// listed.
					AnzahlGesetzterFelder=AnzahlGesetzterFelder-1;	
					Spielfeld[134]=false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

 					// Only the new count is tested. Neither the direction of the change nor the
 					// previous label colour affects the result.
 					if(AnzahlGesetzterFelder==216 || AnzahlGesetzterFelder==204 || AnzahlGesetzterFelder==192 || AnzahlGesetzterFelder==180 || AnzahlGesetzterFelder==168 || AnzahlGesetzterFelder==156
						|| AnzahlGesetzterFelder==144 || AnzahlGesetzterFelder==132 || AnzahlGesetzterFelder==120 || AnzahlGesetzterFelder==108 || AnzahlGesetzterFelder==96 || AnzahlGesetzterFelder==84
						|| AnzahlGesetzterFelder==72 || AnzahlGesetzterFelder==60 || AnzahlGesetzterFelder==48 || AnzahlGesetzterFelder==36 || AnzahlGesetzterFelder==24
						){
 						lbl_gesetzte_Felder.ForeColor = Color.Green;
						btnloesung.BackColor = Color.Green;
 					}
					else{
						lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						btnloesung.BackColor = Color.DarkRed;
					}
				}
			}
		}
		
		/// <summary>
		/// Same toggle as button132_Click; button136 maps to Spielfeld[135].
		/// </summary>
		void button136_Click(object sender, EventArgs e) {
			if(LoesenIstFertig){
				// Whatever clear2 does, it does before button136.BackColor is read. The toggle
				// therefore sees the colour as clear2 leaves it, not as it was when the click
				// arrived.
				clear2();
				if(button136.BackColor== Color.White){
					button136.BackColor = Color.DarkGray;
					AnzahlGesetzterFelder=AnzahlGesetzterFelder+1;
					Spielfeld[135]=true;
					// The text is the count in plain decimal, with no total or separator, so the
					// label shows only how many cells are marked.
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

 					if(AnzahlGesetzterFelder==216 || AnzahlGesetzterFelder==204 || AnzahlGesetzterFelder==192 || AnzahlGesetzterFelder==180 || AnzahlGesetzterFelder==168 || AnzahlGesetzterFelder==156
						|| AnzahlGesetzterFelder==144 || AnzahlGesetzterFelder==132 || AnzahlGesetzterFelder==120 || AnzahlGesetzterFelder==108 || AnzahlGesetzterFelder==96 || AnzahlGesetzterFelder==84
						|| AnzahlGesetzterFelder==72 || AnzahlGesetzterFelder==60 || AnzahlGesetzterFelder==48 || AnzahlGesetzterFelder==36 || AnzahlGesetzterFelder==24
						){
 						lbl_gesetzte_Felder.ForeColor = Color.Green;
						btnloesung.BackColor = Color.Green;
 					}
					else{
						lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						btnloesung.BackColor = Color.DarkRed;
					}
				}else{
					button136.BackColor = Color.White;
					AnzahlGesetzterFelder=AnzahlGesetzterFelder-1;	
					// Clearing index 135 here pairs with the true written in the marking branch of
					// this same handler.
					Spielfeld[135]=false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

 					if(AnzahlGesetzterFelder==216 || AnzahlGesetzterFelder==204 || AnzahlGesetzterFelder==192 || AnzahlGesetzterFelder==180 || AnzahlGesetzterFelder==168 || AnzahlGesetzterFelder==156
						|| AnzahlGesetzterFelder==144 || AnzahlGesetzterFelder==132 || AnzahlGesetzterFelder==120 || AnzahlGesetzterFelder==108 || AnzahlGesetzterFelder==96 || AnzahlGesetzterFelder==84
						|| AnzahlGesetzterFelder==72 || AnzahlGesetzterFelder==60 || AnzahlGesetzterFelder==48 || AnzahlGesetzterFelder==36 || AnzahlGesetzterFelder==24
						){
 						lbl_gesetzte_Felder.ForeColor = Color.Green;
						btnloesung.BackColor = Color.Green;
 					}
					else{
						lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						btnloesung.BackColor = Color.DarkRed;
					}
				}
			}
		}
		
		/// <summary>
		/// Same toggle as button132_Click; button137 maps to Spielfeld[136].
		/// </summary>
		void button137_Click(object sender, EventArgs e) {
			if(LoesenIstFertig){
				clear2();
				if(button137.BackColor== Color.White){
					button137.BackColor = Color.DarkGray;
					// Upper end: going from 215 to 216 turns the display green, and one more mark
					// to 217 turns it dark red, because no value above 216 is listed.
					AnzahlGesetzterFelder=AnzahlGesetzterFelder+1;
					Spielfeld[136]=true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

 					if(AnzahlGesetzterFelder==216 || AnzahlGesetzterFelder==204 || AnzahlGesetzterFelder==192 || AnzahlGesetzterFelder==180 || AnzahlGesetzterFelder==168 || AnzahlGesetzterFelder==156
						|| AnzahlGesetzterFelder==144 || AnzahlGesetzterFelder==132 || AnzahlGesetzterFelder==120 || AnzahlGesetzterFelder==108 || AnzahlGesetzterFelder==96 || AnzahlGesetzterFelder==84
						|| AnzahlGesetzterFelder==72 || AnzahlGesetzterFelder==60 || AnzahlGesetzterFelder==48 || AnzahlGesetzterFelder==36 || AnzahlGesetzterFelder==24
						){
 						lbl_gesetzte_Felder.ForeColor = Color.Green;
						btnloesung.BackColor = Color.Green;
 					}
					else{
						lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						btnloesung.BackColor = Color.DarkRed;
					}
				}else{
					button137.BackColor = Color.White;
					// Example: from 217, unmarking button137 gives 216, which is listed, so the
					// display turns green again.
					AnzahlGesetzterFelder=AnzahlGesetzterFelder-1;	
					Spielfeld[136]=false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

 					if(AnzahlGesetzterFelder==216 || AnzahlGesetzterFelder==204 || AnzahlGesetzterFelder==192 || AnzahlGesetzterFelder==180 || AnzahlGesetzterFelder==168 || AnzahlGesetzterFelder==156
						|| AnzahlGesetzterFelder==144 || AnzahlGesetzterFelder==132 || AnzahlGesetzterFelder==120 || AnzahlGesetzterFelder==108 || AnzahlGesetzterFelder==96 || AnzahlGesetzterFelder==84
						|| AnzahlGesetzterFelder==72 || AnzahlGesetzterFelder==60 || AnzahlGesetzterFelder==48 || AnzahlGesetzterFelder==36 || AnzahlGesetzterFelder==24
						){
 						lbl_gesetzte_Felder.ForeColor = Color.Green;
						btnloesung.BackColor = Color.Green;
 					}
					else{
						lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						btnloesung.BackColor = Color.DarkRed;
					}
				}
			}
		}
		
		/// <summary>
		/// Same toggle as button132_Click; button138 maps to Spielfeld[137].
		/// </summary>
		void button138_Click(object sender, EventArgs e) {
			// Neither sender nor e is used. The handler names button138 directly, so if it were
			// attached to another button's Click event, a click there would still toggle button138
			// and Spielfeld[137].
			if(LoesenIstFertig){
				clear2();
				if(button138.BackColor== Color.White){
					button138.BackColor = Color.DarkGray;
					AnzahlGesetzterFelder=AnzahlGesetzterFelder+1;
					Spielfeld[137]=true;
					// The count is written before the list test, so the test and the label both
					// use the value after the increment.
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

 					if(AnzahlGesetzterFelder==216 || AnzahlGesetzterFelder==204 || AnzahlGesetzterFelder==192 || AnzahlGesetzterFelder==180 || AnzahlGesetzterFelder==168 || AnzahlGesetzterFelder==156
						|| AnzahlGesetzterFelder==144 || AnzahlGesetzterFelder==132 || AnzahlGesetzterFelder==120 || AnzahlGesetzterFelder==108 || AnzahlGesetzterFelder==96 || AnzahlGesetzterFelder==84
						|| AnzahlGesetzterFelder==72 || AnzahlGesetzterFelder==60 || AnzahlGesetzterFelder==48 || AnzahlGesetzterFelder==36 || AnzahlGesetzterFelder==24
						){
 						lbl_gesetzte_Felder.ForeColor = Color.Green;
						btnloesung.BackColor = Color.Green;
 					}
					else{
						lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						btnloesung.BackColor = Color.DarkRed;
					}
				}else{
					button138.BackColor = Color.White;
					AnzahlGesetzterFelder=AnzahlGesetzterFelder-1;	
					// Spielfeld[137] ends false whatever its earlier value, and the count still
					// drops by one, so the two stay in step only if this cell really was marked.
					Spielfeld[137]=false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

 					if(AnzahlGesetzterFelder==216 || AnzahlGesetzterFelder==204 || AnzahlGesetzterFelder==192 || AnzahlGesetzterFelder==180 || AnzahlGesetzterFelder==168 || AnzahlGesetzterFelder==156
						|| AnzahlGesetzterFelder==144 || AnzahlGesetzterFelder==132 || AnzahlGesetzterFelder==120 || AnzahlGesetzterFelder==108 || AnzahlGesetzterFelder==96 || AnzahlGesetzterFelder==84
						|| AnzahlGesetzterFelder==72 || AnzahlGesetzterFelder==60 || AnzahlGesetzterFelder==48 || AnzahlGesetzterFelder==36 || AnzahlGesetzterFelder==24
						){
 						lbl_gesetzte_Felder.ForeColor = Color.Green;
						btnloesung.BackColor = Color.Green;
 					}
					else{
						lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						btnloesung.BackColor = Color.DarkRed;
					}
				}
			}
		}
		
		/// <summary>
		/// Same toggle as button132_Click; button139 maps to Spielfeld[138].
		/// </summary>
		void button139_Click(object sender, EventArgs e) {
			if(LoesenIstFertig){
				clear2();
				if(button139.BackColor== Color.White){
					button139.BackColor = Color.DarkGray;
					AnzahlGesetzterFelder=AnzahlGesetzterFelder+1;
					Spielfeld[138]=true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
 					// Between accepted values the display stays dark red. For example, every count
 					// from 25 to 35 gives dark red, and only an exact listed value such as 36
 					// gives green.
 					if(AnzahlGesetzterFelder==216 || AnzahlGesetzterFelder==204 || AnzahlGesetzterFelder==192 || AnzahlGesetzterFelder==180 || AnzahlGesetzterFelder==168 || AnzahlGesetzterFelder==156
						|| AnzahlGesetzterFelder==144 || AnzahlGesetzterFelder==132 || AnzahlGesetzterFelder==120 || AnzahlGesetzterFelder==108 || AnzahlGesetzterFelder==96 || AnzahlGesetzterFelder==84
						|| AnzahlGesetzterFelder==72 || AnzahlGesetzterFelder==60 || AnzahlGesetzterFelder==48 || AnzahlGesetzterFelder==36 || AnzahlGesetzterFelder==24
						){
 						lbl_gesetzte_Felder.ForeColor = Color.Green;
						btnloesung.BackColor = Color.Green;
 					}
					else{
						lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						btnloesung.BackColor = Color.DarkRed;
					}
				}else{
					button139.BackColor = Color.White;
					AnzahlGesetzterFelder=AnzahlGesetzterFelder-1;	
					// The index must be the same 138 that the marking branch above sets to true.
					Spielfeld[138]=false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

 					// This is the same seventeen-value list as in the marking branch, so an unmark
 					// that lands on a listed count is shown as green just like a mark would be.
 					if(AnzahlGesetzterFelder==216 || AnzahlGesetzterFelder==204 || AnzahlGesetzterFelder==192 || AnzahlGesetzterFelder==180 || AnzahlGesetzterFelder==168 || AnzahlGesetzterFelder==156
						|| AnzahlGesetzterFelder==144 || AnzahlGesetzterFelder==132 || AnzahlGesetzterFelder==120 || AnzahlGesetzterFelder==108 || AnzahlGesetzterFelder==96 || AnzahlGesetzterFelder==84
						|| AnzahlGesetzterFelder==72 || AnzahlGesetzterFelder==60 || AnzahlGesetzterFelder==48 || AnzahlGesetzterFelder==36 || AnzahlGesetzterFelder==24
						){
 						lbl_gesetzte_Felder.ForeColor = Color.Green;
						btnloesung.BackColor = Color.Green;
 					}
					else{
						lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						btnloesung.BackColor = Color.DarkRed;
					}
				}
			}
		}
		
		/// <summary>
		/// Same toggle as button132_Click; button140 maps to Spielfeld[139].
		/// </summary>
		void button140_Click(object sender, EventArgs e) {
			// The whole body sits inside this test. A click made while the flag is false is
			// dropped and not stored for later, so the user has to click again once the flag is
			// true.
			if(LoesenIstFertig){
				clear2();
				if(button140.BackColor== Color.White){
					button140.BackColor = Color.DarkGray;
					AnzahlGesetzterFelder=AnzahlGesetzterFelder+1;
					// Index 139 is one less than the button number 140, which is the same offset
					// every handler uses.
					Spielfeld[139]=true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

 					if(AnzahlGesetzterFelder==216 || AnzahlGesetzterFelder==204 || AnzahlGesetzterFelder==192 || AnzahlGesetzterFelder==180 || AnzahlGesetzterFelder==168 || AnzahlGesetzterFelder==156
						|| AnzahlGesetzterFelder==144 || AnzahlGesetzterFelder==132 || AnzahlGesetzterFelder==120 || AnzahlGesetzterFelder==108 || AnzahlGesetzterFelder==96 || AnzahlGesetzterFelder==84
						|| AnzahlGesetzterFelder==72 || AnzahlGesetzterFelder==60 || AnzahlGesetzterFelder==48 || AnzahlGesetzterFelder==36 || AnzahlGesetzterFelder==24
						){
 						lbl_gesetzte_Felder.ForeColor = Color.Green;
						btnloesung.BackColor = Color.Green;
 					}
					else{
						lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						btnloesung.BackColor = Color.DarkRed;
					}
				}else{
					button140.BackColor = Color.White;
					AnzahlGesetzterFelder=AnzahlGesetzterFelder-1;	
					Spielfeld[139]=false;
					// After an unmark the label shows the lowered count before its colour is
					// chosen, so text and colour always describe the same value.
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

 					if(AnzahlGesetzterFelder==216 || AnzahlGesetzterFelder==204 || AnzahlGesetzterFelder==192 || AnzahlGesetzterFelder==180 || AnzahlGesetzterFelder==168 || AnzahlGesetzterFelder==156
						|| AnzahlGesetzterFelder==144 || AnzahlGesetzterFelder==132 || AnzahlGesetzterFelder==120 || AnzahlGesetzterFelder==108 || AnzahlGesetzterFelder==96 || AnzahlGesetzterFelder==84
						|| AnzahlGesetzterFelder==72 || AnzahlGesetzterFelder==60 || AnzahlGesetzterFelder==48 || AnzahlGesetzterFelder==36 || AnzahlGesetzterFelder==24
						){
 						lbl_gesetzte_Felder.ForeColor = Color.Green;
						btnloesung.BackColor = Color.Green;
 					}
					else{
						lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						btnloesung.BackColor = Color.DarkRed;
					}
				}
			}
		}
		
		/// <summary>
		/// Same toggle as button132_Click; button141 maps to Spielfeld[140].
		/// </summary>
		void button141_Click(object sender, EventArgs e) {
			if(LoesenIstFertig){
				clear2();
				// DarkGray is the only colour the marking branch writes. Two clicks in a row go
				// White to DarkGray (count +1, Spielfeld[140] true) and then back to White (count
				// −1, Spielfeld[140] false), leaving no net change.
				if(button141.BackColor== Color.White){
					button141.BackColor = Color.DarkGray;
					AnzahlGesetzterFelder=AnzahlGesetzterFelder+1;
					Spielfeld[140]=true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

 					if(AnzahlGesetzterFelder==216 || AnzahlGesetzterFelder==204 || AnzahlGesetzterFelder==192 || AnzahlGesetzterFelder==180 || AnzahlGesetzterFelder==168 || AnzahlGesetzterFelder==156
						|| AnzahlGesetzterFelder==144 || AnzahlGesetzterFelder==132 || AnzahlGesetzterFelder==120 || AnzahlGesetzterFelder==108 || AnzahlGesetzterFelder==96 || AnzahlGesetzterFelder==84
						|| AnzahlGesetzterFelder==72 || AnzahlGesetzterFelder==60 || AnzahlGesetzterFelder==48 || AnzahlGesetzterFelder==36 || AnzahlGesetzterFelder==24
						){
 						lbl_gesetzte_Felder.ForeColor = Color.Green;
						btnloesung.BackColor = Color.Green;
 					}
					else{
						lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						btnloesung.BackColor = Color.DarkRed;
					}
				}else{
					button141.BackColor = Color.White;
					AnzahlGesetzterFelder=AnzahlGesetzterFelder-1;	
					// If the count and the non-white buttons had drifted apart earlier, this
					// decrement keeps the same gap. Nothing here recounts from Spielfeld to repair
					// it.
					Spielfeld[140]=false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

 					if(AnzahlGesetzterFelder==216 || AnzahlGesetzterFelder==204 || AnzahlGesetzterFelder==192 || AnzahlGesetzterFelder==180 || AnzahlGesetzterFelder==168 || AnzahlGesetzterFelder==156
						|| AnzahlGesetzterFelder==144 || AnzahlGesetzterFelder==132 || AnzahlGesetzterFelder==120 || AnzahlGesetzterFelder==108 || AnzahlGesetzterFelder==96 || AnzahlGesetzterFelder==84
						|| AnzahlGesetzterFelder==72 || AnzahlGesetzterFelder==60 || AnzahlGesetzterFelder==48 || AnzahlGesetzterFelder==36 || AnzahlGesetzterFelder==24
						){
 						lbl_gesetzte_Felder.ForeColor = Color.Green;
						btnloesung.BackColor = Color.Green;
 					}
					else{
						lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						btnloesung.BackColor = Color.DarkRed;
					}
				}
			}
		}
		
		/// <summary>
		/// Same toggle as button132_Click; button142 maps to Spielfeld[141].
		/// </summary>
		void button142_Click(object sender, EventArgs e) {
			// Like the other handlers, this one reads LoesenIstFertig once at entry and does not
			// check it again after clear2 runs.
			if(LoesenIstFertig){
				clear2();
				if(button142.BackColor== Color.White){
					button142.BackColor = Color.DarkGray;
					AnzahlGesetzterFelder=AnzahlGesetzterFelder+1;
					// Index 141 is the highest one written by the eleven handlers shown here,
					// which use indices 131 to 141.
					Spielfeld[141]=true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

 					if(AnzahlGesetzterFelder==216 || AnzahlGesetzterFelder==204 || AnzahlGesetzterFelder==192 || AnzahlGesetzterFelder==180 || AnzahlGesetzterFelder==168 || AnzahlGesetzterFelder==156
						|| AnzahlGesetzterFelder==144 || AnzahlGesetzterFelder==132 || AnzahlGesetzterFelder==120 || AnzahlGesetzterFelder==108 || AnzahlGesetzterFelder==96 || AnzahlGesetzterFelder==84
						|| AnzahlGesetzterFelder==72 || AnzahlGesetzterFelder==60 || AnzahlGesetzterFelder==48 || AnzahlGesetzterFelder==36 || AnzahlGesetzterFelder==24
						){
 						lbl_gesetzte_Felder.ForeColor = Color.Green;
						btnloesung.BackColor = Color.Green;
 					}
					else{
						lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						btnloesung.BackColor = Color.DarkRed;
					}
				}else{
					// Example: from 47 marked cells, marking button142 gives 48 and green, and
					// clicking it again restores 47 and dark red.
					button142.BackColor = Color.White;
					AnzahlGesetzterFelder=AnzahlGesetzterFelder-1;	
					Spielfeld[141]=false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

 					if(AnzahlGesetzterFelder==216 || AnzahlGesetzterFelder==204 || AnzahlGesetzterFelder==192 || AnzahlGesetzterFelder==180 || AnzahlGesetzterFelder==168 || AnzahlGesetzterFelder==156
						|| AnzahlGesetzterFelder==144 || AnzahlGesetzterFelder==132 || AnzahlGesetzterFelder==120 || AnzahlGesetzterFelder==108 || AnzahlGesetzterFelder==96 || AnzahlGesetzterFelder==84
						|| AnzahlGesetzterFelder==72 || AnzahlGesetzterFelder==60 || AnzahlGesetzterFelder==48 || AnzahlGesetzterFelder==36 || AnzahlGesetzterFelder==24
						){
 						// Green here means only that the count equals one listed value. It does
 						// not depend on which cells are marked or where they are on the board.
 						lbl_gesetzte_Felder.ForeColor = Color.Green;
						btnloesung.BackColor = Color.Green;
 					}
					else{
						lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						btnloesung.BackColor = Color.DarkRed;
					}
				}
			}
		}
	}
}
