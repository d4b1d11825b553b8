/*
 * xUnit tests that drive Gemini's main form through FormProbe, clicking board buttons and reading
 * colours, label texts and the Spielfeld array by reflection. They check that a clicked cell turns
 * DimGray and is counted, and that btnloesung and the count label turn green only at the counts in
 * Gruen. They also check that clicks are ignored while LoesenIstFertig is false, and that a
 * solution written into Loesung[0] by hand paints each piece in its own colour. Each test shows a
 * fresh form first and disposes it at the end.
 */
using System.Drawing;
using System.Linq;
using Xunit;

public class GeminiTests
{
    /// <summary>
    /// Counts of set cells at which the tests expect green: the multiples of 8 from 16 to 80, that
    /// is 2 to 10 pieces of eight cells like those LoesungZeigen builds.
    /// </summary>
    static readonly int[] Gruen = { 16, 24, 32, 40, 48, 56, 64, 72, 80 };

    /// <summary>The board's cells in number order, by field name.</summary>
    static string[] Felder(Gemini.FormMain f) =>
        f.Controls.OfType<System.Windows.Forms.Button>().Where(b => b.Name.StartsWith("button")).Select(b => b.Name).ToArray();

    static Gemini.FormMain Starten()
    {
        var f = new Gemini.FormMain();
        f.Show();
        return f;
    }

    [Fact]
    public void ToggleCellsCountsAndTurnsGreenAtSixteen()
    {
        var f = Starten();
        string[] felder = Felder(f);
        // 165 board buttons; the asserts pair button n with Spielfeld[n - 1], as button79 with
        // index 78.
        Assert.Equal(165, felder.Length);
        Assert.Equal(Color.DarkRed, FormProbe.Farbe(f, "btnloesung"));
        // Sixteen clicks reach the first count in Gruen, and button79 is among the cells clicked.
        foreach (string feld in felder.Take(16)) FormProbe.Klick(f, feld);
        Assert.Equal("16", FormProbe.Text(f, "lbl_gesetzte_Felder"));
        Assert.Equal(Color.Green, FormProbe.Feld<System.Windows.Forms.Label>(f, "lbl_gesetzte_Felder").ForeColor);
        Assert.Equal(Color.Green, FormProbe.Farbe(f, "btnloesung"));
        Assert.Equal(Color.DimGray, FormProbe.Farbe(f, "button79"));
        Assert.True(FormProbe.Feld<bool[]>(f, "Spielfeld")[78]);

        // A second click on the same cell clears it, so the count goes 16, 17 and back to 16, and
        // the colour goes green, red, green.
        FormProbe.Klick(f, "button423");
        Assert.Equal("17", FormProbe.Text(f, "lbl_gesetzte_Felder"));
        Assert.Equal(Color.DarkRed, FormProbe.Farbe(f, "btnloesung"));
        FormProbe.Klick(f, "button423");
        Assert.Equal("16", FormProbe.Text(f, "lbl_gesetzte_Felder"));
        Assert.Equal(Color.Green, FormProbe.Farbe(f, "btnloesung"));
        Assert.Equal(Color.White, FormProbe.Farbe(f, "button423"));
        Assert.False(FormProbe.Feld<bool[]>(f, "Spielfeld")[422]);
        f.Dispose();
    }

    [Fact]
    public void CountAndColourRuleHoldsUpTo165AndBack()
    {
        // Every cell set one by one, then cleared: each count from 1 to 165 and back to 0.
        var f = Starten();
        string[] felder = Felder(f);
        // 330 clicks: the first 165 set every cell in order, the next 165 clear them in the same
        // order. At k = 165, the first clearing click, the count is 2 * 165 - 165 - 1 = 164; at k
        // = 329 it is 0.
        for (int k = 0; k < 2 * felder.Length; k++)
        {
            string feld = felder[k % felder.Length];
            FormProbe.Klick(f, feld);
            int anzahl = k < felder.Length ? k + 1 : 2 * felder.Length - k - 1;
            // Substring(6) drops the six letters of "button", leaving the cell number.
            int nummer = int.Parse(feld.Substring(6));
            Assert.Equal(anzahl.ToString(), FormProbe.Text(f, "lbl_gesetzte_Felder"));
            Assert.Equal(k < felder.Length, FormProbe.Feld<bool[]>(f, "Spielfeld")[nummer - 1]);
            Color erwartet = Gruen.Contains(anzahl) ? Color.Green : Color.DarkRed;
            Assert.Equal(erwartet, FormProbe.Farbe(f, "btnloesung"));
            Assert.Equal(erwartet, FormProbe.Feld<System.Windows.Forms.Label>(f, "lbl_gesetzte_Felder").ForeColor);
        }
        Assert.DoesNotContain(true, FormProbe.Feld<bool[]>(f, "Spielfeld"));
        f.Dispose();
    }

