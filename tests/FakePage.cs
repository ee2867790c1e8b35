using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using torneTec.Common.Foundation.BasicDataStructureInterfaces;
using torneTec.ConfigurationDesk.ProjectApplicationWizard;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>A wizard page that logs what the wizard asks of it.</summary>
class FakePage : UserControl, IWizardPage
{
    public readonly List<string> Log;
    public bool Valid = true, Busy;
    public string Message = "";

    public FakePage(string name, List<string> log)
    {
        Name = name;
        Log = log;
    }

    public Control Content => this;
    public new void Load() => Log.Add("Load " + Name);
    public void Save() => Log.Add("Save " + Name);
    public void Cancel() => Parent.Parent.Parent.Dispose();
    public void Finish() => Log.Add("Finish " + Name);
    public void Help(VoidFunctor<int, string> showHelp) => showHelp(7, Name);
    public bool IsBusy => Busy;
    public bool PageValid => Valid;
    public string ValidationMessage => Message;
    public string Titel => "Title " + Name;
}

static class Ui
{
    public static T Find<T>(Control root, string name) where T : Control => (T)root.Controls.Find(name, true).Single();

    public static void Click(Control root, string name) => Find<Button>(root, name).PerformClick();

    /// <summary>Closes the next modal window that opens while the action runs, and gives its texts.</summary>
    public static string CloseDialogDuring(System.Action action)
    {
        var known = Application.OpenForms.Cast<Form>().ToList();
        string texts = null;
        var timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !known.Contains(f));
            if (dialog == null) return;
            timer.Stop();
            // Mono's message box draws its text itself and keeps it in this field.
            var message = dialog.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            texts = dialog.Text + "|" + message?.GetValue(dialog) + "|" + string.Join("|", All(dialog).Select(c => c.Text));
            dialog.Close();
        };
        timer.Start();
        action();
        timer.Dispose();
        return texts;
    }

    public static IEnumerable<Control> All(Control root) => root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
}
