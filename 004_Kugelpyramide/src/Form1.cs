/*
 * Toggles round board cells between White (free) and DimGray (set), keeps a bool grid and a
 * running count in step with those colors, and holds further arrays and counters that the cell
 * handlers shown do not touch. Each cell handler acts only while LoesenIstFertig is true, calls
 * clear2, flips the color, writes the matching Spielfeld slot, adjusts AnzahlGesetzterFelder and
 * refreshes the counter label and the solve button. The constructor allocates Spielfeld, so it
 * must run before any click; Form1_Load then calls beispielfigur_5x5 once. Color, Spielfeld slot
 * and count record one cell state, so code that sets a cell must change all three.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Kugelpyramide.Properties;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.TrackBar;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.Window;

namespace Kugelpyramide
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// One slot per board cell, sized by Welt.Buttonanzahl in the constructor; true means the
        /// cell is set and its button is DimGray. In the handlers below, buttonCircleN writes slot
        /// N - 1, so buttonCircle1 writes Spielfeld[0] and buttonCircle16 writes Spielfeld[15].
        /// </summary>
        public bool[] Spielfeld;
        /// <summary>
        /// Matrix and Header are not assigned in the constructor, so both stay null until other
        /// code of the class fills them, and indexing either one before then throws a
        /// NullReferenceException.
        /// </summary>
        public int[,] Matrix;
        public Node[] Header;
        /// <summary>
        /// Gets 86 entries in the constructor, the same 86 that the cell handlers use as their
        /// target count, while ButtonnummernReverse below is sized by Welt.Buttonanzahl; the two
        /// arrays can cover different index ranges, so an index valid in one need not be valid in
        /// the other.
        /// </summary>
        public int[] Buttonnummern;
        public int[] ButtonnummernReverse;
        /// <summary>
        /// The constructor allocates 20000 Stein slots, all null at first; an array's length is
        /// fixed, so 20000 is the most rows it can hold unless the array is replaced.
        /// </summary>
        public Stein[] MatrixZeilen;
        /// <summary>
        /// Not assigned in the constructor, so it starts at 0 like any int field; it is separate
        /// from MatrixZeilen.Length, which is 20000 from the start.
        /// </summary>
        public int AnzahlZeilen;
        /// <summary>
        /// Starts false in the constructor, and none of the cell handlers below reads it, so it
        /// does not block a click on a cell.
        /// </summary>
        public bool Stop;
        /// <summary>
        /// Starts true in the constructor; every cell handler below does nothing at all while it is
        /// false, so whatever sets it to false must set it back to true or the board stops reacting
        /// to clicks.
        /// </summary>
        public bool LoesenIstFertig;
        /// <summary>
        /// Not assigned in the constructor, so it is null until other code creates it.
        /// </summary>
        Node[] LoesungenNode;
        /// <summary>
        /// Allocated with 10000 null slots in the constructor, which fixes its capacity at 10000
        /// entries unless the array is replaced.
        /// </summary>
        public EineLoesung[] Loesung;
        int i1;
        /// <summary>
        /// Count of cells marked set: starts at 0, rises by one per White-to-DimGray click and
        /// falls by one per click the other way. It equals the number of true slots in Spielfeld
        /// only while every cell change goes through these handlers, and the counter label shows 86
        /// minus this value.
        /// </summary>
        public int AnzahlGesetzterFelder;
        /// <summary>
        /// Not assigned in the constructor, so it starts at 0, the default for an int field, while
        /// AngezeigteLoesung below is set to 0 there explicitly.
        /// </summary>
        public int AnzahlLoesungen;
        public int AngezeigteLoesung;
        /// <summary>
        /// One flag per piece button, named with the same suffix (button5X for btn5X, button3I for
        /// btn3I and so on), 19 flags for 19 buttons; as bool fields they all start false.
        /// </summary>
        public bool button5X, button5I, button5T, button5U, button5V, button5W, button5Z, button5L, button5F, button5N, button5P, button5Y, button3V, button3I, button4L, button4T, button4N, button4I, button4O;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblBeispielfiguren;
        private System.Windows.Forms.Label lbl_gesetzte_Felder;
        private System.Windows.Forms.Button btnVor;
        private System.Windows.Forms.Button btnZurueck;
        private System.Windows.Forms.Label lblLoesungenGefunden;
        private System.Windows.Forms.Button btnloesung;
        /// <summary>
        /// The circle buttons are numbered in blocks of 36 (1 to 36), 25 (73 to 101), 16 (145 to
        /// 166), 9 (217 to 231), 4 (289 to 296) and 1 (361), 91 fields in all; the numbers skip
        /// values, so a button's number is not a count of the buttons declared before it.
        /// </summary>
        private ButtonCircle buttonCircle1;
        private ButtonCircle buttonCircle2;
        private ButtonCircle buttonCircle3;
        private ButtonCircle buttonCircle4;
        private ButtonCircle buttonCircle5;
        private ButtonCircle buttonCircle6;
        private ButtonCircle buttonCircle7;
        private ButtonCircle buttonCircle8;
        private ButtonCircle buttonCircle9;
        private ButtonCircle buttonCircle10;
        private ButtonCircle buttonCircle11;
        private ButtonCircle buttonCircle12;
        private ButtonCircle buttonCircle13;
        private ButtonCircle buttonCircle14;
        private ButtonCircle buttonCircle15;
        private ButtonCircle buttonCircle16;
        private ButtonCircle buttonCircle17;
        private ButtonCircle buttonCircle18;
        private ButtonCircle buttonCircle19;
        private ButtonCircle buttonCircle20;
        private ButtonCircle buttonCircle21;
        private ButtonCircle buttonCircle22;
        private ButtonCircle buttonCircle23;
        private ButtonCircle buttonCircle24;
        private ButtonCircle buttonCircle25;
        private ButtonCircle buttonCircle26;
        private ButtonCircle buttonCircle27;
        private ButtonCircle buttonCircle28;
        private ButtonCircle buttonCircle29;
        private ButtonCircle buttonCircle30;
        private ButtonCircle buttonCircle31;
        private ButtonCircle buttonCircle32;
        private ButtonCircle buttonCircle33;
        private ButtonCircle buttonCircle34;
        private ButtonCircle buttonCircle35;
        private ButtonCircle buttonCircle36;
        /// <summary>
        /// This block runs in five groups of five whose first numbers lie 6 apart: 73, 79, 85, 91
        /// and 97.
        /// </summary>
        private ButtonCircle buttonCircle73;
        private ButtonCircle buttonCircle74;
        private ButtonCircle buttonCircle75;
        private ButtonCircle buttonCircle76;
        private ButtonCircle buttonCircle77;
        private ButtonCircle buttonCircle79;
        private ButtonCircle buttonCircle80;
        private ButtonCircle buttonCircle81;
        private ButtonCircle buttonCircle82;
        private ButtonCircle buttonCircle83;
        private ButtonCircle buttonCircle85;
        private ButtonCircle buttonCircle86;
        private ButtonCircle buttonCircle87;
        private ButtonCircle buttonCircle88;
        private ButtonCircle buttonCircle89;
        private ButtonCircle buttonCircle91;
        private ButtonCircle buttonCircle92;
        private ButtonCircle buttonCircle93;
        private ButtonCircle buttonCircle94;
        private ButtonCircle buttonCircle95;
        private ButtonCircle buttonCircle97;
        private ButtonCircle buttonCircle98;
        private ButtonCircle buttonCircle99;
        private ButtonCircle buttonCircle100;
        private ButtonCircle buttonCircle101;
        /// <summary>
        /// Four groups of four, again starting 6 apart: 145, 151, 157 and 163.
        /// </summary>
        private ButtonCircle buttonCircle145;
        private ButtonCircle buttonCircle146;
        private ButtonCircle buttonCircle147;
        private ButtonCircle buttonCircle148;
        private ButtonCircle buttonCircle151;
        private ButtonCircle buttonCircle152;
        private ButtonCircle buttonCircle153;
        private ButtonCircle buttonCircle154;
        private ButtonCircle buttonCircle157;
        private ButtonCircle buttonCircle158;
        private ButtonCircle buttonCircle159;
        private ButtonCircle buttonCircle160;
        private ButtonCircle buttonCircle163;
        private ButtonCircle buttonCircle164;
        private ButtonCircle buttonCircle165;
        private ButtonCircle buttonCircle166;
        private ButtonCircle buttonCircle217;
        private ButtonCircle buttonCircle218;
        private ButtonCircle buttonCircle219;
        private ButtonCircle buttonCircle223;
        private ButtonCircle buttonCircle224;
        private ButtonCircle buttonCircle225;
        private ButtonCircle buttonCircle229;
        private ButtonCircle buttonCircle230;
        private ButtonCircle buttonCircle231;
        private ButtonCircle buttonCircle289;
        private ButtonCircle buttonCircle290;
        private ButtonCircle buttonCircle295;
        private ButtonCircle buttonCircle296;
        private ButtonCircle buttonCircle361;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem dateiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem öffnenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem speichernUnterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem beendenToolStripMenuItem;
        private System.Windows.Forms.Button btnzuruecksetzen;
        private System.Windows.Forms.Button btn3I;
        private System.Windows.Forms.Button btn3V;
        private System.Windows.Forms.Button btn4I;
        private System.Windows.Forms.Button btn4T;
        private System.Windows.Forms.Button btn4N;
        private System.Windows.Forms.Button btn4O;
        private System.Windows.Forms.Button btn5I;
        private System.Windows.Forms.Button btn5Y;
        private System.Windows.Forms.Button btn5N;
        private System.Windows.Forms.Button btn5L;
        private System.Windows.Forms.Button btn5F;
        private System.Windows.Forms.Button btn5P;
        private System.Windows.Forms.Button btn5T;
        private System.Windows.Forms.Button btn5U;
        private System.Windows.Forms.Button btn5V;
        private System.Windows.Forms.Button btn5W;
        private System.Windows.Forms.Button btn5X;
        private System.Windows.Forms.Button btn5Z;
        private System.Windows.Forms.Button btn4L;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblKurzanleitung;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn5x5;
        private System.Windows.Forms.Button btn6x6Stumpf;
        private System.Windows.Forms.Button btn4x4;
        private System.Windows.Forms.Button btn3x3;
        private System.Windows.Forms.Button btn6x6Loch;
        private System.Windows.Forms.Button btn6x5;
        private System.Windows.Forms.Label lblSteinAuswahl;
        private System.Windows.Forms.Label lblZaehler;
        private System.Windows.Forms.Label lblSpielsteine;



        /// <summary>
        /// Builds the controls first and only then touches btnloesung, which is not assigned before
        /// InitializeComponent runs; moving the color line above that call would throw. The arrays
        /// follow, so they all exist before Form1_Load and before any click handler can run.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            // DarkRed matches the starting count of 0 out of 86; the handlers switch it to Green
            // only when the count is exactly 86.
            btnloesung.BackColor = Color.DarkRed;
            // Every slot starts false, in step with AnzahlGesetzterFelder starting at 0 on the
            // next line.
            Spielfeld = new bool[Welt.Buttonanzahl];
            AnzahlGesetzterFelder= 0;
            AngezeigteLoesung = 0;
            Buttonnummern = new int[86];
            ButtonnummernReverse = new int[Welt.Buttonanzahl];
            MatrixZeilen = new Stein[20000]; // wird sowieso initialisiert. 
            Stop=false;
            Loesung = new EineLoesung[10000]; // wird sowieso initiert. 
            // Starting true lets the board accept clicks as soon as the form is shown.
            LoesenIstFertig = true;

        }

        /// <summary>
        /// Runs after the constructor, so Spielfeld and the other arrays already exist when
        /// beispielfigur_5x5 is called; it is the only call made on load.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            beispielfigur_5x5();
        }

        /// <summary>
        /// Toggles board cell 0 and updates the counter label and the solve button. The direction
        /// comes from the button color alone, not from Spielfeld[0], so if code elsewhere recolors
        /// a button without changing the matching slot, the next click follows the color.
        /// </summary>
        private void buttonCircle1_Click(object sender, EventArgs e)
        {
            // While false, a click changes nothing: no clear2 call, no color, slot or count change
            // and no label update.
            if(LoesenIstFertig==true)
            {
                // clear2 runs on every accepted click, before the color test, whichever way the
                // cell then flips.
                clear2();
                // Only exactly Color.White counts as free; a button in any other color, DimGray or
                // not, takes the else branch, turns White and lowers the count by one.
                if (buttonCircle1.BackColor == Color.White)
                {
                    buttonCircle1.BackColor = Color.DimGray;
                    // Example: with 85 cells set, this makes 86, the label then reads 0, and both
                    // label and solve button turn Green.
                    AnzahlGesetzterFelder++;
                    // Slot 0 belongs to buttonCircle1; writing a different index here would make
                    // Spielfeld disagree with the button colors.
                    Spielfeld[0] = true;
                    // The label shows how many of the 86 target cells are still unset: with 80 set
                    // it reads 6; with 87 set it reads -1.
                    lbl_gesetzte_Felder.Text = (86-AnzahlGesetzterFelder).ToString();
                    // Green only for exactly 86; 85 and 87 alike give DarkRed, so the solve button
                    // is Green only at the exact target.
                    if (AnzahlGesetzterFelder == 86)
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
                    buttonCircle1.BackColor = Color.White;
                    // Example: with 86 set, this gives 85, the label reads 1 and the same test
                    // below makes label and button DarkRed; the Green branch is reached here only
                    // if the count was 87 before the click.
                    AnzahlGesetzterFelder--;
                    // Clearing the slot here keeps Spielfeld in step with the White color just
                    // set.
                    Spielfeld[0] = false;
                    lbl_gesetzte_Felder.Text = (86-AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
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
        /// Same toggle as buttonCircle1_Click for Spielfeld[1]; only the button field and the index
        /// differ, so any change to the counting or coloring rules must be made in each handler
        /// alike or cells will behave differently.
        /// </summary>
        private void buttonCircle2_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (buttonCircle2.BackColor == Color.White)
                {
                    buttonCircle2.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[1] = true;
                    // Example: with 10 cells set, a click on this White cell gives 11 and the
                    // label reads 75 in DarkRed.
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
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
                    buttonCircle2.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Example: with 1 cell set, clearing this one gives 0 and the label reads 86,
                    // the starting value.
                    Spielfeld[1] = false;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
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
        /// Same toggle for Spielfeld[2]; in each of these handlers the index written is one below
        /// the number in the handler name.
        /// </summary>
        private void buttonCircle3_Click(object sender, EventArgs e)
        {
            if( LoesenIstFertig ==true)
            {
                clear2();
                if (buttonCircle3.BackColor == Color.White)
                {
                    buttonCircle3.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // The slot is written after the count, but both change within the same click,
                    // so they agree once the handler returns.
                    Spielfeld[2] = true;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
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
                    buttonCircle3.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Example: clearing this cell when 3 are set leaves 2, so the label reads 84.
                    Spielfeld[2] = false;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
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
        /// Same toggle for Spielfeld[3]; the label text is written before its color, and both the
        /// label and the solve button are recolored on every accepted click.
        /// </summary>
        private void buttonCircle4_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (buttonCircle4.BackColor == Color.White)
                {
                    buttonCircle4.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[3] = true;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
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
                    buttonCircle4.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Clearing writes false to the same slot that the setting branch writes true
                    // to, so repeated clicks never touch a neighbouring cell.
                    Spielfeld[3] = false;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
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
        /// Same toggle for Spielfeld[4]; the counter is changed before the label is refreshed, so
        /// the text reflects the new count.
        /// </summary>
        private void buttonCircle5_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (buttonCircle5.BackColor == Color.White)
                {
                    buttonCircle5.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[4] = true;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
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
                    buttonCircle5.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[4] = false;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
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
        /// Same toggle for Spielfeld[5]. Setting raises the count and clearing lowers it, so two
        /// clicks on this cell in a row leave Spielfeld[5], the count and the label as they were,
        /// apart from whatever clear2 changed.
        /// </summary>
        private void buttonCircle6_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (buttonCircle6.BackColor == Color.White)
                {
                    buttonCircle6.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Example: 42 cells set before the click, 43 after; the label reads 43 in
                    // DarkRed.
                    Spielfeld[5] = true;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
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
                    buttonCircle6.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[5] = false;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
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
        /// Same toggle for Spielfeld[6]; this button's White or non-White color is the only record
        /// of which way the next click goes.
        /// </summary>
        private void buttonCircle7_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig== true)
            {
                clear2();
                if (buttonCircle7.BackColor == Color.White)
                {
                    buttonCircle7.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[6] = true;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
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
                    buttonCircle7.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[6] = false;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    // Example: with 50 cells set, clearing this one gives 49 and the label reads
                    // 37 in DarkRed.
                    if (AnzahlGesetzterFelder == 86)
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
        /// Same toggle for Spielfeld[7]; the handler reads no other cell, so the order in which
        /// cells are clicked does not affect the final count.
        /// </summary>
        private void buttonCircle8_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (buttonCircle8.BackColor == Color.White)
                {
                    buttonCircle8.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[7] = true;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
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
                    buttonCircle8.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[7] = false;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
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
        /// Same toggle for Spielfeld[8]; example: setting this cell when 85 are already set reaches
        /// exactly 86, so the label reads 0 in Green and the solve button turns Green.
        /// </summary>
        private void buttonCircle9_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (buttonCircle9.BackColor == Color.White)
                {
                    buttonCircle9.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[8] = true;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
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
                    buttonCircle9.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[8] = false;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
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
        /// The same toggle as buttonCircle1_Click, for Spielfeld[9]. From here on, the button number
        /// has two digits while the index stays one lower.
        /// </summary>
        private void buttonCircle10_Click(object sender, EventArgs e)
        {
            // Example: with 0 cells set, a click on this White cell gives 1 and the label reads
            // 85.
            if (LoesenIstFertig == true)
            {
                clear2();
                if (buttonCircle10.BackColor == Color.White)
                {
                    buttonCircle10.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[9] = true;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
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
                    buttonCircle10.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[9] = false;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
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
        /// Same toggle for Spielfeld[10]; each accepted click changes the count by exactly one, so
        /// the label moves by one per click, for example from 40 to 39 when this cell is set.
        /// </summary>
        private void buttonCircle11_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (buttonCircle11.BackColor == Color.White)
                {
                    buttonCircle11.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[10] = true;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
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
                    buttonCircle11.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[10] = false;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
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
        /// Same toggle for Spielfeld[11]; the Green test is repeated in both branches, so reaching
        /// 86 by setting a cell and reaching 86 by clearing one from 87 color the label and button
        /// the same way.
        /// </summary>
        private void buttonCircle12_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (buttonCircle12.BackColor == Color.White)
                {
                    buttonCircle12.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[11] = true;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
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
                    buttonCircle12.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[11] = false;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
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
        /// Same toggle for Spielfeld[12]; with 86 cells already set and this one White, a click
        /// makes 87, the label reads -1 and the solve button goes back to DarkRed.
        /// </summary>
        private void buttonCircle13_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (buttonCircle13.BackColor == Color.White)
                {
                    buttonCircle13.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[12] = true;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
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
                    buttonCircle13.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[12] = false;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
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
        /// Same toggle for Spielfeld[13]; the index must be the same in both branches, or setting
        /// and clearing would touch different slots and Spielfeld would drift from the colors.
        /// </summary>
        private void buttonCircle14_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (buttonCircle14.BackColor == Color.White)
                {
                    // Example: setting this cell when 85 are set reaches 86, so the label shows 0
                    // and both controls turn Green.
                    buttonCircle14.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[13] = true;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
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
                    buttonCircle14.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[13] = false;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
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
        /// Same toggle for Spielfeld[14]; example: clearing this cell when 20 are set gives 19 and
        /// the label reads 67.
        /// </summary>
        private void buttonCircle15_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (buttonCircle15.BackColor == Color.White)
                {
                    buttonCircle15.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[14] = true;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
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
                    buttonCircle15.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[14] = false;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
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
        /// Same toggle for Spielfeld[15], the highest index the handlers in this file write, so
        /// Spielfeld needs at least 16 slots; a Welt.Buttonanzahl below 16 would make a click here
        /// throw IndexOutOfRangeException.
        /// </summary>
        private void buttonCircle16_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (buttonCircle16.BackColor == Color.White)
                {
                    // Example: with 30 cells set, this click makes 31 and the label reads 55.
                    buttonCircle16.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[15] = true;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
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
                    // Example: clearing this cell when 86 are set gives 85; the label reads 1 and
                    // the solve button turns DarkRed again, so clearing any cell after the target
                    // is reached removes the Green signal.
                    buttonCircle16.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[15] = false;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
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