    [Fact]
    public void NoCellChangesWhileSolving()
    {
        var f = Starten();
        // With LoesenIstFertig false, a click must leave colour, count and array unchanged.
        FormProbe.Setze(f, "LoesenIstFertig", false);
        FormProbe.Klick(f, "button200");
        Assert.Equal(Color.White, FormProbe.Farbe(f, "button200"));
        Assert.Equal("0", FormProbe.Text(f, "lbl_gesetzte_Felder"));
        Assert.False(FormProbe.Feld<bool[]>(f, "Spielfeld")[199]);
        f.Dispose();
    }

    /// <summary>
    /// Sets the first 80 cells by clicking, then stores a solution of ten pieces of eight cells
    /// in Loesung[0] as a solver would, and shows it.
    /// </summary>
    static string[] LoesungZeigen(Gemini.FormMain f)
    {
        // Piece s gets cells n[8s] to n[8s + 7], so piece 0 takes the first eight clicked cells.
        string[] felder = Felder(f).Take(80).ToArray();
        foreach (string feld in felder) FormProbe.Klick(f, feld);
        int[] n = felder.Select(feld => int.Parse(feld.Substring(6))).ToArray();
        var loesung = new Gemini.EineLoesung();
        var steine = Enumerable.Range(0, 10).Select(s => new Gemini.Stein
        {
            Id = s + 1,
            ButtonW1 = n[8 * s], ButtonW2 = n[8 * s + 1], ButtonW3 = n[8 * s + 2], ButtonW4 = n[8 * s + 3],
            ButtonW5 = n[8 * s + 4], ButtonW6 = n[8 * s + 5], ButtonW7 = n[8 * s + 6], ButtonW8 = n[8 * s + 7]
        }).ToArray();
        loesung.Stein1 = steine[0]; loesung.Stein2 = steine[1]; loesung.Stein3 = steine[2]; loesung.Stein4 = steine[3];
        loesung.Stein5 = steine[4]; loesung.Stein6 = steine[5]; loesung.Stein7 = steine[6]; loesung.Stein8 = steine[7];
        loesung.Stein9 = steine[8]; loesung.Stein10 = steine[9];
        // Loesung is written by reflection, then drawn by the public LoesungAnzeigen(0).
        FormProbe.Feld<Gemini.EineLoesung[]>(f, "Loesung")[0] = loesung;
        f.LoesungAnzeigen(0);
        return felder;
    }

    [Fact]
    public void ASolutionShowsEachPieceInItsOwnColour()
    {
        var f = Starten();
        string[] felder = LoesungZeigen(f);
        Color[] farben = felder.Select(feld => FormProbe.Farbe(f, feld)).ToArray();
        // Each block of eight cells must share one colour, and the ten blocks must have ten
        // different colours.
        for (int s = 0; s < 10; s++)
            Assert.Single(farben.Skip(8 * s).Take(8).Distinct());
        Assert.Equal(10, farben.Distinct().Count());
        Assert.DoesNotContain(Color.DimGray, farben);
        Assert.DoesNotContain(Color.White, farben);
        // Felder(f)[80] is the first cell not clicked, so it must stay White.
        Assert.Equal(Color.White, FormProbe.Farbe(f, Felder(f)[80]));
        f.Dispose();
    }

    [Fact]
    public void EditingAfterASolutionRepaintsTheBoardFirst()
    {
        var f = Starten();
        string[] felder = LoesungZeigen(f);
        Assert.Equal("80", FormProbe.Text(f, "lbl_gesetzte_Felder"));
        // The first click after a shown solution brings back the plain board: the clicked cell
        // becomes White with count 79, and the other 79 set cells go back from piece colours to
        // DimGray.
        FormProbe.Klick(f, felder[0]);
        Assert.Equal("79", FormProbe.Text(f, "lbl_gesetzte_Felder"));
        Assert.Equal(Color.White, FormProbe.Farbe(f, felder[0]));
        Assert.All(felder.Skip(1), feld => Assert.Equal(Color.DimGray, FormProbe.Farbe(f, feld)));
        Assert.Equal(Color.White, FormProbe.Farbe(f, Felder(f)[80]));
        f.Dispose();
    }
}
