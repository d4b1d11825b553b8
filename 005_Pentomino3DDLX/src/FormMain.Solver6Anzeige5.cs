/*
 * Solves a six-piece exact-cover puzzle with dancing links and also holds helpers for the
 * five-piece variant. LoesungErrechnen6 loops over the bin entries. For each entry it has
 * matrixErzeugen6 fill Matrix, knotenErzeugen6 link Matrix into column rings, and solve6 search
 * those rings. solve6 records the chosen rows in LoesungenNode through the shared depth i1 and
 * hands each full cover to LoesungSpeichern6, which turns the rows back into pieces in Loesung6.
 * The five-piece helpers build 12-character selection strings, number the set board fields and
 * send a stored five-piece solution to anzeige.
 */
using System;
using System.Linq;
using System.Windows.Forms;
namespace Pentomino3D_DLX
{
  public partial class FormMain : Form
  {
    //Erzeugt die Knoten aus der Matrix.
    public void knotenErzeugen6()
    {
      // Header[0] is the root, and Header[1..36] stand for matrix columns 0..35, so matrix column
      // p always maps to Header[p+1].
      Header = new Node[37];

      // last[p] holds the current bottom node of column p, so each new 1 is appended below it and
      // the nodes in a column keep the ascending order of their rows.
      Node[] last = new Node[36];
      for (int i = 0; i < 37; i++)
      {
        Header[i] = new Node();
        Header[i].col = i;
      }

      // Closing the root and the last header into a ring is what lets solve6 test for an empty
      // matrix with root.right == root.
      Header[0].left = Header[36];
      Header[36].right = Header[0];

      for (int i = 0; i < 36; i++)
      {
        Header[i].right = Header[i + 1];
        Header[i + 1].left = Header[i];
      }
      //Header fertig.

      //Index aufbauen.
      for (int i = 0; i < 36; i++)
      {
        last[i] = Header[i + 1];
      }

      // Each Matrix row must hold exactly six ones, one piece column (0..5) and five cell columns
      // (6..35), because the row array has six slots and the linking loop reads all six.
      for (int i = 0; i < AnzahlZeilen; i++)
      {
        int j = 0;
        Node[] row = new Node[6];
        for (int puffer = 0; puffer < 36; puffer++)
        {
          if (Matrix[i, puffer] == 1)
          {
            last[puffer].insertbottom();
            last[puffer] = last[puffer].bottom;
            last[puffer].row = i;
            row[j] = last[puffer];
            j++;
            // In a header, the row field counts the nodes in its column rather than giving a row
            // index.
            Header[puffer + 1].row++;
          }
        }

        // Links the six nodes of a row into a horizontal ring, so for example row[5].right wraps
        // around to row[0].
        for (int puffer = 0; puffer < 5; puffer++)
        {
          row[puffer].right = row[puffer + 1];
          row[puffer + 1].left = row[puffer];
          row[0].left = row[5];
          row[5].right = row[0];

        }
      }
    }


    /// <summary>
    /// Recursive search: covers the column chosen by GetShortestColumn, tries each of its rows in
    /// turn, covers the other columns of that row, recurses, then undoes the covers in reverse.
    /// </summary>
    public void solve6() // Algorithm X
    {
      // An empty header ring means every column is covered, so the six rows in LoesungenNode form
      // a complete solution.
      if (Header[0].right == Header[0])
      {
        // Only the first 1000 solutions are stored, but AnzahlLoesungen keeps counting past that,
        // so the total shown can exceed the number that can be browsed.
        if (AnzahlLoesungen < 1000)
        {
          LoesungSpeichern6(AnzahlLoesungen);
        }

        AnzahlLoesungen++;
        lblLoesungenGefunden.Text = AnzahlLoesungen.ToString();
        // DoEvents lets the form handle input during the search, which is how the STOP button can
        // set Stop.
        Application.DoEvents();


      }
      if (GetShortestColumn(Header[0]) != 0)
      {
        Node c, j;
        // GetShortestColumn is called a second time here, and its nonzero result picks the column
        // to cover.
        Node node = Header[GetShortestColumn(Header[0])];
        node.remove(Header);

        c = node.bottom;
        while (c != node)
        {
          // i1 rises before the recursive call and falls after it, so LoesungenNode[0..5] always
          // holds the rows of the current path and i1 ends at its starting value.
          LoesungenNode[i1] = c;
          i1++;
          for (j = c.right; j != c; j = j.right)
          {
            Header[j.col].remove(Header);
          }

          solve6();


          // Uncovering runs leftward, the reverse of the covering order, so each column is put
          // back into links that are in the same state as when it was removed.
          for (j = c.left; j != c; j = j.left)
          {
            Header[j.col].restore(Header);
          }

          c = c.bottom;
          i1--;            
        }

        node.restore(Header);
      }
    }

