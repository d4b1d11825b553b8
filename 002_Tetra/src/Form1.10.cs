using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


namespace Tetra
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        public void loesung3()
        {
        	LoesenIstFertig = false;
            i1 = 0;
            btnVor.Visible=false;
            btnZurueck.Visible=false;
            AnzahlLoesungen = 0;
            AngezeigteLoesung = 0;
            btnStart.Text="STOP";
            btnStart.BackColor=System.Drawing.Color.Yellow;
            lblGefundeneLoesungen.Text="Lösungen werden berechnet...";
            // This lets the form repaint the STOP button and the label before the long search
            // blocks the UI thread.
            Application.DoEvents();
			LoesungenNode=new Node[3];
			nueberk3();
			
			// Each pass solves a fresh exact-cover table for one choice of three shapes.
			// AnzahlLoesungen keeps adding up across all 120 passes.
			for(int i=0; i<bin.Length; i++)
			{
				// sortId maps a shape Id to its piece column (1..3) for this choice.
				// MatrixErzeugen3 depends on it, so it must be set first.
				sortId = sortstring(i);
				MatrixErzeugen3(i);
				knotenErzeugen3();
				solve3();
				if(Stop==true)
				{
					break;
				}
			}
			
			// Stop is cleared here, so the next START begins a fresh search.
			if(Stop==true)
			{
				Stop=false;
				btnStart.Text="START";
			}
			
			btnStart.BackColor = System.Drawing.Color.Green;
			// After a stopped search, the solutions found so far are still shown.
			if(AnzahlLoesungen==1)
			{
				LoesungAnzeigen3(0);
				lblGefundeneLoesungen.Visible=true;
				lblGefundeneLoesungen.Text = "Lösung "+(AngezeigteLoesung+1).ToString()+" von "+AnzahlLoesungen.ToString();
			}
			else if(AnzahlLoesungen>1)
			{
				btnVor.Visible = true;
				btnZurueck.Visible = true;
				lblGefundeneLoesungen.Visible=true;
				LoesungAnzeigen3(0);
				lblGefundeneLoesungen.Text = "Lösung "+(AngezeigteLoesung+1).ToString()+" von "+AnzahlLoesungen.ToString();
			}
			else
			{
				lblGefundeneLoesungen.Visible=true;
				lblGefundeneLoesungen.Text = "Diese Figur hat keine Lösung!";
        	}
			LoesenIstFertig = true;
			btnStart.Text="START";
			btnStart.BackColor = System.Drawing.Color.Green;
        }

        private void nueberk3()
        {
			// The 120 slots match the number of ways to choose 3 shapes out of 10. Each entry
			// becomes a 10-character bit string with exactly three '1's.
			bin=new String[120];
			int anzahl=0;
			String[] dummy=new String[1024];
			
			for(int i=0; i<1024; i++)
			{
				dummy[i]=Convert.ToString(i, 2);
			}
			
			// This keeps only the numbers below 1024 that have exactly three set bits. There are
			// 120 of them, so bin is filled exactly.
			for(int i=0; i<dummy.Length; i++)
			{
				if(dummy[i].Count(c => c=='1')==3)
				{
					bin[anzahl]=dummy[i];
					anzahl++;
				}
			}
			
			// Convert.ToString drops leading zeros, so each string is padded to 10 characters.
			// Character k then stands for shape k+1. For example, 7 gives "111", which pads to
			// "0000000111" and selects shapes 8, 9 and 10.
			for(int i=0; i<bin.Length; i++)
			{
				while(bin[i].Length<10)
				{
					bin[i]="0"+bin[i];
				}
			}
        }


        public void ButtonnummernUmrechnen3()
        {
        	// The figure is covered by exactly three six-cell pieces, so only 18 marked cells get
        	// a column. Any marked cell beyond the 18th is ignored.
        	Buttonnummern=new int[18];
        	ButtonnummernReverse=new int[Welt.Buttonanzahl];
        	int ware=0;
        	// Buttonnummern maps column index to field index and ButtonnummernReverse maps back.
        	// Unmarked cells keep 0 in the reverse table, so only cells checked by SteinIstInFigur
        	// may be looked up.
        	for(int i=0; i<Welt.Zeilenanzahl*Welt.Spaltenanzahl; i++)
        	{
        		if(Spielfeld[i]==true&&ware<=17)
        		{
        			Buttonnummern[ware]=i;
        			ButtonnummernReverse[i]=ware;
            		ware++;
        		}
        	}
        }


        public void MatrixErzeugen3(int binzaehler)
        {
			ButtonnummernUmrechnen3();
			
			Stein nc0=new Stein(1,1,1,1,2,1,3,1,4,1,5,1,6);
			Stein nc1=new Stein(1,2,1,2,2,2,3,2,4,2,5,2,6);
			Stein nc2=new Stein(1,1,9,1,12,2,2,2,5,2,7,2,10);
			Stein nc3=new Stein(1,2,3,2,6,3,2,3,5,3,7,3,10);

			Stein nc4=new Stein(2,1,2,1,5,1,7,1,10,1,9,1,12);
			Stein nc5=new Stein(2,2,2,2,5,2,7,2,10,2,9,2,12);
			Stein nc6=new Stein(2,1,7,1,10,1,12,1,9,2,2,2,5);
			Stein nc7=new Stein(2,2,1,2,4,2,3,2,6,3,2,3,5);
			Stein nc8=new Stein(2,1,9,1,12,2,1,2,4,2,2,2,5);
			Stein nc9=new Stein(2,2,3,2,6,3,1,3,4,3,2,3,5);
			Stein nc10=new Stein(2,1,3,1,6,2,1,2,4,2,2,2,5);
			Stein nc11=new Stein(2,2,3,2,6,3,7,3,10,3,8,3,11);
			Stein nc12=new Stein(2,1,2,1,5,1,3,1,6,2,1,2,4);
			Stein nc13=new Stein(2,2,2,2,5,2,3,2,6,3,7,3,10);
			Stein nc14=new Stein(2,1,2,1,5,1,3,1,6,1,7,1,10);
			Stein nc15=new Stein(2,2,2,2,5,2,3,2,6,2,7,2,10);

			Stein nc16=new Stein(3,1,1,1,4,1,3,1,6,2,1,2,4);
			Stein nc17=new Stein(3,2,1,2,4,2,3,2,6,3,7,3,10);
			Stein nc18=new Stein(3,1,9,1,12,2,2,2,5,2,3,2,6);
			Stein nc19=new Stein(3,2,3,2,6,3,2,3,5,3,3,3,6);
			Stein nc20=new Stein(3,1,2,1,5,1,7,1,10,1,8,1,11);
			Stein nc21=new Stein(3,2,2,2,5,2,7,2,10,2,8,2,11);
			Stein nc22=new Stein(3,1,8,1,11,1,9,1,12,2,2,2,5);
			Stein nc23=new Stein(3,2,2,2,5,2,3,2,6,3,2,3,5);
			Stein nc24=new Stein(3,1,1,1,4,1,2,1,5,1,7,1,10);
			Stein nc25=new Stein(3,2,1,2,4,2,2,2,5,2,7,2,10);
			Stein nc26=new Stein(3,1,3,1,6,2,1,2,4,2,3,2,6);
			Stein nc27=new Stein(3,2,3,2,6,3,7,3,10,3,9,3,12);

			Stein nc28=new Stein(4,1,9,1,10,1,11,1,12,2,2,2,7);
			Stein nc29=new Stein(4,2,3,2,4,2,5,2,6,3,2,3,7);
			Stein nc30=new Stein(4,1,9,2,2,2,7,2,4,2,5,2,6);
			Stein nc31=new Stein(4,2,3,3,2,3,7,3,4,3,5,3,6);
			Stein nc32=new Stein(4,1,9,2,2,2,7,2,10,2,11,2,12);
			Stein nc33=new Stein(4,2,3,3,2,3,7,3,10,3,11,3,12);

			Stein nc34=new Stein(5,1,2,1,5,1,7,1,10,1,11,1,12);
			Stein nc35=new Stein(5,2,2,2,5,2,7,2,10,2,11,2,12);
			Stein nc36=new Stein(5,1,7,1,9,1,10,1,12,2,2,2,7);
			Stein nc37=new Stein(5,2,1,2,3,2,4,2,6,3,2,3,7);
			Stein nc38=new Stein(5,1,9,1,12,2,2,2,4,2,5,2,6);
			Stein nc39=new Stein(5,2,3,2,6,3,2,3,4,3,5,3,6);
			Stein nc40=new Stein(5,1,9,2,2,2,7,2,8,2,10,2,11);
			Stein nc41=new Stein(5,2,3,3,2,3,7,3,8,3,10,3,11);
			Stein nc42=new Stein(5,1,3,1,4,1,5,1,6,2,1,2,4);
			Stein nc43=new Stein(5,2,3,2,4,2,5,2,6,3,7,3,10);
			Stein nc44=new Stein(5,1,9,2,2,2,3,2,5,2,6,2,7);
			Stein nc45=new Stein(5,2,3,3,2,3,3,3,5,3,6,3,7);
			Stein nc46=new Stein(5,1,2,1,4,1,5,1,6,1,7,1,10);
			Stein nc47=new Stein(5,2,2,2,4,2,5,2,6,2,7,2,10);
			Stein nc48=new Stein(5,1,9,2,2,2,7,2,9,2,10,2,12);
			Stein nc49=new Stein(5,2,3,3,2,3,7,3,9,3,10,3,12);

			Stein nc50=new Stein(5,1,9,1,10,1,11,1,12,2,2,2,5);
			Stein nc51=new Stein(5,2,3,2,4,2,5,2,6,3,2,3,5);
			Stein nc52=new Stein(5,1,9,2,1,2,2,2,4,2,5,2,7);
			Stein nc53=new Stein(5,2,3,3,1,3,2,3,4,3,5,3,7);
			Stein nc54=new Stein(5,1,3,1,6,2,1,2,4,2,5,2,6);
			Stein nc55=new Stein(5,2,3,2,6,3,7,3,10,3,11,3,12);
			Stein nc56=new Stein(5,1,8,1,9,1,11,1,12,2,2,2,7);
			Stein nc57=new Stein(5,2,2,2,3,2,5,2,6,3,2,3,7);

			Stein nc58=new Stein(6,1,2,1,5,1,6,1,7,1,10,1,12);
			Stein nc59=new Stein(6,2,2,2,5,2,6,2,7,2,10,2,12);
			Stein nc60=new Stein(6,1,2,1,7,1,9,1,10,1,12,2,2);
			Stein nc61=new Stein(6,2,2,2,7,2,9,2,10,2,12,3,8);
			Stein nc62=new Stein(6,1,9,1,10,1,12,2,2,2,4,2,5);
			Stein nc63=new Stein(6,2,3,2,4,2,6,3,2,3,4,3,5);
			Stein nc64=new Stein(6,1,3,1,9,2,1,2,2,2,4,2,5);
			Stein nc65=new Stein(6,2,3,2,9,3,7,3,8,3,10,3,11);
			Stein nc66=new Stein(6,1,3,1,5,1,6,2,1,2,4,2,5);
			Stein nc67=new Stein(6,2,3,2,5,2,6,3,7,3,10,3,11);
			Stein nc68=new Stein(6,1,2,1,3,1,5,1,6,1,7,2,1);
			Stein nc69=new Stein(6,2,2,2,3,2,5,2,6,2,7,3,7);
			Stein nc70=new Stein(7,1,1,1,3,1,4,1,5,1,6,2,1);
			Stein nc71=new Stein(7,2,1,2,3,2,4,2,5,2,6,3,7);
			Stein nc72=new Stein(7,1,9,1,12,2,2,2,5,2,6,2,7);
			Stein nc73=new Stein(7,2,3,2,6,3,2,3,5,3,6,3,7);

			Stein nc74=new Stein(7,1,2,1,7,1,8,1,10,1,11,1,12);
			Stein nc75=new Stein(7,2,2,2,7,2,8,2,10,2,11,2,12);
			Stein nc76=new Stein(7,1,9,1,10,1,12,2,2,2,7,2,10);
			Stein nc77=new Stein(7,2,3,2,4,2,6,3,2,3,7,3,10);
			Stein nc78=new Stein(7,1,9,2,2,2,3,2,4,2,5,2,6);
			Stein nc79=new Stein(7,2,3,3,2,3,3,3,4,3,5,3,6);
			Stein nc80=new Stein(7,1,9,2,2,2,5,2,7,2,10,2,11);
			Stein nc81=new Stein(7,2,3,3,2,3,5,3,7,3,10,3,11);
			Stein nc82=new Stein(7,1,8,1,9,1,10,1,11,1,12,2,2);
			Stein nc83=new Stein(7,2,2,2,3,2,4,2,5,2,6,3,2);
			Stein nc84=new Stein(7,1,9,2,2,2,4,2,5,2,7,2,10);
			Stein nc85=new Stein(7,2,3,3,2,3,4,3,5,3,7,3,10);
			Stein nc86=new Stein(7,1,3,2,1,2,3,2,4,2,5,2,6);
			Stein nc87=new Stein(7,2,3,3,7,3,9,3,10,3,11,3,12);
			Stein nc88=new Stein(7,1,9,1,11,1,12,2,2,2,5,2,7);
			Stein nc89=new Stein(7,2,3,2,5,2,6,3,2,3,5,3,7);
			Stein nc90=new Stein(7,1,1,1,2,1,4,1,5,1,6,1,7);
			Stein nc91=new Stein(7,2,1,2,2,2,4,2,5,2,6,2,7);
			Stein nc92=new Stein(7,1,9,1,12,2,2,2,7,2,10,2,12);
			Stein nc93=new Stein(7,2,3,2,6,3,2,3,7,3,10,3,12);

			Stein nc94=new Stein(8,1,2,1,3,1,4,1,5,1,6,2,1);
			Stein nc95=new Stein(8,2,2,2,3,2,4,2,5,2,6,3,7);
			Stein nc96=new Stein(8,1,9,2,2,2,5,2,6,2,7,2,10);
			Stein nc97=new Stein(8,2,3,3,2,3,5,3,6,3,7,3,10);
			Stein nc98=new Stein(8,1,2,1,7,1,9,1,10,1,11,1,12);
			Stein nc99=new Stein(8,2,2,2,7,2,9,2,10,2,11,2,12);
			Stein nc100=new Stein(8,1,9,1,10,1,12,2,2,2,5,2,7);
			Stein nc101=new Stein(8,2,3,2,4,2,6,3,2,3,5,3,7);
			Stein nc102=new Stein(8,1,9,2,1,2,2,2,4,2,5,2,6);
			Stein nc103=new Stein(8,2,3,3,1,3,2,3,4,3,5,3,6);
			Stein nc104=new Stein(8,1,9,1,12,2,2,2,7,2,10,2,11);
			Stein nc105=new Stein(8,2,3,2,6,3,2,3,7,3,10,3,11);
			Stein nc106=new Stein(8,1,7,1,9,1,10,1,11,1,12,2,2);
			Stein nc107=new Stein(8,2,1,2,3,2,4,2,5,2,6,3,2);
			Stein nc108=new Stein(8,1,9,1,12,2,2,2,4,2,5,2,7);
			Stein nc109=new Stein(8,2,3,2,6,3,2,3,4,3,5,3,7);
			Stein nc110=new Stein(8,1,3,2,1,2,2,2,4,2,5,2,6);
			Stein nc111=new Stein(8,2,3,3,7,3,8,3,10,3,11,3,12);
			Stein nc112=new Stein(8,1,9,1,11,1,12,2,2,2,7,2,10);
			Stein nc113=new Stein(8,2,3,2,5,2,6,3,2,3,7,3,10);
			Stein nc114=new Stein(8,1,2,1,3,1,4,1,5,1,6,1,7);
			Stein nc115=new Stein(8,2,2,2,3,2,4,2,5,2,6,2,7);
			Stein nc116=new Stein(8,1,9,2,2,2,5,2,7,2,10,2,12);
			Stein nc117=new Stein(8,2,3,3,2,3,5,3,7,3,10,3,12);

			Stein nc118=new Stein(9,1,2,1,4,1,5,1,7,1,10,1,11);
			Stein nc119=new Stein(9,2,2,2,4,2,5,2,7,2,10,2,11);
			Stein nc120=new Stein(9,1,3,2,1,2,3,2,4,2,6,3,7);
			Stein nc121=new Stein(9,2,3,3,7,3,9,3,10,3,12,4,7);
			Stein nc122=new Stein(9,1,9,1,11,1,12,2,2,2,5,2,6);
			Stein nc123=new Stein(9,2,3,2,5,2,6,3,2,3,5,3,6);
			Stein nc124=new Stein(9,1,2,1,7,1,8,1,10,1,11,1,13);
			Stein nc125=new Stein(9,2,2,2,7,2,8,2,10,2,11,2,13);
			Stein nc126=new Stein(9,1,3,1,4,1,6,2,1,2,4,2,6);
			Stein nc127=new Stein(9,2,3,2,4,2,6,3,7,3,10,3,12);
			Stein nc128=new Stein(9,1,9,2,2,2,3,2,5,2,6,3,2);
			Stein nc129=new Stein(9,2,9,3,8,3,9,3,11,3,12,4,2);

			Stein nc130=new Stein(10,1,3,2,1,2,3,2,4,2,6,3,2);
			Stein nc131=new Stein(10,2,3,3,7,3,9,3,10,3,12,4,2);
			Stein nc132=new Stein(10,1,9,1,11,1,12,2,2,2,4,2,5);
			Stein nc133=new Stein(10,2,3,2,5,2,6,3,2,3,4,3,5);
			Stein nc134=new Stein(10,1,3,2,1,2,2,2,4,2,5,2,7);
			Stein nc135=new Stein(10,2,3,3,7,3,8,3,10,3,11,3,13);
			Stein nc136=new Stein(10,1,3,1,5,1,6,2,1,2,4,2,6);
			Stein nc137=new Stein(10,2,3,2,5,2,6,3,7,3,10,3,12);
			Stein nc138=new Stein(10,1,8,1,9,1,11,1,12,1,13,2,2);
			Stein nc139=new Stein(10,2,2,2,3,2,5,2,6,2,7,3,2);
			Stein nc140=new Stein(10,1,2,1,4,1,5,1,7,1,10,1,12);
			Stein nc141=new Stein(10,2,2,2,4,2,5,2,7,2,10,2,12);
			Stein nc142=new Stein(10,1,9,2,2,2,3,2,5,2,6,3,7);
			Stein nc143=new Stein(10,2,3,3,2,3,3,3,5,3,6,4,1);
			Stein nc144=new Stein(10,1,2,1,5,1,6,1,7,1,10,1,11);
			Stein nc145=new Stein(10,2,2,2,5,2,6,2,7,2,10,2,11);
			Stein nc146=new Stein(10,1,2,1,7,1,9,1,10,1,12,2,7);
			Stein nc147=new Stein(10,2,2,2,7,2,9,2,10,2,12,3,13);
			Stein nc148=new Stein(10,1,9,1,10,1,12,2,2,2,5,2,6);
			Stein nc149=new Stein(10,2,3,2,4,2,6,3,2,3,5,3,6);
			Stein nc150=new Stein(10,1,15,2,2,2,7,2,8,2,10,2,11);
			Stein nc151=new Stein(10,2,9,3,2,3,7,3,8,3,10,3,11);
			Stein nc152=new Stein(10,1,3,1,4,1,6,2,1,2,4,2,5);
			Stein nc153=new Stein(10,2,3,2,4,2,6,3,7,3,10,3,11);

			// Every call builds new Steins, so moving the copies never changes these. The array
			// lists them in reverse order, which sets the row order in Matrix and so the order in
			// which solutions are found.
			Stein[] alleSteineCopy ={nc153,nc152,nc151,nc150,nc149,nc148,nc147,nc146,nc145,nc144,
			                         nc143,nc142,nc141,nc140,nc139,nc138,nc137,nc136,nc135,nc134,
			                         nc133,nc132,nc131,nc130,nc129,nc128,nc127,nc126,nc125,nc124,
			                         nc123,nc122,nc121,nc120,nc119,nc118,nc117,nc116,nc115,nc114,
			                         nc113,nc112,nc111,nc110,nc109,nc108,nc107,nc106,nc105,nc104,
			                         nc103,nc102,nc101,nc100,nc99,nc98,nc97,nc96,nc95,nc94,
			                         nc93,nc92,nc91,nc90,nc89,nc88,nc87,nc86,nc85,nc84,
			                         nc83,nc82,nc81,nc80,nc79,nc78,nc77,nc76,nc75,nc74,
			                         nc73,nc72,nc71,nc70,nc69,nc68,nc67,nc66,nc65,nc64,
			                         nc63,nc62,nc61,nc60,nc59,nc58,nc57,nc56,nc55,nc54,
			                         nc53,nc52,nc51,nc50,nc49,nc48,nc47,nc46,nc45,nc44,
			                         nc43,nc42,nc41,nc40,nc39,nc38,nc37,nc36,nc35,nc34,
			                         nc33,nc32,nc31,nc30,nc29,nc28,nc27,nc26,nc25,nc24,
			                         nc23,nc22,nc21,nc20,nc19,nc18,nc17,nc16,nc15,nc14,
			                         nc13,nc12,nc11,nc10,nc9,nc8,nc7,nc6,nc5,nc4,
			                         nc3,nc2,nc1,nc0};
			
			AnzahlZeilen=0;
			// The table has 21 columns. Columns 0..2 stand for the three chosen shapes and columns
			// 3..20 for the 18 figure cells. Each row is one placement with seven 1s, so the row
			// count must stay below 50000.
			Matrix = new int[50000, 21];
			Stein[] ziel=new Stein[1000];
			int zaehler=0;
			
			// Character k of the bit string decides whether shape Id k+1 gets its variants copied
			// into ziel. Exactly three of these blocks are taken per call.
			if(Convert.ToInt32(bin[binzaehler][0].ToString())==1)
			{
				for(int i=0; i<alleSteineCopy.Length; i++)
				{
					if(alleSteineCopy[i].Id==1)
					{
						ziel[zaehler]=alleSteineCopy[i].copy();
						zaehler++;
					}
				}
			}
			
			if(Convert.ToInt32(bin[binzaehler][1].ToString())==1)
			{
				for(int i=0; i<alleSteineCopy.Length; i++)
				{
					if(alleSteineCopy[i].Id==2)
					{
						ziel[zaehler]=alleSteineCopy[i].copy();
						zaehler++;
					}
				}
			}
			
			if(Convert.ToInt32(bin[binzaehler][2].ToString())==1)
			{
				for(int i=0; i<alleSteineCopy.Length; i++)
				{
					if(alleSteineCopy[i].Id==3)
					{
						ziel[zaehler]=alleSteineCopy[i].copy();
						zaehler++;
					}
				}
			}
			
			if(Convert.ToInt32(bin[binzaehler][3].ToString())==1)
			{
				for(int i=0; i<alleSteineCopy.Length; i++)
				{
					if(alleSteineCopy[i].Id==4)
					{
						ziel[zaehler]=alleSteineCopy[i].copy();
						zaehler++;
					}
				}
			}
			
			if(Convert.ToInt32(bin[binzaehler][4].ToString())==1)
			{
				for(int i=0; i<alleSteineCopy.Length; i++)
				{
					if(alleSteineCopy[i].Id==5)
					{
						ziel[zaehler]=alleSteineCopy[i].copy();
						zaehler++;
					}
				}
			}
			
			if(Convert.ToInt32(bin[binzaehler][5].ToString())==1)
			{
				for(int i=0; i<alleSteineCopy.Length; i++)
				{
					if(alleSteineCopy[i].Id==6)
					{
						ziel[zaehler]=alleSteineCopy[i].copy();
						zaehler++;
					}
				}
			}
			
			if(Convert.ToInt32(bin[binzaehler][6].ToString())==1)
			{
				for(int i=0; i<alleSteineCopy.Length; i++)
				{
					if(alleSteineCopy[i].Id==7)
					{
						ziel[zaehler]=alleSteineCopy[i].copy();
						zaehler++;
					}
				}
			}
			
			if(Convert.ToInt32(bin[binzaehler][7].ToString())==1)
			{
				for(int i=0; i<alleSteineCopy.Length; i++)
				{
					if(alleSteineCopy[i].Id==8)
					{
						ziel[zaehler]=alleSteineCopy[i].copy();
						zaehler++;
					}
				}
			}
			
			if(Convert.ToInt32(bin[binzaehler][8].ToString())==1)
			{
				for(int i=0; i<alleSteineCopy.Length; i++)
				{
					if(alleSteineCopy[i].Id==9)
					{
						ziel[zaehler]=alleSteineCopy[i].copy();
						zaehler++;
					}
				}
			}
			
			if(Convert.ToInt32(bin[binzaehler][9].ToString())==1)
			{
				for(int i=0; i<alleSteineCopy.Length; i++)
				{
					if(alleSteineCopy[i].Id==10)
					{
						ziel[zaehler]=alleSteineCopy[i].copy();
						zaehler++;
					}
				}
			}
			
			for(int j=0; j<zaehler; j++)
			{
				// Each variant is moved Welt.Buttonanzahl times, and every position is tested. A
				// row is added only if the piece lies on the board and all six of its cells are in
				// the figure.
				for(int i=1; i<=Welt.Buttonanzahl; i++)
				{
					if(ziel[j].IstImSpielfeld()==true&&SteinIstInFigur(ziel[j]))
					{
						// Ids are 1-based and sortId holds 1..3, so both take -1. ButtonW values
						// are 1-based field numbers, so they take -1 before the reverse lookup.
						// The +3 skips the three piece columns.
						Matrix[AnzahlZeilen,sortId[ziel[j].Id-1]-1]=1;
						Matrix[AnzahlZeilen,ButtonnummernReverse[ziel[j].ButtonW1-1]+3]=1;
						Matrix[AnzahlZeilen,ButtonnummernReverse[ziel[j].ButtonW2-1]+3]=1;
						Matrix[AnzahlZeilen,ButtonnummernReverse[ziel[j].ButtonW3-1]+3]=1;
						Matrix[AnzahlZeilen,ButtonnummernReverse[ziel[j].ButtonW4-1]+3]=1;
						Matrix[AnzahlZeilen,ButtonnummernReverse[ziel[j].ButtonW5-1]+3]=1;
						Matrix[AnzahlZeilen,ButtonnummernReverse[ziel[j].ButtonW6-1]+3]=1;
						AnzahlZeilen++;
					}
					ziel[j].move();
				}
			}
			
		}
        public void knotenErzeugen3()
        {
			// Header[0] is the root and Header[1..21] head matrix columns 0..20. The header ring
			// is circular in both directions, with col equal to the header index.
			Header = new Node[22];
			// node[i] is the current bottom of column i. New nodes are appended below it, so each
			// column keeps the row order of Matrix.
			Node[] node = new Node[21];
			int ware=0;
			for(int i=0; i<22; i++)
			{
				Header[i]=new Node();
				Header[i].col=i;
			}
			Header[0].left=Header[21];
			Header[21].right=Header[0];
			for(int i=1; i<22; i++)
			{
				Header[i-1].right=Header[i];
				Header[i].left=Header[i-1];
			}
			for(int i=0; i<21; i++)
			{
				node[i]=Header[i+1];
			}
			for(int j=0; j<AnzahlZeilen; j++)
			{
				int zaehler=0;
				// Every row has exactly seven 1s, one piece column and six cells, so ten slots are
				// enough. The nodes are linked into a circular ring in column order.
				Node[] ea=new Node[10];
				ware=0;
				for(int i=0; i<21; i++)
				{
					if(Matrix[j,i]==1)
					{
						node[i].insertbottom();
						node[i]=node[i].bottom;
						node[i].row=j;
						ea[zaehler]=node[i];
						zaehler++;
						// The row field of a header counts its column's nodes. GetShortestColumn
						// can use it to choose the column with the fewest candidates.
						Header[i+1].row++;
						ware++;
					}
				}
				for(int i=0; i<ware-1; i++)
				{
					ea[i].right=ea[i+1];
					ea[i+1].left=ea[i];
				}
				ea[0].left=ea[ware-1];
				ea[ware-1].right=ea[0];
			}
        }
        public void solve3()
        {
			// An empty header ring means every piece and every cell column is covered exactly
			// once, so the current three rows form a solution.
			if(Header[0].right==Header[0])
			{
				// Only the first 1000 solutions are stored, but all of them are counted.
				if(AnzahlLoesungen<1000)
				{
					LoesungSpeichern3(AnzahlLoesungen);
				}
				AnzahlLoesungen++;
				lblGefundeneLoesungen.Text=AnzahlLoesungen.ToString();
				Application.DoEvents();
			}
			// A result of 0 means there is no column left to branch on.
			if(GetShortestColumn(Header[0])!=0)
			{
				Node c=Header[GetShortestColumn(Header[0])];
				c.remove(Header);
				Node r=c.bottom;
				while(r!=c)
				{
					// LoesungenNode has three slots. A full cover takes exactly one row per piece
					// column, so the depth i1 stays within 0..3 on a complete solution.
					LoesungenNode[i1]=r;
					i1++;
					// Columns are removed going right and restored going left. The exact reverse
					// order is needed so the links come back exactly as they were.
					for(Node j=r.right; j!=r; j=j.right)
					{
						Header[j.col].remove(Header);
					}
					Application.DoEvents();
					// When Stop is set, the method returns before restoring, and the whole search
					// unwinds. loesung3 then leaves the loop over the choices.
					if(Stop==true)
					{
						return;
					}
					solve3();
					for(Node j=r.left; j!=r; j=j.left)
					{
						Header[j.col].restore(Header);
					}
					r=r.bottom;
					i1--;
				}
				c.restore(Header);
			}
        }
        /// <summary>
        /// The solution is rebuilt from the Matrix rows stored in LoesungenNode[0..2], one piece
        /// per row.
        /// </summary>
        public void LoesungSpeichern3(int loesungsnummer)
        {
			int[] buttonsInDerLoesung=new int[6];
			Stein Stein1=new Stein();
			Stein Stein2=new Stein();
			Stein Stein3=new Stein();
			Loesung3[loesungsnummer]=new EineLoesung3(Stein1,Stein2,Stein3);
			for(int i=0; i<3; i++)
			{
				Stein scopy = new Stein();
				int zaehler=0;
				// Here Id becomes the piece column 1..3, not the original shape Id, and the switch
				// sorts the piece into Stein1..Stein3 by that value.
				for(int j=0; j<3; j++)
				{
					if(Matrix[LoesungenNode[i].row,j] == 1)
					{
						scopy.Id=j+1;
					}
				}
				// The +1 turns the 0-based field index back into the 1-based button numbering. The
				// six cells come out in ascending column order, not in the order the Stein was
				// built.
				for(int j=3; j<21; j++)
				{
					if(Matrix[LoesungenNode[i].row,j] == 1)
					{
						buttonsInDerLoesung[zaehler]=Buttonnummern[j-3]+1;
						zaehler++;
					}
				}
				scopy.ButtonW1=buttonsInDerLoesung[0];
				scopy.ButtonW2=buttonsInDerLoesung[1];
				scopy.ButtonW3=buttonsInDerLoesung[2];
				scopy.ButtonW4=buttonsInDerLoesung[3];
				scopy.ButtonW5=buttonsInDerLoesung[4];
				scopy.ButtonW6=buttonsInDerLoesung[5];
				switch(scopy.Id)
				{
					case 1:Loesung3[loesungsnummer].Stein1=scopy.copy();break;
					case 2:Loesung3[loesungsnummer].Stein2=scopy.copy();break;
					case 3:Loesung3[loesungsnummer].Stein3=scopy.copy();break;
				}
			}
        }
    }
}
