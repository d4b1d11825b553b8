/*
 * Eleven click handlers, for buttons 891 through 901, each toggle one grid cell between an unset
 * White state and a set DarkGray state. A handler acts only while LoesenIstFertig is true, and it
 * calls clear2 before it touches the cell. Each handler writes the new state into the shared
 * Spielfeld array at the index one below its button number, moves the shared counter
 * AnzahlGesetzterFelder up or down by one, and shows the counter in lbl_gesetzte_Felder. The
 * counter is then tested against the multiples of 12 from 24 to 216. On a match the label text and
 * btnloesung turn Green; otherwise they turn DarkRed.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Pentakubus
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Handles a click on button891, whose state is kept in Spielfeld[890]. While
        /// LoesenIstFertig is false the whole body is skipped, so the button color, the array and
        /// the counter all stay as they were.
        /// </summary>
        void button891_Click(object sender, EventArgs e)
{ if(LoesenIstFertig == true) 
{ clear2();
// The button's own BackColor is the only thing read to pick a direction. An exact match with White
// means unset, so this branch sets the cell. Any other color takes the else branch and clears it.
if(button891.BackColor == Color.White) { button891.BackColor = Color.DarkGray; AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
// Index 890 is the button number minus one, and the array must change together with the button
// color. The green test lists 17 values, 24, 36 and so on up to 216. For example, a counter of 47
// rising to 48 turns the displays green.
Spielfeld[890] = true; lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder); if(AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 
 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168
 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132
 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96
 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60
 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
 {lbl_gesetzte_Felder.ForeColor =Color.Green; btnloesung.BackColor = Color.Green;}
  
 else{lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed;}} else 
 { button891.BackColor = System.Drawing.Color.White; AnzahlGesetzterFelder = AnzahlGesetzterFelder -1;
// Clearing lowers the counter by one. A counter of 60 falling to 59 leaves the list, so the
// displays turn DarkRed.
Spielfeld[890] = false; lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder); 
// The same 17 values are tested after a decrement, so clearing from 73 to 72 turns both displays
// Green again. Neither 12 nor 0 is in the list, so those counts show DarkRed.
if(AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 
|| AnzahlGesetzterFelder == 180
|| AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144
|| AnzahlGesetzterFelder == 132
|| AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96
|| AnzahlGesetzterFelder == 84
|| AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48
|| AnzahlGesetzterFelder == 36
|| AnzahlGesetzterFelder == 24)
 {lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green;} 
 else{lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed;}}}}
 
/// <summary>
/// Handler for button892, which is tied to Spielfeld[891]. It uses the same LoesenIstFertig gate
/// and the same clear2 call before any change.
/// </summary>
void button892_Click(object sender, EventArgs e)
{ if(LoesenIstFertig == true) 
{ clear2();
// Each branch adds or subtracts exactly one. Two clicks therefore return the cell to White and the
// counter to its earlier value.
if(button892.BackColor == Color.White) { button892.BackColor = Color.DarkGray; AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
// Worked case: with 23 cells set, setting this one gives 24, the smallest listed value, so the
// label and btnloesung become Green.
Spielfeld[891] = true; lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder); if(AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 
 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168
 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132
 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96
 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60
 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
  {lbl_gesetzte_Felder.ForeColor =Color.Green; btnloesung.BackColor = Color.Green;}
  
 else{lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed;}} else 
 { button892.BackColor = System.Drawing.Color.White; AnzahlGesetzterFelder = AnzahlGesetzterFelder -1;
// Clearing writes false at 891, the same index the set branch fills with true.
Spielfeld[891] = false; lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder); 
// No counter below 24 matches. For example, clearing from 24 to 23 gives DarkRed.
if(AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 
|| AnzahlGesetzterFelder == 180
|| AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144
|| AnzahlGesetzterFelder == 132
|| AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96
|| AnzahlGesetzterFelder == 84
|| AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48
|| AnzahlGesetzterFelder == 36
|| AnzahlGesetzterFelder == 24)
  {lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green;}
  
 else{lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed;}}}}
 
/// <summary>
/// Handler for button893, which writes Spielfeld[892]. clear2 runs on every accepted click, whether
/// the cell is being set or cleared, and it runs before the button color is read.
/// </summary>
void button893_Click(object sender, EventArgs e)
{ if(LoesenIstFertig == true) 
{ clear2();
// The comparison is against Color.White only, so a button with any other BackColor is treated as
// already set.
if(button893.BackColor == Color.White) { button893.BackColor = Color.DarkGray; AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
// Example: the counter goes from 107 to 108, which is in the list, so both controls show Green.
Spielfeld[892] = true; lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder); if(AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 
 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168
 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132
 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96
 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60
 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
  {lbl_gesetzte_Felder.ForeColor =Color.Green; btnloesung.BackColor = Color.Green;}
  
 else{lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed;}} else 
 { button893.BackColor = System.Drawing.Color.White; AnzahlGesetzterFelder = AnzahlGesetzterFelder -1;
// The counter is decremented and the label text updated before the color test, so the test always
// sees the new count.
Spielfeld[892] = false; lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder); 
// Counts between two list entries, such as 109 through 119, all give DarkRed.
if(AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 
|| AnzahlGesetzterFelder == 180
|| AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144
|| AnzahlGesetzterFelder == 132
|| AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96
|| AnzahlGesetzterFelder == 84
|| AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48
|| AnzahlGesetzterFelder == 36
|| AnzahlGesetzterFelder == 24)
 {lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green;} 
 else{lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed;}}}}

/// <summary>
/// Handler for button894, which stores its state at Spielfeld[893].
/// </summary>
void button894_Click(object sender, EventArgs e)
{ if(LoesenIstFertig == true) 
{ clear2();
// The set branch updates color, counter and array together, so for this cell the three stay in
// step.
if(button894.BackColor == Color.White) { button894.BackColor = Color.DarkGray; AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
// At the upper end, a counter reaching 216 is the largest listed value and shows Green. A count of
// 217 or more shows DarkRed.
Spielfeld[893] = true; lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder); if(AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 
 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168
 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132
 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96
 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60
 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
  {lbl_gesetzte_Felder.ForeColor =Color.Green; btnloesung.BackColor = Color.Green;}
  
 else{lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed;}} else 
 { button894.BackColor = System.Drawing.Color.White; AnzahlGesetzterFelder = AnzahlGesetzterFelder -1;
// Clearing writes false at 893, mirroring the true written by the set branch.
Spielfeld[893] = false; lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder); 
// Example: clearing from 217 to 216 turns both displays Green.
if(AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 
|| AnzahlGesetzterFelder == 180
|| AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144
|| AnzahlGesetzterFelder == 132
|| AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96
|| AnzahlGesetzterFelder == 84
|| AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48
|| AnzahlGesetzterFelder == 36
|| AnzahlGesetzterFelder == 24)
 {lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green;} 
 else{lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed;}}}}
 
/// <summary>
/// Handler for button895, whose state is kept in Spielfeld[894].
/// </summary>
void button895_Click(object sender, EventArgs e)
{ if(LoesenIstFertig == true) 
{ clear2();
// A set cell is marked DarkGray, and that is the color the next click reads as not White.
if(button895.BackColor == Color.White) { button895.BackColor = Color.DarkGray; AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
// Example: the counter goes from 143 to 144, a multiple of 12 in the list, so the displays turn
// Green.
Spielfeld[894] = true; lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder); if(AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 
 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168
 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132
 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96
 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60
 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
  {lbl_gesetzte_Felder.ForeColor =Color.Green; btnloesung.BackColor = Color.Green;}
  
 else{lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed;}} else 
 { button895.BackColor = System.Drawing.Color.White; AnzahlGesetzterFelder = AnzahlGesetzterFelder -1;
// Clearing writes false at 894 and lowers the shared counter that every cell handler uses.
Spielfeld[894] = false; lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder); 
// Listed values are 12 apart. Starting from a green count, the next eleven clicks in one direction
// pass only DarkRed counts, and the twelfth reaches Green again.
if(AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 
|| AnzahlGesetzterFelder == 180
|| AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144
|| AnzahlGesetzterFelder == 132
|| AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96
|| AnzahlGesetzterFelder == 84
|| AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48
|| AnzahlGesetzterFelder == 36
|| AnzahlGesetzterFelder == 24)
 {lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green;} 
 else{lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed;}}}}
 
/// <summary>
/// Handler for button896, which is tied to Spielfeld[895].
/// </summary>
void button896_Click(object sender, EventArgs e)
{ if(LoesenIstFertig == true) 
{ clear2();
// Only a White button takes this branch to become DarkGray and add one to the counter.
if(button896.BackColor == Color.White) { button896.BackColor = Color.DarkGray; AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
// Example: going from 155 to 156 gives Green, and one more set cell elsewhere, reaching 157, gives
// DarkRed.
Spielfeld[895] = true; lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder); if(AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 
 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168
 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132
 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96
 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60
 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
 {lbl_gesetzte_Felder.ForeColor =Color.Green; btnloesung.BackColor = Color.Green;}
  
 else{lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed;}} else 
 { button896.BackColor = System.Drawing.Color.White; AnzahlGesetzterFelder = AnzahlGesetzterFelder -1;
// Clearing writes false at 895.
Spielfeld[895] = false; lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder); 
// Example: clearing from 169 to 168 matches a listed value and shows Green.
if(AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 
|| AnzahlGesetzterFelder == 180
|| AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144
|| AnzahlGesetzterFelder == 132
|| AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96
|| AnzahlGesetzterFelder == 84
|| AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48
|| AnzahlGesetzterFelder == 36
|| AnzahlGesetzterFelder == 24)
 {lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green;} 
 else{lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed;}}}}
 
/// <summary>
/// Handler for button897, which stores its state at Spielfeld[896].
/// </summary>
void button897_Click(object sender, EventArgs e)
{ if(LoesenIstFertig == true) 
{ clear2();
// Nothing here runs unless LoesenIstFertig was true at the top of the method.
if(button897.BackColor == Color.White) { button897.BackColor = Color.DarkGray; AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
// Example: going from 179 to 180 is a listed value, so the display turns Green.
Spielfeld[896] = true; lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder); if(AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 
 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168
 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132
 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96
 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60
 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
 {lbl_gesetzte_Felder.ForeColor =Color.Green; btnloesung.BackColor = Color.Green;}
  
 else{lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed;}} else 
 { button897.BackColor = System.Drawing.Color.White; AnzahlGesetzterFelder = AnzahlGesetzterFelder -1;
// Clearing writes false at 896 and drops the count by one.
Spielfeld[896] = false; lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder); 
// Example: clearing from 181 to 180 also gives Green, because the same list is used in both
// directions.
if(AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 
|| AnzahlGesetzterFelder == 180
|| AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144
|| AnzahlGesetzterFelder == 132
|| AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96
|| AnzahlGesetzterFelder == 84
|| AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48
|| AnzahlGesetzterFelder == 36
|| AnzahlGesetzterFelder == 24)
  {lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green;}
  
 else{lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed;}}}}
 
/// <summary>
/// Handler for button898, which is tied to Spielfeld[897].
/// </summary>
void button898_Click(object sender, EventArgs e)
{ if(LoesenIstFertig == true) 
{ clear2();
// Setting moves the button to DarkGray and raises the counter by one.
if(button898.BackColor == Color.White) { button898.BackColor = Color.DarkGray; AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
// Example: going from 191 to 192 gives Green.
Spielfeld[897] = true; lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder); if(AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 
 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168
 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132
 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96
 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60
 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
  {lbl_gesetzte_Felder.ForeColor =Color.Green; btnloesung.BackColor = Color.Green;}
  
 else{lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed;}} else 
 { button898.BackColor = System.Drawing.Color.White; AnzahlGesetzterFelder = AnzahlGesetzterFelder -1;
// Clearing writes false at 897.
Spielfeld[897] = false; lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder); 
// Example: clearing from 205 to 204 gives Green, while clearing from 204 to 203 gives DarkRed.
if(AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 
|| AnzahlGesetzterFelder == 180
|| AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144
|| AnzahlGesetzterFelder == 132
|| AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96
|| AnzahlGesetzterFelder == 84
|| AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48
|| AnzahlGesetzterFelder == 36
|| AnzahlGesetzterFelder == 24)
  {lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green;}
  
 else{lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed;}}}}
 
/// <summary>
/// Handler for button899, whose state is kept in Spielfeld[898].
/// </summary>
void button899_Click(object sender, EventArgs e)
{ if(LoesenIstFertig == true) 
{ clear2();
// Any non-White color skips this branch, so this handler sets the cell only from White.
if(button899.BackColor == Color.White) { button899.BackColor = Color.DarkGray; AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
// Example: going from 119 to 120 lands on a listed value and shows Green.
Spielfeld[898] = true; lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder); if(AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 
 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168
 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132
 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96
 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60
 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
  {lbl_gesetzte_Felder.ForeColor =Color.Green; btnloesung.BackColor = Color.Green;}
  
 else{lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed;}} else 
 { button899.BackColor = System.Drawing.Color.White; AnzahlGesetzterFelder = AnzahlGesetzterFelder -1;
// Clearing writes false at 898.
Spielfeld[898] = false; lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder); 
// Example: clearing from 121 to 120 gives Green, and clearing from 120 to 119 gives DarkRed.
if(AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 
|| AnzahlGesetzterFelder == 180
|| AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144
|| AnzahlGesetzterFelder == 132
|| AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96
|| AnzahlGesetzterFelder == 84
|| AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48
|| AnzahlGesetzterFelder == 36
|| AnzahlGesetzterFelder == 24)
  {lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green;}
  
 else{lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed;}}}}
 
/// <summary>
/// Handler for button900, which stores its state at Spielfeld[899].
/// </summary>
void button900_Click(object sender, EventArgs e)
{ if(LoesenIstFertig == true) 
{ clear2();
// The set branch adds one to the shared count that the label shows.
if(button900.BackColor == Color.White) { button900.BackColor = Color.DarkGray; AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
// Example: going from 83 to 84 matches the list and shows Green.
Spielfeld[899] = true; lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder); if(AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 
 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168
 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132
 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96
 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60
 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
  {lbl_gesetzte_Felder.ForeColor =Color.Green; btnloesung.BackColor = Color.Green;}
  
 else{lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed;}} else 
 { button900.BackColor = System.Drawing.Color.White; AnzahlGesetzterFelder = AnzahlGesetzterFelder -1;
// Clearing writes false at 899.
Spielfeld[899] = false; lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder); 
// Example: clearing from 85 to 84 gives Green.
if(AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 
|| AnzahlGesetzterFelder == 180
|| AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144
|| AnzahlGesetzterFelder == 132
|| AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96
|| AnzahlGesetzterFelder == 84
|| AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48
|| AnzahlGesetzterFelder == 36
|| AnzahlGesetzterFelder == 24)
 {lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green;} 
 else{lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed;}}}}
 
/// <summary>
/// Handler for button901, which stores its state at Spielfeld[900], the highest index these
/// handlers use.
/// </summary>
void button901_Click(object sender, EventArgs e)
{ if(LoesenIstFertig == true) 
{ clear2();
// White means unset here too, so this click sets the cell.
if(button901.BackColor == Color.White) { button901.BackColor = Color.DarkGray; AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
// Example: going from 35 to 36 gives Green, and going from 36 to 37 on a later set gives DarkRed.
Spielfeld[900] = true; lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder); if(AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 
 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168
 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132
 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96
 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60
 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
  {lbl_gesetzte_Felder.ForeColor =Color.Green; btnloesung.BackColor = Color.Green;}
  
 else{lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed;}} else 
 { button901.BackColor = System.Drawing.Color.White; AnzahlGesetzterFelder = AnzahlGesetzterFelder -1;
// Clearing writes false at 900.
Spielfeld[900] = false; lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder); 
// Example: clearing from 25 to 24 still gives Green, while clearing from 24 to 23 falls below the
// smallest listed value and gives DarkRed.
if(AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 
|| AnzahlGesetzterFelder == 180
|| AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144
|| AnzahlGesetzterFelder == 132
|| AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96
|| AnzahlGesetzterFelder == 84
|| AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48
|| AnzahlGesetzterFelder == 36
|| AnzahlGesetzterFelder == 24)
  {lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green;}
  
 else{lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed;}}}}
 
}}
