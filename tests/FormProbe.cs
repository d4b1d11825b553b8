using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

/// <summary>
/// Drives a program's form as a user would: clicks its controls, reads them, and answers the modal
/// message boxes and file dialogs its handlers open (Mono's own forms, found while they are open).
/// </summary>
public static class FormProbe
{
    const BindingFlags Alle = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

    /// <summary>A field of the form (a control, a flag, an array), by its name.</summary>
    public static T Feld<T>(object form, string name)
    {
        for (Type t = form.GetType(); t != null; t = t.BaseType)
        {
            FieldInfo f = t.GetField(name, Alle);
            if (f != null) return (T)f.GetValue(form);
        }
        throw new MissingFieldException(form.GetType().Name, name);
    }

    public static void Setze(object form, string name, object wert)
    {
        form.GetType().GetField(name, Alle).SetValue(form, wert);
    }

    /// <summary>Calls a method of the form, public or not.</summary>
    public static object Rufe(object form, string name, params object[] args)
    {
        return form.GetType().GetMethods(Alle).First(m => m.Name == name && m.GetParameters().Length == args.Length).Invoke(form, args);
    }

    /// <summary>Clicks a control or menu item named by its field, as the mouse would.</summary>
    public static void Klick(object form, string name)
    {
        object ziel = Feld<object>(form, name);
        if (ziel is ToolStripItem item) item.PerformClick();
        else typeof(Control).GetMethod("OnClick", Alle).Invoke(ziel, new object[] { EventArgs.Empty });
    }

    public static Color Farbe(object form, string name) => Feld<Control>(form, name).BackColor;

    public static string Text(object form, string name) => Feld<object>(form, name) is ToolStripItem item ? item.Text : Feld<Control>(form, name).Text;

    /// <summary>
    /// Runs an action that opens modal windows; each new window is handed to antwort, which must
    /// close it. Gives back the texts of the windows that were open.
    /// </summary>
    public static string[] Modal(Action aktion, Action<Form> antwort)
    {
        // A quit message left by Application.Exit (a program's Beenden) would close the next modal window at once.
        Application.DoEvents();
        var gesehen = new System.Collections.Generic.List<string>();
        Form[] vorher = Application.OpenForms.Cast<Form>().ToArray();
        var timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (vorher.Contains(f) || !f.Visible) continue;
                FieldInfo text = f.GetType().GetField("msgbox_text", Alle);
                gesehen.Add(text != null ? (string)text.GetValue(f) : f.Text);
                antwort(f);
            }
        };
        timer.Start();
        try { aktion(); }
        finally { timer.Stop(); timer.Dispose(); }
        return gesehen.ToArray();
    }

    /// <summary>Runs an action and closes each message box it shows; gives back their texts.</summary>
    public static string[] Meldungen(Action aktion) => Modal(aktion, f => f.Close());

    /// <summary>Runs an action that opens a file dialog, and answers it with the given path.</summary>
    public static void Datei(Action aktion, string pfad)
    {
        Modal(aktion, f =>
        {
            object dialog = f.GetType().GetField("owner", Alle)?.GetValue(f);
            if (dialog is FileDialog)
            {
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Alle).GetValue(dialog)).Text = pfad;
                ((Button)typeof(FileDialog).GetField("openSaveButton", Alle).GetValue(dialog)).PerformClick();
            }
            else f.Close();
        });
    }
}
