using System;
using System.Linq;
using System.Windows.Forms;

namespace Pentakubus
{
    public partial class Form1 : Form
    {
        public void loesung15()
        {
            clear2();
            btnloesung.BackColor = System.Drawing.Color.Yellow;
            LoesenIstFertig = false;
            btnVor.Visible = false;
            btnZurueck.Visible = false;
            lblLoesungenGefunden.Visible = true;
            lblLoesungenGefunden.Text = "0";
            AngezeigteLoesung = 0;
            btnloesung.Text = "STOP";
            AnzahlLoesungen = 0;
            LoesungenNode = new Node[15];
            sekunden = 0;
            minuten = 0;
            stunden = 0;
            timer1.Start();

            nueberk15();
            for (int c = 0; c < bin.Length; c++)
            {
                sortId = sortstring(c);
                MatrixErzeugen15(c);
                knotenErzeugen15();
                solve15();
                if (Stop == true)
                {
                    break;
                }
            }
            if (Stop == true)
                Stop = false;

            btnloesung.BackColor = System.Drawing.Color.Green;

            if (AnzahlLoesungen == 1)
            {
                LoesungAnzeigen15(0);
                lblLoesungenGefunden.Visible = true;
                lblLoesungenGefunden.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + AnzahlLoesungen.ToString();
            }
            else if (AnzahlLoesungen > 1)
            {
                btnVor.Visible = true;
                btnZurueck.Visible = true;
                lblLoesungenGefunden.Visible = true;
                LoesungAnzeigen15(0);
                lblLoesungenGefunden.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + AnzahlLoesungen.ToString();
            }
            else
            {
                lblLoesungenGefunden.Visible = true;
                lblLoesungenGefunden.Text = "Diese Figur hat keine Lösung!";
            }
            LoesenIstFertig = true;

            btnloesung.Text = "START";
            timer1.Stop();
        }

        private void nueberk15()
        {
            bin = new string[816];

            #region Erstelle alle 18aristigen Bnärzahlen
            int h = 0;
            string[] Binaerarray = new string[262144];
            for (int c = 0; c < 262144; ++c)
            {
                Binaerarray[c] = Convert.ToString(c, 2);
            }
            for (int i = 0; i < Binaerarray.Length; i++)
            {
                if (Binaerarray[i].Count(tr => tr == '1') == 15)
                {
                    bin[h] = Binaerarray[i];
                    h++;
                }
            }
            for (int i = 0; i < bin.Length; i++)
            {
                while (bin[i].Length < 18)
                {
                    bin[i] = "0" + bin[i];
                }
            }
            #endregion
        }

        //Rechnet die Buttonwerte vmm Counterwert umgekehrt bzw. vom 0er Wert auf den Wert in der Kombi zurück
        public void ButtonnummernUmrechnen15()
        {
            int c = 0;

            //Arbeite alle mniglichen Feldkombinationen auf dem Spielfeld ab. Bei jedem bool Wert der auf TRUE gesetzt ist wird weitergearbeitet . . .
            for (int a = 0; a < Welt.Buttonanzahl; a++)
            {
                if (Spielfeld[a] == true && c < 180)
                {
                    Buttonnummern[c] = a;   // speichert die Buttonnummer (von 0 bis 179) im Array Buttonnummern
                    ButtonnummernReverse[a] = c;    //Übersetzer vom 0-er Wert verursacht von den bool´s(Counter für Array Buttonnummern) auf die Value im bool´s
                    c++;    //Erhöhe counter (Position im Array Buttonnummern)
                }
            }
        }

