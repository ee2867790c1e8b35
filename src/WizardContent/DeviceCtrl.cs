/*
 * Wizard page where the user picks one of three options: start empty, import a .dtfx file, or
 * import a .xls file. Each option's radio-button handler enables only the path box and browse
 * button that belong to it. Each browse button opens a file dialog that starts in a recent folder
 * shared by both buttons, puts the chosen file into its read-only box, and stores that file's
 * folder back. Path-box changes are copied into the matching property and the page is
 * re-validated, while PageValid marks an invalid choice with an error icon. Save copies both boxes
 * into the properties.
 */
using System;
using System.IO;
using System.Windows.Forms;
using torneTec.ConfigurationDesk.ProjectApplicationWizard;
using torneTec.Common.Foundation.BasicDataStructureInterfaces;


namespace torneTec.ProjectApplicationWizard.WizardContent
{
    /// <summary>
    /// Control for providing templates for toplogy generation.
    /// </summary>
    public partial class DeviceCtrl : UserControl, IWizardPage
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public DeviceCtrl()
        {
            // InitializeComponent must run first because it creates every control used below and
            // wires the CheckedChanged handlers. Checking radioBtnEmptyTop therefore already runs
            // radioBtnEmptyTop_CheckedChanged, which disables the same four controls that the next
            // lines disable explicitly.
            InitializeComponent();
            groupBox1.Text = Localization.LocalizeDefault("DeviceGroupBoxTitle","Text");
            radioBtnEmptyTop.Text = Localization.LocalizeDefault("DeviceEmptyRadioBtn","Text");
            radioBtnImport.Text = Localization.LocalizeDefault("DeviceImportDtfxRadioBtn","Text");
            radioBtnImportXls.Text = Localization.LocalizeDefault("DeviceImprotXlsRadioBtn","Text");
            lblDescription.Text = Localization.LocalizeDefault("DeviceDescriptionLabel","Text");
            radioBtnEmptyTop.Checked = true;
            tbFilePath.Enabled = false;
            btnFileDialog.Enabled = false;
            btnXls.Enabled = false;
            tbXlsPath.Enabled = false;
        }

        #region public properties

        /// <summary>
        /// Path to a toplogy file, which should be imported for project generation.
        /// </summary>
        public string DtfxFilePath
        {
            get;
            set;
        }

        /// <summary>
        /// Path to the worksheet file. It is updated by tbXlsPath_TextChanged and again by Save,
        /// and it is empty until the user picks a file.
        /// </summary>
        public string XlsFilePath
        {
            get;
            set;
        }
        #endregion

        #region InterfaceMethods

        /// <summary>
        /// Returns a control for the wizard.
        /// </summary>
        public Control Content
        {
            get { return this; }
        }

        /// <summary>
        /// Is called after loading the page.
        /// </summary>
        public void Load()
        {
            //no data in case of first projectApplicationcreation
        }

        /// <summary>
        /// Is called when clicking Next or Finish in the wizard
        /// </summary>
        public void Save()
        {
            // Both paths are copied whatever option is selected, so a path picked before switching
            // options stays in its property. Callers can read the public radio buttons to tell
            // which path applies.
            DtfxFilePath = tbFilePath.Text;
            XlsFilePath = tbXlsPath.Text;
        }

        /// <summary>
        /// Is called when clicking Cancel in the wizard.
        /// </summary>
        public void Cancel()
        {
            // Disposes the control three Parent levels up, so the page must be nested at least
            // that deep when Cancel is called.
            Parent.Parent.Parent.Dispose();
        }

        /// <summary>
        /// Is called when clicking Finish in the wizard.
        /// </summary>
        public void Finish()
        {
            Save();
        }

        /// <summary>
        /// Is called when clicking the "Help" button.
        /// </summary>
        public void Help(VoidFunctor<int, string> showHelp)
        {
            // The fixed id and the empty string are passed only when a callback was supplied; a
            // null callback does nothing.
            if (showHelp != null)
                showHelp(10955, "");
        }

        /// <summary>
        /// If true the page is currently busy and will not react.
        /// </summary>
        public bool IsBusy
        {
            get { return false; }
        }

