/*
 * Provides the project page of a wizard, where the user names a new project and picks one of the
 * known project root directories. The constructor fills the root list and suggests a name.
 * Afterwards, typing or choosing a root re-runs validation, which shows problems through the error
 * provider rather than through ValidationMessage. The host asks PageValid before moving on, and
 * Save or Finish copies the box and combo texts into ProjectName and ProjectRootDir. Validating a
 * root has a side effect: IsDirectoryValid creates a missing directory on disk. Name checks also
 * re-run that directory check.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using torneTec.ConfigurationDesk.ProjectApplicationWizard;
using torneTec.Common.Foundation.BasicDataStructureInterfaces;

using torneTec.ProjectApplicationWizard.WizardProjectApplicationHandling;


namespace torneTec.ProjectApplicationWizard.WizardContent
{
    public partial class ProjectCtrl : UserControl, IWizardPage
    {
        /// <summary>
        /// Filled only by Save, so it is stale until Save or Finish runs.
        /// </summary>
        public string ProjectName { get; set; }
        public IEnumerable<string> ProjectRootDirs { get; set; }
        public string ProjectRootDir { get; set; }
        public VoidFunctor<IEnumerable<string>> ProjectCtrlInitFctor = null;
        

        #region Construction

        /// <summary>
        /// Labels are localized after InitializeComponent, because the designer leaves their text
        /// empty.
        /// </summary>
        public ProjectCtrl()
        {
            this.InitializeComponent();

            this.lblProjectName.Text = Localization.LocalizeDefault("ProjectNameLabel", "Text", null);
            this.lblRootDir.Text = Localization.LocalizeDefault("ProjectRootLabel", "Text", null);
            this.lblDescription.Text = Localization.LocalizeDefault("ProjectDescriptionLabel", "Text", null);
            this.ProjectRootDirs = ProjectApplicationHandling.GetProjectRoots();
            this.cmbRootDirs.DataSource = ProjectRootDirs;

            // The combo shows the first bound root. A name is suggested only if that root passes
            // validation, which may create it on disk.
            if (IsDirectoryValid(cmbRootDirs.Text, cmbRootDirs))
            {
                tbProjectName.Text = ProjectApplicationHandling.GetSuggestedProjectName(cmbRootDirs.Text);
            }  
        }

        #endregion

        #region methods

        /// <summary>
        /// Only locks the choice. Validation still runs on the combo text.
        /// </summary>
        public void DisableProjectRootComboBox()
        {
            cmbRootDirs.Enabled = false;
        }

        #endregion

        #region IWizardPage Members

        public System.Windows.Forms.Control Content
        {
            get { return this; }
        }
        
        /// <summary>
        /// The roots are re-read on each visit, but the list is rebound only when the saved root is
        /// no longer among them. This keeps the current selection when it is still valid.
        /// </summary>
        public void Load()
        {
            ProjectRootDirs = ProjectApplicationHandling.GetProjectRoots();
            if(!ProjectRootDirs.Contains(ProjectRootDir))
            {
                this.cmbRootDirs.DataSource = ProjectRootDirs;
            }
        }

        public void Save()
        {
            ProjectName = this.tbProjectName.Text;
            ProjectRootDir = this.cmbRootDirs.Text;
        }

        public void Cancel()
        {
            // Disposes the control three parents up. The page must be hosted at least that deep,
            // or a null Parent throws here.
            Parent.Parent.Parent.Dispose();
        }

        public void Finish()
        {
            Save();
        }

        public void Help(VoidFunctor<int, string> showHelp)
        {
            if (showHelp != null)
            {
                // The fixed values are passed only when a callback is supplied.
                showHelp(2609, "");
            }
        }

        public bool IsBusy
        {
            get { return false; }
        }

        /// <summary>
        /// The name check already runs the directory check, so the second call repeats it. That
        /// repeat sets or clears the combo's own error icon, for example when the name fails first.
        /// </summary>
        public bool PageValid
        {
            get
            {
                errorProvider.Clear();
                if (!IsProjectNameValid(this.tbProjectName.Text, this.tbProjectName))
                {
                    return false;
                }
                if (!IsDirectoryValid(this.cmbRootDirs.Text, this.cmbRootDirs))
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Sets the error message on the ErrorProvider
        /// </summary>
        /// <param name="control"></param>
        private void SetError(Control control, string ErrorMessage)
        {
            if (control != null)
            {
                this.errorProvider.SetError(control, ErrorMessage);
            }
        }

        /// <summary>
        /// Verifies that the project name doesn't contain invalid characters
        /// </summary>
        /// <param name="projectName"></param>
        /// <param name="control"></param>
        /// <returns>True if the project name doesn't contain invalid characters</returns>
        private bool IsProjectNameValid(string projectName, Control control)
        {
            //Clear errors
            SetError(control, string.Empty);
            string sErrorMsg = string.Empty;

            if (string.IsNullOrEmpty(projectName))
            {
                sErrorMsg = "The project name cannot be empty.";
                SetError(control, sErrorMsg); return false;
            }

            // Unlike folder names, project names may not contain spaces.
            if (!Regex.IsMatch(projectName, @"^[a-zA-Z0-9_.\-()]+$"))
            {
                sErrorMsg = "The project name contains characters that are not allowed for file names.\n" +
                            "Names of projects and applications can contain the following characters only:\n" +
                            "Letters and digits A-Z, a-z, 0-9\n" +
                            "Underscores _\n" +
                            "Minus -\n" +
                            "Dots .\n" +
                            "Parentheses ()";
                SetError(control, sErrorMsg); return false;
            }

            if (projectName.StartsWith(".") || projectName.EndsWith("."))
            {
                sErrorMsg = "The project name must not start or end with a \".\"\n" +
                            "Please choose a different name.";
                SetError(control, sErrorMsg); return false;
            }

            if (projectName.StartsWith("-"))
            {
                sErrorMsg = "The project name must not start with a \"-\"\n" +
                            "Please choose a different name.";
                SetError(control, sErrorMsg); return false;
            }

            // This call also creates the root if it is missing, and it updates the combo's error
            // icon as a side effect of typing.
            if (IsDirectoryValid(this.cmbRootDirs.Text, this.cmbRootDirs))
            {
                if (ProjectApplicationHandling.ContainsProject(this.cmbRootDirs.Text, projectName))
                {
                    sErrorMsg = "The Project name already exists in this project root.\n" +
                                "Please choose a different name";
                    SetError(control, sErrorMsg); return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Verifies that the path doesn't contain reserved names or invalid characters and that the directory exists or can be created
        /// </summary>
        /// <param name="path"></param>
        /// <param name="control"></param>
        /// <returns>True if the path doesn't contain reserved names or invalid characters and the directory is accessible</returns>
        private bool IsDirectoryValid(string path, Control control)
        {
            //Clear errors
            SetError(control, string.Empty);
            string sErrorMsg = string.Empty;

            //check if path is null
            if (string.IsNullOrEmpty(this.cmbRootDirs.Text))
            {
                sErrorMsg = "Please specify a project root directory.";
                SetError(control, sErrorMsg); return false;
            }

            string sDir = path.Trim();

            string sRootedDir = string.Empty;
            string sPathRoot = string.Empty;
            string sPath = string.Empty;
            // Path methods throw on illegal characters, and that message is shown as the error
            // instead.
            try
            {
                if (Path.IsPathRooted(sDir))
                {
                    sRootedDir = sDir;
                    sPathRoot = Path.GetPathRoot(sDir);

                    // The root is stripped so that the drive or share part does not have to
                    // satisfy the folder rules below.
                    if (!string.IsNullOrEmpty(sPathRoot))
                    {
                        sPath = sDir.Substring(sPathRoot.Length);
                    }
                    else
                    {
                        sPath = sDir;
                    }
                }
            }
            catch (Exception exc)
            {
                sErrorMsg = exc.Message;
                SetError(control, sErrorMsg);
                return false;
            }

            // The pattern runs once on the whole path after the root and matches a reserved name
            // between separators or the ends, so it rejects "C:\NUL" as well as "C:\Work\NUL".
            string sReservedWords = @"(^|[\\/])(PRN|AUX|CLOCK\$|NUL|CON|COM\d|LPT\d)([\\/]|$)";

            // IgnoreCase makes "nul" or "Com1" match just like the upper-case forms.
            Regex reservedRegex = new Regex(sReservedWords,
                                            RegexOptions.Compiled |
                                            RegexOptions.IgnoreCase
                                                  );

            if (reservedRegex.IsMatch(sPath))
            {
                sErrorMsg = "Path must not contain reserved file or directory names.";
                SetError(control, sErrorMsg); return false;
            }

            // Run the expression on every directory that was specified
            foreach (string directory in sPath.Split(new[] { '\\', '/' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // Spaces are allowed inside folder names here, unlike project names.
                if (!Regex.IsMatch(directory, @"^[a-zA-Z0-9_.\-() ]+$"))
                {
                    sErrorMsg = "Folder '" + directory + "' contains characters that are not allowed for file names.\n" +
                                "A project root directory may only consist of letters, digits and the following characters: . _ - ( ).";
                    SetError(control, sErrorMsg); return false;
                }
            }

            // Creates the directory
            try
            {
                // An existing directory is probed by enumerating it. Any exception raised here,
                // such as a denied access, becomes the error text.
                var di = new DirectoryInfo(sRootedDir);
                if (!di.Exists)
                {
                    Directory.CreateDirectory(sRootedDir);
                }
                else
                {
                    di.EnumerateDirectories();
                }
            }
            catch (Exception ex)
            {
                SetError(control, ex.Message); return false;
            }

            return true;
        }

        /// <summary>
        /// Always empty. Messages go to the error provider icons instead.
        /// </summary>
        public string ValidationMessage
        {
            get { return string.Empty; }
        }

        public string Titel
        {
            get { return Localization.LocalizeDefault("ProjectPageTitle", "Text", null); }
        }

        /// <summary>
        /// Overwrites whatever name the user had typed with a suggestion for the new root.
        /// </summary>
        private void cmbRootDirs_SelectedIndexChanged(object sender, EventArgs e)
        {
             //Show the (valid) suggested name for a project.
            if (IsDirectoryValid(cmbRootDirs.Text, cmbRootDirs))
            {
                tbProjectName.Text = ProjectApplicationHandling.GetSuggestedProjectName(cmbRootDirs.Text);
            }  
        }

        #endregion

        private void tbProjectName_TextChanged(object sender, EventArgs e)
        {   
            // The result is discarded. The call runs only for its effect on the error icons.
            this.IsProjectNameValid(this.tbProjectName.Text, this.tbProjectName);
        }

        /// <summary>
        /// Item states are refreshed each time the menu opens, so they match the current selection
        /// and clipboard.
        /// </summary>
        private void contextMenuProjectName_Opened(object sender, EventArgs e)
        {
            if (tbProjectName.SelectedText == "")
            {
                cxmItemCopy.Enabled = cxmItemCut.Enabled = false;
            }
            else
            {
                cxmItemCopy.Enabled = cxmItemCut.Enabled = true;
            }

            if (Clipboard.ContainsText())
            {
                cxmItemPaste.Enabled = true;
            }
            else
            {
                cxmItemPaste.Enabled = false;
            }

            // Clear empties the whole box, not just the selection. That is why Delete is enabled
            // whenever there is any text.
            if (tbProjectName.Text.Length > 0)
            {
                cxmItemSelectAll.Enabled = true;
                cxmItemDelete.Enabled = true;
            }
            else
            {
                cxmItemSelectAll.Enabled = false;
                cxmItemDelete.Enabled = false;
            }
            cxmItemUndo.Enabled = tbProjectName.CanUndo;
        }

        private void cxmItemUndo_Click(object sender, EventArgs e)
        {
            tbProjectName.Undo();
        }

        private void cxmItemCut_Click(object sender, EventArgs e)
        {
            tbProjectName.Cut();
        }

        private void cxmItemCopy_Click(object sender, EventArgs e)
        {
            tbProjectName.Copy();
        }

        private void cxmItemPaste_Click(object sender, EventArgs e)
        {
            tbProjectName.Paste();
        }

        private void cxmItemDelete_Click(object sender, EventArgs e)
        {
            tbProjectName.Clear();
        }

        private void cxmItemSelectAll_Click(object sender, EventArgs e)
        {
            // Focus first, so the selection is visible after the menu closes.
            tbProjectName.Focus();
            tbProjectName.SelectAll();
        }
    }
}
