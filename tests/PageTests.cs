/*
 * Checks each wizard page on its own, hosted in a fresh Form per test: the name and root checks,
 * the rule that an import option needs an existing file, the browse dialogs and the text boxes'
 * context menus. The RecordingHost field installs the callbacks and creates the temporary folder
 * and roots before any page is built. Show docks the page and shows the form, and Dispose closes
 * the form after each test.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using torneTec.Common.Foundation.BasicDataStructureInterfaces;
using torneTec.ConfigurationDesk.ProjectApplicationWizard;
using torneTec.ProjectApplicationWizard.WizardContent;
using torneTec.ProjectApplicationWizard.WizardProjectApplicationHandling;
using Xunit;

/// <summary>The rules of the pages, each page shown in a form of its own.</summary>
public class PageTests : System.IDisposable
{
    /// <summary>
    /// Created anew for every test, since xUnit builds one class instance per test; the pages read
    /// its callbacks when they are constructed.
    /// </summary>
    readonly RecordingHost host = new RecordingHost();
    readonly Form form = new Form();

    public void Dispose() => form.Dispose();

    /// <summary>
    /// The page must sit in a shown form before the tests search the form for controls or open the
    /// boxes' menus.
    /// </summary>
    T Show<T>(T page) where T : Control
    {
        page.Dock = DockStyle.Fill;
        form.Controls.Add(page);
        form.Show();
        return page;
    }

    [Theory]
    [InlineData("", null, false)]
    [InlineData("My Project", null, false)]
    [InlineData(".Project", null, false)]
    [InlineData("Project.", null, false)]
    [InlineData("-Project", null, false)]
    [InlineData("Taken", null, false)]
    [InlineData("My_Project-1.(2)", null, true)]
    [InlineData("P", "", false)]
    [InlineData("P", "/NUL", false)]
    [InlineData("P", "sub/NUL", false)]
    [InlineData("P", "bad#root", false)]
    [InlineData("P", "file/sub", false)]
    public void TheProjectPageChecksTheNameAndTheRoot(string name, string root, bool valid)
    {
        // The active root handle 1 maps to root A, so a Taken folder there makes the name Taken
        // invalid.
        Directory.CreateDirectory(Path.Combine(host.RootA, "Taken"));
        // A plain file, so the root file/sub would lie below a file rather than a folder.
        host.File("file");
        if (root != null)
        {
            // Roots that start with a slash, or are empty, are used as given; others go under the
            // test folder, e.g. bad#root becomes Folder/bad#root. Every root handle then resolves
            // to that one path.
            string path = root.StartsWith("/") || root == "" ? root : Path.Combine(host.Folder, root);
            ProjectApplicationHandlingAccess.SetGetPathNameFctor(h => path);
        }
        var page = new ProjectCtrl();
        Ui.Find<TextBox>(page, "tbProjectName").Text = name;
        Assert.Equal(valid, page.PageValid);
    }

    [Theory]
    [InlineData("Device", "radioBtnImport", "tbFilePath")]
    [InlineData("Device", "radioBtnImportXls", "tbXlsPath")]
    [InlineData("Model", "radioBtnMdl", "tbMdlFilePath")]
    [InlineData("Model", "radioBtnMcd", "tbMcdFilePath")]
    [InlineData("Model", "radioBtnMtf", "tbMtfFilePath")]
    [InlineData("Hardware", "radioBtnImport", "tbHtfFilePath")]
    [InlineData("Harness", "radioBtnImport", "tbEchFile")]
    public void AnImportOptionNeedsAnExistingFile(string kind, string option, string box)
    {
        // Each page starts valid on its default option. Choosing an import makes it invalid until
        // the box names a file that exists.
        var page = (IWizardPage)Show<Control>(
            kind == "Device" ? new DeviceCtrl() : kind == "Model" ? new ModelCtrl(false, true) : kind == "Hardware" ? (Control)new HardwareCtrl() : new HarnessCtrl());
        Assert.True(page.PageValid);
        Ui.Find<RadioButton>(form, option).Checked = true;
        Assert.False(page.PageValid);
        Ui.Find<TextBox>(form, box).Text = Path.Combine(host.Folder, "missing");
        Assert.False(page.PageValid);
        Ui.Find<TextBox>(form, box).Text = host.File("present");
        Assert.True(page.PageValid);
    }

    [Fact]
    public void TheScanIsDisabledWhenNoPlatformIsConnected()
    {
        // The host's platform list is empty, so no platform is connected.
        var page = Show(new HardwareCtrl());
        Assert.False(page.radioBtnScan.Enabled);
    }

    [Fact]
    public void BrowsingFillsThePathBoxAndTheNextDialogStartsInTheFolderChosenLast()
    {
        // Choosing w.xls must record its folder, sheets, as the next dialog's start. The second
        // dialog is then answered with the bare name d.dtfx, which gives the full path only when
        // the dialog starts in sheets.
        string sheets = Directory.CreateDirectory(Path.Combine(host.Folder, "sheets")).FullName;
        string xls = host.File("sheets/w.xls"), dtfx = host.File("sheets/d.dtfx");
        var page = Show(new DeviceCtrl());

        page.radioBtnImportXls.Checked = true;
        Ui.ChooseFileDuring(() => Ui.Click(page, "btnXls"), xls);
        Assert.Equal(xls, Ui.Find<TextBox>(page, "tbXlsPath").Text);
        Assert.Equal(sheets, ProductEnvironment.GetGenericInformation("RecendFileDialogDir"));

        page.radioBtnImport.Checked = true;
        string fileTypes = Ui.ChooseFileDuring(() => Ui.Click(page, "btnFileDialog"), "d.dtfx");
        Assert.Equal("Device Topologie File (*.dtfx)", fileTypes);
        Assert.Equal(dtfx, Ui.Find<TextBox>(page, "tbFilePath").Text);
    }

    /// <summary>
    /// Shows the box's menu at a point inside it and closes it again, then reads the Enabled state
    /// of each named item in the order given.
    /// </summary>
    static bool[] Open(TextBox box, params string[] items)
    {
        box.ContextMenuStrip.Show(box, new Point(5, 5));
        box.ContextMenuStrip.Close();
        return items.Select(i => box.ContextMenuStrip.Items[i].Enabled).ToArray();
    }

    /// <summary>Opens the menu, as a user does, and chooses the item.</summary>
    static void Choose(TextBox box, string item)
    {
        Open(box);
        box.ContextMenuStrip.Items[item].PerformClick();
    }

    [Fact]
    public void TheNameBoxsContextMenuEditsTheTextAndOffersOnlyWhatCanAct()
    {
        // A new project page's box holds Project_001. With nothing selected and an empty
        // clipboard, only Delete and Select all are offered.
        var box = Ui.Find<TextBox>(Show(new ProjectCtrl()), "tbProjectName");
        string[] items = { "cxmItemCut", "cxmItemCopy", "cxmItemPaste", "cxmItemDelete", "cxmItemSelectAll" };
        Clipboard.Clear();
        box.Select(0, 0);
        Assert.Equal(new[] { false, false, false, true, true }, Open(box, items));

        // Selecting the first 8 characters, Project_, enables Cut and Copy; Paste stays off
        // because the clipboard is still empty.
        box.Select(0, 8);
        Assert.Equal(new[] { true, true, false, true, true }, Open(box, items));
        Choose(box, "cxmItemCut");
        Assert.Equal("001", box.Text);
        Assert.Equal("Project_", Clipboard.GetText());
        Assert.Equal(new[] { true }, Open(box, "cxmItemUndo"));
        Choose(box, "cxmItemUndo");
        Assert.Equal("Project_001", box.Text);

        // The clipboard still holds the cut Project_, so pasting it before 001 rebuilds the name.
        box.Text = "001";
        box.Select(0, 0);
        Choose(box, "cxmItemPaste");
        Assert.Equal("Project_001", box.Text);
        Choose(box, "cxmItemSelectAll");
        Assert.Equal("Project_001", box.SelectedText);
        Choose(box, "cxmItemCopy");
        Choose(box, "cxmItemDelete");
        Assert.Equal("", box.Text);
        // The box is empty and the clipboard holds Project_001, so only Paste is offered.
        Assert.Equal(new[] { false, false, true, false, false }, Open(box, items));
    }

    [Fact]
    public void APathBoxsContextMenuCopiesAndSelectsAll()
    {
        var page = Show(new HarnessCtrl());
        page.radioBtnImport.Checked = true;
        var box = Ui.Find<TextBox>(page, "tbEchFile");
        string[] items = { "cxmItemCopy", "cxmItemSelectAll" };
        // An empty path box offers neither Copy nor Select all.
        Assert.Equal(new[] { false, false }, Open(box, items));

        box.Text = "/a/c.echx";
        Choose(box, "cxmItemSelectAll");
        Assert.Equal("/a/c.echx", box.SelectedText);
        Assert.Equal(new[] { true, true }, Open(box, items));
        Choose(box, "cxmItemCopy");
        Assert.Equal("/a/c.echx", Clipboard.GetText());
    }

    [Fact]
    public void TheInitCommandsCopyPutsTheSelectionOnTheClipboard()
    {
        var page = Show(new ModelCtrl(false, true));
        page.radioBtnMdl.Checked = true;
        var box = Ui.Find<TextBox>(page, "tbModelInitCmd");
        box.Text = "run init";
        // Selects characters 4 to 7 of "run init", which are "init"; only that selection reaches
        // the clipboard.
        box.Select(4, 4);
        Choose(box, "cxmItemCopyInitCommand");
        Assert.Equal("init", Clipboard.GetText());
    }
}