        public void MatrixErzeugen15(int binzaehler)
        {
            ButtonnummernUmrechnen15();
            Stein[] alle = AusgangsSteineErzeugen();
            AnzahlZeilen = 0;
            Matrix = new int[200000, 195];
            Stein[] EineLoesung = new Stein[1000];
            int steinzaehler = 0;

            #region FigurFestlegen
            if (Convert.ToInt32(bin[binzaehler][0].ToString()) == 1)
            {
                for (int s = 0; s < alle.Length; s++)
                {
                    if (alle[s].Id == 1)
                    {
                        EineLoesung[steinzaehler] = alle[s].copy();
                        steinzaehler++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][1].ToString()) == 1)
            {
                for (int s = 0; s < alle.Length; s++)
                {
                    if (alle[s].Id == 2)
                    {
                        EineLoesung[steinzaehler] = alle[s].copy();
                        steinzaehler++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][2].ToString()) == 1)
            {
                for (int s = 0; s < alle.Length; s++)
                {
                    if (alle[s].Id == 3)
                    {
                        EineLoesung[steinzaehler] = alle[s].copy();
                        steinzaehler++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][3].ToString()) == 1)
            {
                for (int s = 0; s < alle.Length; s++)
                {
                    if (alle[s].Id == 4)
                    {
                        EineLoesung[steinzaehler] = alle[s].copy();
                        steinzaehler++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][4].ToString()) == 1)
            {
                for (int s = 0; s < alle.Length; s++)
                {
                    if (alle[s].Id == 5)
                    {
                        EineLoesung[steinzaehler] = alle[s].copy();
                        steinzaehler++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][5].ToString()) == 1)
            {
                for (int s = 0; s < alle.Length; s++)
                {
                    if (alle[s].Id == 6)
                    {
                        EineLoesung[steinzaehler] = alle[s].copy();
                        steinzaehler++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][6].ToString()) == 1)
            {
                for (int s = 0; s < alle.Length; s++)
                {
                    if (alle[s].Id == 7)
                    {
                        EineLoesung[steinzaehler] = alle[s].copy();
                        steinzaehler++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][7].ToString()) == 1)
            {
                for (int s = 0; s < alle.Length; s++)
                {
                    if (alle[s].Id == 8)
                    {
                        EineLoesung[steinzaehler] = alle[s].copy();
                        steinzaehler++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][8].ToString()) == 1)
            {
                for (int s = 0; s < alle.Length; s++)
                {
                    if (alle[s].Id == 9)
                    {
                        EineLoesung[steinzaehler] = alle[s].copy();
                        steinzaehler++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][9].ToString()) == 1)
            {
                for (int s = 0; s < alle.Length; s++)
                {
                    if (alle[s].Id == 10)
                    {
                        EineLoesung[steinzaehler] = alle[s].copy();
                        steinzaehler++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][10].ToString()) == 1)
            {
                for (int s = 0; s < alle.Length; s++)
                {
                    if (alle[s].Id == 11)
                    {
                        EineLoesung[steinzaehler] = alle[s].copy();
                        steinzaehler++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][11].ToString()) == 1)
            {
                for (int s = 0; s < alle.Length; s++)
                {
                    if (alle[s].Id == 12)
                    {
                        EineLoesung[steinzaehler] = alle[s].copy();
                        steinzaehler++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][12].ToString()) == 1)
            {
                for (int s = 0; s < alle.Length; s++)
                {
                    if (alle[s].Id == 13)
                    {
                        EineLoesung[steinzaehler] = alle[s].copy();
                        steinzaehler++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][13].ToString()) == 1)
            {
                for (int s = 0; s < alle.Length; s++)
                {
                    if (alle[s].Id == 14)
                    {
                        EineLoesung[steinzaehler] = alle[s].copy();
                        steinzaehler++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][14].ToString()) == 1)
            {
                for (int s = 0; s < alle.Length; s++)
                {
                    if (alle[s].Id == 15)
                    {
                        EineLoesung[steinzaehler] = alle[s].copy();
                        steinzaehler++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][15].ToString()) == 1)
            {
                for (int s = 0; s < alle.Length; s++)
                {
                    if (alle[s].Id == 16)
                    {
                        EineLoesung[steinzaehler] = alle[s].copy();
                        steinzaehler++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][16].ToString()) == 1)
            {
                for (int s = 0; s < alle.Length; s++)
                {
                    if (alle[s].Id == 17)
                    {
                        EineLoesung[steinzaehler] = alle[s].copy();
                        steinzaehler++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][17].ToString()) == 1)
            {
                for (int s = 0; s < alle.Length; s++)
                {
                    if (alle[s].Id == 18)
                    {
                        EineLoesung[steinzaehler] = alle[s].copy();
                        steinzaehler++;
                    }
                }
            }
            #endregion


            for (int s = 0; s < steinzaehler; s++)
            {
                //Stein bauen und in Spielfeld absetzen
                for (int w = 1; w <= Welt.Buttonanzahl; w++)
                {
                    //Nur in die Matrix übertragen, wenn der Stein im Spielfeld liegt und innerhalb der Figur
                    //exakter: nur wenn die Koordinaten auf die der Stein absetzt innerhalb der Figur liegen
                    if (EineLoesung[s].IstImSpielfeld() && SteinIstInFigur(EineLoesung[s]))
                    {
                        Matrix[AnzahlZeilen, (sortId[EineLoesung[s].Id - 1] - 1)] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[EineLoesung[s].ButtonW1 - 1] + 15] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[EineLoesung[s].ButtonW2 - 1] + 15] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[EineLoesung[s].ButtonW3 - 1] + 15] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[EineLoesung[s].ButtonW4 - 1] + 15] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[EineLoesung[s].ButtonW5 - 1] + 15] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[EineLoesung[s].ButtonW6 - 1] + 15] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[EineLoesung[s].ButtonW7 - 1] + 15] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[EineLoesung[s].ButtonW8 - 1] + 15] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[EineLoesung[s].ButtonW9 - 1] + 15] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[EineLoesung[s].ButtonW10 - 1] + 15] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[EineLoesung[s].ButtonW11 - 1] + 15] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[EineLoesung[s].ButtonW12 - 1] + 15] = 1;
                        AnzahlZeilen++;
                    }
                    EineLoesung[s].move();
                }
            }
        }

        public void knotenErzeugen15()
        {
            Header = new Node[196];
            Node[] currentnode = new Node[195];
            for (int c = 0; c < 196; c++)
            {
                Header[c] = new Node();
                Header[c].col = c;
            }

            Header[0].left = Header[195];
            Header[195].right = Header[0];

            for (int i = 0; i < 195; i++)
            {
                Header[i].right = Header[i + 1];
                Header[i + 1].left = Header[i];
            }
            for (int i = 0; i < 195; i++)
            {
                currentnode[i] = Header[i + 1];
            }

            for (int i = 0; i < AnzahlZeilen; i++)
            {
                int lastused = 0;
                Node[] inarow = new Node[13];
                for (int j = 0; j < 195; j++)
                {
                    if (Matrix[i, j] == 1)
                    {
                        currentnode[j].insertbottom();
                        currentnode[j] = currentnode[j].bottom;
                        currentnode[j].row = i;
                        inarow[lastused] = currentnode[j];
                        lastused++;
                        Header[j + 1].row++;
                    }
                }
                for (int k = 0; k < 12; k++)
                {
                    inarow[k].right = inarow[k + 1];
                    inarow[k + 1].left = inarow[k];
                    inarow[0].left = inarow[12];
                    inarow[12].right = inarow[0];
                }
            }
        }
        public void solve15()
        {
            System.Windows.Forms.Application.DoEvents();


            if (Header[0].right == Header[0])
            {
                if (AnzahlLoesungen < 1000)
                LoesungSpeichern15(AnzahlLoesungen);

                AnzahlLoesungen++;
                lblLoesungenGefunden.Text = AnzahlLoesungen.ToString();
                System.Windows.Forms.Application.DoEvents();
            }

            if (GetShortestColumn(Header[0]) != 0)
            {
                Node Column = Header[GetShortestColumn(Header[0])];
                Column.remove(Header);

                Node x = Column.bottom;

                while (x != Column)
                {
                    LoesungenNode[i1] = x;
                    i1++;
                    for (Node j = x.right; j != x; j = j.right)
                    {
                        Header[j.col].remove(Header);
                    }
                    solve15();
                    for (Node j = x.left; j != x; j = j.left)
                    {
                        Header[j.col].restore(Header);
                    }
                    x = x.bottom;
                    i1--;
                }
                Column.restore(Header);
            }
        }

        public void LoesungSpeichern15(int loesungsnummer)       //für Figur 15
        {
            int[] loesung = new int[12];
            Stein Eins, Zwei, Drei, Vier, Fünf, Sechs, Sieben, Acht, Neun, Zehn, Elf, Zwölf, Dreizehn, Vierzehn, Fünfzehn;
            Eins = new Stein();
            Zwei = new Stein();
            Drei = new Stein();
            Vier = new Stein();
            Fünf = new Stein();
            Sechs = new Stein();
            Sieben = new Stein();
            Acht = new Stein();
            Neun = new Stein();
            Zehn = new Stein();
            Elf = new Stein();
            Zwölf = new Stein();
            Dreizehn = new Stein();
            Vierzehn = new Stein();
            Fünfzehn = new Stein();
            Loesung15[loesungsnummer] = new EineLoesung15(Eins, Zwei, Drei, Vier, Fünf, Sechs, Sieben, Acht, Neun, Zehn, Elf, Zwölf, Dreizehn, Vierzehn, Fünfzehn);
            for (int f = 0; f < 15; f++)
            {
                Stein neuerStein = new Stein();
                int zähler = 0;
                for (int c = 0; c < 15; c++)
                {
                    if (Matrix[LoesungenNode[f].row, c] == 1)
                        neuerStein.Id = c + 1;
                }


                for (int c = 15; c < 195; c++)
                {
                    if (Matrix[LoesungenNode[f].row, c] == 1)
                    {
                        loesung[zähler] = Buttonnummern[c - 15] + 1;
                        zähler++;
                    }
                }
                neuerStein.ButtonW1 = loesung[0];
                neuerStein.ButtonW2 = loesung[1];
                neuerStein.ButtonW3 = loesung[2];
                neuerStein.ButtonW4 = loesung[3];
                neuerStein.ButtonW5 = loesung[4];
                neuerStein.ButtonW6 = loesung[5];
                neuerStein.ButtonW7 = loesung[6];
                neuerStein.ButtonW8 = loesung[7];
                neuerStein.ButtonW9 = loesung[8];
                neuerStein.ButtonW10 = loesung[9];
                neuerStein.ButtonW11 = loesung[10];
                neuerStein.ButtonW12 = loesung[11];

                switch (neuerStein.Id)
                {
                    case 1:
                        Loesung15[loesungsnummer].Stein1 = neuerStein.copy();
                        break;
                    case 2:
                        Loesung15[loesungsnummer].Stein2 = neuerStein.copy();
                        break;
                    case 3:
                        Loesung15[loesungsnummer].Stein3 = neuerStein.copy();
                        break;
                    case 4:
                        Loesung15[loesungsnummer].Stein4 = neuerStein.copy();
                        break;
                    case 5:
                        Loesung15[loesungsnummer].Stein5 = neuerStein.copy();
                        break;
                    case 6:
                        Loesung15[loesungsnummer].Stein6 = neuerStein.copy();
                        break;
                    case 7:
                        Loesung15[loesungsnummer].Stein7 = neuerStein.copy();
                        break;
                    case 8:
                        Loesung15[loesungsnummer].Stein8 = neuerStein.copy();
                        break;
                    case 9:
                        Loesung15[loesungsnummer].Stein9 = neuerStein.copy();
                        break;
                    case 10:
                        Loesung15[loesungsnummer].Stein10 = neuerStein.copy();
                        break;
                    case 11:
                        Loesung15[loesungsnummer].Stein11 = neuerStein.copy();
                        break;
                    case 12:
                        Loesung15[loesungsnummer].Stein12 = neuerStein.copy();
                        break;
                    case 13:
                        Loesung15[loesungsnummer].Stein13 = neuerStein.copy();
                        break;
                    case 14:
                        Loesung15[loesungsnummer].Stein14 = neuerStein.copy();
                        break;
                    case 15:
                        Loesung15[loesungsnummer].Stein15 = neuerStein.copy();
                        break;
                }
            }
        }
    }
}