    //Speichert die gefundene Lösung.
    public void LoesungSpeichern6(int loesungsnummer)
    {
      // buttonwert is reused for every row, and each row overwrites all five entries because it
      // has exactly five cell columns.
      int[] buttonwert = new int[5];

      Stein alle1Steine = new Stein();
      Stein alle2Steine = new Stein();
      Stein alle3Steine = new Stein();
      Stein alle4Steine = new Stein();
      Stein alle5Steine = new Stein();
      Stein alle6Steine = new Stein();
      // The solution starts with six new Stein objects, and each one is then replaced by the piece
      // whose Id matches its slot.
      Loesung6[loesungsnummer] = new EineLoesung6(alle1Steine, alle2Steine, alle3Steine, alle4Steine, alle5Steine, alle6Steine);

      for (int gefundeneReihe = 0; gefundeneReihe < 6; gefundeneReihe++)
      {
        Stein stein = new Stein();
        int buttonwertIndex = 0;
        for (int spalte = 0; spalte < 6; spalte++)//Steinnummer
        {
          // Columns 0..5 name the piece, so a 1 in column 2 gives Id 3.
          if (Matrix[LoesungenNode[gefundeneReihe].row, spalte] == 1)
          {
            stein.Id = spalte + 1;
          }
        }

        for (int spalte = 6; spalte < 36; spalte++)
        {
          if (Matrix[LoesungenNode[gefundeneReihe].row, spalte] == 1)
          {
            // Cell columns 6..35 map through Buttonnummern to a 1-based button number; for
            // example, a 1 in column 6 with Buttonnummern[0] = 14 gives 15.
            buttonwert[buttonwertIndex] = Buttonnummern[spalte - 6] + 1;
            buttonwertIndex++;
          }
        }

        stein.ButtonW1 = buttonwert[0];
        stein.ButtonW2 = buttonwert[1];
        stein.ButtonW3 = buttonwert[2];
        stein.ButtonW4 = buttonwert[3];
        stein.ButtonW5 = buttonwert[4];
        // Storing by Id makes the slot order independent of the order in which the rows were
        // chosen.
        switch (stein.Id)
        {
          case 1:
            {
              Loesung6[loesungsnummer].Stein1 = stein.copy();
              break;
            }
          case 2:
            {
              Loesung6[loesungsnummer].Stein2 = stein.copy();
              break;
            }
          case 3:
            {
              Loesung6[loesungsnummer].Stein3 = stein.copy();
              break;
            }
          case 4:
            {
              Loesung6[loesungsnummer].Stein4 = stein.copy();
              break;
            }
          case 5:
            {
              Loesung6[loesungsnummer].Stein5 = stein.copy();
              break;
            }
          case 6:
            {
              Loesung6[loesungsnummer].Stein6 = stein.copy();
              break;
            }
          default:
            break;
        }
      }
    }

    //Löst die Figur mit 6 Steinen (DLX)
    public void LoesungErrechnen6()
    {
      //Vorbereitungen
      AnzahlLoesungen = 0;
      LoesenIstFertig = false;
      btnVor.Visible = false;
      btnZurueck.Visible = false;
      lblLoesungenGefunden.Visible = true;
      lblLoesungenGefunden.Text = "0";
      AngezeigteLoesung = 0;
      btnloesung.Text = "STOP";

      //Lösen.
      LoesungenNode = new Node[6];
      nueberk6();
      // Each bin entry gets its own matrix and node structure, and solutions from all entries add
      // up in one count. knotenErzeugen6 must run after matrixErzeugen6 because it reads Matrix
      // and AnzahlZeilen.
      for (int i = 0; i < bin.Length; i++)
      {
        //Aktualisiert Buttonnummern für die Lösungserstellung.
        sortId = sortstring(i);
        matrixErzeugen6(i);
        knotenErzeugen6();
        solve6();
        // solve6 does not check Stop itself, so the running search finishes before this loop
        // breaks.
        if (Stop)
        {
          break;
        }
      }

      if (Stop)
      {
        Stop = false;
        btnloesung.Text = "START";
      }

      //Anzeigen.
      int losung;
      // The one-solution and many-solution branches both show solution 0, and only the
      // many-solution branch enables the browse buttons.
      if (AnzahlLoesungen == 1)
      {
        losung = 0;
        anzeigendeLoesung(losung);
        lblLoesungenGefunden.Visible = true;
        lblLoesungenGefunden.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + AnzahlLoesungen.ToString();
      }
      else if (AnzahlLoesungen > 1)
      {
        btnVor.Visible = true;
        btnZurueck.Visible = true;
        lblLoesungenGefunden.Visible = true;
        losung = 0;
        anzeigendeLoesung(losung);
        lblLoesungenGefunden.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + AnzahlLoesungen.ToString();
        //Jetzt kann mit dem bedienen der nächsten Lösung durch die Buttons btnVor und btnZurueck begonnen werden.
      }
      else
      {
        label1.Visible = false;
        lblLoesungenGefunden.Visible = true;
        lblLoesungenGefunden.Text = "Diese Figur hat keine Lösung!";
      }

      if (Stop)
      {
        Stop = false;
        btnloesung.Text = "START";
      }

      btnloesung.Text = "START";
      LoesenIstFertig = true;
    }

