using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BaldursGateHotkeyScriptGenerator;

/// <summary>
/// Works the program's windows as a user would: clicks, menu items, and answers to the modal
/// windows (dialogs and message boxes) that block until somebody closes them.
/// </summary>
static class Ui
{
    public static HotkeyEditorForm Start()
    {
        HotkeyEditorForm form = new HotkeyEditorForm();
        form.Show();
        return form;
    }

    /// <summary>
    /// The answer to the key's dialog that chooses a target and a spell by the names the lists show, then OK.
    /// </summary>
    public static Action<Form> Map(string target, string spell)
    {
        return dialog =>
        {
            Choose(dialog, "comboBox_target", target);
            Choose(dialog, "comboBox_spellID", spell);
            Click(dialog, "button_ok");
        };
    }

    public static T Find<T>(Control parent, string name) where T : Control
    {
        return (T)parent.Controls.Find(name, true)[0];
    }

    public static KeyButton Key(Form form, string key)
    {
        return Find<Panel>(form, "panel_keyboard").Controls.OfType<KeyButton>().Single(b => b.key == key);
    }

    public static void Menu(Form form, string text)
    {
        form.MainMenuStrip.Items.Cast<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.Cast<ToolStripItem>())
            .Single(i => i.Text == text).PerformClick();
    }

    /// <summary>
    /// Runs each answer in turn on the next modal window that shows.
    /// </summary>
    public static Timer Answer(params Action<Form>[] answers)
    {
        int next = 0;
        Timer timer = new Timer { Interval = 50 };
        timer.Tick += delegate
        {
            Form shown = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
            if (shown == null || shown.Tag != null)
                return;
            shown.Tag = "answered";
            if (++next == answers.Length)
                timer.Dispose();
            answers[next - 1](shown);
        };
        timer.Start();
        return timer;
    }

    /// <summary>
    /// Closes a message box and gives back its caption and text, as "caption: text".
    /// </summary>
    public static string Read(Form box)
    {
        string text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
        box.Close();
        return box.Text + ": " + text;
    }

    public static void Choose(Form dialog, string comboBox, string shown)
    {
        ComboBox list = Find<ComboBox>(dialog, comboBox);
        list.SelectedIndex = list.FindStringExact(shown);
    }

    public static void Click(Form form, string button)
    {
        Find<Button>(form, button).PerformClick();
    }
}
