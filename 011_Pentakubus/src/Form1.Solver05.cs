/*
 * Searches for ways to fill the marked figure on the board with five of eighteen piece types,
 * using a dancing-links exact-cover search. nueberk5 lists every choice of five types as an
 * 18-character bit string in bin. For each choice, MatrixErzeugen5 builds a 0/1 matrix: five piece
 * columns and sixty cell columns, with one row per placement. knotenErzeugen5 then links that
 * matrix under Header, and solve5 covers columns recursively. LoesungSpeichern5 turns each
 * complete cover back into stones. Matrix, AnzahlZeilen, Header, Buttonnummern, sortId and i1 are
 * shared fields, so these calls must run in this order for each choice.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;

namespace Pentakubus
{
	public partial class Form1:Form
	{
		/// <summary>
		/// Resets the counters, the labels and the timer, then runs the whole search for every type
		/// choice in bin. Solutions found for earlier choices are kept, because AnzahlLoesungen is
		/// not reset inside the loop.
		/// </summary>
		public void loesung5(){
			clear2 ();
			btnloesung.BackColor=Color.Yellow;
			LoesenIstFertig=false;
			btnVor.Visible = false;
			btnZurueck.Visible = false;
			lblLoesungenGefunden.Visible = true; 
			lblLoesungenGefunden.Text = "0";
			AngezeigteLoesung=0;
			btnloesung.Text="STOP";
			AnzahlLoesungen=0;
			// Holds the row nodes on the current search path, one per recursion level. Each chosen
			// row covers one of the five piece columns, so the depth never exceeds five.
			LoesungenNode=new Node[5]; 
			sekunden=0;
			minuten=0;
			stunden=0;
			timer1.Start();
			nueberk5();

			for (int i = 0; i < bin.Length; i++) {
				sortId = sortstring(i);
				MatrixErzeugen5 (i);
				knotenErzeugen5 ();
				solve5 ();
				// Stop is only checked between two type choices, after solve5 has fully returned
				// for the current one.
				if (Stop){
					break;}
			}
			if (Stop) {Stop = false; }

			btnloesung.BackColor=Color.Green;


			// The first solution is shown in every case. The forward and back buttons appear only
			// when there is more than one solution.
			if (AnzahlLoesungen == 1)
			{
				LoesungAnzeigen5(0);   
				lblLoesungenGefunden.Visible = true;
				lblLoesungenGefunden.Text = "Lösung " + (AngezeigteLoesung + 1) + " von " + AnzahlLoesungen;
			}
			else if (AnzahlLoesungen > 1)
			{
				btnVor.Visible = true;
				btnZurueck.Visible = true;
				lblLoesungenGefunden.Visible = true;
				LoesungAnzeigen5(0);   
				lblLoesungenGefunden.Text = "Lösung " + (AngezeigteLoesung + 1) + " von " + AnzahlLoesungen;
			}
			else { lblLoesungenGefunden.Visible = true; lblLoesungenGefunden.Text = "Diese Figur hat keine Lösung!"; }
			LoesenIstFertig =true;
			btnloesung.Text="START";

			timer1.Stop();
		}

		/// <summary>
		/// Builds bin from the numbers 0 to 2^18−1 whose binary form has exactly five ones. There
		/// are C(18,5) = 8568 of them, which exactly fills the array.
		/// </summary>
		void nueberk5(){

			bin=new string[8568];
			int bzaehler=0;
			string[] zweier=new string[262144];
			for(int i=0;i<262144;i++){ 
				zweier[i]=Convert.ToString(i,2);}
			for(int i3=0;i3<zweier.Length;i3++){
				if(zweier[i3].Count(c =>c =='1')==5){
					bin[bzaehler]=zweier[i3];
					bzaehler++;}}

			// Convert.ToString drops leading zeros, so the strings are padded to 18 characters.
			// For example, 31 becomes "000000000000011111", which selects types 14 to 18.
			for(int i4=0;i4<bin.Length;i4++){
				while(bin[i4].Length < 18){
					bin[i4]="0"+bin[i4];}}

		}

        /// <summary>
        /// Maps the first sixty active board buttons to the compact indices 0..59 and back. For
        /// example, if buttons 3 and 7 are the first active ones, Buttonnummern[0] = 3 and
        /// ButtonnummernReverse[3] = 0.
        /// </summary>
        public void ButtonnummernUmrechnen5() 
        { int ctemp = 0; 
			for (int i = 0; i < Welt.Buttonanzahl; i++)
			{
				if (Spielfeld[i] && ctemp < 60)
				{
					Buttonnummern[ctemp] = i;
					ButtonnummernReverse[i] = ctemp;
					ctemp++;
				}
			}

        }
        /// <summary>
        /// Character k of the selected bin string decides whether every stone with Id k+1 from
        /// AusgangsSteineErzeugen is copied into SteineImBild.
        /// </summary>
        public void MatrixErzeugen5(int binzaehler)
		{ 
            ButtonnummernUmrechnen5();
            Stein[] st1 = AusgangsSteineErzeugen();

			AnzahlZeilen = 0;

			// The matrix has five piece columns (0–4) followed by sixty cell columns (5–64).
			Matrix = new int[200000, 65];

			Stein[] SteineImBild=new Stein[1000]; int j1=0;

			if(Convert.ToInt32(bin[binzaehler][0].ToString())==1)
			{
				for(int i=0;i<st1.Length;i++)
				{
					if(st1[i].Id==1)
	                {
						SteineImBild[j1]=st1[i].copy();
						j1++;
					}}}

			if(Convert.ToInt32(bin[binzaehler][1].ToString())==1)
			{
				for(int i=0;i<st1.Length;i++)
				{
					if(st1[i].Id==2)
	                {
						SteineImBild[j1]=st1[i].copy();
						j1++;
					}}}

			if(Convert.ToInt32(bin[binzaehler][2].ToString())==1)
			{
				for(int i=0;i<st1.Length;i++)
				{
					if(st1[i].Id==3)
	                {
						SteineImBild[j1]=st1[i].copy();
						j1++;
					}}}

			if(Convert.ToInt32(bin[binzaehler][3].ToString())==1)
			{
				for(int i=0;i<st1.Length;i++)
				{
					if(st1[i].Id==4)
	                {
						SteineImBild[j1]=st1[i].copy();
						j1++;
					}}}

			if(Convert.ToInt32(bin[binzaehler][4].ToString())==1)
			{
				for(int i=0;i<st1.Length;i++)
				{
					if(st1[i].Id==5)
					{
						SteineImBild[j1]=st1[i].copy();
						j1++;
					}}}

			if(Convert.ToInt32(bin[binzaehler][5].ToString())==1)
			{
				for(int i=0;i<st1.Length;i++)
				{
					if(st1[i].Id==6)
					{
						SteineImBild[j1]=st1[i].copy();
						j1++;
					}}}

			if(Convert.ToInt32(bin[binzaehler][6].ToString())==1)
			{
				for(int i=0;i<st1.Length;i++)
				{
					if(st1[i].Id==7)
					{
						SteineImBild[j1]=st1[i].copy();
						j1++;
					}}}

			if(Convert.ToInt32(bin[binzaehler][7].ToString())==1)
			{
				for(int i=0;i<st1.Length;i++)
				{
					if(st1[i].Id==8)
					{
						SteineImBild[j1]=st1[i].copy();
						j1++;
					}}}

			if(Convert.ToInt32(bin[binzaehler][8].ToString())==1)
			{
				for(int i=0;i<st1.Length;i++)
				{
					if(st1[i].Id==9)
					{
						SteineImBild[j1]=st1[i].copy();
						j1++;
					}}}

			if(Convert.ToInt32(bin[binzaehler][9].ToString())==1)
			{
				for(int i=0;i<st1.Length;i++)
				{
					if(st1[i].Id==10)
					{
						SteineImBild[j1]=st1[i].copy();
						j1++;
					}}}

			if(Convert.ToInt32(bin[binzaehler][10].ToString())==1)
			{
				for(int i=0;i<st1.Length;i++)
				{
					if(st1[i].Id==11)
					{
						SteineImBild[j1]=st1[i].copy();
						j1++;
					}}}
			if(Convert.ToInt32(bin[binzaehler][11].ToString())==1)
			{
				for(int i=0;i<st1.Length;i++)
				{
					if(st1[i].Id==12)
					{
						SteineImBild[j1]=st1[i].copy();
						j1++;
					}}}

			if(Convert.ToInt32(bin[binzaehler][12].ToString())==1)
			{
				for(int i=0;i<st1.Length;i++)
				{
					if(st1[i].Id==13)
					{
						SteineImBild[j1]=st1[i].copy();
						j1++;
					}}}

			if(Convert.ToInt32(bin[binzaehler][13].ToString())==1)
			{
				for(int i=0;i<st1.Length;i++)
				{
					if(st1[i].Id==14)
					{
						SteineImBild[j1]=st1[i].copy();
						j1++;
					}}}

			if(Convert.ToInt32(bin[binzaehler][14].ToString())==1)
			{
				for(int i=0;i<st1.Length;i++)
				{
					if(st1[i].Id==15)
					{
						SteineImBild[j1]=st1[i].copy();
						j1++;
					}}}
			if(Convert.ToInt32(bin[binzaehler][15].ToString())==1)
			{
				for(int i=0;i<st1.Length;i++)
				{
					if(st1[i].Id==16)
					{
						SteineImBild[j1]=st1[i].copy();
						j1++;
					}}}

			if(Convert.ToInt32(bin[binzaehler][16].ToString())==1)
			{
				for(int i=0;i<st1.Length;i++)
				{
					if(st1[i].Id==17)
					{
						SteineImBild[j1]=st1[i].copy();
						j1++;
					}}}

			if(Convert.ToInt32(bin[binzaehler][17].ToString())==1)
			{
				for(int i=0;i<st1.Length;i++)
				{
					if(st1[i].Id==18)
					{
						SteineImBild[j1]=st1[i].copy();
						j1++;
					}}}

			// Each stone is stepped through the board with move(), one step per button. A row is
			// written only where the stone lies inside the board and inside the figure.
			for (int i1 = 0; i1 < j1;i1++)
			{
				for(int i = 1; i <=Welt.Buttonanzahl; i++) 
				{
					if(SteineImBild[i1].IstImSpielfeld())
					{ if(SteinIstInFigur(SteineImBild[i1]))
						{ 								
							// The piece column comes from sortId, not directly from the Id. This
							// lets the five selected types map onto columns 0 to 4.
							Matrix[AnzahlZeilen,sortId[SteineImBild[i1].Id - 1] - 1] = 1;

							// ButtonW values count from 1, so a stone cell on button 4 lands in
							// matrix column ButtonnummernReverse[3] + 5.
							Matrix[AnzahlZeilen,ButtonnummernReverse[SteineImBild[i1].ButtonW1 - 1] + 5] = 1;
							Matrix[AnzahlZeilen,ButtonnummernReverse[SteineImBild[i1].ButtonW2 - 1] + 5] = 1;
							Matrix[AnzahlZeilen,ButtonnummernReverse[SteineImBild[i1].ButtonW3 - 1] + 5] = 1;
							Matrix[AnzahlZeilen,ButtonnummernReverse[SteineImBild[i1].ButtonW4 - 1] + 5] = 1;
							Matrix[AnzahlZeilen,ButtonnummernReverse[SteineImBild[i1].ButtonW5 - 1] + 5] = 1;
							Matrix[AnzahlZeilen,ButtonnummernReverse[SteineImBild[i1].ButtonW6 - 1] + 5] = 1;
							Matrix[AnzahlZeilen,ButtonnummernReverse[SteineImBild[i1].ButtonW7 - 1] + 5] = 1;
							Matrix[AnzahlZeilen,ButtonnummernReverse[SteineImBild[i1].ButtonW8 - 1] + 5] = 1;
							Matrix[AnzahlZeilen,ButtonnummernReverse[SteineImBild[i1].ButtonW9 - 1] + 5] = 1;
							Matrix[AnzahlZeilen,ButtonnummernReverse[SteineImBild[i1].ButtonW10 - 1] + 5] = 1;
							Matrix[AnzahlZeilen,ButtonnummernReverse[SteineImBild[i1].ButtonW11 - 1] + 5] = 1;
							Matrix[AnzahlZeilen,ButtonnummernReverse[SteineImBild[i1].ButtonW12 - 1] + 5] = 1;

							AnzahlZeilen = AnzahlZeilen + 1;
						}
					}
					SteineImBild[i1].move();
				}
			} 
		}
		/// <summary>
		/// Header[0] is the root, and Header[1..65] stand for matrix columns 0..64. Each column
		/// header's row field is used as a count of its nodes.
		/// </summary>
		public void knotenErzeugen5()
		{
			Header=new Node[66];
			Node[] schaue=new Node[65];
			for(int i=0;i<66;i++)
			{
				Header[i]=new Node();
				Header[i].col=i;}
			// The root is linked into the same circular ring as all 65 column headers.
			Header[0].left=Header[65];
			Header[65].right=Header[0];
			for(int h=0;h<65;h++)
			{
				Header[h].right=Header[h + 1];
				Header[h + 1].left=Header[h];}
			// schaue[j] tracks the lowest node appended so far in column j. This keeps the rows in
			// matrix order inside each column.
			for(int j = 0;j < 65; j++)
			{
				schaue[j] = Header[j + 1];}
			for(int i1 = 0;i1 < AnzahlZeilen;i1++)
			{
				int zz = 0;
				Node[] vekt=new Node[13];
				for(int j = 0;j < 65; j++)
				{
					if(Matrix[i1,j] == 1)
					{
						schaue[j].insertbottom();
						schaue[j] = schaue[j].bottom;
						schaue[j].row = i1;
						vekt[zz] = schaue[j];
						zz = zz + 1;
						Header[j + 1].row = Header[j + 1].row + 1;
					}
				}
				// The row ring is built from exactly thirteen nodes, one piece column plus twelve
				// cell columns. This relies on every matrix row holding thirteen ones.
				for(int i2 = 0;i2 < 12; i2++)
				{
					vekt[i2].right = vekt[i2 + 1];
					vekt[i2 + 1].left = vekt[i2];}
					vekt[0].left = vekt[12];
					vekt[12].right = vekt[0];
			}
		}

		/// <summary>
		/// Runs Algorithm X on the linked structure. When the root ring is empty, every column is
		/// covered and the current path is a solution.
		/// </summary>
		public void solve5(){
			// DoEvents keeps the window responsive and lets the label update during long searches.
			Application.DoEvents();
			if(Header[0].right==Header[0])
			{
				// Only the first 1000 solutions are stored, but all of them are counted.
				if(AnzahlLoesungen<1000)
				{
					LoesungSpeichern5(AnzahlLoesungen);
				}
				AnzahlLoesungen++;
				lblLoesungenGefunden.Text=AnzahlLoesungen.ToString();
				Application.DoEvents();
			}
			// GetShortestColumn picks the column to branch on. A result of 0 ends this branch.
			if(GetShortestColumn(Header[0])!=0)
			{
				Node spalte = Header[GetShortestColumn(Header[0])];
				spalte.remove(Header);
				Node zeile = spalte.bottom;
				while(zeile != spalte)
				{
					// i1 is the current recursion depth. It is raised before the recursive call
					// and lowered again after the row's columns are restored.
					LoesungenNode[i1] = zeile;
					i1 = i1 + 1;
					Node nachrechts = zeile.right;
					// Covers every other column of the chosen row, moving right, before recursing.
					while(nachrechts != zeile)
					    {
						Header[nachrechts.col].remove(Header);
						nachrechts = nachrechts.right;}
						solve5();
					// Restores the columns in the reverse order, moving left, so the links are
					// rebuilt exactly as they were unlinked.
					Node nachlinks = zeile.left;
						while(nachlinks != zeile)
					 	{
						Header[nachlinks.col].restore(Header);
						nachlinks = nachlinks.left;}
				    zeile = zeile.bottom;
				    i1 = i1 - 1;
				}
				spalte.restore(Header);
			}
		}

		/// <summary>
		/// Rebuilds one solution from the five row numbers stored in LoesungenNode, reading the
		/// matching rows of Matrix.
		/// </summary>
		public void LoesungSpeichern5(int loesungsnummer)
		{
			int[] ii=new int[12]; 

			Stein stein1=new Stein();
			Stein stein2=new Stein();
			Stein stein3=new Stein();
			Stein stein4=new Stein();
			Stein stein5=new Stein();

			Loesung5[loesungsnummer]=new EineLoesung5(stein1,stein2,stein3,stein4,stein5);

			for(int i=0;i<5;i++){

				Stein stein=new Stein(); int zaehler=0;

				// The piece column index plus one becomes the stone Id. That index is the sortId
				// position, so it also chooses the slot Stein1 to Stein5.
				for(int j = 0;j < 5; j++) 
				{ if(Matrix[LoesungenNode[i].row,j]==1){ stein.Id = j + 1;}}
				// Cell columns are mapped back to 1-based button numbers. Column 5 gives
				// Buttonnummern[0] + 1, which undoes the mapping in MatrixErzeugen5.
				for(int j = 5;j <65; j++){
					if(Matrix[LoesungenNode[i].row,j]==1){ ii[zaehler] = Buttonnummern[j - 5] + 1;zaehler++;}}
				stein.ButtonW1=ii[0];stein.ButtonW2=ii[1];stein.ButtonW3=ii[2];stein.ButtonW4=ii[3];stein.ButtonW5=ii[4];
				stein.ButtonW6=ii[5];stein.ButtonW7=ii[6];stein.ButtonW8=ii[7];stein.ButtonW9=ii[8];stein.ButtonW10=ii[9];
				stein.ButtonW11=ii[10];stein.ButtonW12=ii[11];

				switch(stein.Id)
				{
				case 1:
					Loesung5[loesungsnummer].Stein1=stein.copy();break;
				case 2:
					Loesung5[loesungsnummer].Stein2=stein.copy();break;
				case 3:
					Loesung5[loesungsnummer].Stein3=stein.copy();break;
				case 4:
					Loesung5[loesungsnummer].Stein4=stein.copy();break;
				case 5:
					Loesung5[loesungsnummer].Stein5=stein.copy();break;
				}
			}
		}
	}
}
