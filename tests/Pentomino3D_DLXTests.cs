/*
 * Drives the Pentomino3D_DLX form on a board of 480 cells: 8 columns, 12 rows and 5 layers,
 * numbered by Nr from 0-based coordinates. Cells are clicked through Klick, which raises Click by
 * reflection; results are read from cell colours, labels and private fields. The tests cover
 * counting, example figures, solving and paging, removing duplicates by symmetry, the
 * 1000-solution store, STOP, shifting, reset, the checkerboard dialog, saving and opening,
 * quitting and the help text. The checkerboard mode is a static flag, so those tests clear it in
 * finally.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public class Pentomino3D_DLXTests
{
    // Cells without a field of their own are found by their control name buttonN.
    static Control Zelle(Form f, int n) => f.Controls["button" + n];

    /// <summary>
    /// OnClick is protected, so it is called through reflection to raise Click just as a user click
    /// would.
    /// </summary>
    static void Klick(Form f, int n) => typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Zelle(f, n), new object[] { EventArgs.Empty });

    // Cell number of row x, column y, layer z (all 0-based).
    static int Nr(int x, int y, int z) => y + 8 * x + 96 * z + 1;

    /// <summary>
    /// Sets a rectangle of zeilen rows by spalten columns on layer 0, starting at the first corner.
    /// </summary>
    static void Quader(Form f, int zeilen, int spalten)
    {
        for (int x = 0; x < zeilen; x++)
            for (int y = 0; y < spalten; y++)
                Klick(f, Nr(x, y, 0));
    }

    // The colour anzeige gives piece Id 1..12.
    static readonly Color[] Farben = { Color.FromArgb(255, 192, 192), Color.Orange, Color.Yellow, Color.FromArgb(128, 255, 128), Color.Cyan, Color.Blue,
                                       Color.Red, Color.Chocolate, Color.Olive, Color.FromArgb(0, 192, 0), Color.FromArgb(192, 192, 255), Color.Magenta };

    /// <summary>
    /// The form is shown so that controls report Visible as true;
    /// BlaetternEndetBeiDer1000stenGespeichertenLoesung builds its form without this.
    /// </summary>
    static Pentomino3D_DLX.FormMain Neu()
    {
        var f = new Pentomino3D_DLX.FormMain();
        f.Show();
        return f;
    }

    [Fact]
    public void ZelleSetzenZaehltUndFaerbtBei10Bis60Gruen()
    {
        var f = Neu();
        // button1 has no handler of its own, button28 has one.
        Klick(f, 1);
        // Cell 28 is Spielfeld entry 27, which is checked below.
        Klick(f, 28);
        Assert.Equal(Color.DimGray, Zelle(f, 1).BackColor);
        Assert.Equal(Color.DimGray, Zelle(f, 28).BackColor);
        Assert.Equal("2", FormProbe.Text(f, "lbl_gesetzte_Felder"));
        // Five cells are below the lower limit of 10, so the solve button stays red.
        for (int n = 2; n <= 4; n++) Klick(f, n);
        Assert.Equal(Color.DarkRed, FormProbe.Farbe(f, "btnloesung"));   // 5 is too few
        // With 10 cells, a multiple of 5 from 10 to 60, the label and the button turn green.
        for (int n = 5; n <= 9; n++) Klick(f, n);
        Assert.Equal("10", FormProbe.Text(f, "lbl_gesetzte_Felder"));
        Assert.Equal(Color.Green, FormProbe.Feld<Label>(f, "lbl_gesetzte_Felder").ForeColor);
        Assert.Equal(Color.Green, FormProbe.Farbe(f, "btnloesung"));
        // Taking a cell away leaves 9, which is not a multiple of 5, so both turn red again.
        Klick(f, 1);
        Assert.Equal(Color.White, Zelle(f, 1).BackColor);
        Assert.Equal("9", FormProbe.Text(f, "lbl_gesetzte_Felder"));
        Assert.Equal(Color.DarkRed, FormProbe.Farbe(f, "btnloesung"));
        Assert.False(FormProbe.Feld<bool[]>(f, "Spielfeld")[0]);
        Assert.True(FormProbe.Feld<bool[]>(f, "Spielfeld")[27]);
        f.Dispose();
    }

    [Fact]
    public void BeispielfigurenSetzen60Felder()
    {
        var f = Neu();
        // Every example must set exactly 60 cells, counted both by the label and by the DimGray
        // cells.
        foreach (string knopf in new[] { "btn3x4x5", "btnTreppe", "btnKathedrale", "btnBastion", "btnSchaufel", "btnBrille", "btnBadewanne", "btnTasse", "btnT" })
        {
            FormProbe.Klick(f, knopf);
            Assert.Equal("60", FormProbe.Text(f, "lbl_gesetzte_Felder"));
            Assert.Equal(Color.Green, FormProbe.Feld<Label>(f, "lbl_gesetzte_Felder").ForeColor);
            Assert.Equal(60, Enumerable.Range(1, 480).Count(n => Zelle(f, n).BackColor == Color.DimGray));
        }
        // 3x4x5 lies in layers 1 to 3, rows 2 to 5, columns 2 to 6.
        FormProbe.Klick(f, "btn3x4x5");
        // Nr(1, 1, 0) is the first corner and Nr(4, 5, 2) the far corner of the 3 x 4 x 5 box; the
        // third cell is one layer above it.
        Assert.Equal(Color.DimGray, Zelle(f, Nr(1, 1, 0)).BackColor);
        Assert.Equal(Color.DimGray, Zelle(f, Nr(4, 5, 2)).BackColor);
        Assert.Equal(Color.White, Zelle(f, Nr(1, 1, 3)).BackColor);
        f.Dispose();
    }

    [Fact]
    public void Loesen60FelderKathedraleGibt7Loesungen()
    {
        var f = Neu();
        // The example is solved in full before the click returns.
        FormProbe.Klick(f, "btnKathedrale");
        FormProbe.Klick(f, "btnloesung");
        Assert.Equal("Lösung 1 von 7", FormProbe.Text(f, "lblLoesungenGefunden"));
        Assert.Equal("START", FormProbe.Text(f, "btnloesung"));
        Assert.True(FormProbe.Feld<Button>(f, "btnVor").Visible);
        // Every cell of the figure shows a piece colour, each colour on five cells.
        bool[] spielfeld = FormProbe.Feld<bool[]>(f, "Spielfeld");
        // Reads the colour of each cell set in Spielfeld; the button number is the index plus 1.
        var farben = Enumerable.Range(0, 480).Where(i => spielfeld[i]).Select(i => Zelle(f, i + 1).BackColor).ToArray();
        Assert.All(farben, c => Assert.Contains(c, Farben));
        // Grouping by ARGB value rather than by Color makes named colours such as Color.Orange
        // match an equal colour built with FromArgb, because Color equality also compares names.
        Assert.All(farben.GroupBy(c => c.ToArgb()), g => Assert.Equal(5, g.Count()));
        // Twelve colours with five cells each cover all 60 cells, one colour per piece.
        Assert.Equal(12, farben.Select(c => c.ToArgb()).Distinct().Count());
        f.Dispose();
    }

    [Fact]
    public void DoppelteLoesungenDurchSymmetrieEntfallen()
    {
        var f = Neu();
        FormProbe.Klick(f, "btnKathedrale");
        // The same search without the duplicate pass, step by step as loesung_DLX runs it.
        FormProbe.Rufe(f, "symmetrieberechnung");
        FormProbe.Setze(f, "LoesungenNode", new Pentomino2D.Node[12]);
        FormProbe.Rufe(f, "matrixErzeugen");
        FormProbe.Rufe(f, "knotenErzeugen");
        FormProbe.Rufe(f, "solve");
        int alle = FormProbe.Feld<int>(f, "AnzahlLoesungen");
        // 14 solutions are found before the duplicate pass; the pass halves them to 7, so each was
        // found twice.
        Assert.Equal(14, alle);
        FormProbe.Rufe(f, "DoppelteLoesungenSymmetrie");
        Assert.Equal(7, FormProbe.Feld<int>(f, "AnzahlLoesungen"));
        f.Dispose();
    }

    [Fact]
    public void LoesenMitWenigerSteinenUndBlaettern()
    {
        var f = Neu();
        Quader(f, 3, 5);   // 15 cells, 3 pieces
        FormProbe.Klick(f, "btnloesung");
        // 15 cells mean three pieces, and the 3 x 5 rectangle has 28 solutions.
        Assert.Equal("Lösung 1 von 28", FormProbe.Text(f, "lblLoesungenGefunden"));
        // Reads the rectangle row by row: i / 5 is the row and i % 5 the column.
        var farben = Enumerable.Range(0, 15).Select(i => Zelle(f, Nr(i / 5, i % 5, 0)).BackColor).ToArray();
        Assert.All(farben.GroupBy(c => c.ToArgb()), g => Assert.Equal(5, g.Count()));
        Assert.All(farben, c => Assert.Contains(c, Farben));
        FormProbe.Klick(f, "btnVor");
        Assert.Equal("Lösung 2 von 28", FormProbe.Text(f, "lblLoesungenGefunden"));
        var farben2 = Enumerable.Range(0, 15).Select(i => Zelle(f, Nr(i / 5, i % 5, 0)).BackColor).ToArray();
        // Paging forward must show a different colouring.
        Assert.NotEqual(farben, farben2);
        FormProbe.Klick(f, "btnZurueck");
        // Two back clicks from solution 2 stop at solution 1.
        FormProbe.Klick(f, "btnZurueck");
        Assert.Equal("Lösung 1 von 28", FormProbe.Text(f, "lblLoesungenGefunden"));
        f.Dispose();
    }

    // Figures of separate pentomino shapes in 3x3 boxes (and L in 4x2): each can only be filled
    // by its own piece, so there is exactly one solution, each shape in its piece's colour.
    static readonly (int id, int[] zellen)[] Formen =
    {
        (1, new[] { 1, 3, 4, 5, 7 }),   // X (cells as 3*row + column)
        (3, new[] { 0, 1, 2, 4, 7 }),   // T
        (4, new[] { 0, 2, 3, 4, 5 }),   // U
        (5, new[] { 0, 3, 6, 7, 8 }),   // V
        (6, new[] { 0, 3, 4, 7, 8 }),   // W
        (7, new[] { 0, 1, 4, 7, 8 }),   // Z
        (9, new[] { 1, 2, 3, 4, 7 }),   // F
        (11, new[] { 0, 1, 3, 4, 6 }),  // P
    };

    /// <summary>
    /// k from 0 to 7 places the shape from Formen in its own 3 x 3 box; k = 8 gives the L.
    /// </summary>
    static int[] Form(int k, out int id)
    {
        // Box origins as (row, column, layer). Rows 0, 4 and 8 and columns 0 and 4 leave at least
        // one empty row or column between boxes, and the two boxes on layer 2 take rows 0 to 2,
        // clear of the L in rows 4 to 7.
        int[,] ecke = { { 0, 0, 0 }, { 0, 4, 0 }, { 4, 0, 0 }, { 4, 4, 0 }, { 8, 0, 0 }, { 8, 4, 0 }, { 0, 0, 2 }, { 0, 4, 2 } };
        if (k == 8) { id = 8; return new[] { Nr(4, 0, 2), Nr(5, 0, 2), Nr(6, 0, 2), Nr(7, 0, 2), Nr(7, 1, 2) }; }   // L
        id = Formen[k].id;
        int x0 = ecke[k, 0], y0 = ecke[k, 1], z0 = ecke[k, 2];
        // Shape cell c lies at row c / 3 and column c % 3 of its box. For the U (k = 2, origin (4,
        // 0, 0)), c = 5 gives Nr(5, 2, 0) = 2 + 40 + 1 = 43.
        return Formen[k].zellen.Select(c => Nr(x0 + c / 3, y0 + c % 3, z0)).ToArray();
    }

    [Theory]
    [InlineData(8)]
    [InlineData(9)]
    public void Loesen8Und9SteineFaerbtJedeFormNachIhremStein(int steine)
    {
        // 8 shapes make 40 cells and 9 make 45; id is not needed here.
        var f = Neu();
        for (int k = 0; k < steine; k++)
            foreach (int n in Form(k, out _)) Klick(f, n);
        Assert.Equal((5 * steine).ToString(), FormProbe.Text(f, "lbl_gesetzte_Felder"));
        FormProbe.Klick(f, "btnloesung");
        Assert.Equal("Lösung 1 von 1", FormProbe.Text(f, "lblLoesungenGefunden"));
        for (int k = 0; k < steine; k++)
            foreach (int n in Form(k, out int id)) Assert.Equal(Farben[id - 1], Zelle(f, n).BackColor);
        f.Dispose();
    }

    [Fact]
    public void BlaetternEndetBeiDer1000stenGespeichertenLoesung()
    {
        // Not shown: the count label repaints on every solution found, which is slow under Xvfb.
        var f = new Pentomino3D_DLX.FormMain();
        // 30 cells call for six pieces.
        Quader(f, 6, 5);   // 30 cells, 6 pieces: 2164 solutions, the first 1000 stored
        FormProbe.Klick(f, "btnloesung");
        Assert.Equal("Lösung 1 von 2164", FormProbe.Text(f, "lblLoesungenGefunden"));
        // Setting the private index to 998 shows number 1000 after one step forward, so the shown
        // number is the index plus 2 at that point, one more than the stored 999.
        FormProbe.Setze(f, "AngezeigteLoesung", 998);
        FormProbe.Klick(f, "btnVor");
        Assert.Equal("Lösung 1000 von 2164", FormProbe.Text(f, "lblLoesungenGefunden"));
        FormProbe.Klick(f, "btnVor");
        // Another forward click stays at 1000 because no solution beyond the stored 1000 can be
        // shown.
        Assert.Equal("Lösung 1000 von 2164", FormProbe.Text(f, "lblLoesungenGefunden"));
        f.Dispose();
    }

    [Fact]
    public void FalscheAnzahlGibtMeldungKeineLoesungGibtText()
    {
        var f = Neu();
        // Seven cells are not a multiple of 5, so solving only brings up the count message.
        for (int n = 1; n <= 7; n++) Klick(f, n);
        string[] texte = FormProbe.Meldungen(() => FormProbe.Klick(f, "btnloesung"));
        Assert.Contains(texte, t => t.Contains("Die Anzahl gesetzter Felder muss 60, 55"));
        FormProbe.Klick(f, "btnzuruecksetzen");
        Quader(f, 2, 5);   // two different pentominoes never fill 2x5
        FormProbe.Klick(f, "btnloesung");
        Assert.Equal("Diese Figur hat keine Lösung!", FormProbe.Text(f, "lblLoesungenGefunden"));
        // label1 stays hidden when there is no solution.
        Assert.False(FormProbe.Feld<Label>(f, "label1").Visible);
        f.Dispose();
    }

    [Fact]
    public void StopBeendetDieSucheVorzeitig()
    {
        var f = Neu();
        FormProbe.Klick(f, "btn3x4x5");
        // As in StartenUndStoppen, the timer clicks STOP from a tick while the START click is
        // still running.
        var timer = new Timer { Interval = 20 };
        timer.Tick += (s, e) =>
        {
            if (FormProbe.Text(f, "btnloesung") == "STOP") { timer.Stop(); FormProbe.Klick(f, "btnloesung"); }
        };
        timer.Start();
        FormProbe.Klick(f, "btnloesung");
        timer.Dispose();
        string text = FormProbe.Text(f, "lblLoesungenGefunden");
        Assert.StartsWith("Lösung 1 von ", text);
        // "Lösung 1 von " is 13 characters long, so the rest is the count found before STOP, which
        // must be below 3940.
        Assert.True(int.Parse(text.Substring(13)) < 3940);
        Assert.Equal("START", FormProbe.Text(f, "btnloesung"));
        // The Stop flag is reset once the search has ended.
        Assert.False(FormProbe.Feld<bool>(f, "Stop"));
        f.Dispose();
    }

    [Fact]
    public void VerschiebenInSechsRichtungen()
    {
        var f = Neu();
        // Starts with cells (1, 1, 0) and (0, 1, 0), one above the other in column 1.
        Klick(f, Nr(1, 1, 0));
        Klick(f, Nr(0, 1, 0));
        FormProbe.Klick(f, "btnrechts");
        // After moving right, both cells are in column 2 and (1, 1, 0) is empty.
        Assert.Equal(Color.DimGray, Zelle(f, Nr(1, 2, 0)).BackColor);
        Assert.Equal(Color.White, Zelle(f, Nr(1, 1, 0)).BackColor);
        FormProbe.Klick(f, "btnunten");
        FormProbe.Klick(f, "btnhoch");
        // Down and hoch move the pair to (2, 2, 1) and (1, 2, 1).
        Assert.Equal(Color.DimGray, Zelle(f, Nr(2, 2, 1)).BackColor);
        FormProbe.Klick(f, "btnlinks");
        FormProbe.Klick(f, "btnrunter");
        // Left and runter bring the pair back to (2, 1, 0) and (1, 1, 0).
        Assert.Equal(Color.DimGray, Zelle(f, Nr(2, 1, 0)).BackColor);
        Assert.Equal(Color.DimGray, Zelle(f, Nr(1, 1, 0)).BackColor);
        Assert.Equal("2", FormProbe.Text(f, "lbl_gesetzte_Felder"));
        // Past the edge the cell is lost.
        FormProbe.Klick(f, "btnoben");
        // The second up move would put (0, 1, 0) at row -1, so that cell is lost and (1, 1, 0)
        // moves to (0, 1, 0).
        FormProbe.Klick(f, "btnoben");
        Assert.Equal("1", FormProbe.Text(f, "lbl_gesetzte_Felder"));
        Assert.Equal(Color.DimGray, Zelle(f, Nr(0, 1, 0)).BackColor);
        FormProbe.Klick(f, "btnrunter");
        // A runter on layer 0 pushes the last cell off the board.
        Assert.Equal("0", FormProbe.Text(f, "lbl_gesetzte_Felder"));
        f.Dispose();
    }

    [Fact]
    public void ZuruecksetzenLeertDasSpielfeld()
    {
        var f = Neu();
        // Solving before the reset checks that the reset also clears the solution colours and the
        // paging button.
        Quader(f, 3, 5);
        FormProbe.Klick(f, "btnloesung");
        FormProbe.Klick(f, "btnzuruecksetzen");
        Assert.All(Enumerable.Range(1, 480), n => Assert.Equal(Color.White, Zelle(f, n).BackColor));
        Assert.Equal("0", FormProbe.Text(f, "lbl_gesetzte_Felder"));
        Assert.Equal(Color.DarkRed, FormProbe.Farbe(f, "btnloesung"));
        Assert.False(FormProbe.Feld<Button>(f, "btnVor").Visible);
        Assert.DoesNotContain(true, FormProbe.Feld<bool[]>(f, "Spielfeld"));
        f.Dispose();
    }

    // Opens the checkerboard dialog, ticks the pieces given, and answers OK.
    static void Schachbrett(Form f, bool[] haken)
    {
        // The dialog's 12 check boxes follow the piece order X I T U V W Z F L N P Y.
        FormProbe.Modal(() => FormProbe.Klick(f, "btnSchachbrettmuster"), dialog =>
        {
            CheckBox[] boxen = FormProbe.Feld<CheckBox[]>(dialog, "checkBoxen");
            for (int i = 0; i < 12; i++) boxen[i].Checked = haken[i];
            FormProbe.Feld<Button>(dialog, "btnOK").PerformClick();
        });
    }

    [Fact]
    public void SchachbrettmusterSuchtBeideFaerbungen()
    {
        var f = Neu();
        // The finally block clears the static mode even if an assert fails.
        try
        {
        // X I T U V W Z F L N P Y: with V, N and P ticked, 14 of the 72 Tasse solutions fit one of the two colourings.
        bool[] haken = { false, false, false, false, true, false, false, false, false, true, true, false };
        Schachbrett(f, haken);
        // Turning the mode on marks the button yellow and changes its text to the deactivate
        // caption.
        Assert.Equal(Color.Yellow, FormProbe.Farbe(f, "btnSchachbrettmuster"));
        Assert.Equal("Schachbrettmuster\ndeaktivieren", FormProbe.Text(f, "btnSchachbrettmuster"));
        FormProbe.Klick(f, "btnTasse");
        FormProbe.Klick(f, "btnloesung");
        string mitHaken = FormProbe.Text(f, "lblLoesungenGefunden");
        // Off again, then the opposite choice: the two passes swap, the count stays.
        FormProbe.Klick(f, "btnSchachbrettmuster");
        Assert.Equal(Color.WhiteSmoke, FormProbe.Farbe(f, "btnSchachbrettmuster"));
        // Ticking the nine other pieces instead must give the same count as V, N and P.
        Schachbrett(f, haken.Select(h => !h).ToArray());
        FormProbe.Klick(f, "btnloesung");
        string umgekehrt = FormProbe.Text(f, "lblLoesungenGefunden");
        FormProbe.Klick(f, "btnSchachbrettmuster");
        FormProbe.Klick(f, "btnloesung");
        string ohne = FormProbe.Text(f, "lblLoesungenGefunden");
        // After the last click the static flag is off, and the full 72 solutions come back.
        Assert.False(Pentomino3D_DLX.Schach.schachbrettmuster);
        Assert.Equal("Lösung 1 von 72", ohne);
        Assert.Equal("Lösung 1 von 14", mitHaken);
        Assert.Equal(mitHaken, umgekehrt);
        }
        finally
        {
            // The mode is a static flag of the dialog class and would carry into other tests.
            Pentomino3D_DLX.Schach.schachbrettmuster = false;
            f.Dispose();
        }
    }

    [Fact]
    public void SchachbrettmusterZeigtJedeLoesungEinesQuadersEinmal()
    {
        // The finally block resets the static mode for the same reason as in the test before.
        var f = Neu();
        try
        {
        // The 2x3x10 box of figures/pentomino3d_box_2x3x10.pzn: rows 1-10, columns 1-3, layers 1-2.
        for (int z = 0; z < 2; z++)
            for (int n = 0; n < 30; n++) Klick(f, Nr(n / 3, n % 3, z));
        // X I T U V W Z F L N P Y: with Z, P and Y ticked, each of the 4 was shown a second time turned by 180°.
        Schachbrett(f, new[] { false, false, false, false, false, false, true, false, false, false, true, true });
        // 60 cells over 2 layers call for all 12 pieces.
        FormProbe.Klick(f, "btnloesung");
        Assert.Equal("Lösung 1 von 4", FormProbe.Text(f, "lblLoesungenGefunden"));
        }
        finally
        {
            Pentomino3D_DLX.Schach.schachbrettmuster = false;
            f.Dispose();
        }
    }

    [Fact]
    public void SpeichernUndOeffnen()
    {
        var f = Neu();
        // A Guid in the file name keeps runs from sharing a temp file.
        string pfad = Path.Combine(Path.GetTempPath(), "p3d_" + Guid.NewGuid().ToString("N") + ".pzn");
        // Cells 5, 100 and 480 are set, the last on the final layer.
        Klick(f, 5); Klick(f, 100); Klick(f, 480);
        FormProbe.Datei(() => FormProbe.Klick(f, "menuDateiSpeichern"), pfad);
        // The saved file holds one character for each of the 480 cells plus one more.
        Assert.Equal(481, File.ReadAllText(pfad).Length);
        // The board is cleared so that opening the file has to bring the three cells back.
        FormProbe.Klick(f, "btnzuruecksetzen");
        FormProbe.Datei(() => FormProbe.Klick(f, "menuDateiOeffnen"), pfad);
        Assert.Equal("3", FormProbe.Text(f, "lbl_gesetzte_Felder"));
        Assert.Equal(Color.DimGray, Zelle(f, 100).BackColor);
        Assert.Equal(Color.DimGray, Zelle(f, 480).BackColor);
        // A file of another length is refused.
        File.WriteAllText(pfad, "0101");
        // The dialog is answered through its private fields in the same way as in the Pentakubus
        // save test.
        const BindingFlags alle = BindingFlags.NonPublic | BindingFlags.Instance;
        string[] texte = FormProbe.Modal(() => FormProbe.Klick(f, "menuDateiOeffnen"), dialog =>
        {
            if (dialog.GetType().GetField("owner", alle)?.GetValue(dialog) is FileDialog datei)
            {
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", alle).GetValue(datei)).Text = pfad;
                ((Button)typeof(FileDialog).GetField("openSaveButton", alle).GetValue(datei)).PerformClick();
            }
            else dialog.Close();
        });
        // The 4-character file is refused with a message, and the three cells stay set.
        Assert.Contains("Die Datei konnte nicht geöffnet werden!", texte);
        Assert.Equal("3", FormProbe.Text(f, "lbl_gesetzte_Felder"));
        File.Delete(pfad);
        f.Dispose();
    }

    [Fact]
    public void BeendenSchliesstDasFenster()
    {
        var f = Neu();
        // Beenden disposes the form here, so the test does not dispose it again.
        FormProbe.Klick(f, "beendenToolStripMenuItem");
        Assert.True(f.IsDisposed);
        // Application.Exit leaves a quit message that would end the next modal loop at once; a
        // throwaway dialog takes it.
        FormProbe.Modal(() => new Form().ShowDialog(), dialog => dialog.Close());
    }

    [Fact]
    public void AnleitungOeffnetSich()
    {
        var f = Neu();
        // Closes the help dialog and checks that its texts include "Anleitung".
        string[] texte = FormProbe.Modal(() => FormProbe.Klick(f, "menuHilfeAnleitung"), dialog => dialog.Close());
        Assert.Contains("Anleitung", texte);
        f.Dispose();
    }
}
