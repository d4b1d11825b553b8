/*
 * Solves a pentomino-style exact-cover puzzle with Dancing Links and shows the results in the
 * form. LoesungErrechnen11 loops over the entries of bin. For each entry it builds Matrix, turns
 * it into a circular linked node grid with knotenErzeugen11, and runs the recursive solve11.
 * solve11 stores up to 1000 solutions through LoesungSpeichern11 into Loesung11, reading the
 * shared LoesungenNode stack and i1 depth. The ten-piece helpers build 12-bit selection strings,
 * compact the marked field buttons into 50 ids, and draw a stored Loesung10 solution.
 */
using System;

using System.Windows.Forms;
using System.Linq;

namespace Pentomino3D_DLX
{
	public partial class FormMain : Form
	{
		/// <summary>
		/// Header[0] is the root and Header[1..66] stand for matrix columns 0..65, so matrix column
		/// k maps to Header[k+1]. Each header's row field counts the nodes in its column. Every
		/// matrix row is expected to hold exactly six ones, since its nodes are collected in a
		/// six-slot array and linked into a ring of six.
		/// </summary>
		public void knotenErzeugen11()	// Header-Knoten-Array erzeugen
		{
			Header = new Node[67];

			Node[] untersterKNotenInSpalte = new Node[66];
			
			for (int i = 0; i < 67; i++)
			{
				Header[i] = new Node();
				Header[i].col = i;
			}
			
			// Closes the header ring, so Header[0].right == Header[0] holds only once every column
			// is removed; solve11 treats that as a complete cover.
			Header[0].left = Header[66];	
			Header[66].right = Header[0];
			
			for (int i = 0; i < 66; i++)
			{
				Header[i].right = Header[i + 1];
				Header[i+1].left = Header[i];
			}
	//Für jede Spalte den ersten Knoten im unteren Teil der Matrix:
    		
			for (int i = 0; i < 66; i++)
			{
				// Each tracker starts at its column header and moves down as nodes are appended,
				// so rows sit in each column in matrix order.
				untersterKNotenInSpalte[i] = Header[i + 1];
			}
	
			for (int i = 0; i < AnzahlZeilen; i++)
			{
				//Per Zeile von oben nach unten durchsuchen
				int j = 0;
				Node[] r = new Node[6];
				for (int k = 0; k < 66; k++)
				{
					if (Matrix[i, k] == 1)
					{
						// Appends a node below the current lowest one and moves the tracker to it.
						// For example, ones at columns 2, 11, 12, 20, 21 and 30 give r[0] in
						// column 2 through r[5] in column 30.
						untersterKNotenInSpalte[k].insertbottom();
			 			untersterKNotenInSpalte[k] = untersterKNotenInSpalte[k].bottom; 
						untersterKNotenInSpalte[k].row = i;
						r[j] = untersterKNotenInSpalte[k];
						j++;
						Header[k+1].row++;
					}
				}
				// Links r[0]..r[5] horizontally and closes the ring between r[5] and r[0]. The
				// wrap assignment repeats on each pass with the same result.
				for (int k = 0; k < 5; k++)
				{
					r[k].right = r[k + 1];
					r[k+1].left = r[k];
					
					r[0].left = r[5];
					r[5].right = r[0];
				}
			}
			
		}

		

		/// <summary>
		/// Algorithm X over the grid from knotenErzeugen11. An empty header ring means the rows on
		/// LoesungenNode[0..i1-1] form one solution. Otherwise it covers a chosen column and tries
		/// each of its rows, recursing after covering that row's other columns.
		/// </summary>
		public void solve11()	//Lösungsalgorithmus
		{

			if (Header[0].right == Header[0])
			{
				if (AnzahlLoesungen<1000)
				{
					LoesungSpeichern11(AnzahlLoesungen);
				}
				AnzahlLoesungen=AnzahlLoesungen+1;
				lblLoesungenGefunden.Text=AnzahlLoesungen.ToString();
				// DoEvents lets the form repaint the count and handle clicks during deep
				// recursion.
				Application.DoEvents();
			}

			// Branching happens only for a nonzero index; index 0 is the root header itself.
			if (GetShortestColumn (Header[0]) != 0)
			{
				Node u = Header[GetShortestColumn (Header[0])];                  

       			u.remove(Header);

				Node zeile = u.bottom;
			
				while (zeile != u)
				{
					// LoesungenNode is a stack indexed by depth i1, and LoesungSpeichern11 reads
					// its first eleven entries. i1 returns to its earlier value after each row is
					// tried.
					LoesungenNode[i1]=zeile;
					i1=i1+1;
				
					Node j1 = zeile.right;
					while (j1 != zeile)
					{
						Header[j1.col].remove(Header);
      					j1 = j1.right;
					}
					
					solve11();
					// Restores columns walking left, the reverse of the rightward cover order, so
					// each restore undoes its matching remove and the links return to their
					// earlier state.
					j1 = zeile.left;
					while (j1 != zeile)
					{
						Header[j1.col].restore(Header);
      					j1 = j1.left;
					}

					zeile = zeile.bottom;
					i1=i1-1;
				}
              
              	u.restore(Header);
			}		
		}





