/*
 * xUnit tests that drive Hexia's Form1 through FormProbe: the board buttons button1 to button400,
 * the count, parity and solution labels, START/STOP, the shift and example-figure buttons, and the
 * file and help menu items. They check that a click toggles a cell between White and DimGray and
 * updates lblGesetzteFelder and lblParitaet, and that btnStart turns green only when both the
 * count and the parity value fit. They also check that the solver reports solutions with rotations
 * and mirror images removed. Further tests page through the solutions, stop a long search from a
 * timer, save and reopen a figure through the file dialogs, and open the help and quit menu items.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class HexiaTests
{
    static Hexia.Form1 Neu()
    {
        var f = new Hexia.Form1();
        f.Show();
        return f;
    }

    /// <summary>
    /// Each number is clicked once, so a number that is already set gets cleared.
    /// </summary>
    static void Setzen(Hexia.Form1 f, params int[] buttons)
    {
        foreach (int n in buttons) FormProbe.Klick(f, "button" + n);
    }

    // Zeilen 5 und 6, Spalten 5 bis 10: 12 Dreiecke, Paritätswert 0, spiegelsymmetrisch.
    static readonly int[] Streifen = { 105, 106, 107, 108, 109, 110, 130, 131, 132, 133, 134, 135 };

    // Das Sechseck mit Seite 2 um den Punkt zwischen 187/188/189 und 212/213/214.
    static readonly int[] Sechseck = { 161, 162, 163, 164, 165, 185, 186, 187, 188, 189, 190, 191, 210, 211, 212, 213, 214, 215, 216, 236, 237, 238, 239, 240 };

    /// <summary>
    /// Colours come back in the order of the given cells, so two solutions can be compared array to
    /// array.
    /// </summary>
    static Color[] Farben(Hexia.Form1 f, int[] buttons) => buttons.Select(n => FormProbe.Farbe(f, "button" + n)).ToArray();

    [Fact]
    public void FeldKlickSchaltetUmUndZaehlt()
    {
        var f = Neu();
        // Setting one cell gives DimGray, count 1 in red because 1 is no allowed count, and parity
        // 1 in red; parity 0 is shown green.
        FormProbe.Klick(f, "button233");
        Assert.Equal(Color.DimGray, FormProbe.Farbe(f, "button233"));
        Assert.Equal("1", FormProbe.Text(f, "lblGesetzteFelder"));
        Assert.Equal(Color.DarkRed, FormProbe.Feld<Label>(f, "lblGesetzteFelder").ForeColor);
        Assert.Equal("1", FormProbe.Text(f, "lblParitaet"));
        Assert.Equal(Color.DarkRed, FormProbe.Feld<Label>(f, "lblParitaet").ForeColor);
        FormProbe.Klick(f, "button233");
        Assert.Equal(Color.White, FormProbe.Farbe(f, "button233"));
        Assert.Equal("0", FormProbe.Text(f, "lblParitaet"));
        Assert.Equal(Color.Green, FormProbe.Feld<Label>(f, "lblParitaet").ForeColor);

        // Feld 1 und 2 haben keinen eigenen Handler: ungerade +1, gerade -1.
        FormProbe.Klick(f, "button1");
        Assert.Equal(Color.DimGray, FormProbe.Farbe(f, "button1"));
        Assert.Equal("1", FormProbe.Text(f, "lblParitaet"));
        // button1 added 1 and button2 takes 1 off again, so two cells are set at parity 0;
        // Spielfeld[1] holds button2's state.
        FormProbe.Klick(f, "button2");
        Assert.Equal("2", FormProbe.Text(f, "lblGesetzteFelder"));
        Assert.Equal("0", FormProbe.Text(f, "lblParitaet"));
        Assert.True(FormProbe.Feld<bool[]>(f, "Spielfeld")[1]);
        f.Dispose();
    }

    [Fact]
    public void StartWirdGruenNurBeiPassenderAnzahlUndParitaet()
    {
        var f = Neu();
        // The strip gives 12 cells at parity 0, so both conditions hold and START is green; the
        // extra cell 300 makes 13 and turns it red.
        Setzen(f, Streifen);
        Assert.Equal("12", FormProbe.Text(f, "lblGesetzteFelder"));
        Assert.Equal(Color.Green, FormProbe.Feld<Label>(f, "lblGesetzteFelder").ForeColor);
        Assert.Equal(Color.Green, FormProbe.Farbe(f, "btnStart"));
        FormProbe.Klick(f, "button300");
        Assert.Equal(Color.DarkRed, FormProbe.Farbe(f, "btnStart"));

        // 72 Felder mit Paritätswert 2: die Zahl passt, der Paritätswert nicht.
        FormProbe.Klick(f, "btnFigur1");
        // Figure 1 fills the board with 72 cells at parity 0; these two clicks keep the count at
        // 72 and raise the parity to 2, as the asserts below check.
        Setzen(f, 80, 1);
        Assert.Equal("72", FormProbe.Text(f, "lblGesetzteFelder"));
        Assert.Equal("2", FormProbe.Text(f, "lblParitaet"));
        Assert.Equal(Color.DarkRed, FormProbe.Feld<Label>(f, "lblParitaet").ForeColor);
        Assert.Equal(Color.DarkRed, FormProbe.Farbe(f, "btnStart"));
        f.Dispose();
    }

    [Fact]
    public void StartMitFalscherFigurMeldetNur()
    {
        var f = Neu();
        FormProbe.Klick(f, "btnFigur1");
        Setzen(f, 80, 1);
        // With a wrong parity, START only shows a message box; Meldungen closes it and returns its
        // text.
        Assert.Contains(" Der Paritätswert muss 0, 4 oder -4 betragen", FormProbe.Meldungen(() => FormProbe.Klick(f, "btnStart")));
        // Cell 4 makes 73 cells, so the count message appears next; cell 4 stays DimGray and
        // lblGefundeneLoesungen stays empty, showing that no search ran.
        Setzen(f, 4);
        Assert.Contains("Die Anzahl gesetzter Feld muss 72, 66, 60, 54, 48, 42, 36, 30, 24, 18 oder 12 sein", FormProbe.Meldungen(() => FormProbe.Klick(f, "btnStart")));
        Assert.Equal(Color.DimGray, FormProbe.Farbe(f, "button4"));
        Assert.Equal("", FormProbe.Text(f, "lblGefundeneLoesungen"));
        f.Dispose();
    }

    [Fact]
    public void BeispielfigurenSetzen72Felder()
    {
        var f = Neu();
        // Each example figure replaces the board: 72 DimGray cells of 400 every time, parity 0 for
        // figures 1 to 7 and -4 for figure 8, and START green in all eight cases.
        for (int i = 1; i <= 8; i++)
        {
            FormProbe.Klick(f, "btnFigur" + i);
            Assert.Equal("72", FormProbe.Text(f, "lblGesetzteFelder"));
            Assert.Equal(i == 8 ? "-4" : "0", FormProbe.Text(f, "lblParitaet"));
            Assert.Equal(Color.Green, FormProbe.Farbe(f, "btnStart"));
            Assert.Equal(72, Enumerable.Range(1, 400).Count(n => FormProbe.Farbe(f, "button" + n) == Color.DimGray));
        }
        f.Dispose();
    }

    [Fact]
    public void VerschiebenSchiebtDieFigurBisAufFeld1()
    {
        var f = Neu();
        // In this trace, up moves cell 51 to cell 1, right moves 1 to 27, and left moves 27 back
        // to 51; the count stays 1 and the parity stays 1 throughout.
        Setzen(f, 51);
        FormProbe.Klick(f, "btnoben");
        Assert.Equal(Color.DimGray, FormProbe.Farbe(f, "button1"));
        Assert.Equal("1", FormProbe.Text(f, "lblGesetzteFelder"));
        FormProbe.Klick(f, "btnrechts");
        Assert.Equal(Color.DimGray, FormProbe.Farbe(f, "button27"));
        FormProbe.Klick(f, "btnLinks");
        Assert.Equal(Color.DimGray, FormProbe.Farbe(f, "button51"));
        Assert.Equal(Color.White, FormProbe.Farbe(f, "button27"));
        Assert.Equal("1", FormProbe.Text(f, "lblParitaet"));
        f.Dispose();
    }

    [Fact]
    public void ZuruecksetzenLoeschtDieFigur()
    {
        var f = Neu();
        FormProbe.Klick(f, "btnFigur3");
        // Reset must clear all 400 cells and turn START red again.
        FormProbe.Klick(f, "btnZuruecksetzen");
        Assert.Equal("0", FormProbe.Text(f, "lblGesetzteFelder"));
        Assert.Equal(Color.DarkRed, FormProbe.Farbe(f, "btnStart"));
        Assert.All(Enumerable.Range(1, 400), n => Assert.Equal(Color.White, FormProbe.Farbe(f, "button" + n)));
        f.Dispose();
    }

    [Fact]
    public void StartLoestUndMaltDieErsteLoesung()
    {
        var f = Neu();
        Setzen(f, Streifen);
        FormProbe.Klick(f, "btnStart");
        // 3 Lösungen, zwei davon Spiegelbilder: 2 bleiben.
        Assert.Equal("Lösung 1 von 2", FormProbe.Text(f, "lblGefundeneLoesungen"));
        // Two pieces cover the strip, so the first solution shows exactly two colours and no cell
        // is left DimGray.
        Color[] farben = Farben(f, Streifen);
        Assert.DoesNotContain(Color.DimGray, farben);
        Assert.Equal(2, farben.Distinct().Count());
        Assert.Equal("START", FormProbe.Text(f, "btnStart"));
        f.Dispose();
    }

    [Fact]
    public void LoeserZaehltJedeLoesungEinmalOhneDrehungenUndSpiegelungen()
    {
        var f = Neu();
        // 96 Legungen, je 12 sind Drehungen und Spiegelungen voneinander.
        Setzen(f, Sechseck);
        // The 24 hexagon cells give 96 placements, which divide by 12 into 8 solutions, each drawn
        // with 4 pieces.
        FormProbe.Klick(f, "btnStart");
        Assert.Equal("Lösung 1 von 8", FormProbe.Text(f, "lblGefundeneLoesungen"));
        Assert.Equal(4, Farben(f, Sechseck).Distinct().Count());

        // 12 Dreiecke in einer Zeile lassen sich nicht legen.
        FormProbe.Klick(f, "btnZuruecksetzen");
        Setzen(f, Enumerable.Range(105, 12).ToArray());
        FormProbe.Klick(f, "btnStart");
        Assert.Equal("Diese Figur hat keine Lösung!", FormProbe.Text(f, "lblGefundeneLoesungen"));
        // When nothing is found, btnVor stays hidden.
        Assert.False(FormProbe.Feld<Button>(f, "btnVor").Visible);

        // Zeilen 3 und 5 gleich breit: oben und unten vertauscht ist kein Spiegelbild, die eine
        // Lösung bleibt.
        FormProbe.Klick(f, "btnZuruecksetzen");
        Setzen(f, 54, 55, 56, 57, 80, 81, 82, 83, 104, 105, 106, 107);
        FormProbe.Klick(f, "btnStart");
        Assert.Equal("Lösung 1 von 1", FormProbe.Text(f, "lblGefundeneLoesungen"));
        f.Dispose();
    }

    [Fact]
    public void GedrehteLoesungOhneFreienSteinZaehltNichtMit()
    {
        // 3 x 6 Dreiecke, bei Drehung um 180° gleich: 8 Legungen, je zwei sind Drehungen
        // voneinander, auch die zwei mit den Steinen 1, 8 und 12, von denen keiner frei ist.
        var f = Neu();
        // Three rows of six cells, 28 to 33, 53 to 58 and 78 to 83, for 18 cells in all.
        Setzen(f, 28, 29, 30, 31, 32, 33, 53, 54, 55, 56, 57, 58, 78, 79, 80, 81, 82, 83);
        Assert.Equal("18", FormProbe.Text(f, "lblGesetzteFelder"));
        FormProbe.Klick(f, "btnStart");
        Assert.Equal("Lösung 1 von 4", FormProbe.Text(f, "lblGefundeneLoesungen"));
        f.Dispose();
    }

    [Fact]
    public void VorUndZurueckBlaetternDurchDieLoesungen()
    {
        var f = Neu();
        Setzen(f, Streifen);
        FormProbe.Klick(f, "btnStart");
        // erste keeps the colours of solution 1, to compare after paging forward and back.
        Color[] erste = Farben(f, Streifen);
        FormProbe.Klick(f, "btnVor");
        Assert.Equal("Lösung 2 von 2", FormProbe.Text(f, "lblGefundeneLoesungen"));
        Assert.NotEqual(erste, Farben(f, Streifen));
        // A second btnVor at the last solution leaves the page at 2 of 2.
        FormProbe.Klick(f, "btnVor");
        Assert.Equal("Lösung 2 von 2", FormProbe.Text(f, "lblGefundeneLoesungen"));
        FormProbe.Klick(f, "btnZurueck");
        Assert.Equal("Lösung 1 von 2", FormProbe.Text(f, "lblGefundeneLoesungen"));
        Assert.Equal(erste, Farben(f, Streifen));
        f.Dispose();
    }

    [Fact]
    public void StopBeendetDieSuche()
    {
        var f = Neu();
        // Ohne STOP findet die Suche 856 Lösungen in etwa 2 Sekunden.
        FormProbe.Klick(f, "btnFigur4");
        // The tick clicks btnStart a second time while the first click is still searching. The
        // count asserted below, under 856, shows that the search was cut short.
        var timer = new Timer { Interval = 200 };
        timer.Tick += (s, e) => { timer.Stop(); FormProbe.Klick(f, "btnStart"); };
        timer.Start();
        FormProbe.Klick(f, "btnStart");
        // After stopping, the button reads START in green, LoesenIstFertig is true and the Stop
        // flag is back to false.
        Assert.InRange(FormProbe.Feld<int>(f, "AnzahlLoesungen"), 0, 855);
        Assert.Equal("START", FormProbe.Text(f, "btnStart"));
        Assert.Equal(Color.Green, FormProbe.Farbe(f, "btnStart"));
        Assert.True(FormProbe.Feld<bool>(f, "LoesenIstFertig"));
        Assert.False(FormProbe.Feld<bool>(f, "Stop"));
        timer.Dispose();
        f.Dispose();
    }

    [Fact]
    public void GespeicherteFigurOeffnetWiederUndFalscheDateiWirdAbgelehnt()
    {
        // Neue Namen: eine schon vorhandene Datei ließe den Dialog nach dem Überschreiben fragen.
        string pfad = Path.Combine(Path.GetTempPath(), "hexia_" + Guid.NewGuid().ToString("N") + ".pzn");
        string falsch = Path.Combine(Path.GetTempPath(), "hexia_" + Guid.NewGuid().ToString("N") + ".pzn");
        var f = Neu();
        FormProbe.Klick(f, "btnFigur5");
        // Clone keeps the saved figure even if the form changes its array in place.
        bool[] figur = (bool[])FormProbe.Feld<bool[]>(f, "Spielfeld").Clone();
        // Datei answers the save dialog with the new path; the reset and reopen must then bring
        // back the same 72 cells.
        FormProbe.Datei(() => FormProbe.Klick(f, "speichernUnterToolStripMenuItem"), pfad);
        FormProbe.Klick(f, "btnZuruecksetzen");
        FormProbe.Datei(() => FormProbe.Klick(f, "öffnenToolStripMenuItem"), pfad);
        Assert.Equal("72", FormProbe.Text(f, "lblGesetzteFelder"));
        Assert.Equal(figur, FormProbe.Feld<bool[]>(f, "Spielfeld"));
        Assert.Equal(Color.Green, FormProbe.Farbe(f, "btnStart"));

        // A file of 399 characters '1' and a line end, which the open handler must reject.
        File.WriteAllText(falsch, new string('1', 399) + "\n");
        // Modal is used directly because this action opens two windows in turn, the file dialog
        // and then the error message; the file dialog gets the path, and any other window is
        // closed.
        string[] texte = FormProbe.Modal(() => FormProbe.Klick(f, "öffnenToolStripMenuItem"), form =>
        {
            object dialog = form.GetType().GetField("owner", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)?.GetValue(form);
            if (dialog is FileDialog)
            {
                FormProbe.Feld<ComboBox>(dialog, "fileNameComboBox").Text = falsch;
                FormProbe.Feld<Button>(dialog, "openSaveButton").PerformClick();
            }
            else form.Close();
        });
        Assert.Contains("Die Datei konnte nicht geöffnet werden!", texte);
        // After the rejected file, the board still holds the 72 reopened cells.
        Assert.Equal("72", FormProbe.Text(f, "lblGesetzteFelder"));
        f.Dispose();
        File.Delete(pfad);
        File.Delete(falsch);
    }

    [Fact]
    public void InfoZeigtHinweise()
    {
        var f = Neu();
        // The title of the help dialog appears among the texts Modal collects.
        string[] texte = FormProbe.Modal(() => FormProbe.Klick(f, "hinweiseUndInformationenToolStripMenuItem"), form => form.Close());
        Assert.Contains("Hinweise und Informationen", texte);
        f.Dispose();
    }

    [Fact]
    public void BeendenSchliesstDasFenster()
    {
        var f = Neu();
        FormProbe.Klick(f, "beendenToolStripMenuItem");
        Assert.False(f.Visible);
        f.Dispose();
    }
}
