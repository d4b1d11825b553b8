/*
 * Solves an 18-cell board by trying every choice of three of the 15 shapes. For each choice it
 * builds an exact-cover matrix, turns it into a dancing-links structure and searches it
 * recursively, storing each full cover for display. The matrix has 21 columns: the first three are
 * for the chosen shapes and the other 18 for board cells, which ButtonnummernUmrechnen3 maps to
 * board indices. loesung3 drives the loop and shares state with the search through fields such as
 * Header, Matrix, LoesungenNode, the depth counter i1 and AnzahlLoesungen. The Stop flag, polled
 * inside the search and after each pass, ends the run early.
 */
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
            // Lets the STOP caption, colour and label repaint before the long search begins.
            Application.DoEvents();
			// One slot per search depth; LoesungSpeichern3 reads exactly three entries, one per
			// placed shape.
			LoesungenNode=new Node[3];
			nueberk3();
			
			// Each pass solves a fresh exact-cover table for one choice of three shapes.
			// AnzahlLoesungen keeps adding up across all 455 passes.
			for(int i=0; i<bin.Length; i++)
			{
				sortId = sortstring(i);
				MatrixErzeugen3(i);
				knotenErzeugen3();
				solve3();
				if(Stop==true)
				{
					break;
				}
			}
			
			if(Stop==true)
			{
				// Stop is reset here so the next run is not cut short at once.
				Stop=false;
				btnStart.Text="START";
			}
			
			btnStart.BackColor = System.Drawing.Color.Green;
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
			// The 455 slots match the number of ways to choose 3 shapes out of 15. Each entry
			// becomes a 15-character bit string with exactly three '1's.
			bin=new String[455];
			int anzahl=0;
			String[] dummy=new String[32768];
			
			for(int i=0; i<32768; i++)
			{
				dummy[i]=Convert.ToString(i, 2);
			}
			
			// This keeps only the numbers below 32768 that have exactly three set bits. There are
			// 455 of them, so bin is filled exactly.
			for(int i=0; i<dummy.Length; i++)
			{
				if(dummy[i].Count(c => c=='1')==3)
				{
					bin[anzahl]=dummy[i];
					anzahl++;
				}
			}
			
			// Convert.ToString drops leading zeros, so each string is padded to 15 characters.
			// Character k then stands for shape k+1. For example, 7 gives "111", which pads to
			// "000000000000111" and selects shapes 13, 14 and 15.
			for(int i=0; i<bin.Length; i++)
			{
				while(bin[i].Length<15)
				{
					bin[i]="0"+bin[i];
				}
			}
        }


        /// <summary>
        /// Numbers the first 18 true cells of Spielfeld in index order. Buttonnummern[k] is the
        /// board index behind matrix column k+3, and ButtonnummernReverse maps back. Any true cells
        /// after the 18th are ignored.
        /// </summary>
        public void ButtonnummernUmrechnen3()
        {
        	Buttonnummern=new int[18];
        	ButtonnummernReverse=new int[Welt.Buttonanzahl];
        	int buttonzaehler=0;
        	for(int i=0; i<Welt.Zeilenanzahl*Welt.Spaltenanzahl; i++)
        	{
        		if(Spielfeld[i]==true&&buttonzaehler<=17)
        		{
        			Buttonnummern[buttonzaehler]=i;
        			ButtonnummernReverse[i]=buttonzaehler;
            		buttonzaehler++;
        		}
        	}
        }


        public void knotenErzeugen3()
        {
			// Header[0] is the root, and Header[1..21] head matrix columns 0..20. The row field of
			// a header is used as that column's node count.
			Header = new Node[22];
			Node[] node = new Node[21];
			int knotenanzahl=0;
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
			// node[i] tracks the current bottom of column i+1, so each new row's node is appended
			// below it.
			for(int i=0; i<21; i++)
			{
				node[i]=Header[i+1];
			}
			for(int j=0; j<AnzahlZeilen; j++)
			{
				int zaehler=0;
				// ea gathers this row's nodes, up to 10, so they can be joined into a circular row
				// list.
				Node[] ea=new Node[10];
				knotenanzahl=0;
				for(int i=0; i<21; i++)
				{
					if(Matrix[j,i]==1)
					{
						node[i].insertbottom();
						node[i]=node[i].bottom;
						node[i].row=j;
						ea[zaehler]=node[i];
						zaehler++;
						Header[i+1].row++;
						knotenanzahl++;
					}
				}
				for(int i=0; i<knotenanzahl-1; i++)
				{
					ea[i].right=ea[i+1];
					ea[i+1].left=ea[i];
				}
				// Closing the ring lets solve3 walk from any node in a row back to itself.
				ea[0].left=ea[knotenanzahl-1];
				ea[knotenanzahl-1].right=ea[0];
			}
        }
        public void solve3()
        {
			// An empty header ring means every column is covered, so LoesungenNode holds a full
			// solution. Only the first 1000 are stored, but every one is counted.
			if(Header[0].right==Header[0])
			{
				if(AnzahlLoesungen<1000)
				{
					LoesungSpeichern3(AnzahlLoesungen);
				}
				AnzahlLoesungen++;
				lblGefundeneLoesungen.Text=AnzahlLoesungen.ToString();
				Application.DoEvents();
			}
			if(GetShortestColumn(Header[0])!=0)
			{
				Node c=Header[GetShortestColumn(Header[0])];
				c.remove(Header);
				Node r=c.bottom;
				while(r!=c)
				{
					// i1 is the current depth. This slot is overwritten when the next candidate
					// row at the same depth is tried.
					LoesungenNode[i1]=r;
					i1++;
					for(Node j=r.right; j!=r; j=j.right)
					{
						Header[j.col].remove(Header);
					}
					Application.DoEvents();
					if(Stop==true)
					{
						return;
					}
					solve3();
					// Uncovering walks left, the reverse of the covering order, so the links come
					// back exactly as they were.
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
        public void LoesungSpeichern3(int loesungsnummer)
        {
			int[] buttonsInDerLoesung=new int[6];
			Stein Stein1=new Stein();
			Stein Stein2=new Stein();
			Stein Stein3=new Stein();
			Loesung3[loesungsnummer]=new EineLoesung3(Stein1,Stein2,Stein3);
			// Each stored row yields one shape. A 1 in column 0, 1 or 2 gives Id 1, 2 or 3, and
			// cell columns map through Buttonnummern to 1-based button numbers. For example, a 1
			// in column 5 gives Buttonnummern[2]+1.
			for(int i=0; i<3; i++)
			{
				Stein scopy = new Stein();
				int zaehler=0;
				for(int j=0; j<3; j++)
				{
					if(Matrix[LoesungenNode[i].row,j] == 1)
					{
						scopy.Id=j+1;
					}
				}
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
				// Placing each piece by Id rather than by search order keeps Stein1 to Stein3
				// consistent across solutions.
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