		/// <summary>
		/// Turns the eleven row nodes on LoesungenNode into Stein records. Columns 0..10 give the
		/// 1-based piece Id, and columns 11..65 give the five cells as 1-based button numbers via
		/// Buttonnummern.
		/// </summary>
		public void LoesungSpeichern11(int loesungsnummer)
		{
			int[] ButtonW=new int[5];
			
			Stein Stein1=new Stein();
			Stein Stein2=new Stein();
			Stein Stein3=new Stein();
			Stein Stein4=new Stein();
			Stein Stein5=new Stein();
			Stein Stein6=new Stein();
			Stein Stein7=new Stein();
			Stein Stein8=new Stein();
			Stein Stein9=new Stein();
			Stein Stein10=new Stein();
			Stein Stein11=new Stein();
			
			Loesung11[loesungsnummer]=new EineLoesung11(Stein1, Stein2, Stein3, Stein4, Stein5, Stein6, Stein7, Stein8, Stein9, Stein10, Stein11);
			for (int i=0; i<11; i++)
			{
				Stein EinStein=new Stein();
				int j;
				
				int j2=0;
				
				for (j=0; j<11; j++)
				{
					// A one in column 3 yields Id 4; a one in column 11 yields Buttonnummern[0]+1.
					if (Matrix[LoesungenNode[i].row, j]==1)
					{
						EinStein.Id=j+1;
						
					}	
				}
				
				
				for (j=11; j<66; j++)
				{
					if (Matrix[LoesungenNode[i].row, j]==1)
					{
						// ButtonW is shared across pieces, but j2 restarts at 0 for each row and
						// each row has five cell ones, so all five slots are overwritten every
						// time.
						ButtonW[j2]=Buttonnummern[j-11]+1;
						j2=j2+1;
					}
				}

				EinStein.ButtonW1=ButtonW[0];
				EinStein.ButtonW2=ButtonW[1];
				EinStein.ButtonW3=ButtonW[2];
				EinStein.ButtonW4=ButtonW[3];
				EinStein.ButtonW5=ButtonW[4];

				// The Id picks which of the eleven slots receives this piece, so slot order
				// follows piece Id rather than the order in which rows were chosen.
				switch (EinStein.Id)
				{
					case 1:
						Loesung11[loesungsnummer].Stein1=EinStein.copy();
						break;
					case 2:
						Loesung11[loesungsnummer].Stein2=EinStein.copy();
						break;
					case 3:
						Loesung11[loesungsnummer].Stein3=EinStein.copy();
						break;
					case 4:
						Loesung11[loesungsnummer].Stein4=EinStein.copy();
						break;
					case 5:
						Loesung11[loesungsnummer].Stein5=EinStein.copy();
						break;
					case 6:
						Loesung11[loesungsnummer].Stein6=EinStein.copy();
						break;
					case 7:
						Loesung11[loesungsnummer].Stein7=EinStein.copy();
						break;
					case 8:
						Loesung11[loesungsnummer].Stein8=EinStein.copy();
						break;
					case 9:
						Loesung11[loesungsnummer].Stein9=EinStein.copy();
						break;
					case 10:
						Loesung11[loesungsnummer].Stein10=EinStein.copy();
						break;
					case 11:
						Loesung11[loesungsnummer].Stein11=EinStein.copy();
						break;
				}		
							
			
			}
		}

		

		