    /// <summary>
    /// Shows stored five-piece solution i by passing each of its five pieces, through reId, to
    /// anzeige once per button value, 25 calls in all.
    /// </summary>
    public void LoesungAnzeigen5(int i)
    {
      //Stein 1.
      anzeige(reId(Loesung5[i].Stein1), Loesung5[i].Stein1.ButtonW1);
      anzeige(reId(Loesung5[i].Stein1), Loesung5[i].Stein1.ButtonW2);
      anzeige(reId(Loesung5[i].Stein1), Loesung5[i].Stein1.ButtonW3);
      anzeige(reId(Loesung5[i].Stein1), Loesung5[i].Stein1.ButtonW4);
      anzeige(reId(Loesung5[i].Stein1), Loesung5[i].Stein1.ButtonW5);

      //Stein 2.
      anzeige(reId(Loesung5[i].Stein2), Loesung5[i].Stein2.ButtonW1);
      anzeige(reId(Loesung5[i].Stein2), Loesung5[i].Stein2.ButtonW2);
      anzeige(reId(Loesung5[i].Stein2), Loesung5[i].Stein2.ButtonW3);
      anzeige(reId(Loesung5[i].Stein2), Loesung5[i].Stein2.ButtonW4);
      anzeige(reId(Loesung5[i].Stein2), Loesung5[i].Stein2.ButtonW5);

      //Stein 3.
      anzeige(reId(Loesung5[i].Stein3), Loesung5[i].Stein3.ButtonW1);
      anzeige(reId(Loesung5[i].Stein3), Loesung5[i].Stein3.ButtonW2);
      anzeige(reId(Loesung5[i].Stein3), Loesung5[i].Stein3.ButtonW3);
      anzeige(reId(Loesung5[i].Stein3), Loesung5[i].Stein3.ButtonW4);
      anzeige(reId(Loesung5[i].Stein3), Loesung5[i].Stein3.ButtonW5);

      //Stein 4.
      anzeige(reId(Loesung5[i].Stein4), Loesung5[i].Stein4.ButtonW1);
      anzeige(reId(Loesung5[i].Stein4), Loesung5[i].Stein4.ButtonW2);
      anzeige(reId(Loesung5[i].Stein4), Loesung5[i].Stein4.ButtonW3);
      anzeige(reId(Loesung5[i].Stein4), Loesung5[i].Stein4.ButtonW4);
      anzeige(reId(Loesung5[i].Stein4), Loesung5[i].Stein4.ButtonW5);

      //Stein 5.
      anzeige(reId(Loesung5[i].Stein5), Loesung5[i].Stein5.ButtonW1);
      anzeige(reId(Loesung5[i].Stein5), Loesung5[i].Stein5.ButtonW2);
      anzeige(reId(Loesung5[i].Stein5), Loesung5[i].Stein5.ButtonW3);
      anzeige(reId(Loesung5[i].Stein5), Loesung5[i].Stein5.ButtonW4);
      anzeige(reId(Loesung5[i].Stein5), Loesung5[i].Stein5.ButtonW5);
    }

    //Erzeugt alle Auswahlen von 5 aus 12 Steinen als 12-stellige Binärzahlen.
    private void nueberk5()
    {
      // 792 is the count of 12-bit values with exactly five ones (12 choose 5), so bin fills
      // exactly.
      bin = new string[792];
      int j = 0;
      //NumbersInBaseTwoLimitedByDigits 4096
      string[] alle = new string[4096];
      for (int i = 0; i < 4096; i++)
      {
        // Convert.ToString(i, 2) gives no leading zeros, so 31 becomes "11111", which is why the
        // strings are padded later.
        alle[i] = Convert.ToString(i, 2);
      }

      //Suche genau 5 ones;
      for (int i = 0; i < alle.Length; i++)
      {
        // Matches are kept in ascending numeric order, so after padding bin[0] is "000000011111".
        if (alle[i].Where(c => c == '1').Count() == 5)
        {
          bin[j] = alle[i];
          j++;
        }
      }

      //Jede Binärzahl vorne mit Nullen auf 12 Stellen auffüllen.
      for (int i = 0; i < bin.Length; i++)
      {
        while (bin[i].Length < 12)
        {
          // Padding every string to 12 characters keeps each digit position aligned across all
          // entries.
          bin[i] = "0" + bin[i];
        }
      }
    }

    //Nummeriert die gesetzten Felder (Buttonnummern).
    public void ButtonnummernUmrechnen5()
    {
      // The 25 slots fit five pieces of five cells each, and any set field past the 25th is left
      // unnumbered.
      Buttonnummern = new int[25];
      ButtonnummernReverse = new int[Welt.Buttonanzahl];
      int j = 0;

      for (int i = 0; i < Welt.Buttonanzahl; i++)
      {
        // Set fields get consecutive numbers in index order, so set fields 3, 7 and 9 get 0, 1 and
        // 2, and ButtonnummernReverse maps them back. Unset fields keep 0 in ButtonnummernReverse.
        if (Spielfeld[i] && j < 25)
        {
          Buttonnummern[j] = i;
          ButtonnummernReverse[i] = j;
          j++;
        }
      }
    }
  }
}
