/*
 * A wizard page that lets the user pick one of three radio-button options: an empty option, a
 * generate option, or importing an external cable harness *.echx file. Only the import option
 * enables the read-only path box and its browse button. The browse button fills the box from a
 * file dialog, and the box's TextChanged handler keeps FilePath in step with it. The wizard host
 * drives the page through IWizardPage: it reads PageValid, which both reports the state and shows
 * or clears an error icon, and it calls Save or Finish, which copy the box's text into FilePath. A
 * context menu on the path box offers Copy and Select All.
 */
using System;
using System.IO;
using System.Windows.Forms;
using torneTec.Common;
using torneTec.Common.Foundation.BasicDataStructureInterfaces;
using torneTec.ConfigurationDesk.ProjectApplicationWizard;

namespace torneTec.ProjectApplicationWizard.WizardContent
{
    public partial class HarnessCtrl : UserControl, IWizardPage
    {

        #region Properties
        /// <summary>
        /// Path to external cable harness *.echx file
        /// </summary>
        public string FilePath { get; set; }
        #endregion Properties

        #region Constructor
        public HarnessCtrl()
        {
            // InitializeComponent must run first, because the localized captions below are written
            // into the controls it creates.
            InitializeComponent();

            this.groupBox1.Text = Localization.LocalizeDefault(
                "HarnessGroupBoxTitle",
                "Text",
                null);

            this.radioBtnEmpty.Text = Localization.LocalizeDefault(
                "HarnessEmptyRadioBtn",
                "Text",
                null);

            this.radioBtnGenerate.Text = Localization.LocalizeDefault(
                "HarnessGenerateRadioBtn",
                "Text",
                null);

            this.radioBtnImport.Text = Localization.LocalizeDefault(
                "HarnessImportRadioBtn",
                "Text",
                null);

            this.lblDescription.Text = Localization.LocalizeDefault(
                "HarnessDescriptionLabel",
                "Text",
                null);

            // Checking the Empty button sets the page's starting mode. The path box and browse
            // button start disabled because only the Import choice enables them.
            this.radioBtnEmpty.Checked = true;
            this.tbEchFile.Enabled = false;
            this.btnImportEchFile.Enabled = false;
        }
        #endregion Constructor

        #region IWizardPage
        public Control Content
        {
            get
            {
                return this;
            }
        }

        public void Load()
        {

        }

        public void Save()
        {
            // Takes the box's text whatever mode is selected, so FilePath can hold a path even
            // when Empty or Generate is chosen.
            FilePath = tbEchFile.Text;
        }

        public void Cancel()
        {
            // Disposes the control three levels up the parent chain, so the page must be hosted at
            // least that deep; if any of those parents is null, this throws a
            // NullReferenceException.
            Parent.Parent.Parent.Dispose();
        }

        public void Finish()
        {
            // Finish reuses Save, so FilePath holds the box's text when the wizard completes.
            Save();
        }

        public void Help(VoidFunctor<int, string> showHelp)
        {
            // Does nothing when no callback is given; otherwise passes a fixed help context id and
            // an empty string.
            if(showHelp != null)
                showHelp(10956, "");
        }

        public bool IsBusy
        {
            get { return false; }
        }

        public bool PageValid
        {
            // Only the Import mode can be invalid, and it requires the box to name an existing
            // file. An unchosen path (empty text) fails because File.Exists returns false for it.
            // Reading this getter also sets or clears the error icon beside the browse button, so
            // it changes what is shown.
            get
            {
                if (radioBtnImport.Checked && !File.Exists(tbEchFile.Text))
                {
                    // show error
                    errorProvider.SetError(btnImportEchFile, "Please choose a valid *.echx file path.\nTherefore click on the \"...\" button.");
                    return false;
                }
                else
                {
                    errorProvider.Clear();
                    return true;
                }
            }
        }

        public string ValidationMessage
        {
            // The only error text this page produces is the one PageValid places on the error
            // provider.
            get { return string.Empty; }
        }

        public string Titel
        {
            get
            {
                return Localization.LocalizeDefault(
                "HarnessPageTitle",
                "Text",
                null);
            }
        }
        #endregion IWizardPage