		/// <summary>
		/// Resets the count and the UI, then runs the whole pipeline for every bin entry.
		/// AnzahlLoesungen accumulates across entries, so the final count covers all of them.
		/// LoesungenNode holds eleven nodes, one per piece of a cover.
		/// </summary>
		public void LoesungErrechnen11()
		{

			AnzahlLoesungen=0;
			LoesenIstFertig=false;
			btnVor.Visible=false;
			btnZurueck.Visible=false;
			lblLoesungenGefunden.Visible=true;
			lblLoesungenGefunden.Text="0";
			AngezeigteLoesung=0;
			btnloesung.Text="STOP";
			LoesungenNode=new Node[11];
			nueberk11();
			
			for (int i=0; i<bin.Length; i++)
			{
				sortId=sortstring(i);

				matrixErzeugen11(i);
				knotenErzeugen11();
				solve11();
				// After a stop solve11 has unwound early; the remaining subsets are skipped.
				if (Stop==true)
				{
					break;
				}
			}
			if (Stop==true)
			{
				Stop=false;
				btnloesung.Text="START";
			}
			
			// With exactly one solution, it is shown without the forward/back buttons; with more,
			// those buttons appear too; with none, a message is shown.
			if (AnzahlLoesungen==1)
			{
				anzeigendeLoesung(0);
				lblLoesungenGefunden.Visible=true;
				lblLoesungenGefunden.Text="Lösung "+(AngezeigteLoesung+1).ToString()+" von "+AnzahlLoesungen.ToString();
				
			}
			else if (AnzahlLoesungen>1)
			{
				btnVor.Visible=true;
				btnZurueck.Visible=true;
				lblLoesungenGefunden.Visible=true;
				anzeigendeLoesung(0);
				lblLoesungenGefunden.Text="Lösung "+(AngezeigteLoesung+1).ToString()+" von "+AnzahlLoesungen.ToString();
				
			}
			else
			{
				label1.Visible=false;
				lblLoesungenGefunden.Visible=true;
				lblLoesungenGefunden.Text="Diese Figur hat keine Lösung!";
				
			}
			if (Stop==true)
			{
				Stop=false;
				btnloesung.Text="START";
			}
			// START is restored whether or not a stop branch ran.
			btnloesung.Text="START";
			LoesenIstFertig=true;
		}
	
		/// <summary>
		/// Draws solution i of Loesung10 with one anzeige call per cell, five for each of the ten
		/// pieces, each tagged with the value reId returns for that piece.
		/// </summary>
		public void LoesungAnzeigen10(int i)
		{
			
				anzeige(reId(Loesung10[i].Stein1), Loesung10[i].Stein1.ButtonW1);
				anzeige(reId(Loesung10[i].Stein1), Loesung10[i].Stein1.ButtonW2);
				anzeige(reId(Loesung10[i].Stein1), Loesung10[i].Stein1.ButtonW3);
				anzeige(reId(Loesung10[i].Stein1), Loesung10[i].Stein1.ButtonW4);
				anzeige(reId(Loesung10[i].Stein1), Loesung10[i].Stein1.ButtonW5);
				
				anzeige(reId(Loesung10[i].Stein2), Loesung10[i].Stein2.ButtonW1);
				anzeige(reId(Loesung10[i].Stein2), Loesung10[i].Stein2.ButtonW2);
				anzeige(reId(Loesung10[i].Stein2), Loesung10[i].Stein2.ButtonW3);
				anzeige(reId(Loesung10[i].Stein2), Loesung10[i].Stein2.ButtonW4);
				anzeige(reId(Loesung10[i].Stein2), Loesung10[i].Stein2.ButtonW5);
				
				anzeige(reId(Loesung10[i].Stein3), Loesung10[i].Stein3.ButtonW1);
				anzeige(reId(Loesung10[i].Stein3), Loesung10[i].Stein3.ButtonW2);
				anzeige(reId(Loesung10[i].Stein3), Loesung10[i].Stein3.ButtonW3);
				anzeige(reId(Loesung10[i].Stein3), Loesung10[i].Stein3.ButtonW4);
				anzeige(reId(Loesung10[i].Stein3), Loesung10[i].Stein3.ButtonW5);
				
				anzeige(reId(Loesung10[i].Stein4), Loesung10[i].Stein4.ButtonW1);
				anzeige(reId(Loesung10[i].Stein4), Loesung10[i].Stein4.ButtonW2);
				anzeige(reId(Loesung10[i].Stein4), Loesung10[i].Stein4.ButtonW3);
				anzeige(reId(Loesung10[i].Stein4), Loesung10[i].Stein4.ButtonW4);
				anzeige(reId(Loesung10[i].Stein4), Loesung10[i].Stein4.ButtonW5);
				
				anzeige(reId(Loesung10[i].Stein5), Loesung10[i].Stein5.ButtonW1);
				anzeige(reId(Loesung10[i].Stein5), Loesung10[i].Stein5.ButtonW2);
				anzeige(reId(Loesung10[i].Stein5), Loesung10[i].Stein5.ButtonW3);
				anzeige(reId(Loesung10[i].Stein5), Loesung10[i].Stein5.ButtonW4);
				anzeige(reId(Loesung10[i].Stein5), Loesung10[i].Stein5.ButtonW5);
				
				anzeige(reId(Loesung10[i].Stein6), Loesung10[i].Stein6.ButtonW1);
				anzeige(reId(Loesung10[i].Stein6), Loesung10[i].Stein6.ButtonW2);
				anzeige(reId(Loesung10[i].Stein6), Loesung10[i].Stein6.ButtonW3);
				anzeige(reId(Loesung10[i].Stein6), Loesung10[i].Stein6.ButtonW4);
				anzeige(reId(Loesung10[i].Stein6), Loesung10[i].Stein6.ButtonW5);
				
				anzeige(reId(Loesung10[i].Stein7), Loesung10[i].Stein7.ButtonW1);
				anzeige(reId(Loesung10[i].Stein7), Loesung10[i].Stein7.ButtonW2);
				anzeige(reId(Loesung10[i].Stein7), Loesung10[i].Stein7.ButtonW3);
				anzeige(reId(Loesung10[i].Stein7), Loesung10[i].Stein7.ButtonW4);
				anzeige(reId(Loesung10[i].Stein7), Loesung10[i].Stein7.ButtonW5);
				
				anzeige(reId(Loesung10[i].Stein8), Loesung10[i].Stein8.ButtonW1);
				anzeige(reId(Loesung10[i].Stein8), Loesung10[i].Stein8.ButtonW2);
				anzeige(reId(Loesung10[i].Stein8), Loesung10[i].Stein8.ButtonW3);
				anzeige(reId(Loesung10[i].Stein8), Loesung10[i].Stein8.ButtonW4);
				anzeige(reId(Loesung10[i].Stein8), Loesung10[i].Stein8.ButtonW5);
				
				anzeige(reId(Loesung10[i].Stein9), Loesung10[i].Stein9.ButtonW1);
				anzeige(reId(Loesung10[i].Stein9), Loesung10[i].Stein9.ButtonW2);
				anzeige(reId(Loesung10[i].Stein9), Loesung10[i].Stein9.ButtonW3);
				anzeige(reId(Loesung10[i].Stein9), Loesung10[i].Stein9.ButtonW4);
				anzeige(reId(Loesung10[i].Stein9), Loesung10[i].Stein9.ButtonW5);
				
				anzeige(reId(Loesung10[i].Stein10), Loesung10[i].Stein10.ButtonW1);
				anzeige(reId(Loesung10[i].Stein10), Loesung10[i].Stein10.ButtonW2);
				anzeige(reId(Loesung10[i].Stein10), Loesung10[i].Stein10.ButtonW3);
				anzeige(reId(Loesung10[i].Stein10), Loesung10[i].Stein10.ButtonW4);
				anzeige(reId(Loesung10[i].Stein10), Loesung10[i].Stein10.ButtonW5);
		
		
		}




