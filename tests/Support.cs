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

    /// <summary>Answers the next modal window that opens while the action runs.</summary>
    public static void AnswerDialogDuring(System.Action action, System.Action<Form> answer)
    {
        var known = Application.OpenForms.Cast<Form>().ToList();
        var timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !known.Contains(f));
            if (dialog == null) return;
            timer.Stop();
            answer(dialog);
        };
        timer.Start();
        action();
        timer.Dispose();
    }

    /// <summary>Closes the next modal window that opens while the action runs, and gives its texts.</summary>
    public static string CloseDialogDuring(System.Action action)
    {
        string texts = null;
        AnswerDialogDuring(action, dialog =>
        {
            // Mono's message box draws its text itself and keeps it in this field.
            var message = dialog.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            texts = dialog.Text + "|" + message?.GetValue(dialog);
            dialog.Close();
        });
        return texts;
    }

    /// <summary>
    /// Types the file name into the next file dialog that opens while the action runs and presses
    /// Open; gives the file types that the dialog offered.
    /// </summary>
    public static string ChooseFileDuring(System.Action action, string fileName)
    {
        string fileTypes = null;
        AnswerDialogDuring(action, dialog =>
        {
            var boxes = All(dialog).OfType<ComboBox>().ToList();
            fileTypes = boxes.First(b => b.Text.Contains("(*.")).Text;
            boxes.Single(b => b.DropDownStyle == ComboBoxStyle.DropDown).Text = fileName;
            All(dialog).OfType<Button>().Single(b => b.Text == "Open").PerformClick();
        });
        return fileTypes;
    }

    public static IEnumerable<Control> All(Control root) => root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
}