        #region Events
        private void radioBtnGenerate_CheckedChanged(object sender, EventArgs e)
        {
            if (radioBtnGenerate.Checked)
            {
                btnImportEchFile.Enabled = false;
                tbEchFile.Enabled = false;

                // Each radio handler resets TabStop on all three buttons, since checking a radio
                // button clears its siblings' TabStop and would otherwise leave them unreachable
                // by Tab.
                radioBtnEmpty.TabStop = true;
                radioBtnGenerate.TabStop = true;
                radioBtnImport.TabStop = true;

                // Removes any icon left from an invalid Import choice, because this mode is always
                // valid.
                errorProvider.Clear();
            }
        }

        private void radioBtnImport_CheckedChanged(object sender, EventArgs e)
        {
            if (radioBtnImport.Checked)
            {
                btnImportEchFile.Enabled = true;
                tbEchFile.Enabled = true;

                radioBtnEmpty.TabStop = true;
                radioBtnGenerate.TabStop = true;
                radioBtnImport.TabStop = true;

                // The icon is cleared on entering Import mode and comes back only when PageValid
                // is next read with no existing file named.
                errorProvider.Clear();
            }
        }

        private void btnImportEchFile_Click(object sender, EventArgs e)
        {
            var dlg = new DSCFileDialogWrapper();
            try
            {
                dlg.CreateFileDialog(
                true,
                "Cable Harness File (*.echx)|*.echx||",
                false,
                "Open",
                Handle);
                // Starts in the directory kept under the RecendFileDialogDir key; a successful
                // pick below stores the chosen file's directory there, so the next dialog opens in
                // it.
                var dir = ProductEnvironment.GetGenericInformation("RecendFileDialogDir").ToString();
                dlg.SetInitialDirectory(dir);

                // show the dialog
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    var filePaths = dlg.SelectedFiles;
                    // Only a selection of exactly one file is taken; a null list, or zero or
                    // several files, leaves the box unchanged. Setting the text fires
                    // tbEchFile_TextChanged, which updates FilePath.
                    if (filePaths != null && filePaths.Count == 1)
                    {
                        tbEchFile.Text = filePaths[0];
                        ProductEnvironment.SetGenericInformation("RecendFileDialogDir", System.IO.Path.GetDirectoryName(filePaths[0]));
                    }
                }
            }
            finally
            {
                // Destroy runs in finally, so the dialog wrapper is released even when creating or
                // showing the dialog throws.
                if (dlg != null)
                {
                    dlg.Destroy();
                }
            }
        }

        private void radioBtnEmpty_CheckedChanged(object sender, EventArgs e)
        {
            // Same handling as the Generate choice: path entry is disabled and any error icon is
            // removed.
            if (radioBtnEmpty.Checked)
            {
                btnImportEchFile.Enabled = false;
                tbEchFile.Enabled = false;

                radioBtnEmpty.TabStop = true;
                radioBtnGenerate.TabStop = true;
                radioBtnImport.TabStop = true;

                errorProvider.Clear();
            }
        }

        private void tbEchFile_TextChanged(object sender, EventArgs e)
        {
            // Keeps FilePath in step with the read-only box, which only the browse dialog writes.
            // Reading PageValid here already updates the error icon, clearing it once the chosen
            // file exists.
            FilePath = tbEchFile.Text;
            if (PageValid)
            {
                errorProvider.Clear();
            }
        }
        #endregion Events

        #region Context menu echx file
        private void cxmItemCopy_Click(object sender, EventArgs e)
        {
            tbEchFile.Copy();
        }

        private void cxmItemSelectAll_Click(object sender, EventArgs e)
        {
            // Focus comes first because a text box hides its selection while unfocused by default,
            // so Select All would otherwise show nothing.
            tbEchFile.Focus();
            tbEchFile.SelectAll();
        }

        private void contextMenuEchxFile_Opened(object sender, EventArgs e)
        {
            // Each time the menu opens, Copy is enabled only when some text is selected, and
            // Select All only when the box is not empty.
            if (tbEchFile.SelectedText == "")
            {
                cxmItemCopy.Enabled = false;
            }
            else
            {
                cxmItemCopy.Enabled = true;
            }

            if (tbEchFile.Text.Length > 0)
            {
                cxmItemSelectAll.Enabled = true;
            }
            else
            {
                cxmItemSelectAll.Enabled = false;
            }
        }
        #endregion Context menu echx file
    }
}