		/// <summary>
		/// Fills bin with every 12-bit pattern holding exactly ten ones, C(12,10) = 66 strings,
		/// matching the 66 slots. Values are scanned in ascending order and left-padded to 12
		/// characters. The first entry is therefore 1023 as "001111111111", and the second is 1535
		/// as "010111111111".
		/// </summary>
		private void nueberk10()
		{
			bin=new string[66];
			
			int i=0;
			
			string[] bin1=new string[4096];
			for (int j=0; j<4096; j++)
			{
				bin1[j]=Convert.ToString(j,2);
			}
			
			for (int j=0; j<bin1.Length; j++)
			{
				if (bin1[j].Count(c => c == '1')==10)
				{
					bin[i]=bin1[j];
					i=i+1;
				}
			}
			
			for (int j=0; j<bin.Length; j++)
			{
				while (bin[j].Length<12)
				{
					bin[j]="0"+bin[j];
				}
			}
		}

		/// <summary>
		/// Gives the buttons marked in Spielfeld consecutive ids: Buttonnummern maps id to button
		/// index, and ButtonnummernReverse maps back. Only the first 50 marked buttons get ids. For
		/// example, marked buttons 3 and 7 give Buttonnummern[0]=3, Buttonnummern[1]=7 and
		/// ButtonnummernReverse[7]=1.
		/// </summary>
		public void ButtonnummernUmrechnen10()
		{
			Buttonnummern=new int[50];
			ButtonnummernReverse=new int[Welt.Buttonanzahl];
			
			int id=0;
			
			for (int i=0; i<Welt.Buttonanzahl; i++)
			{
				if (Spielfeld[i]==true && id<50)
				{
					Buttonnummern[id]=i;
					ButtonnummernReverse[i]=id;
					id=id+1;
				}
			}
		}

	}
}
