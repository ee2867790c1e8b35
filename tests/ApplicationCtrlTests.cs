/*
 * Tests the application page's suggested name and its name check against a faked active project.
 * SetActiveProject replaces two handling callbacks so that the page sees a given project handle
 * and a fixed list of application names. A name counts as existing only when it is asked about for
 * that exact handle.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using torneTec.ProjectApplicationWizard.WizardContent;
using torneTec.ProjectApplicationWizard.WizardProjectApplicationHandling;
using Xunit;

public class ApplicationCtrlTests
{
    static void SetActiveProject(IntPtr project, params string[] applications)
    {
        ProjectApplicationHandlingAccess.SetGetActiveProjectFctor(() => project);
        ProjectApplicationHandlingAccess.SetContainsApplicationFctor((p, name) => p == project && applications.Contains(name));
    }

    /// <summary>
    /// Builds a fresh page and reads its suggestion from ApplicationName after Save.
    /// </summary>
    static string Suggestion()
    {
        var page = new ApplicationCtrl();
        page.Save();
        return page.ApplicationName;
    }

    [Fact]
    public void SuggestsTheFirstNameThatTheActiveProjectLacks()
    {
        // With _001 and _002 present, the first number missing is 003.
        SetActiveProject(new IntPtr(5), "Application_001", "Application_002");
        Assert.Equal("Application_003", Suggestion());
        Assert.Equal("Application", new ApplicationCtrl().Titel);

        // With a zero handle the listed name is not treated as taken, so Application_001 is
        // offered again.
        SetActiveProject(IntPtr.Zero, "Application_001");
        Assert.Equal("Application_001", Suggestion());
    }

    [Theory]
    [InlineData("", false)]
    [InlineData("My App", false)]
    [InlineData(".App", false)]
    [InlineData("App.", false)]
    [InlineData("-App", false)]
    [InlineData("Application_001", false)]
    [InlineData("My_App-1.(2)", true)]
    public void ChecksTheNameByTheProjectNameRulesAndAgainstTheActiveProject(string name, bool valid)
    {
        // Application_001 follows the naming rules but already exists, so it is invalid. The other
        // invalid rows break the rules: empty, a space, a leading or trailing dot, a leading
        // hyphen.
        SetActiveProject(new IntPtr(5), "Application_001");
        var page = new ApplicationCtrl();
        Ui.Find<TextBox>(page, "tbApplicationName").Text = name;
        Assert.Equal(valid, page.PageValid);
    }
}
