/*
 * Fakes the host for the wizard tests by installing every project and topology callback in the
 * static access classes, over a new temporary folder with two roots. Roots are handles 1 and 2,
 * and a handle maps back to a path by index. ActivateProjectRoot and AddNewProject change the
 * state that the getters return, and a new project is always handle 10. Calls that change
 * something pass through Record into Calls as text such as "AddNewProject(1, Project_001)". Result
 * marks a call failed when its name is in Failing, and Run opens the wizard and plays steps on it
 * from a WinForms timer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TorneTec.Hbc.Data;
using torneTec.Common.Foundation.BasicDataStructureInterfaces;
using torneTec.Common.Foundation.FundamentalTypes;
using torneTec.ProjectApplicationWizard;
using torneTec.ProjectApplicationWizard.WizardProjectApplicationHandling;
using torneTec.ProjectApplicationWizard.WizardTopologyHandling;
using Xunit;

/// <summary>
/// The host's callbacks as a test sets them: two roots in a new folder, every call that changes
/// something recorded, and the calls named in Failing failing.
/// </summary>
class RecordingHost
{
    /// <summary>
    /// Each entry is the callback name followed by its arguments, converted to text and joined with
    /// ", ".
    /// </summary>
    public readonly List<string> Calls = new List<string>();
    public readonly HashSet<string> Failing = new HashSet<string>();
    public readonly List<string[]> Platforms = new List<string[]>();
    public readonly string Folder, RootA, RootB;
    /// <summary>
    /// The host starts with root 1 active and no project; the getters read these two fields.
    /// </summary>
    IntPtr activeRoot = (IntPtr)1, activeProject = IntPtr.Zero;

    /// <summary>
    /// Model's ToString gives its name, so calls that take models record file names such as m.mdl.
    /// </summary>
    class Outcome : IResult { public bool Succeeded { get; set; } public override string ToString() => "result"; }
    class Model : IObjectBase { public string Name; public override string ToString() => Name; }

    public RecordingHost(bool vecu = false)
    {
        Folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "wizard-tests", Guid.NewGuid().ToString("N"))).FullName;
        RootA = Directory.CreateDirectory(Path.Combine(Folder, "roots", "a")).FullName;
        RootB = Directory.CreateDirectory(Path.Combine(Folder, "roots", "b")).FullName;
        var roots = new[] { RootA, RootB };
        // Every new host sets both values again, so one test's changes, such as a null EnableVECU,
        // do not reach the next test.
        ProductEnvironment.SetGenericInformation("EnableVECU", vecu);
        ProductEnvironment.SetGenericInformation("RecendFileDialogDir", Folder);

        ProjectApplicationHandlingAccess.SetProjectRootCountFctor(() => roots.Length);
        // Index 0 gives handle 1, so a handle h maps back to roots[h - 1]. An unknown name gives
        // IndexOf -1 and so handle 0.
        ProjectApplicationHandlingAccess.SetGetProjectRootByIndexFctor(i => (IntPtr)(i + 1));
        ProjectApplicationHandlingAccess.SetGetPathNameFctor(h => roots[(int)h - 1]);
        ProjectApplicationHandlingAccess.SetGetProjectRootByName(name => (IntPtr)(Array.IndexOf(roots, name) + 1));
        ProjectApplicationHandlingAccess.SetActivateProjectRootFctor(h => Record(activeRoot = h, "ActivateProjectRoot", h));
        ProjectApplicationHandlingAccess.SetGetActiveProjectRootFctor(() => activeRoot);
        ProjectApplicationHandlingAccess.SetGetActiveProjectFctor(() => activeProject);
        // Every new project gets handle 10 and becomes the active project.
        ProjectApplicationHandlingAccess.SetAddNewProjectFctor((root, name) => Record(activeProject = (IntPtr)10, "AddNewProject", root, name));
        ProjectApplicationHandlingAccess.SetCreateApplicationFctor((project, name, flag) => Record((IntPtr)20, "CreateApplication", project, name, flag));
        // No application exists in any project, so no suggested application name is ever taken.
        ProjectApplicationHandlingAccess.SetContainsApplicationFctor((project, name) => false);
        ProjectApplicationHandlingAccess.SetSaveProjectFctor(project => Record(project, "SaveProject", project));

        WizardTopologyHandlingAccess.SetImportApplicationDataFctor(file => Result("ImportApplicationData", file));
        WizardTopologyHandlingAccess.SetImportDeviceFromXlsFctor(file => Result("ImportDeviceFromXls", file));
        WizardTopologyHandlingAccess.SetImportMdlFctor(file => Models("ImportMdl", file));
        WizardTopologyHandlingAccess.SetImportMcdFctor(file => Models("ImportMcd", file));
        WizardTopologyHandlingAccess.SetSetModelInitCmdFctor((models, command) => Result("SetModelInitCmd", string.Join(" ", models), command));
        WizardTopologyHandlingAccess.SetAnalyzeModelFctor(model => Result("AnalyzeModel", model));
        WizardTopologyHandlingAccess.SetAnalyzeAllModelFctor(() => Result("AnalyzeAllModel"));
        WizardTopologyHandlingAccess.SetModelFileInfoFctor(info => true);
        // The list itself is returned, so platforms a test adds after construction are seen by the
        // scan.
        WizardTopologyHandlingAccess.SetConnectedPlatformFctor(() => Platforms);
        WizardTopologyHandlingAccess.SetCopyInventoryFctor(mac => Result("CopyInventory", mac));
        WizardTopologyHandlingAccess.SetCalculateHarnessFctor(() => Result("CalculateHarness"));
        WizardTopologyHandlingAccess.SetShowHelpFunctor((id, text) => Record(id, "ShowHelp", id));
    }

    /// <summary>A file in the test's folder that exists and is not empty.</summary>
    public string File(string name)
    {
        string path = Path.Combine(Folder, name);
        System.IO.File.WriteAllText(path, "content");
        return path;
    }

    /// <summary>
    /// Adds a call to Calls and returns result unchanged, so a callback lambda can record and
    /// return in one expression.
    /// </summary>
    T Record<T>(T result, string callback, params object[] args)
    {
        Calls.Add(callback + "(" + string.Join(", ", args) + ")");
        return result;
    }

    /// <summary>
    /// The call succeeds unless its callback name, e.g. ImportMcd, is in Failing; the file argument
    /// plays no part.
    /// </summary>
    IResult Result(string callback, params object[] args) => Record(new Outcome { Succeeded = !Failing.Contains(callback) }, callback, args);

    /// <summary>
    /// Gives one model named after the file's last part, e.g. m.mdl for Folder/m.mdl.
    /// </summary>
    Pair<IResult, IEnumerable<IObjectBase>> Models(string callback, string file) =>
        new Pair<IResult, IEnumerable<IObjectBase>>(Result(callback, file), new[] { new Model { Name = Path.GetFileName(file) } });

    /// <summary>
    /// Opens the wizard as the host does and plays the steps on it from a timer, a step a tick;
    /// a step that gives false is tried again on the next tick. Gives what the message handler
    /// printed.
    /// </summary>
    public string Run(IntPtr mainWindow, params Func<WizardForm, bool>[] steps)
    {
        // Console output is redirected here while the wizard runs and is restored in the finally
        // block, so the text returned is only this run's messages.
        var output = new StringWriter();
        TextWriter console = Console.Out;
        int next = 0, waited = 0;
        string failure = null;
        var timer = new Timer { Interval = 100 };
        // Ticks run on the UI thread while the dialog is open, and a tick before the form exists
        // does nothing. A step that gives false, or a tick after the last step, counts as a wait.
        // The 41st wait in a row (about 4 s at 100 ms) fails the run, so a wizard still open after
        // all steps is an error.
        timer.Tick += (s, e) =>
        {
            var form = Application.OpenForms.OfType<WizardForm>().FirstOrDefault();
            if (form == null)
                return;
            try
            {
                if (next < steps.Length && steps[next](form))
                {
                    next++;
                    waited = 0;
                }
                else if (++waited > 40)
                    throw new TimeoutException(next < steps.Length ? "step " + next + " could not run" : "the wizard stayed open");
            }
            catch (Exception ex)
            {
                failure = ex.ToString();
                // Disposing the form closes the dialog so that the wizard call returns, and the
                // failure is asserted only after the timer and console are restored.
                form.Dispose();
            }
        };
        Console.SetOut(output);
        timer.Start();
        try
        {
            // Returns once the dialog has closed; meanwhile the timer plays the steps.
            new ProjectWizard(mainWindow);
        }
        finally
        {
            timer.Dispose();
            Console.SetOut(console);
        }
        Assert.Null(failure);
        return output.ToString();
    }

    public string Run(params Func<WizardForm, bool>[] steps) => Run(IntPtr.Zero, steps);

    /// <summary>
    /// A disabled button makes the step wait, e.g. Next until the page becomes valid.
    /// </summary>
    public static Func<WizardForm, bool> Click(string button) => form =>
    {
        var b = Ui.Find<Button>(form, button);
        if (!b.Enabled)
            return false;
        b.PerformClick();
        return true;
    };

    public static Func<WizardForm, bool> Do(Action<WizardForm> action) => form =>
    {
        action(form);
        return true;
    };

    /// <summary>Checks an option of the page shown and, where a path is given, puts it in the box.</summary>
    public static Func<WizardForm, bool> Choose(string option, string box = null, string text = null) => Do(form =>
    {
        Ui.Find<RadioButton>(form, option).Checked = true;
        if (box != null)
            Ui.Find<TextBox>(form, box).Text = text;
    });

    public static Func<WizardForm, bool>[] Next(int times) => Enumerable.Repeat(Click("btnNext"), times).ToArray();
}
