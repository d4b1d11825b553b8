/*
 * Drives the Tetra window with xUnit. Each test starts its own Form1, marks cells, loads or shifts
 * sample figures, solves with one- or two-sided pieces, and checks labels, colours and private
 * fields through FormProbe. The board has 600 cells, named button1 to button600; Spielfeld and the
 * colour array are 0-based, so cell n is index n-1. Pieces cover 6 cells each, so the counts
 * listed in Gruen are the only green ones, and GruenBei checks that rule after each step.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public class TetraTests
{
    /// <summary>
    /// Every allowed cell count, 2 to 15 pieces of 6 cells: 12 up to 90 in steps of 6.
    /// </summary>
    static readonly int[] Gruen = { 12, 18, 24, 30, 36, 42, 48, 54, 60, 66, 72, 78, 84, 90 };

    /// <summary>Twelve cells that two pieces cover in 3 ways (two-sided) or 1 way (one-sided).</summary>
    static readonly int[] Klein = { 202, 203, 259, 260, 261, 262, 263, 264, 313, 314, 315, 316 };

    static Tetra.Form1 Starten()
    {
        var f = new Tetra.Form1();
        f.Show();
        return f;
    }

    /// <summary>The cell button numbered nummer (1 to 600), found by its name.</summary>
    static Control Zelle(Tetra.Form1 f, int nummer) => f.Controls.Find("button" + nummer, false).Single();

    /// <summary>Clicks cell buttons as the mouse would.</summary>
    static void Klicke(Tetra.Form1 f, params int[] nummern)
    {
        // Invokes the protected Control.OnClick by reflection, so the Click handlers run on any
        // Control, which has no public PerformClick.
        MethodInfo onClick = typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance);
        foreach (int nummer in nummern) onClick.Invoke(Zelle(f, nummer), new object[] { EventArgs.Empty });
    }

    /// <summary>
    /// Reads Spielfeld afresh on each call and returns the 0-based indices of its true entries in
    /// ascending order.
    /// </summary>
    static int[] Gesetzt(Tetra.Form1 f) =>
        Enumerable.Range(0, 600).Where(i => FormProbe.Feld<bool[]>(f, "Spielfeld")[i]).ToArray();

    /// <summary>
    /// Index i holds the colour of cell i+1, so it lines up with the indices from Gesetzt.
    /// </summary>
    static Color[] Farben(Tetra.Form1 f) => Enumerable.Range(1, 600).Select(n => Zelle(f, n).BackColor).ToArray();

    static void Seite(Tetra.Form1 f, bool doppelseitig) =>
        FormProbe.Feld<RadioButton>(f, doppelseitig ? "radioButtondoppelseitig" : "radioButtoneinseitig").Checked = true;

    /// <summary>
    /// Checks both the text and the colour of the count label: Green exactly when the count is in
    /// Gruen, DarkRed otherwise; for example, 13 gives DarkRed.
    /// </summary>
    static void GruenBei(Tetra.Form1 f, int anzahl)
    {
        Assert.Equal(anzahl.ToString(), FormProbe.Text(f, "lblGesetzteFelder"));
        Color erwartet = Gruen.Contains(anzahl) ? Color.Green : Color.DarkRed;
        Assert.Equal(erwartet, FormProbe.Feld<Label>(f, "lblGesetzteFelder").ForeColor);
    }

    [Fact]
    public void MarkingCellsCountsAndTurnsGreenAtTwelve()
    {
        var f = Starten();
        // The 12 Klein cells give an allowed count; their Spielfeld indices are the cell numbers
        // less one.
        Klicke(f, Klein);
        GruenBei(f, 12);
        Assert.Equal(Color.Green, FormProbe.Farbe(f, "btnStart"));
        Assert.Equal(Color.DimGray, Zelle(f, 202).BackColor);
        Assert.Equal(Klein.Select(n => n - 1), Gesetzt(f));

        // A 13th cell turns the count red. Clicking it again clears it, turns the cell white and
        // brings back green.
        Klicke(f, 600);
        GruenBei(f, 13);
        Assert.Equal(Color.DarkRed, FormProbe.Farbe(f, "btnStart"));
        Klicke(f, 600);
        GruenBei(f, 12);
        Assert.Equal(Color.White, Zelle(f, 600).BackColor);
        f.Dispose();
    }

    [Fact]
    public void CountAndColourRuleHoldsForEveryKindOfCellUpTo96AndBack()
    {
        // Row 10 holds 012's handlers (547-559, 599-600), 002's (541-546, 560-570) and the shared
        // toggle (571-598); cells 1-36 mix the shared toggle with 012's handlers 14-26.
        int[] zellen = Enumerable.Range(541, 60).Concat(Enumerable.Range(1, 36)).ToArray();
        var f = Starten();
        // Two passes over the 96 cells: the first marks them one by one, the second clears them in
        // the same order.
        for (int k = 0; k < 2 * zellen.Length; k++)
        {
            Klicke(f, zellen[k % zellen.Length]);
            // Expected count is k+1 in the first pass and 2*96-k-1 in the second; for example,
            // k=96 gives 95 and the last step, k=191, gives 0.
            int anzahl = k < zellen.Length ? k + 1 : 2 * zellen.Length - k - 1;
            GruenBei(f, anzahl);
            // The Start button must always carry the same colour as the count label.
            Assert.Equal(FormProbe.Feld<Label>(f, "lblGesetzteFelder").ForeColor, FormProbe.Farbe(f, "btnStart"));
            Assert.Equal(anzahl, Gesetzt(f).Length);
        }
        f.Dispose();
    }

    [Fact]
    public void SampleFiguresLoadTheirShapes()
    {
        var f = Starten();
        FormProbe.Klick(f, "btnFigur1");
        GruenBei(f, 90);
        FormProbe.Klick(f, "btnFigur5");
        GruenBei(f, 78);
        Assert.Equal(Color.DimGray, Zelle(f, 205).BackColor);
        FormProbe.Klick(f, "btnFigur6");
        GruenBei(f, 42);
        int[] figur6 = Gesetzt(f);
        // The first 12 marked indices of figure 6 are 204 to 215, that is, cells 205 to 216;
        // figure 7 must mark the very same cells.
        Assert.Equal(Enumerable.Range(204, 12), figur6.Take(12));
        FormProbe.Klick(f, "btnFigur7");
        Assert.Equal(figur6, Gesetzt(f));
        // Figure 8 is shorter than the board; its missing cells stay empty.
        FormProbe.Klick(f, "btnFigur8");
        GruenBei(f, 37);
        f.Dispose();
    }

    [Fact]
    public void ShiftButtonsMoveTheFigureAndDropCellsPastTheEdge()
    {
        var f = Starten();
        FormProbe.Klick(f, "btnFigur5");
        int[] figur = Gesetzt(f);
        // One step up moves every index by 120. After up, down and down-right the figure sits 6
        // indices past its start, so its first index figur[0] has become cell figur[0]+7.
        FormProbe.Klick(f, "btnoben");
        Assert.Equal(figur.Select(i => i - 120), Gesetzt(f));
        FormProbe.Klick(f, "btnunten");
        FormProbe.Klick(f, "btnuntenrechts");
        Assert.Equal(figur.Select(i => i + 6), Gesetzt(f));
        Assert.Equal(Color.DimGray, Zelle(f, figur[0] + 7).BackColor);
        // Down-left brings the figure back to its original indices.
        FormProbe.Klick(f, "btnuntenlinks");
        Assert.Equal(figur, Gesetzt(f));
        // Row 4 (6 cells) goes over the top edge.
        FormProbe.Klick(f, "btnoben");
        FormProbe.Klick(f, "btnoben");
        // Two steps up push 6 of the 78 cells off the board, leaving 72.
        GruenBei(f, 72);
        f.Dispose();

        // A cell in the last column moves left like any other.
        f = Starten();
        // Cell 60 (index 59) ends at index 53 after down-left, the same 6 steps as elsewhere on
        // the board.
        Klicke(f, 60);
        FormProbe.Klick(f, "btnuntenlinks");
        Assert.Equal(new[] { 53 }, Gesetzt(f));
        f.Dispose();
    }

    [Fact]
    public void ZuruecksetzenEmptiesTheBoard()
    {
        var f = Starten();
        FormProbe.Klick(f, "btnFigur5");
        FormProbe.Klick(f, "btnZuruecksetzten");
        // Reset clears the count, the Spielfeld entries and the painted cells of figure 5.
        GruenBei(f, 0);
        Assert.Empty(Gesetzt(f));
        Assert.Equal(Color.White, Zelle(f, 205).BackColor);
        f.Dispose();
    }

    [Fact]
    public void StartSolvesFigure5TwoSidedWith12AndOneSidedWithNone()
    {
        var f = Starten();
        FormProbe.Klick(f, "btnFigur5");
        // With two-sided pieces, figure 5's 78 cells have 12 tilings; with one-sided pieces they
        // have none.
        Seite(f, true);
        FormProbe.Klick(f, "btnStart");
        Assert.Equal("Lösung 1 von 12", FormProbe.Text(f, "lblGefundeneLoesungen"));
        Assert.Equal("START", FormProbe.Text(f, "btnStart"));
        // 13 pieces, each of another kind: 13 colours, 6 cells each, on exactly the figure.
        Color[] farben = Farben(f);
        // Spielfeld still marks the figure after solving, so grouping its indices by colour yields
        // the pieces: 13 groups of 6.
        var teile = Gesetzt(f).GroupBy(i => farben[i]).ToArray();
        Assert.Equal(13, teile.Length);
        Assert.All(teile, t => Assert.Equal(6, t.Count()));
        // No cell anywhere is DimGray any more: each marked cell took a piece colour.
        Assert.DoesNotContain(Color.DimGray, farben);

        // Switching to one-sided and starting again on the same marks finds no tiling.
        Seite(f, false);
        FormProbe.Klick(f, "btnStart");
        Assert.Equal("Diese Figur hat keine Lösung!", FormProbe.Text(f, "lblGefundeneLoesungen"));
        f.Dispose();
    }

    [Fact]
    public void BrowsingStepsThroughTheSolutionsOfASmallFigure()
    {
        var f = Starten();
        Klicke(f, Klein);
        // One-sided pieces give a single solution here, so btnVor stays hidden.
        Seite(f, false);
        FormProbe.Klick(f, "btnStart");
        Assert.Equal("Lösung 1 von 1", FormProbe.Text(f, "lblGefundeneLoesungen"));
        Assert.False(FormProbe.Feld<Control>(f, "btnVor").Visible);

        Seite(f, true);
        FormProbe.Klick(f, "btnStart");
        Assert.Equal("Lösung 1 von 3", FormProbe.Text(f, "lblGefundeneLoesungen"));
        Color[] erste = Farben(f);
        // Back on solution 1 stays on 1; forward twice from 2 stops at 3; back twice returns to 1
        // with its first colours.
        FormProbe.Klick(f, "btnZurueck");
        Assert.Equal("Lösung 1 von 3", FormProbe.Text(f, "lblGefundeneLoesungen"));
        FormProbe.Klick(f, "btnVor");
        Assert.Equal("Lösung 2 von 3", FormProbe.Text(f, "lblGefundeneLoesungen"));
        Assert.NotEqual(erste, Farben(f));
        FormProbe.Klick(f, "btnVor");
        FormProbe.Klick(f, "btnVor");
        Assert.Equal("Lösung 3 von 3", FormProbe.Text(f, "lblGefundeneLoesungen"));
        FormProbe.Klick(f, "btnZurueck");
        FormProbe.Klick(f, "btnZurueck");
        Assert.Equal("Lösung 1 von 3", FormProbe.Text(f, "lblGefundeneLoesungen"));
        Assert.Equal(erste, Farben(f));
        f.Dispose();
    }

    [Fact]
    public void WrongCountShowsTheMessageAndSolvesNothing()
    {
        var f = Starten();
        // Eleven cells is not a multiple of 6, so Start only shows the message and leaves
        // AnzahlLoesungen at 0.
        Klicke(f, Klein.Take(11).ToArray());
        string[] meldungen = FormProbe.Meldungen(() => FormProbe.Klick(f, "btnStart"));
        Assert.Equal(new[] { " Die Anzahl gesetzter Felder muss 90, 84, 78, 72, 66, 60 oder 54 oder 48 oder 42 oder 36  oder 30 oder 24 oder 18 oder 12 betragen!" }, meldungen);
        Assert.Equal(0, FormProbe.Feld<int>(f, "AnzahlLoesungen"));
        Assert.Equal("START", FormProbe.Text(f, "btnStart"));
        f.Dispose();
    }

    [Fact]
    public void StopEndsTheRunningSolve()
    {
        var f = Starten();
        FormProbe.Klick(f, "btnFigur6");
        Seite(f, true);
        string gesehen = null;
        // The tick fires while btnStart's click is still running, which needs the solve to pump
        // messages. It records STOP and presses the button again. The range allows 0 found
        // solutions, up to 1967.
        var timer = new Timer { Interval = 300 };
        timer.Tick += (s, e) =>
        {
            timer.Stop();
            gesehen = FormProbe.Text(f, "btnStart");
            FormProbe.Klick(f, "btnStart");
        };
        timer.Start();
        FormProbe.Klick(f, "btnStart");
        Assert.Equal("STOP", gesehen);
        Assert.InRange(FormProbe.Feld<int>(f, "AnzahlLoesungen"), 0, 1967);
        Assert.Equal("START", FormProbe.Text(f, "btnStart"));
        // The Stop flag must be reset once the run has ended.
        Assert.False(FormProbe.Feld<bool>(f, "Stop"));
        f.Dispose();
    }

    [Fact]
    public void ElevenPiecesFind1008AndVorStopsAtTheLastStored()
    {
        // Figure 5 less its top and bottom hexagons: 66 cells.
        var f = Starten();
        FormProbe.Klick(f, "btnFigur5");
        // Clicking the marked cells 205 to 210 and 445 to 450 clears them: 78 less 12 leaves 66
        // cells, 11 pieces.
        Klicke(f, Enumerable.Range(205, 6).Concat(Enumerable.Range(445, 6)).ToArray());
        GruenBei(f, 66);
        Seite(f, true);
        FormProbe.Klick(f, "btnStart");
        Assert.Equal("Lösung 1 von 1008", FormProbe.Text(f, "lblGefundeneLoesungen"));
        // From 998, one press shows solution 1000 and a second stays there, although 1008
        // solutions were found.
        FormProbe.Setze(f, "AngezeigteLoesung", 998);
        FormProbe.Klick(f, "btnVor");
        Assert.Equal("Lösung 1000 von 1008", FormProbe.Text(f, "lblGefundeneLoesungen"));
        FormProbe.Klick(f, "btnVor");
        Assert.Equal("Lösung 1000 von 1008", FormProbe.Text(f, "lblGefundeneLoesungen"));
        f.Dispose();
    }

    [Fact]
    public void TwelvePiecesSolveWithoutRunningPastTheMatrix()
    {
        // Figure 5 less its top hexagon: 72 cells, no one-sided covering.
        var f = Starten();
        FormProbe.Klick(f, "btnFigur5");
        // Clearing cells 205 to 210 leaves 72 cells, 12 pieces; the one-sided search must end with
        // no solution.
        Klicke(f, Enumerable.Range(205, 6).ToArray());
        GruenBei(f, 72);
        Seite(f, false);
        FormProbe.Klick(f, "btnStart");
        Assert.Equal("Diese Figur hat keine Lösung!", FormProbe.Text(f, "lblGefundeneLoesungen"));
        f.Dispose();
    }

    [Fact]
    public void NinetyCellsUseAllFifteenPieces()
    {
        var f = Starten();
        FormProbe.Klick(f, "btnFigur1");
        Seite(f, false);
        // Figure 1 has 90 cells, so its one-sided solution uses all 15 pieces in 15 colours.
        FormProbe.Klick(f, "btnStart");
        Assert.Equal("Lösung 1 von 6", FormProbe.Text(f, "lblGefundeneLoesungen"));
        Color[] farben = Farben(f);
        Assert.Equal(15, Gesetzt(f).Select(i => farben[i]).Distinct().Count());
        f.Dispose();
    }

    [Fact]
    public void SaveAndOpenATetFile()
    {
        string pfad = Path.Combine(Path.GetTempPath(), "tetra_" + Guid.NewGuid().ToString("N") + ".tet");
        var f = Starten();
        // try/finally disposes the form and deletes the temp file even when an assertion fails.
        try
        {
            FormProbe.Klick(f, "btnFigur5");
            int[] figur = Gesetzt(f);
            // The save dialog is answered with pfad; the written file must be 601 characters long.
            FormProbe.Datei(() => FormProbe.Klick(f, "speichernToolStripMenuItem"), pfad);
            Assert.Equal(601, File.ReadAllText(pfad).Length);
            FormProbe.Klick(f, "btnZuruecksetzten");
            // Reset, then open: the marks and the DimGray colour can only come back from the file;
            // cell figur[0]+1 is the first marked cell.
            FormProbe.Datei(() => FormProbe.Klick(f, "öffnenToolStripMenuItem"), pfad);
            Assert.Equal(figur, Gesetzt(f));
            GruenBei(f, 78);
            Assert.Equal(Color.DimGray, Zelle(f, figur[0] + 1).BackColor);

            // A 5-character file must be refused without touching the current marks.
            File.WriteAllText(pfad, "0110\n");
            // The file dialog is answered as FormProbe.Datei does; the message box is closed.
            const BindingFlags Alle = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
            string[] meldungen = FormProbe.Modal(() => FormProbe.Klick(f, "öffnenToolStripMenuItem"), fenster =>
            {
                if (fenster.GetType().GetField("owner", Alle)?.GetValue(fenster) is FileDialog dialog)
                {
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Alle).GetValue(dialog)).Text = pfad;
                    ((Button)typeof(FileDialog).GetField("openSaveButton", Alle).GetValue(dialog)).PerformClick();
                }
                else fenster.Close();
            });
            Assert.Contains("Die Datei konnte nicht geöffnet werden!", meldungen);
            Assert.Equal(figur, Gesetzt(f));
        }
        finally
        {
            f.Dispose();
            File.Delete(pfad);
        }
    }

    [Fact]
    public void InfoShowsTheDialog()
    {
        var f = Starten();
        // Here the info window is taken with Meldungen, which must report its single string.
        string[] fenster = FormProbe.Meldungen(() => FormProbe.Klick(f, "hinweiseUndInformationenToolStripMenuItem"));
        Assert.Equal(new[] { "Hinweise und Informationen" }, fenster);
        f.Dispose();
    }

    [Fact]
    public void BeendenClosesTheWindow()
    {
        var f = Starten();
        // Beenden hides the window without disposing it, so Dispose follows.
        FormProbe.Klick(f, "beendenToolStripMenuItem");
        Assert.False(f.Visible);
        f.Dispose();
        // Mono's Application.Exit leaves a quit message behind that would end the next modal
        // dialog at once; an empty dialog takes it.
        using (var leer = new Form()) FormProbe.Meldungen(() => leer.ShowDialog());
    }
}
