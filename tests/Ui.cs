// Drives the forms as a user would: private controls and handlers by name, modal editors answered
// from a timer that ticks inside their modal loop.
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Ui
{
    const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

    public static T Get<T>(object form, string name) => (T)form.GetType().GetField(name, All).GetValue(form);

    public static void Call(object form, string name, params object[] args) => form.GetType().GetMethod(name, All).Invoke(form, args);

    public static void Click(object form, string handler, string sender) => Call(form, handler, Get<object>(form, sender), System.EventArgs.Empty);

    public static void Key(object form, string handler, string box, Keys key) => Call(form, handler, Get<object>(form, box), new KeyEventArgs(key));

    public static void Mouse(object form, string handler, string box, MouseButtons button) => Call(form, handler, Get<object>(form, box), new MouseEventArgs(button, 1, 5, 5, 0));

    /// Runs act once the dialog is up; the caller then opens it.
    public static void Answer(Form dialog, Action act)
    {
        var timer = new Timer { Interval = 20 };
        timer.Tick += (s, e) => { if (dialog.Visible) { timer.Dispose(); act(); } };
        timer.Start();
    }

    public static void Type(LuaRichTextBox.text_editor editor, string text, bool ok = true) =>
        Answer(editor, () => { editor.textBox1.Text = text; (ok ? editor.button1 : editor.button2).PerformClick(); });
}