        /// <summary>
        /// Here the validation of the page will be done.
        /// If false, then the Next button of the wizard will be disabled.
        /// </summary>
        public bool PageValid
        {
            get
            {
                // The getter has side effects: it sets or clears the error icon each time it is
                // read. Only the checked option's file is tested. For example, with the xls option
                // checked and tbXlsPath empty, File.Exists("") is false, so the icon is set on
                // btnXls and the result is false. With the empty option checked, errors are
                // cleared and the result is true.
                if (radioBtnImport.Checked == true && File.Exists(tbFilePath.Text) != true)
                {
                    errorProvider.SetError(btnFileDialog, "Please choose a valid *.dtfx file path.\nTherefore click on the \"...\" button.");
                    return false;
                }
                else if (radioBtnImportXls.Checked == true && File.Exists(tbXlsPath.Text) != true)
                {
                    errorProvider.SetError(btnXls, "Please choose a valid *.xls file path.\nTherefore click on the \"...\" button.");
                    return false;
                }
                else
                {
                    errorProvider.Clear();
                    return true;
                }

            }

        }

        /// <summary>
        /// In case "PageValid" is false, then the content of "ValidationMessage" will be shown in a MessageBox when clicking the Next or Finish button.
        /// </summary>
        public string ValidationMessage
        {
            // No message text is given; the error icon set by PageValid is the only feedback for
            // an invalid page.
            get { return string.Empty; }
        }

        /// <summary>
        /// Determines the title of the wizard page.
        /// </summary>
        public string Titel
        {
            get { return Localization.LocalizeDefault("DevicePageTitle", "Text"); }
        }

        #endregion

        private void btnFileDialog_Click(object sender, EventArgs e)
        {
            torneTec.Common.DSCFileDialogWrapper fileDialog = new torneTec.Common.DSCFileDialogWrapper();
            try
            {
                // The last-used folder, read from the product-wide "RecendFileDialogDir" value,
                // seeds the dialog. On OK with exactly one file, the box text is set, which
                // triggers tbFilePath_TextChanged, and the file's folder is written back for the
                // next dialog. Destroy in finally releases the dialog even if showing it throws.
                fileDialog.CreateFileDialog(true, "Device Topologie File (*.dtfx)|*.dtfx||", false, "Open", Handle);
                string recentDir = ProductEnvironment.GetGenericInformation("RecendFileDialogDir").ToString();
                fileDialog.SetInitialDirectory(recentDir);
                DialogResult res = fileDialog.ShowDialog();
                if (res == System.Windows.Forms.DialogResult.OK)
                {
                    var selectedFiles = fileDialog.SelectedFiles;
                    if (selectedFiles != null && selectedFiles.Count == 1)
                    {
                        tbFilePath.Text = selectedFiles[0];
                        ProductEnvironment.SetGenericInformation("RecendFileDialogDir", Path.GetDirectoryName(selectedFiles[0]));
                    }
                }
            }
            finally
            {
                if (fileDialog != null)
                {
                    fileDialog.Destroy();
                }
            }
        }

