/*
 * Drives the Tangram window end to end with xUnit. Each test creates and shows its own Form1,
 * works it through button clicks, menu items and the FormProbe helpers for private fields, then
 * disposes it. The board has 400 triangle cells, button1 to button400, laid out as 10 rows of 10
 * squares with 4 triangles each. Square q of row z therefore holds cells z*40+q*4+1 to z*40+q*4+4.
 * The helpers turn square coordinates or row strings into cell numbers and figure strings, and
 * read the marked figure back from the cells painted DimGray.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class TangramTests
{
    // Color of each of the 14 piece families (anzeige).
    static readonly Color[] Steinfarben = { Color.FromArgb(255, 192, 192), Color.Orange, Color.Yellow, Color.FromArgb(128, 255, 128), Color.Cyan, Color.Blue, Color.Red, Color.Chocolate, Color.Olive, Color.FromArgb(0, 192, 0), Color.FromArgb(192, 192, 255), Color.Magenta, Color.Bisque, Color.Brown };

    /// <summary>
    /// Shows the form before returning, so each test acts on a visible, created window; every test
    /// disposes it at its end.
    /// </summary>
    static Tangram.Form1 NeueForm()
    {
        var f = new Tangram.Form1();
        f.Show();
        return f;
    }

    // Cell n (1..400), whether it has a field of its own or not.
    static Button Feld(Form f, int n) => (Button)f.Controls["button" + n];

    /// <summary>
    /// Raises each cell's Click through PerformClick in the given order. A click toggles a cell, so
    /// naming a cell twice leaves it as it was.
    /// </summary>
    static void Klicke(Form f, params int[] felder)
    {
        foreach (int n in felder) Feld(f, n).PerformClick();
    }

    // Cell numbers of whole squares (zeile, quadrat counted from 0): 4 triangles each.
    static int[] Quadrate(params (int zeile, int quadrat)[] quadrate) =>
        quadrate.SelectMany(q => Enumerable.Range(1, 4).Select(d => q.zeile * 40 + q.quadrat * 4 + d)).ToArray();

    // A 400-character figure: rows of squares ("0110 1111 ...") from row ersteZeile on.
    static string Figur(int ersteZeile, params string[] zeilen)
    {
        // Row strings lose their spaces and are padded to 40 cells. PadRight never shortens, so
        // each row must hold at most 40 digits to stay aligned. Example: Figur(2, "1111 1111")
        // gives 80 zeros, then 8 ones and 32 zeros, padded with zeros to 400.
        string figur = new string('0', ersteZeile * 40) + string.Concat(zeilen.Select(z => z.Replace(" ", "").PadRight(40, '0')));
        return figur.PadRight(400, '0');
    }

    /// <summary>
    /// Finds the marked cells by their DimGray colour rather than by Spielfeld, in ascending order.
    /// After a solve the figure cells carry piece colours, so tests take this list before pressing
    /// Start.
    /// </summary>
    static int[] GesetzteFelder(Form f) => Enumerable.Range(1, 400).Where(n => Feld(f, n).BackColor == Color.DimGray).ToArray();

    /// <summary>
    /// Loads the figure string through the form's beispielfigur method, starts the solver and
    /// returns the result label, such as "Lösung 1 von 1" or "Diese Figur hat keine Lösung!".
    /// </summary>
    static string Loese(Tangram.Form1 f, string figur)
    {
        FormProbe.Rufe(f, "beispielfigur", figur);
        FormProbe.Klick(f, "btnStart");
        return FormProbe.Text(f, "lblGefundeneLoesungen");
    }

    [Fact]
    public void ZeichnenZaehltDieFelderUndFaerbtStartGruen()
    {
        // Twelve marked cells are not an allowed count, so Start stays DarkRed until four more
        // cells make 16.
        var f = NeueForm();
        // button105..108 have handlers of their own, cells 1..12 share the common one.
        Klicke(f, 105, 106, 107, 108, 1, 2, 3, 4, 5, 6, 7, 8);
        Assert.Equal("12", FormProbe.Text(f, "lblGesetzteFelder"));
        Assert.Equal(Color.DimGray, FormProbe.Farbe(f, "button105"));
        Assert.Equal(Color.DimGray, Feld(f, 1).BackColor);
        Assert.Equal(Color.DarkRed, FormProbe.Farbe(f, "btnStart"));

        Klicke(f, 9, 10, 11, 12);
        Assert.Equal("16", FormProbe.Text(f, "lblGesetzteFelder"));
        Assert.Equal(Color.Green, FormProbe.Feld<Label>(f, "lblGesetzteFelder").ForeColor);
        Assert.Equal(Color.Green, FormProbe.Farbe(f, "btnStart"));

        // A second click frees the cell again.
        Klicke(f, 105);
        Assert.Equal("15", FormProbe.Text(f, "lblGesetzteFelder"));
        Assert.Equal(Color.White, FormProbe.Farbe(f, "button105"));
        // Spielfeld is 0-based: cell 105 is index 104.
        Assert.False(FormProbe.Feld<bool[]>(f, "Spielfeld")[104]);
        Assert.Equal(Color.DarkRed, FormProbe.Farbe(f, "btnStart"));
        f.Dispose();
    }

    [Fact]
    public void StartIstNurBeiVielfachenVonAchtVon16Bis112Gruen()
    {
        var f = NeueForm();
        // Eight cells stay DarkRed because 8 is below the minimum of 16; nine stay DarkRed because
        // 9 is no multiple of 8.
        Klicke(f, Enumerable.Range(1, 8).ToArray());
        Assert.Equal(Color.DarkRed, FormProbe.Farbe(f, "btnStart"));
        Klicke(f, 9);
        Assert.Equal(Color.DarkRed, FormProbe.Farbe(f, "btnStart"));
        // Cells 10 to 24 add 15 more, reaching 24, the second allowed count.
        Klicke(f, Enumerable.Range(10, 15).ToArray());
        Assert.Equal("24", FormProbe.Text(f, "lblGesetzteFelder"));
        Assert.Equal(Color.Green, FormProbe.Farbe(f, "btnStart"));

        // After btnFigur1 the board holds 112 cells, as the 120 below shows: 112 plus the 8 cells
        // of 361 to 368.
        FormProbe.Klick(f, "btnFigur1");
        Assert.Equal(Color.Green, FormProbe.Farbe(f, "btnStart"));
        // 120 is a multiple of 8 but more than the 14 pieces can cover.
        Klicke(f, Enumerable.Range(361, 8).ToArray());
        Assert.Equal("120", FormProbe.Text(f, "lblGesetzteFelder"));
        Assert.Equal(Color.DarkRed, FormProbe.Farbe(f, "btnStart"));
        Assert.Equal(Color.DarkRed, FormProbe.Feld<Label>(f, "lblGesetzteFelder").ForeColor);
        f.Dispose();
    }

    [Fact]
    public void BeispielfigurenHaben112Felder()
    {
        var f = NeueForm();
        // Each sample button must give 112 cells, both in the label and in DimGray cells; 112 is
        // the most the 14 pieces of 8 cells can cover.
        foreach (string knopf in new[] { "btnFigur1", "btnFigur2", "btnFigur3" })
        {
            FormProbe.Klick(f, knopf);
            Assert.Equal("112", FormProbe.Text(f, "lblGesetzteFelder"));
            Assert.Equal(112, GesetzteFelder(f).Length);
            Assert.Equal(Color.Green, FormProbe.Farbe(f, "btnStart"));
        }
        f.Dispose();
    }

    [Fact]
    public void VerschiebenInAlleVierRichtungen()
    {
        var f = NeueForm();
        // Squares 0 and 1 of row 1 are cells 41 to 48.
        int[] figur = Quadrate((1, 0), (1, 1));
        Klicke(f, figur);
        // One step right moves by one square (4 cells), and one step up or down moves by one row
        // (40 cells). So right gives cells 45 to 52, down gives 85 to 92, two ups give 5 to 12,
        // and left gives 1 to 8.
        FormProbe.Klick(f, "btnrechts");
        Assert.Equal(figur.Select(n => n + 4), GesetzteFelder(f));
        FormProbe.Klick(f, "btnunten");
        Assert.Equal(figur.Select(n => n + 44), GesetzteFelder(f));
        FormProbe.Klick(f, "btnoben");
        FormProbe.Klick(f, "btnoben");
        Assert.Equal(figur.Select(n => n - 36), GesetzteFelder(f));
        FormProbe.Klick(f, "btnLinks");
        Assert.Equal(figur.Select(n => n - 40), GesetzteFelder(f));

        // Over the edge: the square in column 0 falls off the board.
        FormProbe.Klick(f, "btnLinks");
        // Cells 1 to 4 leave the board and cells 5 to 8 move into 1 to 4, so the count drops to 4.
        Assert.Equal(new[] { 1, 2, 3, 4 }, GesetzteFelder(f));
        Assert.Equal("4", FormProbe.Text(f, "lblGesetzteFelder"));
        f.Dispose();
    }

    [Fact]
    public void StartLoestDieFigurUndZeigtDieErsteLoesung()
    {
        var f = NeueForm();
        FormProbe.Klick(f, "btnFigur1");
        int[] figur = GesetzteFelder(f);
        // Figure 1 has 1494 tilings; after the solve the button reads START again and the first
        // solution is shown.
        FormProbe.Klick(f, "btnStart");

        Assert.Equal("Lösung 1 von 1494", FormProbe.Text(f, "lblGefundeneLoesungen"));
        Assert.Equal("START", FormProbe.Text(f, "btnStart"));
        Assert.Equal(Color.Green, FormProbe.Farbe(f, "btnStart"));
        Assert.True(FormProbe.Feld<Button>(f, "btnVor").Visible);
        // Every cell of the figure is painted, each of the 14 pieces in its own colour, 8 cells each.
        var farben = figur.Select(n => Feld(f, n).BackColor).ToArray();
        Assert.All(farben, c => Assert.Contains(c, Steinfarben));
        Assert.All(farben.GroupBy(c => c), g => Assert.Equal(8, g.Count()));
        Assert.Equal(14, farben.Distinct().Count());
        f.Dispose();
    }

    [Fact]
    public void StopBeendetDieSucheVorzeitig()
    {
        var f = NeueForm();
        FormProbe.Klick(f, "btnFigur1");
        // A Windows Forms Timer ticks only while messages are pumped. The tick can therefore fire
        // during the btnStart click only if the solve pumps messages. It then records the caption,
        // expected to be STOP, and clicks btnStart a second time.
        var timer = new Timer { Interval = 50 };
        string waehrend = null;
        timer.Tick += (s, e) =>
        {
            // Stopped first so the handler runs only once.
            timer.Stop();
            waehrend = FormProbe.Text(f, "btnStart");
            FormProbe.Klick(f, "btnStart");
        };
        timer.Start();
        FormProbe.Klick(f, "btnStart");
        timer.Dispose();

        Assert.Equal("STOP", waehrend);
        // The stopped search keeps what it found: at least one solution and fewer than the 1494 of
        // a full run, with the Stop flag cleared again.
        int gefunden = FormProbe.Feld<int>(f, "AnzahlLoesungen");
        Assert.InRange(gefunden, 1, 1493);
        Assert.Equal("Lösung 1 von " + gefunden, FormProbe.Text(f, "lblGefundeneLoesungen"));
        Assert.Equal("START", FormProbe.Text(f, "btnStart"));
        Assert.False(FormProbe.Feld<bool>(f, "Stop"));
        f.Dispose();
    }

    [Fact]
    public void VorUndZurueckBlaetternDurchDieGespeichertenLoesungen()
    {
        var f = NeueForm();
        FormProbe.Klick(f, "btnFigur1");
        int[] figur = GesetzteFelder(f);
        FormProbe.Klick(f, "btnStart");
        // Colours of the figure cells for solution 1, kept for comparison after browsing.
        Color[] erste = figur.Select(n => Feld(f, n).BackColor).ToArray();

        FormProbe.Klick(f, "btnVor");
        Assert.Equal("Lösung 2 von 1494", FormProbe.Text(f, "lblGefundeneLoesungen"));
        Assert.NotEqual(erste, figur.Select(n => Feld(f, n).BackColor).ToArray());
        // From solution 2, the first back press returns to 1 and the second cannot go below it, so
        // the colours match solution 1 again.
        FormProbe.Klick(f, "btnZurueck");
        FormProbe.Klick(f, "btnZurueck");
        Assert.Equal("Lösung 1 von 1494", FormProbe.Text(f, "lblGefundeneLoesungen"));
        Assert.Equal(erste, figur.Select(n => Feld(f, n).BackColor).ToArray());

        // Only the first 1000 solutions are stored: >> stops at 1000.
        FormProbe.Setze(f, "AngezeigteLoesung", 998);
        // Setting AngezeigteLoesung directly skips ahead without hundreds of clicks; two presses
        // from there still end on the 1000th solution, not beyond.
        FormProbe.Klick(f, "btnVor");
        FormProbe.Klick(f, "btnVor");
        Assert.Equal("Lösung 1000 von 1494", FormProbe.Text(f, "lblGefundeneLoesungen"));
        f.Dispose();
    }

    [Fact]
    public void ZuruecksetzenLeertDasSpielfeld()
    {
        var f = NeueForm();
        FormProbe.Klick(f, "btnFigur2");
        // Reset must clear every layer: the count label, the colour of all 400 cells, the
        // Spielfeld array and the Start colour.
        FormProbe.Klick(f, "btnZuruecksetzen");
        Assert.Equal("0", FormProbe.Text(f, "lblGesetzteFelder"));
        Assert.Empty(GesetzteFelder(f));
        Assert.All(Enumerable.Range(1, 400), n => Assert.Equal(Color.White, Feld(f, n).BackColor));
        Assert.DoesNotContain(true, FormProbe.Feld<bool[]>(f, "Spielfeld"));
        Assert.Equal(Color.DarkRed, FormProbe.Farbe(f, "btnStart"));
        f.Dispose();
    }

    [Fact]
    public void SpeichernUndOeffnen()
    {
        // A Guid in the temp file name keeps repeated or parallel runs from sharing a file.
        string pfad = Path.Combine(Path.GetTempPath(), "tangram_test_" + Guid.NewGuid().ToString("N") + ".pzn");
        var f = NeueForm();
        FormProbe.Klick(f, "btnFigur2");
        int[] figur = GesetzteFelder(f);
        // FormProbe.Datei answers the save dialog with pfad. With trailing whitespace trimmed, the
        // written figure has 400 characters, the board's cell count.
        FormProbe.Datei(() => FormProbe.Klick(f, "speichernUnterToolStripMenuItem"), pfad);
        Assert.Equal(400, File.ReadAllText(pfad).TrimEnd().Length);

        // Reset before opening, so the restored cells can only come from the file.
        FormProbe.Klick(f, "btnZuruecksetzen");
        FormProbe.Datei(() => FormProbe.Klick(f, "öffnenToolStripMenuItem"), pfad);
        Assert.Equal(figur, GesetzteFelder(f));
        Assert.Equal("112", FormProbe.Text(f, "lblGesetzteFelder"));
        Assert.Equal(Color.Green, FormProbe.Farbe(f, "btnStart"));
        File.Delete(pfad);
        f.Dispose();
    }

    [Fact]
    public void OeffnenLehntEineKaputteDateiAb()
    {
        string pfad = Path.Combine(Path.GetTempPath(), "tangram_test_" + Guid.NewGuid().ToString("N") + ".pzn");
        // A file one character short (399 ones and a line end) must be refused.
        File.WriteAllText(pfad, new string('1', 399) + "\n");
        var f = NeueForm();
        FormProbe.Klick(f, "btnFigur3");
        // The file dialog is answered with the path, the message box is closed.
        string[] fenster = FormProbe.Modal(() => FormProbe.Klick(f, "öffnenToolStripMenuItem"), d =>
        {
            // Each modal window is checked through its private owner field. A FileDialog gets pfad
            // typed into its file name box and its open button clicked; any other window, such as
            // the message box, is closed. If fileNameComboBox or openSaveButton is not found,
            // GetField returns null and the GetValue call throws.
            if (d.GetType().GetField("owner", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(d) is FileDialog dialog)
            {
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(dialog)).Text = pfad;
                ((Button)typeof(FileDialog).GetField("openSaveButton", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(dialog)).PerformClick();
            }
            else d.Close();
        });
        Assert.Contains("Die Datei konnte nicht geöffnet werden!", fenster);
        // The refused file leaves figure 3's 112 cells marked.
        Assert.Equal(112, GesetzteFelder(f).Length);
        File.Delete(pfad);
        f.Dispose();
    }

    [Fact]
    public void InfoZeigtHinweiseUndInformationen()
    {
        var f = NeueForm();
        // The info window is closed as soon as it opens; the captured list must hold just its one
        // string.
        string[] fenster = FormProbe.Modal(() => FormProbe.Klick(f, "hinweiseUndInformationenToolStripMenuItem"), d => d.Close());
        Assert.Equal(new[] { "Hinweise und Informationen" }, fenster);
        f.Dispose();
    }

    [Fact]
    public void BeendenSchliesstDasFenster()
    {
        var f = NeueForm();
        // Beenden must hide the window; Dispose still follows.
        FormProbe.Klick(f, "beendenToolStripMenuItem");
        Assert.False(f.Visible);
        f.Dispose();
        // Application.Exit leaves a quit message behind; take it, so the next modal window of
        // another test is not ended by it.
        Application.DoEvents();
    }

    [Fact]
    public void FalscheAnzahlGibtEineMeldung()
    {
        var f = NeueForm();
        // Seventeen cells is no allowed count, so Start shows the message instead of searching.
        Klicke(f, Enumerable.Range(1, 17).ToArray());
        string[] meldungen = FormProbe.Meldungen(() => FormProbe.Klick(f, "btnStart"));
        Assert.Equal(new[] { " Die Anzahl gesetzter Felder muss 112, 104, 96, 88, 80, 72, 64, 56, 48, 40, 32, 24, oder 16 betragen!" }, meldungen);
        // No search ran: AnzahlLoesungen stays 0 and the 17 cells stay marked.
        Assert.Equal(0, FormProbe.Feld<int>(f, "AnzahlLoesungen"));
        Assert.Equal(17, GesetzteFelder(f).Length);
        f.Dispose();
    }

    [Fact]
    public void JederSteinWirdHoechstensEinmalGelegt()
    {
        var f = NeueForm();
        // Two separate dominoes: only family 13 is two whole squares, and it may be used once.
        Assert.Equal("Diese Figur hat keine Lösung!", Loese(f, Figur(2, "1111 1111", "", "", "1111 1111")));

        // A domino and the diamond (family 14): one tiling, painted in the families' colours.
        Assert.Equal("Lösung 1 von 1", Loese(f, Figur(2, "1111 1111 0000 0110 0011", "0000 0000 0000 1100 1001")));
        // Squares 0 and 1 of row 2 are cells 81 to 88, the domino, painted Bisque, the 13th colour
        // in Steinfarben.
        Assert.All(Quadrate((2, 0), (2, 1)), n => Assert.Equal(Color.Bisque, Feld(f, n).BackColor));
        // Cell 94 is the second triangle of square 3 in row 2, part of the diamond, painted Brown,
        // the 14th colour.
        Assert.Equal(Color.Brown, Feld(f, 2 * 40 + 14).BackColor);
        f.Dispose();
    }

    // Figures made of N pieces; the counts were checked with an independent brute-force count.
    [Theory]
    [InlineData(5, 11, new[] { "0000 0000 0000 0110 1111 0011 0000", "0000 0000 0110 1111 1111 1111 0000", "0000 0000 0110 1001 0000 1111 0011", "0000 0000 1100 0011 0000 1100 1001" })]
    [InlineData(6, 13, new[] { "0000 0000 0000 0110 1111 0011 0000 0000", "0000 0000 0110 1111 1111 1111 0000 0000", "0000 0000 0110 1001 0000 1111 0011 0000", "0000 0000 1100 0011 0000 1100 1111 0000", "0000 0000 0000 0000 0000 0000 1111 1001" })]
    [InlineData(9, 34, new[] { "0000 0000 0000 0110 1111 0011 0000 0000 0000", "0000 0000 0110 1111 1111 1111 0000 0000 0000", "0000 0000 0110 1111 1111 1111 0011 0000 0000", "0000 0000 1100 1111 0000 1111 1111 0110 0011", "0000 0000 0000 0000 0110 1111 1111 1111 1001" })]
    [InlineData(10, 352, new[] { "0000 0000 0000 0110 1111 0011 0000 0000 0000", "0000 0000 0110 1111 1111 1111 0000 0000 0000", "0000 0000 0110 1111 1111 1111 0011 0000 0000", "0000 0000 1100 1111 1111 1111 1111 0110 0011", "0000 0000 0000 0110 1111 1111 1111 1111 1001" })]
    [InlineData(12, 2719, new[] { "0000 0000 0000 0110 1111 0011 0000 0000 0000", "0000 0000 0110 1111 1111 1111 0011 0000 0000", "0000 0000 0110 1111 1111 1111 1111 0011 0000", "0000 0110 1111 1111 1111 1111 1111 1111 0011", "0000 0000 1100 1111 1111 1111 1111 1111 1001" })]
    public void SolverFindetAlleLoesungen(int steine, int loesungen, string[] zeilen)
    {
        var f = NeueForm();
        string figur = Figur(2, zeilen);
        // Each piece covers 8 cells, so the figure must hold 8*steine ones; for example, 5 pieces
        // give 40.
        Assert.Equal(8 * steine, figur.Count(c => c == '1'));
        Assert.Equal("Lösung 1 von " + loesungen, Loese(f, figur));
        // Takes the colour of each figure cell (string index i is cell i+1); Color.Empty marks
        // cells outside the figure and is filtered out.
        var farben = figur.Select((c, i) => c == '1' ? Feld(f, i + 1).BackColor : Color.Empty).Where(c => c != Color.Empty).ToArray();
        Assert.All(farben, c => Assert.Contains(c, Steinfarben));
        // There are as many distinct colours as pieces, so no family was laid twice.
        Assert.Equal(steine, farben.Distinct().Count());
        f.Dispose();
    }
}
