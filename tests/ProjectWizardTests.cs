/*
 * Drives the whole wizard through RecordingHost.Run, where each test lists steps that a timer
 * plays on the open WizardForm. Each test then checks the recorded host calls, the folders created
 * and the messages written to the console. Because next waits while the Next button is disabled, a
 * step list follows the page order: Project, Application, Device, Model, Hardware, Harness. Tests
 * that pass a main window's handle check that the dialog is owned by that window and is modal.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using torneTec.Common.Foundation.BasicDataStructureInterfaces;
using torneTec.ProjectApplicationWizard;
using Xunit;
using static RecordingHost;

/// <summary>The jobs run through ProjectWizard as the host calls it.</summary>
public class ProjectWizardTests
{
    /// <summary>
    /// Shared by every test; the step only acts on the form passed to it, so one instance can be
    /// reused.
    /// </summary>
    static readonly Func<WizardForm, bool> next = Click("btnNext");
    readonly RecordingHost host = new RecordingHost();

    [Fact]
    public void OpensOneModalDialogOwnedByTheHostsWindowOnTheProjectPageWithHelpAndCancelCreatesNothing()
    {
        var mainWindow = new Form();
        mainWindow.Show();
        Form owner = null;
        string title = null, pages = null;
        // Four steps: read the owner, title and pages; check that the form is modal; press Help;
        // press Cancel.
        host.Run(mainWindow.Handle, Do(form =>
        {
            owner = form.Owner;
            title = Ui.Find<Label>(form, "lblTitle").Text;
            var wizardHost = form.Controls.OfType<WizardHost>().Single();
            // Ordered by key, the pages give the wizard's page order.
            pages = string.Join(" ", wizardHost.WizardPages.OrderBy(p => p.Key).Select(p => p.Value.GetType().Name));
        }), Do(form => Assert.True(form.Modal)), Click("btnHelp"), Click("btnCancel"));
        mainWindow.Dispose();

        Assert.Same(mainWindow, owner);
        Assert.Equal("Project", title);
        Assert.Equal("ProjectCtrl ApplicationCtrl DeviceCtrl ModelCtrl HardwareCtrl HarnessCtrl", pages);
        // Help, with id 2609, is the only recorded call. Cancel records nothing and leaves root A
        // without folders.
        Assert.Equal(new[] { "ShowHelp(2609)" }, host.Calls);
        Assert.Empty(Directory.GetDirectories(host.RootA));
    }

    [Fact]
    public void CancelOnALaterPageClosesTheDialogSoThatTheHostsWindowGetsItsInputBack()
    {
        var mainWindow = new Form();
        mainWindow.Show();
        bool closed = false;
        // Cancel is pressed after one Next, on the application page.
        host.Run(mainWindow.Handle, Do(form => form.FormClosed += (s, e) => closed = true), next, Click("btnCancel"));
        mainWindow.Dispose();

        Assert.True(closed);
        Assert.Empty(host.Calls);
        Assert.Empty(Directory.GetDirectories(host.RootA));

        // Closed from its title bar, the dialog is disposed as well.
        WizardForm wizard = null;
        // No main window is given here. Calling Close from within a step stands in for the title
        // bar's close button.
        host.Run(Do(form => (wizard = form).Close()));
        Assert.True(wizard.IsDisposed);
    }

    [Fact]
    public void ASetupFailureIsReportedAndNotRethrown()
    {
        // A null EnableVECU setting makes the wizard's setup fail. Run still returns, and the
        // failure appears as an Info message.
        ProductEnvironment.SetGenericInformation("EnableVECU", null);
        Assert.Contains("Info ProjectWizardInitFailed message=", host.Run());
    }

    [Fact]
    public void FinishOnTheProjectPageCreatesTheSuggestedProjectInTheChosenRootAfterActivatingIt()
    {
        // Project_001 already exists in root B. Choosing root B (index 1, handle 2) therefore
        // suggests Project_002, and the wizard activates that root before adding the project.
        Directory.CreateDirectory(Path.Combine(host.RootB, "Project_001"));
        string output = host.Run(Do(form => Ui.Find<ComboBox>(form, "cmbRootDirs").SelectedIndex = 1), Click("btnFinish"));

        Assert.Equal(new[] { "ActivateProjectRoot(2)", "AddNewProject(2, Project_002)" }, host.Calls);
        Assert.Contains("CreateContext ProjectWizardStarted ParentWindow=", output);
        Assert.Contains("PopContext ProjectWizardStarted", output);
    }

    [Fact]
    public void FinishOnTheApplicationPageCreatesTheProjectAndTheApplicationAndSaves()
    {
        // AddNewProject makes handle 10 the active project; CreateApplication and SaveProject then
        // receive that handle.
        host.Run(next, Do(form => Ui.Find<TextBox>(form, "tbApplicationName").Text = "App"), Click("btnFinish"));

        Assert.Equal(new[] { "AddNewProject(1, Project_001)", "CreateApplication(10, App, False)", "SaveProject(10)" }, host.Calls);
    }

    [Fact]
    public void FinishOnTheHarnessPageRunsTheChosenImportOfEveryPageInOrderAndSavesOnce()
    {
        string dtfx = host.File("d.dtfx"), mdl = host.File("m.mdl"), htfx = host.File("h.htfx"), echx = host.File("c.echx");
        // Each page's import is chosen on its own page. Finish on the last page runs them in page
        // order, and the project is saved once at the end.
        string output = host.Run(next, next,
            Choose("radioBtnImport", "tbFilePath", dtfx), next,
            Choose("radioBtnMdl", "tbMdlFilePath", mdl), Do(form => Ui.Find<TextBox>(form, "tbModelInitCmd").Text = "init"), next,
            Choose("radioBtnImport", "tbHtfFilePath", htfx), next,
            Choose("radioBtnImport", "tbEchFile", echx), Click("btnFinish"));

        Assert.Equal(new[]
        {
            "AddNewProject(1, Project_001)", "CreateApplication(10, Application_001, False)",
            "ImportApplicationData(" + dtfx + ")",
            "ImportMdl(" + mdl + ")", "SetModelInitCmd(m.mdl, init)", "AnalyzeModel(m.mdl)",
            "ImportApplicationData(" + htfx + ")",
            "ImportApplicationData(" + echx + ")",
            "SaveProject(10)",
        }, host.Calls);
        // The first and last message lines open and close the ProjectWizardStarted context around
        // the whole run.
        var lines = output.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
        Assert.StartsWith("[Application Manager] CreateContext ProjectWizardStarted", lines.First());
        Assert.StartsWith("[Application Manager] PopContext ProjectWizardStarted", lines.Last());
        // The "\r" characters are removed so the check holds whatever line ending the console
        // writer uses.
        Assert.Contains("CreateContext AnalyzeModelTopology6 Models=[m.mdl]\n", output.Replace("\r", ""));
    }

    [Theory]
    [InlineData("radioBtnMcd", "tbMcdFilePath", "m.mcd", "ImportMcd({0})|SetModelInitCmd(m.mcd, go)|AnalyzeAllModel()")]
    [InlineData("radioBtnMtf", "tbMtfFilePath", "m.mtfx", "ImportApplicationData({0})|AnalyzeAllModel()")]
    [InlineData("radioBtnVECU", "tbVECU", "v.ctlgz", "ImportMdl({0})")]
    public void TheModelPagesOtherImportsRunTheirOwnSteps(string option, string box, string file, string calls)
    {
        // A host of its own sets EnableVECU before the wizard opens. The VECU option must be
        // visible only when that setting is on.
        bool vecu = option == "radioBtnVECU";
        var host = new RecordingHost(vecu);
        string path = host.File(file);
        bool vecuShown = !vecu;
        host.Run(next, next, next, Do(form => vecuShown = Ui.Find<RadioButton>(form, "radioBtnVECU").Visible),
            Choose(option, box, path), Do(form => Ui.Find<TextBox>(form, "tbModelInitCmd").Text = "go"), Click("btnFinish"));

        Assert.Equal(vecu, vecuShown);
        // Drops the first two calls (AddNewProject, CreateApplication) and the final SaveProject,
        // leaving only the model page's calls. For m.mcd these are ImportMcd, SetModelInitCmd with
        // "go", and AnalyzeAllModel.
        Assert.Equal(string.Format(calls, path).Split('|'), host.Calls.Skip(2).Take(host.Calls.Count - 3));
    }

    [Fact]
    public void TheHardwareScanListsTheConnectedPlatformsAndCopiesTheInventoryOfTheOneChosen()
    {
        // Each platform entry is type, name, IP address and MAC. The scan shows them as rows in
        // that column order, and CopyInventory receives the chosen row's MAC.
        host.Platforms.Add(new[] { "TypeA", "Rack 1", "192.0.2.10", "02:00:00:00:00:01" });
        host.Platforms.Add(new[] { "TypeB", "Rack 2", "192.0.2.11", "02:00:00:00:00:02" });
        string rows = null;
        host.Run(next, next, next, next, Choose("radioBtnScan"), Do(form =>
        {
            var list = Ui.Find<ListView>(form, "lvRegHw");
            rows = string.Join("|", list.Items.Cast<ListViewItem>().Select(i => string.Join(" ", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))));
            list.Items[1].Selected = true;
        }), Click("btnFinish"));

        Assert.Equal("TypeA Rack 1 192.0.2.10 02:00:00:00:00:01|TypeB Rack 2 192.0.2.11 02:00:00:00:00:02", rows);
        Assert.Contains("CopyInventory(02:00:00:00:00:02)", host.Calls);

        // With the row deselected no platform is chosen.
        host.Run(next, next, next, next, Choose("radioBtnScan"), Do(form => Ui.Find<ListView>(form, "lvRegHw").Items[0].Selected = false), Click("btnFinish"));
        // Calls still holds the first run's entries, so the last CopyInventory call is the one
        // from this run.
        Assert.Equal("CopyInventory()", host.Calls.Last(call => call.StartsWith("CopyInventory")));
    }

    [Fact]
    public void FailedImportsInventoryAndHarnessAreReportedAndTheProjectIsStillSaved()
    {
        // These four callbacks return unsuccessful results. Each failure must appear as an Info
        // message while the wizard goes on to save.
        host.Failing.UnionWith(new[] { "ImportDeviceFromXls", "ImportMcd", "CopyInventory", "CalculateHarness" });
        host.Platforms.Add(new[] { "TypeA", "Rack 1", "192.0.2.10", "02:00:00:00:00:01" });
        string xls = host.File("d.xls"), mcd = host.File("m.mcd");
        string output = host.Run(next, next,
            Choose("radioBtnImportXls", "tbXlsPath", xls), next,
            Choose("radioBtnMcd", "tbMcdFilePath", mcd), next,
            Choose("radioBtnScan"), next,
            Choose("radioBtnGenerate"), Click("btnFinish"));

        Assert.Contains("Info DeviceTopologyFileImportFailed file=" + xls, output);
        Assert.Contains("Info ModelTopologyImportFailed file=" + mcd, output);
        Assert.Contains("Info HardwareTopologyCopyInventoryFailed", output);
        Assert.Contains("Info HarnessTopologyCalculateHarnessFailed", output);
        // Because the mcd import failed, no init command is set for its models.
        Assert.DoesNotContain(host.Calls, call => call.StartsWith("SetModelInitCmd"));
        Assert.Equal("SaveProject(10)", host.Calls.Last());
    }
}
