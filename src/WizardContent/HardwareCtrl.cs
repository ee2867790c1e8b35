namespace torneTec.ProjectApplicationWizard.WizardContent
{
    #region using directives
    using System;
    using System.Linq;
    using System.Windows.Forms;

    using torneTec.ConfigurationDesk.ProjectApplicationWizard;
    using System.Collections.Generic;

    using torneTec.Common.Foundation.BasicDataStructureInterfaces;
    using torneTec.ProjectApplicationWizard.WizardTopologyHandling;
    #endregion using directives

    /// <summary>
    /// UCWizard representation for file open option.
    /// </summary>
    public partial class HardwareCtrl : UserControl, IWizardPage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HardwareCtrl"/> class.
        /// </summary>
        public HardwareCtrl()
        {
            this.InitializeComponent();

            groupBox1.Text = Localization.LocalizeDefault("HardwareGroupBoxTitle", "Text");
            radioBtnEmpty.Text = Localization.LocalizeDefault("HardwareEmptyRadioBtn", "Text");
            radioBtnScan.Text = Localization.LocalizeDefault("HardwareScanRadioBtn", "Text");
            radioBtnImport.Text = Localization.LocalizeDefault("HardwareImportRadioBtn", "Text");
            lblDescription.Text = Localization.LocalizeDefault("HardwareDescriptionLabel", "Text");

            // "Empty topology" should be the default
            radioBtnEmpty.Checked = true;
            // These match the default empty option; the CheckedChanged handler may not have done
            // this yet during construction.
            btnHtfFile.Enabled = false;
            tbHtfFilePath.Enabled = false;

            IEnumerable<string[]> connectedPlatforms;
            // The scan runs once at construction and again each time the scan option is chosen.
            connectedPlatforms = WizardTopologyHandlingAccess.ConnectedPlatformsFctor();

            // With no platforms found, the scan option is disabled so the user cannot pick an
            // empty list.
            if (!connectedPlatforms.Any())
            {
                lvRegHw.Enabled = false;
                radioBtnScan.Enabled = false;
            }
            else
            {
                foreach (var item in connectedPlatforms)
                {
                    lvRegHw.Items.Add(new ListViewItem(item));
                }
            }
        }

        /// <summary>
        /// Gets the content associated with this wizard page.
        /// </summary>
        /// <value>
        /// The content of the wizard page.
        /// </value>
        /// <remarks>
        /// If a user control is used to provide the content for the wizard page,
        /// its an easy way to implement the interface by simply returning
        /// <c>this</c> reference.
        /// </remarks>
        public System.Windows.Forms.Control Content
        {
            get { return this; }
        }

        /// <summary>
        /// Loads the page content.
        /// </summary>
        public void Load()
        {
        }

        /// <summary>
        /// Saves the page content.
        /// </summary>
        /// <example>
        /// By using a storage for saving intermediate data
        /// values can be passed to an other wizard pages
        /// or they can be passed to the application in
        /// the case of a Finished wizard.
        /// </example>
        public void Save()
        {
            FilePath = tbHtfFilePath.Text;
        }

        /// <summary>
        /// Cancels the page.
        /// </summary>
        public void Cancel()
        {
            // Disposes the control three levels up, so it relies on this page being nested exactly
            // that deep in the wizard host. If the page is not placed, Parent is null and this
            // throws.
            Parent.Parent.Parent.Dispose();
        }

        /// <summary>
        /// Finishes the page.
        /// </summary>
        public void Finish()
        {
            Save();
        }

        /// <summary>
        /// Shows page related help information. Optional.
        /// </summary>
        /// <param name="showHelp">A function pointer that accepts topic identifiers which are loaded by the wizard.</param>
        public void Help(VoidFunctor<int, string> showHelp)
        {
            if (showHelp != null)
            {
                // Topic 10929 is handed to the host's help function with an empty second argument.
                showHelp(10929, string.Empty);
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is busy.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is busy; otherwise, <c>false</c>.
        /// </value>
        /// <remarks>
        /// If an wizard page needs to pass through a time consuming process
        /// until it provides valid elements of the page, to on the fly 
        /// created wizard page sequence, the property returns <c>true</c>.
        /// The wizard sequence stops till the page is stitute.
        /// </remarks>
        public bool IsBusy
        {
            get { return false; }
        }

        /// <summary>
        /// Gets a value indicating whether [all mandantory fields filled].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [all mandatory fields filled]; otherwise, <c>false</c>.
        /// </value>
        /// <remarks>If all mandatory fields are provided with valid elements,
        /// the property returns <c>true</c>. Otherwise it returns <c>false</c>
        /// and the "Next" button of the wizard is disabled.</remarks>
        public bool PageValid
        {
            get
            {
                // Only the import option needs input; the empty and scan options are always valid,
                // even with no platform selected. Reading this property also sets or clears the
                // error icon.
                if (radioBtnImport.Checked && !System.IO.File.Exists(tbHtfFilePath.Text))
                {
                    errorProvider.SetError(btnHtfFile, "Please choose a valid *.htfx file path.\nTherefore click on the \"...\" button.");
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
        /// Gets the validation message.
        /// </summary>
        /// <value>
        /// The validation message.
        /// </value>
        /// <remarks>
        /// This property is used to report a message as for example a page is marked as invalid.
        /// The message is added to a message panel in the footer of the wizard.
        /// </remarks>
        public string ValidationMessage
        {
            get { return string.Empty; }
        }

        public string ChosenPlatformMAC { get; set; }
        public string FilePath { get; set; }

        /// <summary>
        /// The page title
        /// </summary>
        public string Titel
        {
            get
            {
                return Localization.LocalizeDefault("HardwarePageTitle", "Text");
            }
        }

        /// <summary>
        /// Handles the CheckedChanged event of the radioBtnEmpty control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void radioBtnEmpty_CheckedChanged(object sender, EventArgs e)
        {
            if (radioBtnEmpty.Checked)
            {
                btnHtfFile.Enabled = false;
                tbHtfFilePath.Enabled = false;
                lvRegHw.Enabled = false;

                radioBtnEmpty.TabStop = true;
                radioBtnImport.TabStop = true;
                radioBtnScan.TabStop = true;

                errorProvider.Clear();
            }
        }

        private void radioBtnScan_CheckedChanged(object sender, EventArgs e)
        {
            if (radioBtnScan.Checked)
            {
                btnHtfFile.Enabled = false;
                tbHtfFilePath.Enabled = false;
                // The list is cleared and filled again so repeated selections show the latest scan
                // without duplicate rows.
                lvRegHw.Items.Clear();
                lvRegHw.Enabled = true;

                IEnumerable<string[]> connectedPlatforms = WizardTopologyHandlingAccess.ConnectedPlatformsFctor();
                foreach (var item in connectedPlatforms)
                {
                    lvRegHw.Items.Add(new ListViewItem(item));
                }

                // Focusing the list and selecting the first row raises ItemSelectionChanged, which
                // fills ChosenPlatformMAC without a click.
                lvRegHw.Select();
                if (lvRegHw.Items.Count > 0)
                    lvRegHw.Items[0].Selected = true;

                radioBtnEmpty.TabStop = true;
                radioBtnImport.TabStop = true;
                radioBtnScan.TabStop = true;

                errorProvider.Clear();
            }
        }

        private void radioBtnImport_CheckedChanged(object sender, EventArgs e)
        {
            if (radioBtnImport.Checked)
            {
                btnHtfFile.Enabled = true;
                tbHtfFilePath.Enabled = true;
                lvRegHw.Enabled = false;

                radioBtnEmpty.TabStop = true;
                radioBtnImport.TabStop = true;
                radioBtnScan.TabStop = true;

                errorProvider.Clear();
            }
        }

        private void btnHtfFile_Click(object sender, EventArgs e)
        {
            var dlg = new Common.DSCFileDialogWrapper();
            try
            {
                // Single-file open dialog limited to *.htfx files, owned by this control's window
                // handle.
                dlg.CreateFileDialog(true, "Hardware Topology File (*.htfx)|*.htfx||", false, "Open", Handle);

                // The last directory is shared through ProductEnvironment under the
                // "RecendFileDialogDir" key, so it persists across dialogs using that key.
                var currentDirectory = ProductEnvironment.GetGenericInformation("RecendFileDialogDir");

                dlg.SetInitialDirectory(currentDirectory.ToString());

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    List<string> paths = dlg.SelectedFiles;

                    // Only one selected file is accepted; a null or multi-file result leaves the
                    // path unchanged.
                    if (paths != null && paths.Count == 1)
                    {
                        tbHtfFilePath.Text = paths[0];
                        // Remembers the chosen file's folder as the starting directory for the
                        // next dialog.
                        ProductEnvironment.SetGenericInformation("RecendFileDialogDir", System.IO.Path.GetDirectoryName(paths[0]));
                    }
                }
            }
            finally
            {
                // Destroy runs even if the dialog throws.
                if (dlg != null)
                {
                    dlg.Destroy();
                }
            }
        }

        private void tbHtfFilePath_TextChanged(object sender, EventArgs e)
        {
            // FilePath follows the text box live, so it is current even if Save is never called.
            FilePath = tbHtfFilePath.Text;

            if (PageValid)
                errorProvider.Clear();
        }

        private void lvRegHw_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // Index 3 is the MAC column, so every platform row must have at least four fields. The
            // handler also runs on deselection, which leaves no platform chosen.
            ChosenPlatformMAC = e.IsSelected ? e.Item.SubItems[3].Text : null;
        }

        private void cxmItemCopy_Click(object sender, EventArgs e)
        {
            tbHtfFilePath.Copy();
        }

        private void cxmItemSelectAll_Click(object sender, EventArgs e)
        {
            tbHtfFilePath.Focus();
            tbHtfFilePath.SelectAll();
        }

        private void contextMenuHtfxFile_Opened(object sender, EventArgs e)
        {
            // Copy is only offered while text is selected, and Select All only while the box has
            // text.
            if (tbHtfFilePath.SelectedText == "")
            {
                cxmItemCopy.Enabled = false;
            }
            else
            {
                cxmItemCopy.Enabled = true;
            }

            if (tbHtfFilePath.Text.Length > 0)
            {
                cxmItemSelectAll.Enabled = true;
            }
            else
            {
                cxmItemSelectAll.Enabled = false;
            }
        }
    }
}
