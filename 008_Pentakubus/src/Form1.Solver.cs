/*
 * Holds two solver handlers of the form: one moves the marked shape within the cell grid, the
 * other runs a full solve. loesung resets the counters, the buttons and the elapsed-time timer. It
 * then calls matrixErzeugen, knotenErzeugen and solve in that order, checking the shared Stop flag
 * after each of the first two so a cancel returns early with the button restored. LoesenIstFertig
 * is false while solving, and the move handler does nothing unless it is true.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Media;
namespace Pentakubus
{
    public partial class Form1 : Form
    {
        private void btnrunter_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {


                int SpalteMalZeile = Welt.Spaltenanzahl * Welt.Zeilenanzahl; // für Spielfeldausschnitte mit anderen Zeilenanzahlen angepasst
                int Wert2SpalteMalZeile = 2 * SpalteMalZeile;

                // A fresh all-false array means every cell not written below ends up cleared.
                bool[] neuesSpielfeld = new bool[Welt.Buttonanzahl];

                for (int i = 0; i < Welt.Buttonanzahl; i++)
                {
                    if (Spielfeld[i] == true)
                    {
                        // Moving back by two blocks of columns×rows cells shifts the cell toward
                        // index 0; e.g. with 5 columns and 5 rows, cell 60 lands on 10, while cell
                        // 40 would give -10 and is dropped.
                        int Runter = i - Wert2SpalteMalZeile;
                        if (Runter >= 0) // do not exceed the pointer of the array 
                        {
                            neuesSpielfeld[Runter] = true;
                        }
                    }
                }

                Spielfeld = neuesSpielfeld;

                // Recounted from scratch, because cells shifted below index 0 are lost.
                this.AnzahlGesetzterFelder = 0;
                for (int eindeutig = 0; eindeutig < Welt.Buttonanzahl; eindeutig++)
                {
                    if (Spielfeld[eindeutig] == true)
                    {
                        this.AnzahlGesetzterFelder++;
                    }
                }

                if (lbl_gesetzte_Felder != null) {  lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString(); }

                this.clear2();
            }
        }

        public void loesung()
        {
            clear2(); // Löscht die alten Lösungsknoten aber nicht die Figuren bzw den Shape an sich
            btnloesung.BackColor = System.Drawing.Color.Yellow;

            LoesenIstFertig = false; // Da es wieder anfängt zu lösen
            btnVor.Visible = false;
            btnZurueck.Visible = false;
            lblLoesungenGefunden.Visible = true;
            lblLoesungenGefunden.Text = "0";

            AngezeigteLoesung = 0;

            btnloesung.Text = "STOP";
            btnloesung.Enabled = true;
            AnzahlLoesungen = 0;
            int AnzahlAusgewaehlterSteine = GetAnzahlAusgewaehlterSteine();
            // One slot per selected piece.
            LoesungenNode = new Node[AnzahlAusgewaehlterSteine];
            i1 = 0;

            sekunden = 0;
            minuten = 0;
            stunden = 0;
            timer1.Start();
            
            matrixErzeugen();

            // Cancel during matrix building: restore the button and stop the timer before any
            // nodes are built.
            if (Stop == true)
            {
                btnloesung.BackColor = System.Drawing.Color.PaleGreen;
                btnloesung.Text = "START";
                LoesenIstFertig = true;
                timer1.Stop();
                return;
            }

            knotenErzeugen();

            if (Stop == true)
            {
                Stop = false;
                btnloesung.BackColor = System.Drawing.Color.PaleGreen;
                btnloesung.Text = "START";
                LoesenIstFertig = true;
                timer1.Stop();
                return;
            }


            solve();

            // The label text depends on the count: one solution is shown directly, several also
            // enable paging, and none gives the no-solution message.
            btnloesung.BackColor = System.Drawing.Color.Green;
            if (AnzahlLoesungen == 1)
            {
                LoesungAnzeigen(0);
                lblLoesungenGefunden.Visible = true;
                lblLoesungenGefunden.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + AnzahlLoesungen.ToString();
            }
            else if (AnzahlLoesungen > 1)
            {
                btnVor.Visible = true;
                btnZurueck.Visible = true;
                lblLoesungenGefunden.Visible = true;

                LoesungAnzeigen(0);

                lblLoesungenGefunden.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + AnzahlLoesungen.ToString();
            }
            else
            {
                lblLoesungenGefunden.Visible = true;
                lblLoesungenGefunden.Text = "Diese Figur hat keine Lösung!";
            }
            
            if (Stop == true)
            {
                Stop = false;
            }

            // Reached whether solve ran to the end or was cancelled.
            btnloesung.Text = "START";
            LoesenIstFertig = true;
            timer1.Stop();

            AktualisiereLoesungsButtonStatus();
        }



        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
