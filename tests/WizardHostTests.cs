/*
 * Tests the wizard host and its page collection by clicking the real buttons of a shown form. Each
 * test builds a fresh form with three logging fake pages that share one log list, keyed 1 to 3.
 * The pages are registered before InitializeWizard runs and the form is shown, so page one is
 * already loaded when a test starts. Dispose removes the form afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using torneTec.ProjectApplicationWizard;
using torneTec.ProjectApplicationWizard.WizardTopologyHandling;
using Xunit;

public class WizardHostTests : IDisposable
{
    readonly List<string> log = new List<string>();
    readonly WizardForm form = new WizardForm(IntPtr.Zero);
    readonly WizardHost host = new WizardHost { Dock = DockStyle.Fill };
    readonly FakePage[] pages;

    public WizardHostTests()
    {
        pages = new[] { new FakePage("one", log), new FakePage("two", log), new FakePage("three", log) };
        for (int i = 0; i < pages.Length; i++)
            host.WizardPages.Add(i + 1, pages[i]);
        form.Controls.Add(host);
        host.InitializeWizard();
        form.Show();
    }

    public void Dispose() => form.Dispose();

    string Title => Ui.Find<Label>(host, "lblTitle").Text;
    bool Enabled(string button) => Ui.Find<Button>(host, button).Enabled;

    [Fact]
    public void PageCollectionWalksTheKeysInOrderAndStopsAtBothEnds()
    {
        // Keys are added out of order (2, 1, 3); the asserts show that walking follows key order,
        // not insertion order.
        var collection = new WizardPageCollection { { 2, pages[1] }, { 1, pages[0] }, { 3, pages[2] } };
        var moves = new List<string>();
        collection.WizardPageLocationChanged += e => moves.Add(e.PreviousPageIndex + ">" + e.PageIndex);
        Assert.Same(pages[0], collection.GetFirstPage());
        Assert.False(collection.CanMovePrevious);
        // A refused move returns null and raises no event, so the recorded moves contain only the
        // three real steps.
        Assert.Null(collection.MovePagePrevious());
        Assert.True(collection.CanMoveNext);
        Assert.Same(pages[1], collection.MovePageNext());
        Assert.Same(pages[2], collection.MovePageNext());
        Assert.Same(pages[2], collection.CurrentPage);
        Assert.False(collection.CanMoveNext);
        Assert.Same(pages[1], collection.MovePagePrevious());
        Assert.Equal(2, collection.CurrentPageKey);
        Assert.Equal(new[] { "1>2", "2>3", "3>2" }, moves);
    }

    [Fact]
    public void NextAndBackWalkThePagesWithSaveBeforeLeavingAndLoadAfterShowing()
    {
        Assert.Equal("Title one", Title);
        // FakePage.Cancel disposes Parent.Parent.Parent, so these asserts pin that chain: page
        // inside the content panel inside the host inside the form.
        Assert.Same(host, pages[0].Parent.Parent);
        Assert.Same(form, pages[0].Parent.Parent.Parent);
        Assert.False(Enabled("btnBack"));

        Ui.Click(host, "btnNext");
        Ui.Click(host, "btnNext");
        Assert.Equal("Title three", Title);
        Assert.False(Enabled("btnNext"));
        Assert.True(Enabled("btnFinish"));

        Ui.Click(host, "btnBack");
        Assert.Equal("Title two", Title);
        // Back loads page two without saving page three; only forward moves save the page being
        // left.
        Assert.Equal(new[] { "Load one", "Save one", "Load two", "Save two", "Load three", "Load two" }, log);
        // The content panel holds just the current page, so the earlier pages were removed, not
        // hidden.
        Assert.Equal(new Control[] { pages[1] }, Ui.Find<Panel>(host, "pnlContent").Controls.Cast<Control>());
    }

    [Fact]
    public void NextAndFinishAreRefusedWhileThePageIsBusyOrInvalid()
    {
        bool completed = false;
        host.WizardCompleted += () => completed = true;
        pages[0].Busy = true;
        // Clicked before the buttons are checked again: the click itself refuses.
        Ui.Click(host, "btnNext");
        Ui.Click(host, "btnFinish");
        Assert.Equal("Title one", Title);
        Assert.False(completed);

        pages[0].Busy = false;
        pages[0].Valid = false;
        // Pumps messages for half a second so the host can check the page state again and update
        // the buttons.
        var until = DateTime.Now.AddMilliseconds(500);
        while (DateTime.Now < until)
            Application.DoEvents();
        Assert.False(Enabled("btnNext"));
        Assert.False(Enabled("btnFinish"));
        // No Save appears, so the refused clicks never left page one.
        Assert.Equal(new[] { "Load one" }, log);
    }

    [Fact]
    public void AClickOnAnInvalidPageShowsItsValidationMessage()
    {
        pages[0].Valid = false;
        pages[0].Message = "Name missing";
        // The returned text joins the dialog title and its message, so Contains finds the message
        // in either part.
        string shown = Ui.CloseDialogDuring(() => Ui.Click(host, "btnNext"));
        Assert.Contains("Name missing", shown);
        Assert.Equal("Title one", Title);
    }

    [Fact]
    public void FinishCallsThePageThenRaisesWizardCompleted()
    {
        host.WizardCompleted += () => log.Add("completed");
        Ui.Click(host, "btnNext");
        Ui.Click(host, "btnFinish");
        // Finish runs on page two without a Save first, and WizardCompleted follows it.
        Assert.Equal(new[] { "Load one", "Save one", "Load two", "Finish two", "completed" }, log);
    }

    [Fact]
    public void HelpHandsTheHostsCallbackToThePageAndCancelClosesTheForm()
    {
        var help = new List<string>();
        // The help callback is static, shared state, which is one reason the assembly turns off
        // parallel test runs.
        WizardTopologyHandlingAccess.SetShowHelpFunctor((id, text) => help.Add(id + " " + text));
        Ui.Click(host, "btnNext");
        Ui.Click(host, "btnHelp");
        // FakePage.Help passes the fixed id 7 and its own name.
        Assert.Equal(new[] { "7 two" }, help);

        Ui.Click(host, "btnCancel");
        Assert.True(form.IsDisposed);
    }
}
