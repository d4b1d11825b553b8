/*
 * Drives the Pentakubus form through its controls on a board of 1280 buttons: 10 rows, 16 columns
 * and 8 layers, numbered by Nr. Each test builds and shows a fresh form with Neu, sets cells by
 * clicking buttons (Setzen over the cells Quader lists), and then reads back button colours and
 * texts, labels and private fields such as Spielfeld. Long searches are ended by
 * StartenUndStoppen, whose WinForms timer clicks START again as STOP while the first click is
 * still running. Figur writes a figure file of separate pieces in the lays AusgangsSteineErzeugen
 * gives, which Oeffnen then loads for solving.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// Pentakubus (011): 18 pieces of 12 cubes on 8 layers of 10 x 16 cells, driven through its form.
/// </summary>
public class PentakubusTests
{
    /// <summary>Button number of row x (1..10), column y (1..16), layer z (1..8).</summary>
    static int Nr(int x, int y, int z) => y + (x - 1) * 16 + (z - 1) * 160;

    /// <summary>
    /// Shows the form as well as building it, because a WinForms control only reports Visible as
    /// true when its form is shown, and tests such as LoesungenBlaettern check btnVor.Visible.
    /// </summary>
    static Pentakubus.Form1 Neu()
    {
        var f = new Pentakubus.Form1();
        f.Show();
        return f;
    }

    /// <summary>
    /// Each click toggles a cell, so a number that appears twice in nummern ends up unset.
    /// </summary>
    static void Setzen(Form f, IEnumerable<int> nummern)
    {
        // Buttons are found by their control name, so the cells are reached in the same way
        // whether or not they have a field or handler of their own.
        foreach (int n in nummern) FormProbe.Klick(f, "button" + n);
    }

    /// <summary>The cells of an x by y by z box whose first corner is (1,1,1).</summary>
    static IEnumerable<int> Quader(int dx, int dy, int dz, int x0 = 1, int y0 = 1, int z0 = 1) =>
        from x in Enumerable.Range(x0, dx) from y in Enumerable.Range(y0, dy) from z in Enumerable.Range(z0, dz) select Nr(x, y, z);

    /// <summary>Clicks START; once a solution has been counted (bis), clicks it again as STOP.</summary>
    static void StartenUndStoppen(Form f, Func<bool> bis)
    {
        // A WinForms timer only ticks while messages are being processed, so bis is only checked
        // if the form handles messages during the START click.
        var timer = new Timer { Interval = 20 };
        timer.Tick += (s, e) =>
        {
            // Checking the text first means the second click can only act as STOP while a search
            // runs, never as a new START.
            if (FormProbe.Text(f, "btnloesung") == "STOP" && bis())
            {
                // The timer is stopped before the STOP click so that it cannot tick again and
                // click a second time.
                timer.Stop();
                FormProbe.Klick(f, "btnloesung");
            }
        };
        timer.Start();
        // This click returns only when the search ends; the finally block disposes the timer even
        // if the click throws.
        try { FormProbe.Klick(f, "btnloesung"); }
        finally { timer.Stop(); timer.Dispose(); }
    }

    /// <summary>
    /// FormProbe.Datei answers the file dialog that the menu click opens with pfad;
    /// SpeichernUndOeffnen relies on the same helper to write a file at pfad.
    /// </summary>
    static void Oeffnen(Form f, string pfad) => FormProbe.Datei(() => FormProbe.Klick(f, "öffnenToolStripMenuItem"), pfad);

    [Fact]
    public void ZelleUmschalten()
    {
        // Toggling is checked on button22, which has its own handler, and on button1, which uses
        // the shared one, so that both paths are covered.
        using (var f = Neu())
        {
            FormProbe.Klick(f, "button22");      // a cell with its own handler
            Assert.Equal(Color.DarkGray, FormProbe.Farbe(f, "button22"));
            Assert.Equal("1", FormProbe.Text(f, "lbl_gesetzte_Felder"));
            FormProbe.Klick(f, "button1");       // a cell with the shared handler
            Assert.Equal(Color.DarkGray, FormProbe.Farbe(f, "button1"));
            Assert.Equal("2", FormProbe.Text(f, "lbl_gesetzte_Felder"));
            // Spielfeld is indexed from 0, so button1 is entry 0.
            Assert.True(FormProbe.Feld<bool[]>(f, "Spielfeld")[0]);

            // A second click on each cell clears it and counts it down again.
            FormProbe.Klick(f, "button22");
            FormProbe.Klick(f, "button1");
            Assert.Equal(Color.White, FormProbe.Farbe(f, "button22"));
            Assert.Equal(Color.White, FormProbe.Farbe(f, "button1"));
            Assert.Equal("0", FormProbe.Text(f, "lbl_gesetzte_Felder"));
            Assert.DoesNotContain(true, FormProbe.Feld<bool[]>(f, "Spielfeld"));
        }
    }

    [Fact]
    public void ZaehlregelGruenNurBeiVielfachenVon12Von24Bis216()
    {
        using (var f = Neu())
        {
            // Reads the label's ForeColor, which carries the count rule, rather than its text.
            Func<Color> label = () => FormProbe.Feld<Label>(f, "lbl_gesetzte_Felder").ForeColor;
            // Layer 8, rows 1 and 2: shared and own handlers mixed (1121..1132 have their own).
            Setzen(f, Quader(1, 12, 1, 1, 1, 8));
            // Twelve cells make one piece, but the rule only turns green from 24, so the label is
            // still red.
            Assert.Equal("12", FormProbe.Text(f, "lbl_gesetzte_Felder"));
            Assert.Equal(Color.DarkRed, label());
            // Row 2 of layer 8 adds 12 more cells, for 24 in all, which turns the label and
            // btnloesung green.
            Setzen(f, Quader(1, 12, 1, 2, 1, 8));
            Assert.Equal(Color.Green, label());
            Assert.Equal(Color.Green, FormProbe.Farbe(f, "btnloesung"));
            // A 25th cell breaks the multiple of 12; the second click below removes it again and
            // green comes back.
            FormProbe.Klick(f, "button" + Nr(3, 1, 8));
            Assert.Equal(Color.DarkRed, label());
            Assert.Equal(Color.DarkRed, FormProbe.Farbe(f, "btnloesung"));
            FormProbe.Klick(f, "button" + Nr(3, 1, 8));
            Assert.Equal(Color.Green, FormProbe.Farbe(f, "btnloesung"));

            // Example 1 has 216 cells (green); 12 more make 228 (red).
            FormProbe.Klick(f, "btnbeispielfigur1");
            // The example replaces the 24 cells set before: 216 plus the 12 cells of layer 8 give
            // the 228 checked below, not 252.
            Assert.Equal(Color.Green, label());
            Setzen(f, Quader(1, 12, 1, 1, 1, 8));
            Assert.Equal("228", FormProbe.Text(f, "lbl_gesetzte_Felder"));
            Assert.Equal(Color.DarkRed, label());
        }
    }

    [Fact]
    public void BeispielfigurenHaben216Felder()
    {
        using (var f = Neu())
        {
            // Each example is checked in three ways: the label text, the label colour and the true
            // entries in Spielfeld.
            foreach (string knopf in new[] { "btnbeispielfigur1", "btnbeispielfigur2", "btnbeispielfigur3" })
            {
                FormProbe.Klick(f, knopf);
                Assert.Equal("216", FormProbe.Text(f, "lbl_gesetzte_Felder"));
                Assert.Equal(Color.Green, FormProbe.Feld<Label>(f, "lbl_gesetzte_Felder").ForeColor);
                Assert.Equal(216, FormProbe.Feld<bool[]>(f, "Spielfeld").Count(b => b));
            }
            // Example 1 is a 6 x 6 x 6 cube in the corner.
            FormProbe.Klick(f, "btnbeispielfigur1");
            // Nr(6, 6, 6) is the far corner of the cube, and each of the three white cells lies
            // one step past a different face of it.
            Assert.Equal(Color.DarkGray, FormProbe.Farbe(f, "button" + Nr(6, 6, 6)));
            Assert.Equal(Color.White, FormProbe.Farbe(f, "button" + Nr(1, 7, 1)));
            Assert.Equal(Color.White, FormProbe.Farbe(f, "button" + Nr(7, 1, 1)));
            Assert.Equal(Color.White, FormProbe.Farbe(f, "button" + Nr(1, 1, 7)));
        }
    }

    [Fact]
    public void ZuruecksetzenLeertDasSpielfeld()
    {
        using (var f = Neu())
        {
            // Loading an example first means the reset has 216 cells to clear.
            FormProbe.Klick(f, "btnbeispielfigur2");
            FormProbe.Klick(f, "btnzuruecksetzen");
            Assert.Equal("0", FormProbe.Text(f, "lbl_gesetzte_Felder"));
            Assert.DoesNotContain(true, FormProbe.Feld<bool[]>(f, "Spielfeld"));
            // All 1280 buttons are checked, not only the cells of the example.
            Assert.All(Enumerable.Range(1, 1280), n => Assert.Equal(Color.White, FormProbe.Farbe(f, "button" + n)));
            Assert.Equal(Color.DarkRed, FormProbe.Farbe(f, "btnloesung"));
        }
    }

    [Fact]
    public void VerschiebenInSechsRichtungen()
    {
        using (var f = Neu())
        {
            // The start cell (2, 2, 2) is number 2 + 16 + 160 = 178.
            FormProbe.Klick(f, "button" + Nr(2, 2, 2));
            // Right and left change the column by 1, down and up change the row by 16, and hoch
            // and runter change the layer by 160; each pair returns the cell to 178.
            var schritte = new[]
            {
                ("btnrechts", Nr(2, 3, 2)), ("btnlinks", Nr(2, 2, 2)), ("btnunten", Nr(3, 2, 2)),
                ("btnoben", Nr(2, 2, 2)), ("btnhoch", Nr(2, 2, 3)), ("btnrunter", Nr(2, 2, 2)),
            };
            foreach (var (knopf, ziel) in schritte)
            {
                FormProbe.Klick(f, knopf);
                bool[] feld = FormProbe.Feld<bool[]>(f, "Spielfeld");
                // Exactly one Spielfeld entry may be set, and it is ziel - 1 because the array
                // starts at 0.
                Assert.Equal(new[] { ziel - 1 }, Enumerable.Range(0, 1280).Where(i => feld[i]).ToArray());
                Assert.Equal(Color.DarkGray, FormProbe.Farbe(f, "button" + ziel));
                Assert.Equal("1", FormProbe.Text(f, "lbl_gesetzte_Felder"));
            }
            // A cell pushed over an edge is lost, not wrapped into the next row or layer.
            FormProbe.Klick(f, "btnlinks");
            // The first left click took column 2 to column 1; this one pushes the cell past the
            // edge, so it is gone instead of reappearing at column 16 of the row before.
            FormProbe.Klick(f, "btnlinks");
            Assert.Equal("0", FormProbe.Text(f, "lbl_gesetzte_Felder"));
            Assert.DoesNotContain(true, FormProbe.Feld<bool[]>(f, "Spielfeld"));
        }
    }

    [Fact]
    public void LoesenZweiSteineGibtLoesung1Von1MitEchtenNummern()
    {
        // Quader(2, 6, 1) gives rows 1-2 and columns 1-6 of layer 1, while the block takes rows
        // 5-6, columns 1-3 and layers 1-2; the 24 cells call for two pieces.
        using (var f = Neu())
        {
            // Piece 1 is a 2 x 6 slab, piece 18 a 2 x 3 x 2 block; apart from each other.
            Setzen(f, Quader(2, 6, 1));
            Setzen(f, Quader(2, 3, 2, 5, 1, 1));
            // The solving click runs the whole search before it returns, so the results can be
            // read straight away.
            FormProbe.Klick(f, "btnloesung");
            Assert.Equal("Lösung 1 von 1", FormProbe.Text(f, "lblLoesungenGefunden"));
            Assert.Equal("START", FormProbe.Text(f, "btnloesung"));
            Assert.Equal(Color.Green, FormProbe.Farbe(f, "btnloesung"));
            Assert.False(FormProbe.Feld<Timer>(f, "timer1").Enabled);
            // After solving, each cell shows the Id of the piece that covers it.
            Assert.All(Quader(2, 6, 1), n => Assert.Equal("1", FormProbe.Text(f, "button" + n)));
            Assert.All(Quader(2, 3, 2, 5, 1, 1), n => Assert.Equal("18", FormProbe.Text(f, "button" + n)));
            // The two pieces must also differ in colour, not only in the number shown.
            Assert.NotEqual(FormProbe.Farbe(f, "button" + Nr(1, 1, 1)), FormProbe.Farbe(f, "button" + Nr(5, 1, 1)));

            // A click on the board takes the solution off again.
            FormProbe.Klick(f, "button" + Nr(10, 16, 8));
            // The board click sets cell (10, 16, 8) as a side effect; the solved cells return to
            // plain DarkGray with empty text.
            Assert.Equal(Color.DarkGray, FormProbe.Farbe(f, "button" + Nr(1, 1, 1)));
            Assert.Equal("", FormProbe.Text(f, "button" + Nr(1, 1, 1)));
        }
    }

    [Fact]
    public void LoesungenBlaettern()
    {
        using (var f = Neu())
        {
            // A 2 x 3 x 4 box: 12 tilings (pieces 6+10 four ways, 7+10 four ways, 8+18 four ways).
            Setzen(f, Quader(2, 3, 4));
            // A 2 x 3 x 4 box has 24 cells, so two pieces must fill it.
            FormProbe.Klick(f, "btnloesung");
            Assert.Equal("Lösung 1 von 12", FormProbe.Text(f, "lblLoesungenGefunden"));
            Assert.True(FormProbe.Feld<Button>(f, "btnVor").Visible);

            // Collects one entry per solution from 2 to 12: the sorted set of piece numbers it
            // shows.
            var gesehen = new HashSet<string>();
            for (int i = 2; i <= 12; i++)
            {
                FormProbe.Klick(f, "btnVor");
                Assert.Equal("Lösung " + i + " von 12", FormProbe.Text(f, "lblLoesungenGefunden"));
                // OrderBy sorts the numbers as strings, so "10" comes before "6" in the keys
                // compared below.
                gesehen.Add(string.Join(",", Quader(2, 3, 4).Select(n => FormProbe.Text(f, "button" + n)).Distinct().OrderBy(s => s)));
            }
            // A further click at the last solution leaves the display at 12.
            FormProbe.Klick(f, "btnVor");
            Assert.Equal("Lösung 12 von 12", FormProbe.Text(f, "lblLoesungenGefunden"));
            Assert.Equal(new[] { "10,6", "10,7", "18,8" }, gesehen.OrderBy(s => s).ToArray());

            // Going back from 12 shows solution 11.
            FormProbe.Klick(f, "btnZurueck");
            Assert.Equal("Lösung 11 von 12", FormProbe.Text(f, "lblLoesungenGefunden"));
        }
    }

    [Fact]
    public void LoesenFalscheAnzahlOderKeineLoesung()
    {
        using (var f = Neu())
        {
            // A single cell is not one of the allowed counts, so solving only shows a message.
            FormProbe.Klick(f, "button1");
            // FormProbe.Meldungen runs the click and returns the message texts that came up during
            // it.
            string[] meldungen = FormProbe.Meldungen(() => FormProbe.Klick(f, "btnloesung"));
            Assert.Single(meldungen);
            Assert.Contains("muss 216, 204, 192", meldungen[0]);
            Assert.Equal("START", FormProbe.Text(f, "btnloesung"));

            // A 2 x 12 slab cannot be made of two different pieces.
            FormProbe.Klick(f, "button1");
            // The click before this one took button1 off again, so only the 24 cells of the 2 x 12
            // slab are set.
            Setzen(f, Quader(2, 12, 1));
            FormProbe.Klick(f, "btnloesung");
            Assert.Equal("Diese Figur hat keine Lösung!", FormProbe.Text(f, "lblLoesungenGefunden"));
            // With no solution, there is nothing to page through.
            Assert.False(FormProbe.Feld<Button>(f, "btnVor").Visible);
        }
    }

    /// <summary>
    /// Pieces 19-n .. 18 (the first choice each solver tries), each apart from the others, saved as
    /// a .pzn figure; gives the file and the cells of each piece.
    /// </summary>
    static Dictionary<int, int[]> Figur(Pentakubus.Form1 f, int n, string pfad)
    {
        // Indexed by button number from 1 to 1280; entry 0 stays unused.
        var belegt = new bool[1281];
        var lage = new Dictionary<int, int[]>();
        // The lays come in the order the solver gets them, so taking the first lay of each Id
        // matches the first choice of the search.
        Pentakubus.Stein[] steine = f.AusgangsSteineErzeugen();
        // Returns b and each face neighbour that stays on the board. For b = 178: i = 177, x = 177
        // % 160 / 16 = 1, y = 177 % 16 = 1 and z = 177 / 160 = 1, so all six neighbours are added.
        Func<int, IEnumerable<int>> nachbarn = b =>
        {
            int i = b - 1, x = i % 160 / 16, y = i % 16, z = i / 160;
            var r = new List<int> { b };
            if (y > 0) r.Add(b - 1); if (y < 15) r.Add(b + 1);
            if (x > 0) r.Add(b - 16); if (x < 9) r.Add(b + 16);
            if (z > 0) r.Add(b - 160); if (z < 7) r.Add(b + 160);
            return r;
        };
        // For n = 3 this places pieces 16, 17 and 18.
        for (int id = 19 - n; id <= 18; id++)
        {
            // s is the generated lay itself, so the move calls below change that object.
            Pentakubus.Stein s = steine.First(st => st.Id == id);
            // The lay is stepped up to 1280 times until it finds a free place on the board.
            for (int j = 0; j < 1280; j++, s.move())
            {
                int[] b = { s.ButtonW1, s.ButtonW2, s.ButtonW3, s.ButtonW4, s.ButtonW5, s.ButtonW6, s.ButtonW7, s.ButtonW8, s.ButtonW9, s.ButtonW10, s.ButtonW11, s.ButtonW12 };
                // A place is taken only when no cell of the piece and no neighbour of one is
                // already used, so no two pieces touch.
                if (s.IstImSpielfeld() && !b.SelectMany(nachbarn).Any(k => belegt[k]))
                {
                    foreach (int k in b) belegt[k] = true;
                    lage[id] = b;
                    break;
                }
            }
        }
        // Fails if any piece found no free place.
        Assert.Equal(n, lage.Count);
        // Writes 1280 characters of '0' and '1' for buttons 1 to 1280, then a line end: the same
        // shape the save test reads back.
        File.WriteAllText(pfad, new string(Enumerable.Range(1, 1280).Select(k => belegt[k] ? '1' : '0').ToArray()) + "\n");
        return lage;
    }

    [Theory]
    [InlineData(3)] [InlineData(4)] [InlineData(5)] [InlineData(6)] [InlineData(7)] [InlineData(8)] [InlineData(9)] [InlineData(10)]
    [InlineData(11)] [InlineData(12)] [InlineData(13)] [InlineData(14)] [InlineData(15)] [InlineData(16)] [InlineData(17)] [InlineData(18)]
    public void LoesenJeAnzahlBisStop(int n)
    {
        // Each n gets its own file in the temp folder.
        string pfad = Path.Combine(Path.GetTempPath(), "pentakubus_" + n + ".pzn");
        using (var f = Neu())
        {
            Dictionary<int, int[]> lage = Figur(f, n, pfad);
            Oeffnen(f, pfad);
            // n pieces of 12 cells make 12n cells, for example 36 for n = 3.
            Assert.Equal((12 * n).ToString(), FormProbe.Text(f, "lbl_gesetzte_Felder"));

            // STOP once the first choice of pieces has given its solution.
            StartenUndStoppen(f, () => FormProbe.Text(f, "lblLoesungenGefunden") == "1");
            // With separate pieces, stopping after the first solution leaves a count of exactly
            // one.
            Assert.Equal("Lösung 1 von 1", FormProbe.Text(f, "lblLoesungenGefunden"));
            Assert.Equal("START", FormProbe.Text(f, "btnloesung"));
            // Stop has been reset after the search, so the next search does not end at once.
            Assert.False(FormProbe.Feld<bool>(f, "Stop"));
            // Each piece's cells must show its own Id, which means the solver placed each piece
            // where Figur put it.
            foreach (var stein in lage)
                Assert.All(stein.Value, b => Assert.Equal(stein.Key.ToString(), FormProbe.Text(f, "button" + b)));
        }
        File.Delete(pfad);
    }

    [Fact]
    public void StopBeiBeispielfigur1()
    {
        using (var f = Neu())
        {
            FormProbe.Klick(f, "btnbeispielfigur1");
            // Records the button text and colour from inside a tick, while the search is still
            // running.
            string waehrend = null;
            StartenUndStoppen(f, () =>
            {
                waehrend = FormProbe.Text(f, "btnloesung") + " " + FormProbe.Farbe(f, "btnloesung").Name;
                // Stops as soon as the count label shows anything other than "0".
                return FormProbe.Text(f, "lblLoesungenGefunden") != "0";
            });
            Assert.Equal("STOP Yellow", waehrend);
            Assert.StartsWith("Lösung 1 von ", FormProbe.Text(f, "lblLoesungenGefunden"));
            Assert.Equal("START", FormProbe.Text(f, "btnloesung"));
            // The search is marked finished after a STOP as well.
            Assert.True(FormProbe.Feld<bool>(f, "LoesenIstFertig"));
            // The first solution shows all 18 pieces on the cube.
            var nummern = Quader(6, 6, 6).Select(b => FormProbe.Text(f, "button" + b)).Distinct().OrderBy(s => int.Parse(s));
            // All 18 Ids appear on the cube, with nothing missing and nothing extra.
            Assert.Equal(Enumerable.Range(1, 18).Select(i => i.ToString()), nummern);
        }
    }

    [Fact]
    public void ZeitanzeigeZaehltSekundenMinutenStunden()
    {
        using (var f = Neu())
        {
            // The form's own timer ticks once a second.
            Timer timer = FormProbe.Feld<Timer>(f, "timer1");
            Assert.Equal(1000, timer.Interval);
            // The counters are set just below a rollover so that two ticks cover both carries.
            FormProbe.Setze(f, "sekunden", 58);
            FormProbe.Setze(f, "minuten", 59);
            // Timer.OnTick is protected, so it is called through reflection to raise Tick without
            // waiting a second.
            var tick = typeof(Timer).GetMethod("OnTick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            // The first tick takes the seconds from 58 to 59.
            tick.Invoke(timer, new object[] { EventArgs.Empty });
            Assert.Equal("0:59:59", FormProbe.Text(f, "lbltimer"));
            // The second tick carries the seconds into the minutes and the minutes into the hours,
            // giving 1:00:00.
            tick.Invoke(timer, new object[] { EventArgs.Empty });
            Assert.Equal("1:00:00", FormProbe.Text(f, "lbltimer"));
        }
    }

    [Fact]
    public void SpeichernUndOeffnen()
    {
        // Two temp files are used: one for a real figure and one of the wrong length.
        string pfad = Path.Combine(Path.GetTempPath(), "pentakubus_test.pzn");
        string falsch = Path.Combine(Path.GetTempPath(), "pentakubus_falsch.pzn");
        using (var f = Neu())
        {
            FormProbe.Klick(f, "btnbeispielfigur3");
            // Saves through the menu, with the dialog answered by pfad.
            FormProbe.Datei(() => FormProbe.Klick(f, "speichernUnterToolStripMenuItem"), pfad);
            // After trimming the line end, the file holds one character for each of the 1280
            // cells.
            Assert.Equal(1280, File.ReadAllText(pfad).TrimEnd().Length);

            // The board is cleared first so that opening the file has to restore the 216 cells.
            FormProbe.Klick(f, "btnzuruecksetzen");
            Oeffnen(f, pfad);
            Assert.Equal("216", FormProbe.Text(f, "lbl_gesetzte_Felder"));
            Assert.Equal(Color.DarkGray, FormProbe.Farbe(f, "button1"));

            // A file of another length is refused and leaves the figure as it was.
            File.WriteAllText(falsch, "0101\n");
            // FormProbe.Modal runs the click and passes each dialog form to the callback. The open
            // dialog is recognised by its private owner field; the path goes into its name box and
            // its open button is pressed. Any other form, such as the message, is closed, and the
            // texts are returned.
            string[] meldungen = FormProbe.Modal(() => FormProbe.Klick(f, "öffnenToolStripMenuItem"), form =>
            {
                const System.Reflection.BindingFlags alle = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                object dialog = form.GetType().GetField("owner", alle)?.GetValue(form);
                if (dialog is FileDialog)
                {
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", alle).GetValue(dialog)).Text = falsch;
                    ((Button)typeof(FileDialog).GetField("openSaveButton", alle).GetValue(dialog)).PerformClick();
                }
                else form.Close();
            });
            // The file holds 4 characters instead of 1280 and is refused with this message.
            Assert.Contains("Die Datei konnte nicht geöffnet werden!", meldungen);
            // The 216 cells loaded before are still set.
            Assert.Equal("216", FormProbe.Text(f, "lbl_gesetzte_Felder"));
        }
        File.Delete(pfad);
        File.Delete(falsch);
    }

    [Fact]
    public void AusgangsSteineSind369VerschiedeneLagen()
    {
        using (var f = Neu())
        {
            // Each Stein is one lay of one piece.
            Pentakubus.Stein[] steine = f.AusgangsSteineErzeugen();
            // The per-piece counts below add up to the total: 6 + 24 + 12 + 12 × 24 + 12 + 24 + 3
            // = 369.
            Assert.Equal(369, steine.Length);
            // Every generated lay lies fully on the board.
            Assert.All(steine, s => Assert.True(s.IstImSpielfeld()));
            // Lays per piece: each piece turned through the 24 rotations, equal lays dropped.
            int[] jeStein = { 6, 24, 12, 24, 24, 24, 24, 24, 24, 24, 24, 24, 24, 24, 24, 12, 24, 3 };
            Assert.Equal(jeStein, Enumerable.Range(1, 18).Select(id => steine.Count(s => s.Id == id)).ToArray());
            // Sorting the cells makes the key depend only on which cells a lay covers, so two
            // equal lays listed in a different order would give the same key.
            var lagen = steine.Select(s => s.Id + ":" + string.Join(",", new[] { s.ButtonW1, s.ButtonW2, s.ButtonW3, s.ButtonW4, s.ButtonW5, s.ButtonW6,
                s.ButtonW7, s.ButtonW8, s.ButtonW9, s.ButtonW10, s.ButtonW11, s.ButtonW12 }.OrderBy(b => b)));
            // 369 different keys mean no lay was generated twice.
            Assert.Equal(369, lagen.Distinct().Count());
        }
    }

    [Fact]
    public void BeendenSchliesstDasFenster()
    {
        // The form is not in a using block because the test checks it after the menu click and
        // disposes it itself.
        var f = Neu();
        FormProbe.Klick(f, "beendenToolStripMenuItem");
        // After Beenden the form is no longer visible.
        Assert.False(f.Visible);
        f.Dispose();
    }
}
