/*
 * Drives a Kugelpyramide form through FormProbe as a user would, clicking buttons and menu items
 * and reading label texts and colours, then checks counts, colours and solution texts. Each form
 * test makes its own form with Starten and disposes it at the end. Message boxes and file dialogs
 * opened by a click are answered through FormProbe.Modal, which polls the open forms on a timer
 * while the click runs. The last test checks Stein.move and its button numbers directly, with no
 * form.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public class KugelpyramideTests
{
    static Kugelpyramide.Form1 Starten()
    {
        var f = new Kugelpyramide.Form1();
        f.Show(); // Form1_Load loads the 5×5 sample
        return f;
    }

    /// <summary>The 91 round buttons of the board.</summary>
    static Control[] Kugeln(Form f) => f.Controls.Cast<Control>().Where(c => c.GetType().Name == "ButtonCircle").ToArray();

    /// <summary>
    /// Counts the DimGray balls, the figure still to fill. A sample pyramid of side n has 1 + 4 + …
    /// + n² of them: 14 for 3×3, 30 for 4×4 and 55 for 5×5.
    /// </summary>
    static int Grau(Form f) => Kugeln(f).Count(c => c.BackColor == Color.DimGray);

    /// <summary>
    /// The 19 piece buttons. Their order fixes the order of the colour arrays compared in the save
    /// test.
    /// </summary>
    static readonly string[] Steine = { "btn3V", "btn3I", "btn4L", "btn4T", "btn4N", "btn4I", "btn4O", "btn5I", "btn5Y", "btn5N", "btn5L", "btn5F", "btn5P", "btn5T", "btn5U", "btn5V", "btn5W", "btn5X", "btn5Z" };

    /// <summary>The number N of "Lösung i von N".</summary>
    static int Anzahl(Form f) => int.Parse(FormProbe.Text(f, "lblLoesungenGefunden").Split(' ').Last());

    /// <summary>Answers a file dialog with pfad and closes the message boxes; gives back the texts seen.</summary>
    static string[] DateiMitMeldungen(Action aktion, string pfad)
    {
        const BindingFlags alle = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        // Unlike FormProbe.Datei, this keeps the texts Modal gathers, so a test can read an error
        // box shown after the file dialog closes.
        return FormProbe.Modal(aktion, w =>
        {
            // A window whose owner field holds a FileDialog is that dialog's form, so its name box
            // is filled and its open/save button pressed. Any other window, such as a message box,
            // is closed.
            if (w.GetType().GetField("owner", alle)?.GetValue(w) is FileDialog)
            {
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", alle).GetValue(w.GetType().GetField("owner", alle).GetValue(w))).Text = pfad;
                ((Button)typeof(FileDialog).GetField("openSaveButton", alle).GetValue(w.GetType().GetField("owner", alle).GetValue(w))).PerformClick();
            }
            else w.Close();
        });
    }

    [Fact]
    public void MarkingABallCountsTheBallsStillToPlaceGreenAtZero()
    {
        // The count is the number of balls still to place. The label and the start button are
        // green only at zero and dark red otherwise, and the -1 step shows that negative counts
        // count as not zero.
        var f = Starten();
        Assert.Equal("0", FormProbe.Text(f, "lbl_gesetzte_Felder"));
        Assert.Equal(Color.Green, FormProbe.Feld<Label>(f, "lbl_gesetzte_Felder").ForeColor);
        Assert.Equal(Color.Green, FormProbe.Farbe(f, "btnloesung"));

        FormProbe.Klick(f, "buttonCircle1"); // a ball of the 5×5 figure: freed
        Assert.Equal(Color.White, FormProbe.Farbe(f, "buttonCircle1"));
        Assert.Equal("1", FormProbe.Text(f, "lbl_gesetzte_Felder"));
        Assert.Equal(Color.DarkRed, FormProbe.Feld<Label>(f, "lbl_gesetzte_Felder").ForeColor);
        Assert.Equal(Color.DarkRed, FormProbe.Farbe(f, "btnloesung"));

        FormProbe.Klick(f, "buttonCircle6"); // a ball outside it: one too many
        Assert.Equal(Color.DimGray, FormProbe.Farbe(f, "buttonCircle6"));
        Assert.Equal("0", FormProbe.Text(f, "lbl_gesetzte_Felder"));
        Assert.Equal(Color.Green, FormProbe.Farbe(f, "btnloesung"));

        FormProbe.Klick(f, "buttonCircle361"); // the top ball
        Assert.Equal("-1", FormProbe.Text(f, "lbl_gesetzte_Felder"));
        Assert.Equal(Color.DarkRed, FormProbe.Farbe(f, "btnloesung"));
        f.Dispose();
    }

    [Fact]
    public void APieceButtonExcludesAndIncludesItsPiece()
    {
        var f = Starten();
        // After a reset the count is 86. Excluding a piece takes away its balls and including it
        // again adds them back: 86 − 5 = 81, − 3 = 78, − 4 = 74, then + 5 = 79.
        FormProbe.Klick(f, "btnzuruecksetzen");
        FormProbe.Klick(f, "btn5X");
        // Brown marks an excluded piece and LimeGreen an included one.
        Assert.Equal(Color.Brown, FormProbe.Farbe(f, "btn5X"));
        Assert.Equal("81", FormProbe.Text(f, "lbl_gesetzte_Felder"));
        FormProbe.Klick(f, "btn3I");
        Assert.Equal("78", FormProbe.Text(f, "lbl_gesetzte_Felder"));
        FormProbe.Klick(f, "btn4O");
        Assert.Equal("74", FormProbe.Text(f, "lbl_gesetzte_Felder"));
        FormProbe.Klick(f, "btn5X");
        Assert.Equal(Color.LimeGreen, FormProbe.Farbe(f, "btn5X"));
        Assert.Equal("79", FormProbe.Text(f, "lbl_gesetzte_Felder"));
        Assert.Equal(0, Grau(f)); // the parked balls are not on the board
        f.Dispose();
    }

    [Fact]
    public void EachSampleFigureLoadsWithNoBallLeft()
    {
        var f = Starten();
        Assert.Equal(55, Grau(f)); // 5×5 at start
        // A ball count of -1 marks figures checked only to lie between 56 and 86 gray balls. Each
        // figure is loaded after a reset and must leave zero balls to place, with a green start
        // button.
        foreach (var (knopf, kugeln) in new[] { ("btn3x3", 14), ("btn4x4", 30), ("btn5x5", 55), ("btn6x5", -1), ("btn6x6Stumpf", -1), ("btn6x6Loch", -1) })
        {
            FormProbe.Klick(f, "btnzuruecksetzen");
            FormProbe.Klick(f, knopf);
            Assert.Equal("0", FormProbe.Text(f, "lbl_gesetzte_Felder"));
            Assert.Equal(Color.Green, FormProbe.Farbe(f, "btnloesung"));
            if (kugeln > 0) Assert.Equal(kugeln, Grau(f));
            else Assert.InRange(Grau(f), 56, 86);
        }
        f.Dispose();
    }

    [Fact]
    public void StartFindsAllSolutionsOfTheSmallPyramids()
    {
        var f = Starten();
        FormProbe.Klick(f, "btn3x3");
        // The click returns only when the search is done, so the label, the button and the ball
        // colours can be read right after it.
        FormProbe.Klick(f, "btnloesung");
        Assert.Equal("Lösung 1 von 8", FormProbe.Text(f, "lblLoesungenGefunden"));
        // After a finished search the button reads START in capitals, while the refused start
        // below leaves it reading Start.
        Assert.Equal("START", FormProbe.Text(f, "btnloesung"));
        Assert.Equal(Color.Green, FormProbe.Farbe(f, "btnloesung"));
        Assert.True(FormProbe.Feld<Button>(f, "btnVor").Visible);
        Assert.Equal(0, Grau(f)); // every ball now shows its piece's colour
        // Exactly the 14 balls of the 3×3 figure are coloured, and all others stay white.
        Assert.Equal(14, Kugeln(f).Count(c => c.BackColor != Color.White));
        // A stored piece holds no cells beyond its balls: three for 13 and 19, four for 14 to 18.
        Assert.All(f.Loesung.Take(Anzahl(f)), l => Assert.All(new[] { l.Stein13.ButtonW4, l.Stein13.ButtonW5, l.Stein19.ButtonW4, l.Stein19.ButtonW5,
            l.Stein14.ButtonW5, l.Stein15.ButtonW5, l.Stein16.ButtonW5, l.Stein17.ButtonW5, l.Stein18.ButtonW5 }, w => Assert.Equal(0, w)));

        // The next figure is loaded with no reset in between, and its search gives 32 solutions.
        FormProbe.Klick(f, "btn4x4");
        FormProbe.Klick(f, "btnloesung");
        Assert.Equal("Lösung 1 von 32", FormProbe.Text(f, "lblLoesungenGefunden"));
        f.Dispose();
    }

    [Fact]
    public void StartWithBallsLeftOnlyTellsSo()
    {
        var f = Starten();
        FormProbe.Klick(f, "buttonCircle1");
        // Meldungen closes the message box and returns its text, so the click does not stay
        // blocked on the modal box.
        string[] texte = FormProbe.Meldungen(() => FormProbe.Klick(f, "btnloesung"));
        Assert.Equal(new[] { " Die Anzahl gesetzter Felder muss 0 betragen!" }, texte);
        Assert.Equal("Start", FormProbe.Text(f, "btnloesung"));
        // 55 − 1 freed ball, so the refused start leaves the board as it was.
        Assert.Equal(54, Grau(f));
        f.Dispose();
    }

    [Fact]
    public void BrowsingStepsThroughTheSolutionsAndStopsAtTheEnds()
    {
        var f = Starten();
        FormProbe.Klick(f, "btn3x3");
        FormProbe.Klick(f, "btnloesung");
        Color[] erste = Kugeln(f).Select(c => c.BackColor).ToArray();
        // At the first solution the back button changes nothing.
        FormProbe.Klick(f, "btnZurueck");
        Assert.Equal("Lösung 1 von 8", FormProbe.Text(f, "lblLoesungenGefunden"));
        FormProbe.Klick(f, "btnVor");
        Assert.Equal("Lösung 2 von 8", FormProbe.Text(f, "lblLoesungenGefunden"));
        Assert.NotEqual(erste, Kugeln(f).Select(c => c.BackColor).ToArray());
        // Seven more steps from solution 2 would reach 9, so the label staying at 8 shows that
        // forward stops at the last solution. Likewise, seven steps back from 8 stop at 1.
        for (int i = 0; i < 7; i++) FormProbe.Klick(f, "btnVor");
        Assert.Equal("Lösung 8 von 8", FormProbe.Text(f, "lblLoesungenGefunden"));
        for (int i = 0; i < 7; i++) FormProbe.Klick(f, "btnZurueck");
        Assert.Equal("Lösung 1 von 8", FormProbe.Text(f, "lblLoesungenGefunden"));
        // Going back to solution 1 restores exactly its first colours.
        Assert.Equal(erste, Kugeln(f).Select(c => c.BackColor).ToArray());
        f.Dispose();
    }

    [Fact]
    public void StopEndsTheSearchAndBrowsingStaysWithinTheStoredSolutions()
    {
        var f = Starten(); // the 5×5 has far more than the 1000 solutions solve keeps
        var stop = new Timer { Interval = 50 };
        string waehrend = null;
        Color farbe = Color.Empty;
        stop.Tick += (s, e) =>
        {
            // During the search the label holds a bare count that int.TryParse can read. Once it
            // passes 1000, the tick records the button's text and colour and clicks the button
            // again, which asks the search to stop.
            if (int.TryParse(FormProbe.Text(f, "lblLoesungenGefunden"), out int n) && n > 1000)
            {
                stop.Stop();
                waehrend = FormProbe.Text(f, "btnloesung");
                farbe = FormProbe.Farbe(f, "btnloesung");
                FormProbe.Klick(f, "btnloesung");
            }
        };
        stop.Start();
        // The timer's ticks must arrive while this click is still running, because the asserts
        // below need the stop to have happened inside it.
        FormProbe.Klick(f, "btnloesung");
        stop.Dispose();
        Assert.Equal("STOP", waehrend);
        Assert.Equal(Color.Yellow, farbe);
        Assert.Equal("START", FormProbe.Text(f, "btnloesung"));
        int anzahl = Anzahl(f);
        Assert.InRange(anzahl, 1001, 26719);
        Assert.Equal($"Lösung 1 von {anzahl}", FormProbe.Text(f, "lblLoesungenGefunden"));

        // Set the shown solution to 998 and step forward twice: the label stops at 1000 even
        // though the count is higher, since only 1000 solutions are kept.
        FormProbe.Setze(f, "AngezeigteLoesung", 998);
        FormProbe.Klick(f, "btnVor");
        FormProbe.Klick(f, "btnVor");
        Assert.Equal($"Lösung 1000 von {anzahl}", FormProbe.Text(f, "lblLoesungenGefunden"));
        f.Dispose();
    }

    [Fact]
    public void ResetFreesAllBallsAndTakesAllPieces()
    {
        var f = Starten(); // the 5×5 leaves some pieces out
        Assert.Contains(Steine, s => FormProbe.Farbe(f, s) == Color.Brown);
        FormProbe.Klick(f, "btnzuruecksetzen");
        // 86 is the balls of all 19 pieces: two of three, five of four and twelve of five, so 6 +
        // 20 + 60.
        Assert.Equal("86", FormProbe.Text(f, "lbl_gesetzte_Felder"));
        Assert.All(Kugeln(f), c => Assert.Equal(Color.White, c.BackColor));
        Assert.All(Steine, s => Assert.Equal(Color.LimeGreen, FormProbe.Farbe(f, s)));
        Assert.Equal(Color.DarkRed, FormProbe.Farbe(f, "btnloesung"));
        f.Dispose();
    }

    [Fact]
    public void ASavedFigureOpensAgainAndABadFileIsRefused()
    {
        // Fixed file names in the temp folder. Each test run overwrites or deletes them.
        string pfad = Path.Combine(Path.GetTempPath(), "kugelpyramide_test.pzn");
        string falsch = Path.Combine(Path.GetTempPath(), "kugelpyramide_falsch.pzn");
        string windows = Path.Combine(Path.GetTempPath(), "kugelpyramide_crlf.pzn");
        File.Delete(pfad); // an existing file would make the save dialog ask before overwriting
        var f = Starten();
        FormProbe.Klick(f, "btn3x3");
        FormProbe.Klick(f, "btn5X"); // 5 balls still to place
        Color[] vorher = Kugeln(f).Select(c => c.BackColor).ToArray();
        Color[] steine = Steine.Select(s => FormProbe.Farbe(f, s)).ToArray();
        FormProbe.Datei(() => FormProbe.Klick(f, "speichernUnterToolStripMenuItem"), pfad);
        string text = File.ReadAllText(pfad);
        // The expected length adds Environment.NewLine, so it holds for either line ending the
        // platform writes.
        Assert.Equal(432 + 19 + Environment.NewLine.Length, text.Length);

        FormProbe.Klick(f, "btnzuruecksetzen");
        // Opening after a reset must restore the count of 5, every ball colour and every piece
        // colour.
        FormProbe.Datei(() => FormProbe.Klick(f, "öffnenToolStripMenuItem"), pfad);
        Assert.Equal("5", FormProbe.Text(f, "lbl_gesetzte_Felder"));
        Assert.Equal(vorher, Kugeln(f).Select(c => c.BackColor).ToArray());
        Assert.Equal(steine, Steine.Select(s => FormProbe.Farbe(f, s)).ToArray());

        File.WriteAllText(windows, text.TrimEnd('\r', '\n') + "\r\n"); // as saved on Windows
        FormProbe.Klick(f, "btnzuruecksetzen");
        FormProbe.Datei(() => FormProbe.Klick(f, "öffnenToolStripMenuItem"), windows);
        Assert.Equal("5", FormProbe.Text(f, "lbl_gesetzte_Felder"));

        // A file cut to its first 400 characters must be refused with a message, and the board,
        // count and colours must stay unchanged.
        File.WriteAllText(falsch, text.Substring(0, 400));
        string[] texte = DateiMitMeldungen(() => FormProbe.Klick(f, "öffnenToolStripMenuItem"), falsch);
        Assert.Contains("Die Datei konnte nicht geöffnet werden!", texte);
        Assert.Equal("5", FormProbe.Text(f, "lbl_gesetzte_Felder"));
        Assert.Equal(vorher, Kugeln(f).Select(c => c.BackColor).ToArray());
        f.Dispose();
        File.Delete(pfad); File.Delete(falsch); File.Delete(windows);
    }

    [Fact]
    public void BeendenClosesTheWindow()
    {
        var f = Starten();
        FormProbe.Klick(f, "beendenToolStripMenuItem");
        // DoEvents lets the pending close be handled before Visible is read.
        Application.DoEvents();
        Assert.False(f.Visible);
        f.Dispose();
    }

    [Fact]
    public void MoveStepsTheFirstBallThroughEveryButton()
    {
        // The X piece: ball 1 in the middle of its cross, so ball 2 starts off the board.
        var stein = new Kugelpyramide.Stein(1, 1, 1, 1, 0, 1, 1, 1, 2, 1, 2, 1, 1, 1, 0, 1);
        int imSpielfeld = 0;
        // move must step ball 1 through every button number in order, from 1 to Buttonanzahl, with
        // no gaps or repeats.
        for (int n = 1; n <= Kugelpyramide.Welt.Buttonanzahl; n++)
        {
            Assert.Equal(n, stein.ButtonW1);
            if (stein.IstImSpielfeld())
            {
                imSpielfeld++;
                // On the board the other four balls sit at −6, +1, +6 and −1 from ball 1, so the
                // cross keeps its shape at every position.
                Assert.Equal(new[] { -6, 1, 6, -1 }, new[] { stein.ButtonW2, stein.ButtonW3, stein.ButtonW4, stein.ButtonW5 }.Select(b => b - stein.ButtonW1));
            }
            // At button 80 the offsets give 80 − 6 = 74, 80 + 1 = 81, 80 + 6 = 86 and 80 − 1 = 79.
            if (n == 8 + 72) Assert.Equal(new[] { 80, 74, 81, 86, 79 }, new[] { stein.ButtonW1, stein.ButtonW2, stein.ButtonW3, stein.ButtonW4, stein.ButtonW5 });
            stein.move();
        }
        Assert.Equal(10 * 4 * 6, imSpielfeld); // rows 2–11, columns 2–5, six levels
    }
}
