/*
 * A wizard page that asks for the application's name and starts with the name that
 * ProjectApplicationHandling suggests. The name is checked each time the text changes and each
 * time PageValid is read, and the ErrorProvider icon beside the text box is set or cleared to
 * match. Save copies the text into ApplicationName, and Finish calls Save. A context menu on the
 * text box offers edit commands, and they are enabled when the menu opens from the selection, the
 * clipboard and the undo state.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using torneTec.ConfigurationDesk.ProjectApplicationWizard;
using torneTec.Common.Foundation.BasicDataStructureInterfaces;

using torneTec.ProjectApplicationWizard.WizardProjectApplicationHandling;


namespace torneTec.ProjectApplicationWizard.WizardContent
{
    public partial class ApplicationCtrl : UserControl, IWizardPage
    {
        /// <summary>
        /// Holds the text box's value as of the last Save. Before any Save it keeps whatever was
        /// set from outside, which is null by default.
        /// </summary>
        public string ApplicationName { get; set; }

        #region Construction

        public ApplicationCtrl()
        {
            this.InitializeComponent();

            this.lblApplicationName.Text = Localization.LocalizeDefault("ApplicationNameLabel", "Text", null);
            this.lblDescription.Text = Localization.LocalizeDefault("ApplicationDescriptionLabel", "Text", null);
            // Setting the text raises TextChanged, because the handler is attached in
            // InitializeComponent, so the suggested name is checked at once and an existing name
            // shows its error icon on opening.
            tbApplicationName.Text = ProjectApplicationHandling.GetSuggestedApplicationName();
        }

        #endregion

        #region IWizardPage Members

        public System.Windows.Forms.Control Content
        {
            get { return this; }
        }

        /// <summary>
        /// Left empty, so the text box keeps its text when the page is shown again after Back.
        /// </summary>
        public void Load()
        {
        }

        public void Save()
        {
            ApplicationName = this.tbApplicationName.Text;
        }

        /// <summary>
        /// The chain is the content panel, then WizardHost, then WizardForm. WizardForm's Dispose
        /// closes the modal dialog first. Placing the page in another container changes which
        /// control gets disposed.
        /// </summary>
        public void Cancel()
        {
            // Disposes the wizard form, three levels above this page.
            Parent.Parent.Parent.Dispose();
        }

        public void Finish()
        {
            Save();
        }

        /// <summary>
        /// Passes 2610 and an empty string to the functor. A null functor does nothing.
        /// </summary>
        public void Help(VoidFunctor<int, string> showHelp)
        {
            if (showHelp != null)
            {
                showHelp(2610, "");
            }
        }

        /// <summary>
        /// Always false, so only PageValid decides whether WizardHost enables Next and Finish.
        /// </summary>
        public bool IsBusy
        {
            get { return false; }
        }

        /// <summary>
        /// Reading this property clears every error and then runs the full check,
        /// ContainsApplication lookup included. WizardHost reads it on each timer tick and on each
        /// Next or Finish click.
        /// </summary>
        public bool PageValid
        {
            get
            {
                errorProvider.Clear();
                return IsApplicationNameValid(this.tbApplicationName.Text, this.tbApplicationName);
            }
        }

        /// <summary>
        /// Always empty, so WizardHost shows no message box for this page, and the reason appears
        /// only on the error icon.
        /// </summary>
        public string ValidationMessage
        {
            get { return string.Empty; }
        }

        public string Titel
        {
            get { return Localization.LocalizeDefault("ApplicationPageTitle", "Text", null); }
        }

        #endregion

        /// <summary>
        /// Checks the application name by the rules of the project name, and that the active
        /// project holds no application of that name.
        /// </summary>
        /// <returns>True if the name is allowed</returns>
        private bool IsApplicationNameValid(string applicationName, Control control)
        {
            // An empty message means valid, and passing it to SetError removes the icon.
            string sErrorMsg = string.Empty;

            // Only the first failing rule is reported. "my app" fails the character rule for its
            // space. ".app" passes that rule but fails the dot rule. "app-" passes all but the
            // duplicate check, because only a leading minus is refused.
            if (string.IsNullOrEmpty(applicationName))
            {
                sErrorMsg = "The application name cannot be empty.";
            }
            else if (!Regex.IsMatch(applicationName, @"^[a-zA-Z0-9_.\-()]+$"))
            {
                sErrorMsg = "The application name contains characters that are not allowed for file names.\n" +
                            "Names of projects and applications can contain the following characters only:\n" +
                            "Letters and digits A-Z, a-z, 0-9\n" +
                            "Underscores _\n" +
                            "Minus -\n" +
                            "Dots .\n" +
                            "Parentheses ()";
            }
            else if (applicationName.StartsWith(".") || applicationName.EndsWith("."))
            {
                sErrorMsg = "The application name must not start or end with a \".\"\n" +
                            "Please choose a different name.";
            }
            else if (applicationName.StartsWith("-"))
            {
                sErrorMsg = "The application name must not start with a \"-\"\n" +
                            "Please choose a different name.";
            }
            else if (ProjectApplicationHandling.ContainsApplication(applicationName))
            {
                sErrorMsg = "The application name already exists in the active project.\n" +
                            "Please choose a different name";
            }

            // Runs on every check, so a name corrected by typing loses its earlier icon.
            errorProvider.SetError(control, sErrorMsg);
            return sErrorMsg.Length == 0;
        }

        private void tbApplicationName_TextChanged(object sender, EventArgs e)
        {
            // The result is ignored, because only the icon is updated here. Next and Finish follow
            // on WizardHost's next timer tick.
            this.IsApplicationNameValid(this.tbApplicationName.Text, this.tbApplicationName);
        }

        private void contextMenuApplicationName_Opened(object sender, EventArgs e)
        {
            // Cut and Copy need a selection, Paste text on the clipboard, Select All and Delete
            // any text.
            cxmItemCopy.Enabled = cxmItemCut.Enabled = tbApplicationName.SelectedText != "";
            cxmItemPaste.Enabled = Clipboard.ContainsText();
            // Delete clears all the text, not only the selection, so it is enabled whenever there
            // is any text.
            cxmItemSelectAll.Enabled = cxmItemDelete.Enabled = tbApplicationName.Text.Length > 0;
            cxmItemUndo.Enabled = tbApplicationName.CanUndo;
        }

        private void cxmItemUndo_Click(object sender, EventArgs e)
        {
            tbApplicationName.Undo();
        }

        private void cxmItemCut_Click(object sender, EventArgs e)
        {
            tbApplicationName.Cut();
        }

        private void cxmItemCopy_Click(object sender, EventArgs e)
        {
            tbApplicationName.Copy();
        }

        private void cxmItemPaste_Click(object sender, EventArgs e)
        {
            tbApplicationName.Paste();
        }

        private void cxmItemDelete_Click(object sender, EventArgs e)
        {
            tbApplicationName.Clear();
        }

        private void cxmItemSelectAll_Click(object sender, EventArgs e)
        {
            // The selection is shown only while the box has focus, because TextBox hides it
            // otherwise by default.
            tbApplicationName.Focus();
            tbApplicationName.SelectAll();
        }
    }
}