        private void radioBtnImport_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires when a button is unchecked, so only the newly checked
            // button acts. The other button's uncheck event therefore cannot undo this enabling.
            if (radioBtnImport.Checked)
            {
                tbXlsPath.Enabled = false;
                btnXls.Enabled = false;
                tbFilePath.Enabled = true;
                btnFileDialog.Enabled = true;
                // All three radio buttons are kept as tab stops whatever is selected, and a stale
                // error icon from another option is removed.
                radioBtnImport.TabStop = true;
                radioBtnImportXls.TabStop = true;
                radioBtnEmptyTop.TabStop = true;
                errorProvider.Clear();
            }
        }

        private void radioBtnEmptyTop_CheckedChanged(object sender, EventArgs e)
        {
            if (radioBtnEmptyTop.Checked)
            {
                tbXlsPath.Enabled = false;
                btnXls.Enabled = false;
                tbFilePath.Enabled = false;
                btnFileDialog.Enabled = false;
                radioBtnImport.TabStop = true;
                radioBtnImportXls.TabStop = true;
                radioBtnEmptyTop.TabStop = true;
                errorProvider.Clear();
            }
        }

        private void radioBtnImportXls_CheckedChanged(object sender, EventArgs e)
        {
            if (radioBtnImportXls.Checked)
            {
                tbFilePath.Enabled = false;
                btnFileDialog.Enabled = false;
                tbXlsPath.Enabled = true;
                btnXls.Enabled = true;
                radioBtnImport.TabStop = true;
                radioBtnImportXls.TabStop = true;
                radioBtnEmptyTop.TabStop = true;
                errorProvider.Clear();
            }
        }

        /// <summary>
        /// Because the box is read-only, its text changes only through btnFileDialog_Click. Reading
        /// PageValid here re-evaluates the page, and the getter can set the error icon as well as
        /// clear it.
        /// </summary>
        private void tbFilePath_TextChanged(object sender, EventArgs e)
        {
            DtfxFilePath = tbFilePath.Text;
            if (PageValid)
            {
                errorProvider.Clear();
            }
        }

        /// <summary>
        /// Works like btnFileDialog_Click but with a worksheet filter. It uses the same
        /// recent-folder key, so either browse button opens in the folder last used by both.
        /// </summary>
        private void btnXls_Click(object sender, EventArgs e)
        {
            torneTec.Common.DSCFileDialogWrapper fileDialog = new torneTec.Common.DSCFileDialogWrapper();
            try
            {
                fileDialog.CreateFileDialog(true, "Worksheet File (*.xls)|*.xls||", false, "Open", Handle);
                string recentDir = ProductEnvironment.GetGenericInformation("RecendFileDialogDir").ToString();
                fileDialog.SetInitialDirectory(recentDir);
                DialogResult res = fileDialog.ShowDialog();
                if (res == System.Windows.Forms.DialogResult.OK)
                {
                    var selectedFiles = fileDialog.SelectedFiles;
                    if (selectedFiles != null && selectedFiles.Count == 1)
                    {
                        tbXlsPath.Text = selectedFiles[0];
                        ProductEnvironment.SetGenericInformation("RecendFileDialogDir", Path.GetDirectoryName(selectedFiles[0]));
                    }
                }
            }
            finally
            {
                if (fileDialog != null)
                {
                    fileDialog.Destroy();
                }
            }
        }

        /// <summary>
        /// Mirrors tbFilePath_TextChanged for the worksheet path.
        /// </summary>
        private void tbXlsPath_TextChanged(object sender, EventArgs e)
        {
            XlsFilePath = tbXlsPath.Text;
            if (PageValid)
            {
                errorProvider.Clear();
            }
        }

        private void cxmItemCopyDtfx_Click(object sender, EventArgs e)
        {
            tbFilePath.Copy();
        }

        /// <summary>
        /// Focus moves input to the box first, so the selection made by SelectAll is shown as
        /// highlighted.
        /// </summary>
        private void cxmItemSelectAllDtfx_Click(object sender, EventArgs e)
        {
            tbFilePath.Focus();
            tbFilePath.SelectAll();
        }

        /// <summary>
        /// Copy is enabled only when some text is selected, and Select All only when the box has
        /// text. For example, an empty box leaves both items disabled, while a filled box with no
        /// selection enables only Select All.
        /// </summary>
        private void contextMenuDtfxFile_Opened(object sender, EventArgs e)
        {
            if (tbFilePath.SelectedText == "")
            {
                cxmItemCopyDtfx.Enabled = false;
            }
            else
            {
                cxmItemCopyDtfx.Enabled = true;
            }
            if (tbFilePath.Text.Length > 0)
            {
                cxmItemSelectAllDtfx.Enabled = true;
            }
            else
            {
                cxmItemSelectAllDtfx.Enabled = false;
            }
        }

        private void cxmItemCopyXls_Click(object sender, EventArgs e)
        {
            tbXlsPath.Copy();
        }

        private void cxmItemSelectAllXls_Click(object sender, EventArgs e)
        {
            tbXlsPath.Focus();
            tbXlsPath.SelectAll();
        }

        /// <summary>
        /// Same enabling rules as contextMenuDtfxFile_Opened, applied to the worksheet path box and
        /// its menu items.
        /// </summary>
        private void contextMenuXlsFile_Opened(object sender, EventArgs e)
        {
            if (tbXlsPath.SelectedText == "")
            {
                cxmItemCopyXls.Enabled = false;
            }
            else
            {
                cxmItemCopyXls.Enabled = true;
            }
            if (tbXlsPath.Text.Length > 0)
            {
                cxmItemSelectAllXls.Enabled = true;
            }
            else
            {
                cxmItemSelectAllXls.Enabled = false;
            }
        }
    }
}
