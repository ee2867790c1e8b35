/*
 * Collects how a model is set up for a new project: an empty start, a .mdl/.slx model file, an
 * .mcd file, an .mtfx topology file or, when enabled, a .ctlgz implementation file. Five radio
 * buttons in one group box select the option, and each CheckedChanged handler sets the whole
 * enable pattern of the path boxes, browse buttons, init-command box and analyze check box, then
 * reapplies SetModelFileInfo. Browse buttons fill read-only path boxes through a file dialog, and
 * the boxes' TextChanged handlers copy the text into backing fields only while PageValid holds.
 * PageValid checks that the file for the checked option exists, and Save, also run by Finish,
 * copies the box contents into the public properties.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using torneTec;
using torneTec.Common;
using torneTec.Common.Foundation.BasicDataStructureInterfaces;
using torneTec.ConfigurationDesk.ProjectApplicationWizard;

namespace torneTec.ProjectApplicationWizard.WizardContent
{
    public class ModelCtrl : UserControl, IWizardPage
    {
        #region Local Attributes

        /// <summary>
        /// Container that InitializeComponent passes to the context menus and the error provider;
        /// Dispose releases it and, with it, those components.
        /// </summary>
        private IContainer components;

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnMtfFile;
        private System.Windows.Forms.TextBox tbMtfFilePath;
        /// <summary>
        /// The radio buttons and the analyze check box are public, so code outside this class can
        /// read or set the chosen option directly rather than only through the properties.
        /// </summary>
        public System.Windows.Forms.RadioButton radioBtnMtf;
        private System.Windows.Forms.TextBox tbModelInitCmd;
        private System.Windows.Forms.Label lblModelInitCommand;
        private System.Windows.Forms.Button btnMcdFile;
        private System.Windows.Forms.TextBox tbMcdFilePath;
        public System.Windows.Forms.RadioButton radioBtnMcd;
        private System.Windows.Forms.Button btnMdlFile;
        private System.Windows.Forms.TextBox tbMdlFilePath;
        public System.Windows.Forms.RadioButton radioBtnMdl;
        /// <summary>
        /// Option for starting without a model file; the constructor checks it, so it is the
        /// selection on first display.
        /// </summary>
        public System.Windows.Forms.RadioButton radioBtnEmptyTop;
        /// <summary>
        /// Sits outside groupBox1, so it is not part of the radio group; the radio handlers enable
        /// it only for the MDL/SLX, MCD and MTFX options.
        /// </summary>
        public System.Windows.Forms.CheckBox chkBoxAnalyze;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Button btnVECU;
        private System.Windows.Forms.TextBox tbVECU;
        public System.Windows.Forms.RadioButton radioBtnVECU;
        /// <summary>
        /// Shows the validation message next to the browse button of the option whose file is
        /// missing; PageValid sets or clears it and the radio handlers clear it.
        /// </summary>
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.ContextMenuStrip contextMenuMdlFile;
        private System.Windows.Forms.ToolStripMenuItem cxmItemCopyMdl;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem cxmItemSelectAllMdl;
        private System.Windows.Forms.ContextMenuStrip contextMenuMcdFile;
        private System.Windows.Forms.ToolStripMenuItem cxmItemCopyMcd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem cxmItemSelectAllMcd;
        private System.Windows.Forms.ContextMenuStrip contextMenuMtfxFile;
        private System.Windows.Forms.ToolStripMenuItem cxmItemCopyMtfx;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem cxmItemSelectAllMtfx;
        private System.Windows.Forms.ContextMenuStrip contextMenuVecuFile;
        private System.Windows.Forms.ToolStripMenuItem cxmItemCopyVecu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem cxmItemSelectAllVecu;
        private System.Windows.Forms.ContextMenuStrip contextMenuInitCommand;
        private System.Windows.Forms.ToolStripMenuItem cxmItemUndoInitCommand;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem cxmItemCutInitCommand;
        private System.Windows.Forms.ToolStripMenuItem cxmItemCopyInitCommand;
        private System.Windows.Forms.ToolStripMenuItem cxmItemPasteInitCommand;
        private System.Windows.Forms.ToolStripMenuItem cxmItemDeleteInitCommand;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem cxmItemSelectAllInitCommand;

        /// <summary>
        /// Backing fields for the result properties, written by the TextChanged handlers as the
        /// user works and overwritten by Save from the current box texts.
        /// </summary>
        private string mdlSlxFilePath;
        private string mcdFilePath;
        private string mtfFilePath;
        private string modelInitCmd;
        private string vecuFilePath;
        /// <summary>
        /// Mirrors chkBoxAnalyze; the constructor checking the box runs
        /// chkBoxAnalyze_CheckedChanged, which sets this to true before any user input.
        /// </summary>
        private bool analyzeModel;
        /// <summary>
        /// The constructor sets this to true, so SetModelFileInfo leaves the MCD controls alone
        /// unless the value is changed later.
        /// </summary>
        private bool mdlFileInfo;

        #endregion Local Attributes

        #region Properties

        /// <summary>
        /// Path of the chosen .mdl/.slx file, filled by tbMdlFilePath_TextChanged while the page is
        /// valid and by Save unconditionally.
        /// </summary>
        public string MdlSlxFilePath
        {
            get
            {
                return mdlSlxFilePath;
            }
            set
            {
                mdlSlxFilePath = value;
            }
        }

        /// <summary>
        /// Filled only by tbVECU_TextChanged; Save does not copy tbVECU into it.
        /// </summary>
        public string VECUFilePath
        {
            get
            {
                return vecuFilePath;
            }
            set
            {
                vecuFilePath = value;
            }
        }

        public string McdFilePath
        {
            get
            {
                return mcdFilePath;
            }
            set
            {
                mcdFilePath = value;
            }
        }

        public string MtfFilePath
        {
            get
            {
                return mtfFilePath;
            }
            set
            {
                mtfFilePath = value;
            }
        }

        /// <summary>
        /// Text of the init-command box, updated on every keystroke by tbModelInitCmd_TextChanged;
        /// the constructor starts it as an empty string.
        /// </summary>
        public string ModelInitCmd
        {
            get
            {
                return modelInitCmd;
            }
            set
            {
                modelInitCmd = value;
            }
        }

        /// <summary>
        /// Updated whenever the analyze check box changes and again by Save.
        /// </summary>
        public bool AnalyzeModel
        {
            get
            {
                return analyzeModel;
            }
            set
            {
                analyzeModel = value;
            }
        }

        /// <summary>
        /// Private switch passed to SetModelFileInfo; false would keep the MCD option disabled
        /// regardless of which radio button is checked.
        /// </summary>
        private bool MdlFileInfo
        {
            get
            {
                return mdlFileInfo;
            }
            set
            {
                mdlFileInfo = value;
            }
        }

        #endregion Properties

        #region Constructor

        /// <summary>
        /// Builds the controls, localizes their captions and puts the page into the empty-model
        /// state; VECUEnabled decides whether the implementation-file option is offered at all,
        /// while every path box starts disabled.
        /// </summary>
        public ModelCtrl(bool VECUEnabled, bool modelFileInfo)
        {
            this.InitializeComponent();

            // Designer code leaves these captions unset, so the visible text comes only from these
            // localized resources.
            groupBox1.Text = Localization.LocalizeDefault("ModelGroupBoxTitle");
            radioBtnEmptyTop.Text = Localization.LocalizeDefault("ModelEmptyRadioBtn");
            radioBtnMdl.Text = Localization.LocalizeDefault("ModelImportMdlSlxRadioBtn");
            radioBtnMcd.Text = Localization.LocalizeDefault("ModelImportMcdRadioBtn");
            lblModelInitCommand.Text = Localization.LocalizeDefault("ModelInitCmdLabel");
            radioBtnMtf.Text = Localization.LocalizeDefault("ModelImportMtfxRadioBtn");
            radioBtnVECU.Text = Localization.LocalizeDefault("ModelImportVecuRadioBtn");
            chkBoxAnalyze.Text = Localization.LocalizeDefault("ModelAnalyzeModelChkBox");
            lblDescription.Text = Localization.LocalizeDefault("ModelDescriptionLabel");

            // Set before either branch runs because the radio handlers fired by the Checked
            // assignments below call SetModelFileInfo with this value.
            MdlFileInfo = true;

            // Both branches disable the same controls; they differ only in whether the
            // implementation-file radio button is left enabled or hidden together with its box and
            // browse button.
            if (VECUEnabled)
            {
                // Checking this button raises radioBtnEmptyTop_CheckedChanged, which applies the
                // same disabled pattern as the lines that follow.
                radioBtnEmptyTop.Checked = true;
                tbMdlFilePath.Enabled = false;
                btnMdlFile.Enabled = false;
                tbMcdFilePath.Enabled = false;
                btnMcdFile.Enabled = false;
                tbModelInitCmd.Enabled = false;
                tbMtfFilePath.Enabled = false;
                btnMtfFile.Enabled = false;
                tbVECU.Enabled = false;
                btnVECU.Enabled = false;
                radioBtnVECU.Enabled = true;
                chkBoxAnalyze.Enabled = false;
                // Checking the box raises chkBoxAnalyze_CheckedChanged, so AnalyzeModel starts
                // true even though the box stays disabled until a file option is chosen.
                chkBoxAnalyze.Checked = true;
            }
            else
            {
                radioBtnEmptyTop.Checked = true;
                tbMdlFilePath.Enabled = false;
                btnMdlFile.Enabled = false;
                tbMcdFilePath.Enabled = false;
                btnMcdFile.Enabled = false;
                tbModelInitCmd.Enabled = false;
                tbMtfFilePath.Enabled = false;
                btnMtfFile.Enabled = false;
                tbVECU.Enabled = false;
                btnVECU.Enabled = false;
                // Hiding the option, not just disabling it, keeps the implementation-file row out
                // of view when that feature is off; the other four options remain.
                radioBtnVECU.Visible = false;
                tbVECU.Visible = false;
                btnVECU.Visible = false;
                chkBoxAnalyze.Enabled = false;
                chkBoxAnalyze.Checked = true;
            }

            // With MdlFileInfo true this makes no change; it is kept so the same rule is applied
            // at start-up as after each selection.
            SetModelFileInfo(MdlFileInfo);

            ModelInitCmd = "";
        }

        #endregion Constructor

        #region IWizardPage implementation

        /// <summary>
        /// The page hands itself to the wizard as the control to display.
        /// </summary>
        public Control Content => this;

        /// <summary>
        /// Nothing is reloaded on entering the page; the state set up by the constructor and kept
        /// by the handlers is shown as is.
        /// </summary>
        public void Load()
        {
        }

        /// <summary>
        /// Copies four boxes and the check box into the properties, even when the page is not
        /// valid; the implementation-file path is not part of this copy.
        /// </summary>
        public void Save()
        {
            MdlSlxFilePath = tbMdlFilePath.Text;
            McdFilePath = tbMcdFilePath.Text;
            MtfFilePath = tbMtfFilePath.Text;
            ModelInitCmd = tbModelInitCmd.Text;
            AnalyzeModel = chkBoxAnalyze.Checked;
        }

        /// <summary>
        /// Disposes the control three levels up the parent chain, so it requires the page to be
        /// hosted with at least three ancestors.
        /// </summary>
        public void Cancel() => this.Parent.Parent.Parent.Dispose();

        /// <summary>
        /// Finishing the wizard stores the same values as Save.
        /// </summary>
        public void Finish()
        {
            this.Save();
        }

        /// <summary>
        /// Passes a fixed help identifier and an empty string to the supplied callback; a null
        /// callback is skipped by the null-conditional call.
        /// </summary>
        public void Help(VoidFunctor<int, string> showHelp)
        {
            showHelp?.Invoke(10984, "");
        }

        /// <summary>
        /// Checks the three file options in order MDL/SLX, MCD, MTFX and stops at the first one
        /// whose option is checked but whose path is not an existing file; File.Exists is false for
        /// an empty path, so a checked option with no file chosen fails. Reading the property also
        /// changes the error display.
        /// </summary>
        public bool PageValid
        {
            get
            {
                // Example: MDL/SLX checked and tbMdlFilePath empty gives false and puts the
                // message on btnMdlFile; the MCD and MTFX checks are not reached.
                if (radioBtnMdl.Checked && !File.Exists(tbMdlFilePath.Text))
                {
                    errorProvider.SetError(btnMdlFile, "Please choose a valid *.mdl or *.slx file path.\nTherefore click on the \"...\" button.");
                    return false;
                }

                if (radioBtnMcd.Checked && !File.Exists(tbMcdFilePath.Text))
                {
                    errorProvider.SetError(btnMcdFile, "Please choose a valid *.mcd file path.\nTherefore click on the \"...\" button.");
                    return false;
                }

                // Empty-model and implementation-file selections have no check here, so they reach
                // the end and count as valid.
                if (radioBtnMtf.Checked && !File.Exists(tbMtfFilePath.Text))
                {
                    errorProvider.SetError(btnMtfFile, "Please choose a valid *.mtfx file path.\nTherefore click on the \"...\" button.");
                    return false;
                }

                // Reached only when no checked option failed, so any message left from an earlier
                // failed read is removed.
                errorProvider.Clear();
                return true;
            }
        }

        /// <summary>
        /// The page never reports work in progress, and it supplies no text for the wizard's
        /// validation message.
        /// </summary>
        public bool IsBusy => false;

        public string ValidationMessage => string.Empty;

        /// <summary>
        /// Localized page title read by the wizard.
        /// </summary>
        public string Titel => Localization.LocalizeDefault("ModelPageTitle");

        #endregion IWizardPage implementation

        #region Other Local Event Handlers

        /// <summary>
        /// Each of the five radio handlers acts only on the button that became checked; the button
        /// that became unchecked also raises CheckedChanged, and its handler does nothing because
        /// Checked is false.
        /// </summary>
        private void radioBtnMdl_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioBtnMdl.Checked)
            {
                tbMdlFilePath.Enabled = true;
                btnMdlFile.Enabled = true;
                tbMcdFilePath.Enabled = false;
                btnMcdFile.Enabled = false;
                // The init-command box is enabled only for the MDL/SLX and MCD options.
                tbModelInitCmd.Enabled = true;
                tbMtfFilePath.Enabled = false;
                btnMtfFile.Enabled = false;
                chkBoxAnalyze.Enabled = true;
                tbVECU.Enabled = false;
                btnVECU.Enabled = false;

                // Keeps all five option buttons reachable with the Tab key after the selection
                // changes.
                radioBtnEmptyTop.TabStop = true;
                radioBtnMcd.TabStop = true;
                radioBtnMdl.TabStop = true;
                radioBtnMtf.TabStop = true;
                radioBtnVECU.TabStop = true;

                // Runs after the enable pattern so that, with MdlFileInfo false, the MCD controls
                // stay disabled whatever this handler set.
                SetModelFileInfo(MdlFileInfo);

                // Drops any message from a previous option, since PageValid now checks a different
                // file.
                errorProvider.Clear();
            }
        }

        /// <summary>
        /// Empty-model option: every input below the radio buttons is disabled, including the
        /// analyze check box.
        /// </summary>
        private void radioBtnEmptyTop_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioBtnEmptyTop.Checked)
            {
                tbMdlFilePath.Enabled = false;
                btnMdlFile.Enabled = false;
                tbMcdFilePath.Enabled = false;
                btnMcdFile.Enabled = false;
                tbModelInitCmd.Enabled = false;
                tbMtfFilePath.Enabled = false;
                btnMtfFile.Enabled = false;
                chkBoxAnalyze.Enabled = false;
                tbVECU.Enabled = false;
                btnVECU.Enabled = false;

                radioBtnEmptyTop.TabStop = true;
                radioBtnMcd.TabStop = true;
                radioBtnMdl.TabStop = true;
                radioBtnMtf.TabStop = true;
                radioBtnVECU.TabStop = true;

                SetModelFileInfo(MdlFileInfo);

                errorProvider.Clear();
            }
        }

        /// <summary>
        /// MCD option: enables its path box and browse button, the init-command box and the analyze
        /// check box; SetModelFileInfo can immediately disable the MCD controls again.
        /// </summary>
        private void radioBtnMcd_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioBtnMcd.Checked)
            {
                tbMdlFilePath.Enabled = false;
                btnMdlFile.Enabled = false;
                tbMcdFilePath.Enabled = true;
                btnMcdFile.Enabled = true;
                tbModelInitCmd.Enabled = true;
                tbMtfFilePath.Enabled = false;
                btnMtfFile.Enabled = false;
                chkBoxAnalyze.Enabled = true;
                tbVECU.Enabled = false;
                btnVECU.Enabled = false;

                radioBtnEmptyTop.TabStop = true;
                radioBtnMcd.TabStop = true;
                radioBtnMdl.TabStop = true;
                radioBtnMtf.TabStop = true;
                radioBtnVECU.TabStop = true;

                SetModelFileInfo(MdlFileInfo);

                errorProvider.Clear();
            }
        }

        /// <summary>
        /// MTFX option: enables its path box, browse button and the analyze check box, but not the
        /// init-command box.
        /// </summary>
        private void radioBtnMtf_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioBtnMtf.Checked)
            {
                tbMdlFilePath.Enabled = false;
                btnMdlFile.Enabled = false;
                tbMcdFilePath.Enabled = false;
                btnMcdFile.Enabled = false;
                tbModelInitCmd.Enabled = false;
                tbMtfFilePath.Enabled = true;
                btnMtfFile.Enabled = true;
                chkBoxAnalyze.Enabled = true;
                tbVECU.Enabled = false;
                btnVECU.Enabled = false;

                radioBtnEmptyTop.TabStop = true;
                radioBtnMcd.TabStop = true;
                radioBtnMdl.TabStop = true;
                radioBtnMtf.TabStop = true;
                radioBtnVECU.TabStop = true;

                SetModelFileInfo(MdlFileInfo);

                errorProvider.Clear();
            }
        }

        /// <summary>
        /// Implementation-file option: enables only its own path box and browse button; the analyze
        /// check box is disabled as for the empty option.
        /// </summary>
        private void radioBtnVECU_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioBtnVECU.Checked)
            {
                tbMdlFilePath.Enabled = false;
                btnMdlFile.Enabled = false;
                tbMcdFilePath.Enabled = false;
                btnMcdFile.Enabled = false;
                tbModelInitCmd.Enabled = false;
                tbMtfFilePath.Enabled = false;
                btnMtfFile.Enabled = false;
                chkBoxAnalyze.Enabled = false;
                tbVECU.Enabled = true;
                btnVECU.Enabled = true;

                radioBtnEmptyTop.TabStop = true;
                radioBtnMcd.TabStop = true;
                radioBtnMdl.TabStop = true;
                radioBtnMtf.TabStop = true;
                radioBtnVECU.TabStop = true;

                SetModelFileInfo(MdlFileInfo);

                errorProvider.Clear();
            }
        }

        /// <summary>
        /// Opens a file dialog limited to .mdl and .slx files and puts the single chosen path into
        /// tbMdlFilePath, which raises tbMdlFilePath_TextChanged.
        /// </summary>
        private void btnMdlFile_Click(object sender, System.EventArgs e)
        {
            // The other three browse handlers follow the same steps with their own filter and
            // target box.
            DSCFileDialogWrapper fDlg = new DSCFileDialogWrapper();

            try
            {
                fDlg.CreateFileDialog(true, "Model Reference (*.mdl;*.slx)|*.mdl;*.slx||", false, "Open", this.Handle);

                // Starts in the directory stored under this key, which all four browse buttons
                // read and write, so picking a file with one button moves the start folder for the
                // others.
                string sRecentDir = ProductEnvironment.GetGenericInformation("RecendFileDialogDir").ToString();
                fDlg.SetInitialDirectory(sRecentDir);

                if (fDlg.ShowDialog() == DialogResult.OK)
                {
                    List<string> selectedFiles = fDlg.SelectedFiles;
                    // Cancelling, or any result other than exactly one file, leaves the path box
                    // and the stored directory unchanged.
                    if (selectedFiles != null && selectedFiles.Count == 1)
                    {
                        tbMdlFilePath.Text = selectedFiles[0];
                        // To get the recently used directory
                        ProductEnvironment.SetGenericInformation("RecendFileDialogDir", Path.GetDirectoryName(selectedFiles[0]));
                    }
                }
            }
            finally
            {
                // Runs in finally so the dialog is destroyed even when creating, showing or
                // reading it throws.
                if (fDlg != null)
                    fDlg.Destroy();
            }
        }

        /// <summary>
        /// Same browse steps for .mcd files, writing to tbMcdFilePath.
        /// </summary>
        private void btnMcdFile_Click(object sender, System.EventArgs e)
        {
            DSCFileDialogWrapper fDlg = new DSCFileDialogWrapper();

            try
            {
                fDlg.CreateFileDialog(true, "Model Communication Description File (*.mcd)|*.mcd||", false, "Open", this.Handle);

                string sRecentDir = ProductEnvironment.GetGenericInformation("RecendFileDialogDir").ToString();
                fDlg.SetInitialDirectory(sRecentDir);

                if (fDlg.ShowDialog() == DialogResult.OK)
                {
                    List<string> selectedFiles = fDlg.SelectedFiles;
                    if (selectedFiles != null && selectedFiles.Count == 1)
                    {
                        tbMcdFilePath.Text = selectedFiles[0];
                        // To get the recently used directory
                        ProductEnvironment.SetGenericInformation("RecendFileDialogDir", Path.GetDirectoryName(selectedFiles[0]));
                    }
                }
            }
            finally
            {
                if (fDlg != null)
                    fDlg.Destroy();
            }
        }

        /// <summary>
        /// Same browse steps for .mtfx files, writing to tbMtfFilePath.
        /// </summary>
        private void btnMtfFile_Click(object sender, System.EventArgs e)
        {
            DSCFileDialogWrapper fDlg = new DSCFileDialogWrapper();

            try
            {
                fDlg.CreateFileDialog(true, "Model Topology File (*.mtfx)|*.mtfx||", false, "Open", this.Handle);

                string sRecentDir = ProductEnvironment.GetGenericInformation("RecendFileDialogDir").ToString();
                fDlg.SetInitialDirectory(sRecentDir);

                if (fDlg.ShowDialog() == DialogResult.OK)
                {
                    List<string> selectedFiles = fDlg.SelectedFiles;
                    if (selectedFiles != null && selectedFiles.Count == 1)
                    {
                        tbMtfFilePath.Text = selectedFiles[0];
                        // To get the recently used directory
                        ProductEnvironment.SetGenericInformation("RecendFileDialogDir", Path.GetDirectoryName(selectedFiles[0]));
                    }
                }
            }
            finally
            {
                if (fDlg != null)
                    fDlg.Destroy();
            }
        }

        /// <summary>
        /// The four path-box handlers store their text only when the whole page validates, not just
        /// this box. Example: with MDL/SLX checked and no model file, choosing an MTFX path leaves
        /// MtfFilePath unchanged until the selection or files change.
        /// </summary>
        private void tbMtfFilePath_TextChanged(object sender, System.EventArgs e)
        {
            if (this.PageValid)
            {
                MtfFilePath = tbMtfFilePath.Text;
                errorProvider.Clear();
            }
        }

        /// <summary>
        /// Example: with MCD checked, choosing an existing .mcd file makes PageValid true, so
        /// McdFilePath receives the path at once.
        /// </summary>
        private void tbMcdFilePath_TextChanged(object sender, System.EventArgs e)
        {
            if (this.PageValid)
            {
                McdFilePath = tbMcdFilePath.Text;
                errorProvider.Clear();
            }
        }

        private void tbMdlFilePath_TextChanged(object sender, System.EventArgs e)
        {
            if (this.PageValid)
            {
                MdlSlxFilePath = tbMdlFilePath.Text;
                errorProvider.Clear();
            }
        }

        /// <summary>
        /// PageValid has no check for this option, so with the implementation-file option checked
        /// any chosen path is stored.
        /// </summary>
        private void tbVECU_TextChanged(object sender, System.EventArgs e)
        {
            if (this.PageValid)
            {
                VECUFilePath = tbVECU.Text;
                errorProvider.Clear();
            }
        }

        /// <summary>
        /// Same browse steps for .ctlgz files, writing to tbVECU.
        /// </summary>
        private void btnVECU_Click(object sender, System.EventArgs e)
        {
            DSCFileDialogWrapper fDlg = new DSCFileDialogWrapper();

            try
            {
                fDlg.CreateFileDialog(true, "V-ECU Implementation File (*.ctlgz)|*.ctlgz||", false, "Open", this.Handle);

                string sRecentDir = ProductEnvironment.GetGenericInformation("RecendFileDialogDir").ToString();
                fDlg.SetInitialDirectory(sRecentDir);

                if (fDlg.ShowDialog() == DialogResult.OK)
                {
                    List<string> selectedFiles = fDlg.SelectedFiles;
                    if (selectedFiles != null && selectedFiles.Count == 1)
                    {
                        tbVECU.Text = selectedFiles[0];
                        // To get the recently used directory
                        ProductEnvironment.SetGenericInformation("RecendFileDialogDir", Path.GetDirectoryName(selectedFiles[0]));
                    }
                }
            }
            finally
            {
                if (fDlg != null)
                    fDlg.Destroy();
            }
        }

        /// <summary>
        /// Keeps AnalyzeModel in step with the box, including the check set by the constructor.
        /// </summary>
        private void chkBoxAnalyze_CheckedChanged(object sender, System.EventArgs e)
        {
            AnalyzeModel = chkBoxAnalyze.Checked;
        }

        /// <summary>
        /// The init-command box is editable, so this runs on every keystroke and no validation is
        /// applied.
        /// </summary>
        private void tbModelInitCmd_TextChanged(object sender, System.EventArgs e)
        {
            ModelInitCmd = tbModelInitCmd.Text;
        }

        private void cxmItemCopyMdl_Click(object sender, System.EventArgs e)
        {
            tbMdlFilePath.Copy();
        }

        /// <summary>
        /// Focus comes first so the selection is visible and a following Copy from the menu acts on
        /// it; the other Select All items do the same.
        /// </summary>
        private void cxmItemSelectAllMdl_Click(object sender, System.EventArgs e)
        {
            tbMdlFilePath.Focus();
            tbMdlFilePath.SelectAll();
        }

        /// <summary>
        /// Each path-box menu is set just before it shows: Copy only with a non-empty selection,
        /// Select All only when the box holds text; the MCD, MTFX and implementation-file menus
        /// repeat this rule.
        /// </summary>
        private void contextMenuMdlFile_Opened(object sender, System.EventArgs e)
        {
            if (tbMdlFilePath.SelectedText == "")
            {
                cxmItemCopyMdl.Enabled = false;
            }
            else
            {
                cxmItemCopyMdl.Enabled = true;
            }

            if (tbMdlFilePath.Text.Length > 0)
            {
                cxmItemSelectAllMdl.Enabled = true;
            }
            else
            {
                cxmItemSelectAllMdl.Enabled = false;
            }
        }

        private void cxmItemCopyMcd_Click(object sender, System.EventArgs e)
        {
            tbMcdFilePath.Copy();
        }

        private void cxmItemSelectAllMcd_Click(object sender, System.EventArgs e)
        {
            tbMcdFilePath.Focus();
            tbMcdFilePath.SelectAll();
        }

        private void contextMenuMcdFile_Opened(object sender, System.EventArgs e)
        {
            if (tbMcdFilePath.SelectedText == "")
            {
                cxmItemCopyMcd.Enabled = false;
            }
            else
            {
                cxmItemCopyMcd.Enabled = true;
            }

            if (tbMcdFilePath.Text.Length > 0)
            {
                cxmItemSelectAllMcd.Enabled = true;
            }
            else
            {
                cxmItemSelectAllMcd.Enabled = false;
            }
        }

        private void cxmItemCopyMtfx_Click(object sender, System.EventArgs e)
        {
            tbMtfFilePath.Copy();
        }

        private void cxmItemSelectAllMtfx_Click(object sender, System.EventArgs e)
        {
            tbMtfFilePath.Focus();
            tbMtfFilePath.SelectAll();
        }

        private void contextMenuMtfxFile_Opened(object sender, System.EventArgs e)
        {
            if (tbMtfFilePath.SelectedText == "")
            {
                cxmItemCopyMtfx.Enabled = false;
            }
            else
            {
                cxmItemCopyMtfx.Enabled = true;
            }

            if (tbMtfFilePath.Text.Length > 0)
            {
                cxmItemSelectAllMtfx.Enabled = true;
            }
            else
            {
                cxmItemSelectAllMtfx.Enabled = false;
            }
        }

        private void cxmItemCopyVecu_Click(object sender, System.EventArgs e)
        {
            tbVECU.Copy();
        }

        private void cxmItemSelectAllVecu_Click(object sender, System.EventArgs e)
        {
            tbVECU.Focus();
            tbVECU.SelectAll();
        }

        private void contextMenuVecuFile_Opened(object sender, System.EventArgs e)
        {
            if (tbVECU.SelectedText == "")
            {
                cxmItemCopyVecu.Enabled = false;
            }
            else
            {
                cxmItemCopyVecu.Enabled = true;
            }

            if (tbVECU.Text.Length > 0)
            {
                cxmItemSelectAllVecu.Enabled = true;
            }
            else
            {
                cxmItemSelectAllVecu.Enabled = false;
            }
        }

        private void cxmItemUndoInitCommand_Click(object sender, System.EventArgs e)
        {
            tbModelInitCmd.Undo();
        }

        private void cxmItemCutInitCommand_Click(object sender, System.EventArgs e)
        {
            tbModelInitCmd.Cut();
        }

        private void cxmItemCopyInitCommand_Click(object sender, System.EventArgs e)
        {
            tbModelInitCmd.Copy();
        }

        private void cxmItemPasteInitCommand_Click(object sender, System.EventArgs e)
        {
            tbModelInitCmd.Paste();
        }

        /// <summary>
        /// Clear empties the whole box rather than just the selection, which is why its menu item
        /// depends on the box having any text.
        /// </summary>
        private void cxmItemDeleteInitCommand_Click(object sender, System.EventArgs e)
        {
            tbModelInitCmd.Clear();
        }

        private void cxmItemSelectAllInitCommand_Click(object sender, System.EventArgs e)
        {
            tbModelInitCmd.Focus();
            tbModelInitCmd.SelectAll();
        }

        /// <summary>
        /// Sets the edit menu of the init-command box each time it opens, so every item reflects
        /// the box and clipboard at that moment.
        /// </summary>
        private void contextMenuInitCommand_Opened(object sender, System.EventArgs e)
        {
            if (tbModelInitCmd.SelectedText == "")
            {
                // Cut and Copy need a selection; the chained assignment gives both the same state.
                cxmItemCopyInitCommand.Enabled = cxmItemCutInitCommand.Enabled = false;
            }
            else
            {
                cxmItemCopyInitCommand.Enabled = cxmItemCutInitCommand.Enabled = true;
            }

            // Paste is offered only when the clipboard holds text, since the box accepts nothing
            // else.
            if (Clipboard.ContainsText())
            {
                cxmItemPasteInitCommand.Enabled = true;
            }
            else
            {
                cxmItemPasteInitCommand.Enabled = false;
            }

            if (tbModelInitCmd.Text.Length > 0)
            {
                cxmItemSelectAllInitCommand.Enabled = true;
                cxmItemDeleteInitCommand.Enabled = true;
            }
            else
            {
                cxmItemSelectAllInitCommand.Enabled = false;
                cxmItemDeleteInitCommand.Enabled = false;
            }

            // Undo follows the text box's own undo state, so it is disabled until an edit has been
            // made.
            cxmItemUndoInitCommand.Enabled = tbModelInitCmd.CanUndo;
        }

        #endregion Other Local Event Handlers

        #region Other Local Methods

        /// <summary>
        /// With false, disables the MCD option, its path box and its browse button; with true it
        /// changes nothing, so it never re-enables controls that a handler disabled.
        /// </summary>
        private void SetModelFileInfo(bool fileInfo)
        {
            if (!fileInfo)
            {
                btnMcdFile.Enabled = false;
                radioBtnMcd.Enabled = false;
                tbMcdFilePath.Enabled = false;
            }
        }

        #endregion Other Local Methods

        #region Dispose

        /// <summary>
        /// Releases the components container before the base control disposes its child controls;
        /// on the finalizer path only the base class runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion Dispose

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates every control, lays it out and subscribes the handlers; because CheckedChanged
        /// and TextChanged are wired here, the Checked assignments in the constructor already run
        /// those handlers. The path boxes are read-only and not tab stops, so their text changes
        /// only through the browse buttons or code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnVECU = new System.Windows.Forms.Button();
            this.tbVECU = new System.Windows.Forms.TextBox();
            this.contextMenuVecuFile = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cxmItemCopyVecu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.cxmItemSelectAllVecu = new System.Windows.Forms.ToolStripMenuItem();
            this.radioBtnVECU = new System.Windows.Forms.RadioButton();
            this.btnMtfFile = new System.Windows.Forms.Button();
            this.tbMtfFilePath = new System.Windows.Forms.TextBox();
            this.contextMenuMtfxFile = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cxmItemCopyMtfx = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.cxmItemSelectAllMtfx = new System.Windows.Forms.ToolStripMenuItem();
            this.radioBtnMtf = new System.Windows.Forms.RadioButton();
            this.tbModelInitCmd = new System.Windows.Forms.TextBox();
            this.contextMenuInitCommand = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cxmItemUndoInitCommand = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.cxmItemCutInitCommand = new System.Windows.Forms.ToolStripMenuItem();
            this.cxmItemCopyInitCommand = new System.Windows.Forms.ToolStripMenuItem();
            this.cxmItemPasteInitCommand = new System.Windows.Forms.ToolStripMenuItem();
            this.cxmItemDeleteInitCommand = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.cxmItemSelectAllInitCommand = new System.Windows.Forms.ToolStripMenuItem();
            this.lblModelInitCommand = new System.Windows.Forms.Label();
            this.btnMcdFile = new System.Windows.Forms.Button();
            this.tbMcdFilePath = new System.Windows.Forms.TextBox();
            this.contextMenuMcdFile = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cxmItemCopyMcd = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cxmItemSelectAllMcd = new System.Windows.Forms.ToolStripMenuItem();
            this.radioBtnMcd = new System.Windows.Forms.RadioButton();
            this.btnMdlFile = new System.Windows.Forms.Button();
            this.tbMdlFilePath = new System.Windows.Forms.TextBox();
            this.contextMenuMdlFile = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cxmItemCopyMdl = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.cxmItemSelectAllMdl = new System.Windows.Forms.ToolStripMenuItem();
            this.radioBtnMdl = new System.Windows.Forms.RadioButton();
            this.radioBtnEmptyTop = new System.Windows.Forms.RadioButton();
            this.chkBoxAnalyze = new System.Windows.Forms.CheckBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox1.SuspendLayout();
            this.contextMenuVecuFile.SuspendLayout();
            this.contextMenuMtfxFile.SuspendLayout();
            this.contextMenuInitCommand.SuspendLayout();
            this.contextMenuMcdFile.SuspendLayout();
            this.contextMenuMdlFile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            //
            // groupBox1
            //
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.btnVECU);
            this.groupBox1.Controls.Add(this.tbVECU);
            this.groupBox1.Controls.Add(this.radioBtnVECU);
            this.groupBox1.Controls.Add(this.btnMtfFile);
            this.groupBox1.Controls.Add(this.tbMtfFilePath);
            this.groupBox1.Controls.Add(this.radioBtnMtf);
            this.groupBox1.Controls.Add(this.tbModelInitCmd);
            this.groupBox1.Controls.Add(this.lblModelInitCommand);
            this.groupBox1.Controls.Add(this.btnMcdFile);
            this.groupBox1.Controls.Add(this.tbMcdFilePath);
            this.groupBox1.Controls.Add(this.radioBtnMcd);
            this.groupBox1.Controls.Add(this.btnMdlFile);
            this.groupBox1.Controls.Add(this.tbMdlFilePath);
            this.groupBox1.Controls.Add(this.radioBtnMdl);
            this.groupBox1.Controls.Add(this.radioBtnEmptyTop);
            this.groupBox1.Location = new System.Drawing.Point(15, 15);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(480, 274);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            //
            // btnVECU
            //
            this.btnVECU.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVECU.Location = new System.Drawing.Point(428, 244);
            this.btnVECU.Name = "btnVECU";
            this.btnVECU.Size = new System.Drawing.Size(28, 23);
            this.btnVECU.TabIndex = 15;
            this.btnVECU.Text = "&...";
            this.btnVECU.UseVisualStyleBackColor = true;
            this.btnVECU.Click += new System.EventHandler(this.btnVECU_Click);
            //
            // tbVECU
            //
            this.tbVECU.AccessibleName = "Import VECU Implementation:";
            this.tbVECU.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbVECU.ContextMenuStrip = this.contextMenuVecuFile;
            this.tbVECU.Location = new System.Drawing.Point(39, 246);
            this.tbVECU.Name = "tbVECU";
            this.tbVECU.ReadOnly = true;
            this.tbVECU.Size = new System.Drawing.Size(383, 20);
            this.tbVECU.TabIndex = 14;
            this.tbVECU.TabStop = false;
            this.tbVECU.TextChanged += new System.EventHandler(this.tbVECU_TextChanged);
            //
            // contextMenuVecuFile
            //
            this.contextMenuVecuFile.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cxmItemCopyVecu,
            this.toolStripSeparator4,
            this.cxmItemSelectAllVecu});
            this.contextMenuVecuFile.Name = "contextMenuApplicationName";
            this.contextMenuVecuFile.Size = new System.Drawing.Size(123, 54);
            this.contextMenuVecuFile.Opened += new System.EventHandler(this.contextMenuVecuFile_Opened);
            //
            // cxmItemCopyVecu
            //
            this.cxmItemCopyVecu.Name = "cxmItemCopyVecu";
            this.cxmItemCopyVecu.Size = new System.Drawing.Size(122, 22);
            this.cxmItemCopyVecu.Text = "&Copy";
            this.cxmItemCopyVecu.Click += new System.EventHandler(this.cxmItemCopyVecu_Click);
            //
            // toolStripSeparator4
            //
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(119, 6);
            //
            // cxmItemSelectAllVecu
            //
            this.cxmItemSelectAllVecu.Name = "cxmItemSelectAllVecu";
            this.cxmItemSelectAllVecu.Size = new System.Drawing.Size(122, 22);
            this.cxmItemSelectAllVecu.Text = "Select &All";
            this.cxmItemSelectAllVecu.Click += new System.EventHandler(this.cxmItemSelectAllVecu_Click);
            //
            // radioBtnVECU
            //
            this.radioBtnVECU.AutoSize = true;
            this.radioBtnVECU.Location = new System.Drawing.Point(20, 223);
            this.radioBtnVECU.Name = "radioBtnVECU";
            this.radioBtnVECU.Size = new System.Drawing.Size(14, 13);
            this.radioBtnVECU.TabIndex = 13;
            this.radioBtnVECU.TabStop = true;
            this.radioBtnVECU.UseVisualStyleBackColor = true;
            this.radioBtnVECU.CheckedChanged += new System.EventHandler(this.radioBtnVECU_CheckedChanged);
            //
            // btnMtfFile
            //
            this.btnMtfFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMtfFile.Location = new System.Drawing.Point(428, 195);
            this.btnMtfFile.Name = "btnMtfFile";
            this.btnMtfFile.Size = new System.Drawing.Size(28, 23);
            this.btnMtfFile.TabIndex = 12;
            this.btnMtfFile.Text = "&...";
            this.btnMtfFile.UseVisualStyleBackColor = true;
            this.btnMtfFile.Click += new System.EventHandler(this.btnMtfFile_Click);
            //
            // tbMtfFilePath
            //
            this.tbMtfFilePath.AccessibleName = "Import model topology file (*.mtfx):";
            this.tbMtfFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbMtfFilePath.ContextMenuStrip = this.contextMenuMtfxFile;
            this.tbMtfFilePath.Location = new System.Drawing.Point(39, 197);
            this.tbMtfFilePath.Name = "tbMtfFilePath";
            this.tbMtfFilePath.ReadOnly = true;
            this.tbMtfFilePath.Size = new System.Drawing.Size(383, 20);
            this.tbMtfFilePath.TabIndex = 11;
            this.tbMtfFilePath.TabStop = false;
            this.tbMtfFilePath.TextChanged += new System.EventHandler(this.tbMtfFilePath_TextChanged);
            //
            // contextMenuMtfxFile
            //
            this.contextMenuMtfxFile.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cxmItemCopyMtfx,
            this.toolStripSeparator3,
            this.cxmItemSelectAllMtfx});
            this.contextMenuMtfxFile.Name = "contextMenuApplicationName";
            this.contextMenuMtfxFile.Size = new System.Drawing.Size(123, 54);
            this.contextMenuMtfxFile.Opened += new System.EventHandler(this.contextMenuMtfxFile_Opened);
            //
            // cxmItemCopyMtfx
            //
            this.cxmItemCopyMtfx.Name = "cxmItemCopyMtfx";
            this.cxmItemCopyMtfx.Size = new System.Drawing.Size(122, 22);
            this.cxmItemCopyMtfx.Text = "&Copy";
            this.cxmItemCopyMtfx.Click += new System.EventHandler(this.cxmItemCopyMtfx_Click);
            //
            // toolStripSeparator3
            //
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(119, 6);
            //
            // cxmItemSelectAllMtfx
            //
            this.cxmItemSelectAllMtfx.Name = "cxmItemSelectAllMtfx";
            this.cxmItemSelectAllMtfx.Size = new System.Drawing.Size(122, 22);
            this.cxmItemSelectAllMtfx.Text = "Select &All";
            this.cxmItemSelectAllMtfx.Click += new System.EventHandler(this.cxmItemSelectAllMtfx_Click);
            //
            // radioBtnMtf
            //
            this.radioBtnMtf.AutoSize = true;
            this.radioBtnMtf.Location = new System.Drawing.Point(20, 174);
            this.radioBtnMtf.Name = "radioBtnMtf";
            this.radioBtnMtf.Size = new System.Drawing.Size(14, 13);
            this.radioBtnMtf.TabIndex = 10;
            this.radioBtnMtf.TabStop = true;
            this.radioBtnMtf.UseVisualStyleBackColor = true;
            this.radioBtnMtf.CheckedChanged += new System.EventHandler(this.radioBtnMtf_CheckedChanged);
            //
            // tbModelInitCmd
            //
            this.tbModelInitCmd.AccessibleName = "Model initialization command:";
            this.tbModelInitCmd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbModelInitCmd.ContextMenuStrip = this.contextMenuInitCommand;
            this.tbModelInitCmd.Location = new System.Drawing.Point(39, 148);
            this.tbModelInitCmd.Name = "tbModelInitCmd";
            this.tbModelInitCmd.Size = new System.Drawing.Size(383, 20);
            this.tbModelInitCmd.TabIndex = 9;
            this.tbModelInitCmd.TextChanged += new System.EventHandler(this.tbModelInitCmd_TextChanged);
            //
            // contextMenuInitCommand
            //
            this.contextMenuInitCommand.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cxmItemUndoInitCommand,
            this.toolStripSeparator5,
            this.cxmItemCutInitCommand,
            this.cxmItemCopyInitCommand,
            this.cxmItemPasteInitCommand,
            this.cxmItemDeleteInitCommand,
            this.toolStripSeparator6,
            this.cxmItemSelectAllInitCommand});
            this.contextMenuInitCommand.Name = "contextMenuApplicationName";
            this.contextMenuInitCommand.Size = new System.Drawing.Size(153, 170);
            this.contextMenuInitCommand.Opened += new System.EventHandler(this.contextMenuInitCommand_Opened);
            //
            // cxmItemUndoInitCommand
            //
            this.cxmItemUndoInitCommand.Name = "cxmItemUndoInitCommand";
            this.cxmItemUndoInitCommand.Size = new System.Drawing.Size(152, 22);
            this.cxmItemUndoInitCommand.Text = "&Undo";
            this.cxmItemUndoInitCommand.Click += new System.EventHandler(this.cxmItemUndoInitCommand_Click);
            //
            // toolStripSeparator5
            //
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(149, 6);
            //
            // cxmItemCutInitCommand
            //
            this.cxmItemCutInitCommand.Name = "cxmItemCutInitCommand";
            this.cxmItemCutInitCommand.Size = new System.Drawing.Size(152, 22);
            this.cxmItemCutInitCommand.Text = "Cu&t";
            this.cxmItemCutInitCommand.Click += new System.EventHandler(this.cxmItemCutInitCommand_Click);
            //
            // cxmItemCopyInitCommand
            //
            this.cxmItemCopyInitCommand.Name = "cxmItemCopyInitCommand";
            this.cxmItemCopyInitCommand.Size = new System.Drawing.Size(152, 22);
            this.cxmItemCopyInitCommand.Text = "&Copy";
            this.cxmItemCopyInitCommand.Click += new System.EventHandler(this.cxmItemCopyInitCommand_Click);
            //
            // cxmItemPasteInitCommand
            //
            this.cxmItemPasteInitCommand.Name = "cxmItemPasteInitCommand";
            this.cxmItemPasteInitCommand.Size = new System.Drawing.Size(152, 22);
            this.cxmItemPasteInitCommand.Text = "&Paste";
            this.cxmItemPasteInitCommand.Click += new System.EventHandler(this.cxmItemPasteInitCommand_Click);
            //
            // cxmItemDeleteInitCommand
            //
            this.cxmItemDeleteInitCommand.Name = "cxmItemDeleteInitCommand";
            this.cxmItemDeleteInitCommand.Size = new System.Drawing.Size(152, 22);
            this.cxmItemDeleteInitCommand.Text = "&Delete";
            this.cxmItemDeleteInitCommand.Click += new System.EventHandler(this.cxmItemDeleteInitCommand_Click);
            //
            // toolStripSeparator6
            //
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(149, 6);
            //
            // cxmItemSelectAllInitCommand
            //
            this.cxmItemSelectAllInitCommand.Name = "cxmItemSelectAllInitCommand";
            this.cxmItemSelectAllInitCommand.Size = new System.Drawing.Size(152, 22);
            this.cxmItemSelectAllInitCommand.Text = "Select &All";
            this.cxmItemSelectAllInitCommand.Click += new System.EventHandler(this.cxmItemSelectAllInitCommand_Click);
            //
            // lblModelInitCommand
            //
            this.lblModelInitCommand.AutoSize = true;
            this.lblModelInitCommand.Location = new System.Drawing.Point(36, 132);
            this.lblModelInitCommand.Name = "lblModelInitCommand";
            this.lblModelInitCommand.Size = new System.Drawing.Size(0, 13);
            this.lblModelInitCommand.TabIndex = 8;
            //
            // btnMcdFile
            //
            this.btnMcdFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMcdFile.Location = new System.Drawing.Point(428, 107);
            this.btnMcdFile.Name = "btnMcdFile";
            this.btnMcdFile.Size = new System.Drawing.Size(28, 23);
            this.btnMcdFile.TabIndex = 7;
            this.btnMcdFile.Text = "&...";
            this.btnMcdFile.UseVisualStyleBackColor = true;
            this.btnMcdFile.Click += new System.EventHandler(this.btnMcdFile_Click);
            //
            // tbMcdFilePath
            //
            this.tbMcdFilePath.AccessibleName = "Import model communication description file (*.mcd):";
            this.tbMcdFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbMcdFilePath.ContextMenuStrip = this.contextMenuMcdFile;
            this.tbMcdFilePath.Location = new System.Drawing.Point(39, 109);
            this.tbMcdFilePath.Name = "tbMcdFilePath";
            this.tbMcdFilePath.ReadOnly = true;
            this.tbMcdFilePath.Size = new System.Drawing.Size(383, 20);
            this.tbMcdFilePath.TabIndex = 6;
            this.tbMcdFilePath.TabStop = false;
            this.tbMcdFilePath.TextChanged += new System.EventHandler(this.tbMcdFilePath_TextChanged);
            //
            // contextMenuMcdFile
            //
            this.contextMenuMcdFile.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cxmItemCopyMcd,
            this.toolStripSeparator1,
            this.cxmItemSelectAllMcd});
            this.contextMenuMcdFile.Name = "contextMenuApplicationName";
            this.contextMenuMcdFile.Size = new System.Drawing.Size(123, 54);
            this.contextMenuMcdFile.Opened += new System.EventHandler(this.contextMenuMcdFile_Opened);
            //
            // cxmItemCopyMcd
            //
            this.cxmItemCopyMcd.Name = "cxmItemCopyMcd";
            this.cxmItemCopyMcd.Size = new System.Drawing.Size(122, 22);
            this.cxmItemCopyMcd.Text = "&Copy";
            this.cxmItemCopyMcd.Click += new System.EventHandler(this.cxmItemCopyMcd_Click);
            //
            // toolStripSeparator1
            //
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(119, 6);
            //
            // cxmItemSelectAllMcd
            //
            this.cxmItemSelectAllMcd.Name = "cxmItemSelectAllMcd";
            this.cxmItemSelectAllMcd.Size = new System.Drawing.Size(122, 22);
            this.cxmItemSelectAllMcd.Text = "Select &All";
            this.cxmItemSelectAllMcd.Click += new System.EventHandler(this.cxmItemSelectAllMcd_Click);
            //
            // radioBtnMcd
            //
            this.radioBtnMcd.AutoSize = true;
            this.radioBtnMcd.Location = new System.Drawing.Point(20, 86);
            this.radioBtnMcd.Name = "radioBtnMcd";
            this.radioBtnMcd.Size = new System.Drawing.Size(14, 13);
            this.radioBtnMcd.TabIndex = 5;
            this.radioBtnMcd.TabStop = true;
            this.radioBtnMcd.UseVisualStyleBackColor = true;
            this.radioBtnMcd.CheckedChanged += new System.EventHandler(this.radioBtnMcd_CheckedChanged);
            //
            // btnMdlFile
            //
            this.btnMdlFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMdlFile.Location = new System.Drawing.Point(428, 58);
            this.btnMdlFile.Name = "btnMdlFile";
            this.btnMdlFile.Size = new System.Drawing.Size(28, 23);
            this.btnMdlFile.TabIndex = 4;
            this.btnMdlFile.Text = "&...";
            this.btnMdlFile.UseVisualStyleBackColor = true;
            this.btnMdlFile.Click += new System.EventHandler(this.btnMdlFile_Click);
            //
            // tbMdlFilePath
            //
            this.tbMdlFilePath.AccessibleName = "Import Simuling model file (*.mdl, *.slx):";
            this.tbMdlFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbMdlFilePath.ContextMenuStrip = this.contextMenuMdlFile;
            this.tbMdlFilePath.Location = new System.Drawing.Point(39, 60);
            this.tbMdlFilePath.Name = "tbMdlFilePath";
            this.tbMdlFilePath.ReadOnly = true;
            this.tbMdlFilePath.Size = new System.Drawing.Size(383, 20);
            this.tbMdlFilePath.TabIndex = 3;
            this.tbMdlFilePath.TabStop = false;
            this.tbMdlFilePath.TextChanged += new System.EventHandler(this.tbMdlFilePath_TextChanged);
            //
            // contextMenuMdlFile
            //
            this.contextMenuMdlFile.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cxmItemCopyMdl,
            this.toolStripSeparator2,
            this.cxmItemSelectAllMdl});
            this.contextMenuMdlFile.Name = "contextMenuApplicationName";
            this.contextMenuMdlFile.Size = new System.Drawing.Size(123, 54);
            this.contextMenuMdlFile.Opened += new System.EventHandler(this.contextMenuMdlFile_Opened);
            //
            // cxmItemCopyMdl
            //
            this.cxmItemCopyMdl.Name = "cxmItemCopyMdl";
            this.cxmItemCopyMdl.Size = new System.Drawing.Size(122, 22);
            this.cxmItemCopyMdl.Text = "&Copy";
            this.cxmItemCopyMdl.Click += new System.EventHandler(this.cxmItemCopyMdl_Click);
            //
            // toolStripSeparator2
            //
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(119, 6);
            //
            // cxmItemSelectAllMdl
            //
            this.cxmItemSelectAllMdl.Name = "cxmItemSelectAllMdl";
            this.cxmItemSelectAllMdl.Size = new System.Drawing.Size(122, 22);
            this.cxmItemSelectAllMdl.Text = "Select &All";
            this.cxmItemSelectAllMdl.Click += new System.EventHandler(this.cxmItemSelectAllMdl_Click);
            //
            // radioBtnMdl
            //
            this.radioBtnMdl.AutoSize = true;
            this.radioBtnMdl.Location = new System.Drawing.Point(20, 39);
            this.radioBtnMdl.Name = "radioBtnMdl";
            this.radioBtnMdl.Size = new System.Drawing.Size(14, 13);
            this.radioBtnMdl.TabIndex = 2;
            this.radioBtnMdl.TabStop = true;
            this.radioBtnMdl.UseVisualStyleBackColor = true;
            this.radioBtnMdl.CheckedChanged += new System.EventHandler(this.radioBtnMdl_CheckedChanged);
            //
            // radioBtnEmptyTop
            //
            this.radioBtnEmptyTop.AutoSize = true;
            this.radioBtnEmptyTop.Location = new System.Drawing.Point(20, 16);
            this.radioBtnEmptyTop.Name = "radioBtnEmptyTop";
            this.radioBtnEmptyTop.Size = new System.Drawing.Size(14, 13);
            this.radioBtnEmptyTop.TabIndex = 1;
            this.radioBtnEmptyTop.TabStop = true;
            this.radioBtnEmptyTop.UseVisualStyleBackColor = true;
            this.radioBtnEmptyTop.CheckedChanged += new System.EventHandler(this.radioBtnEmptyTop_CheckedChanged);
            //
            // chkBoxAnalyze
            //
            this.chkBoxAnalyze.AutoSize = true;
            this.chkBoxAnalyze.Location = new System.Drawing.Point(54, 295);
            this.chkBoxAnalyze.Name = "chkBoxAnalyze";
            this.chkBoxAnalyze.Size = new System.Drawing.Size(15, 14);
            this.chkBoxAnalyze.TabIndex = 1;
            this.chkBoxAnalyze.UseVisualStyleBackColor = true;
            this.chkBoxAnalyze.CheckedChanged += new System.EventHandler(this.chkBoxAnalyze_CheckedChanged);
            //
            // lblDescription
            //
            this.lblDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDescription.Location = new System.Drawing.Point(12, 336);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(483, 39);
            this.lblDescription.TabIndex = 2;
            //
            // errorProvider
            //
            this.errorProvider.ContainerControl = this;
            //
            // ModelCtrl
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.chkBoxAnalyze);
            this.Controls.Add(this.groupBox1);
            this.Name = "ModelCtrl";
            this.Size = new System.Drawing.Size(505, 393);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.contextMenuVecuFile.ResumeLayout(false);
            this.contextMenuMtfxFile.ResumeLayout(false);
            this.contextMenuInitCommand.ResumeLayout(false);
            this.contextMenuMcdFile.ResumeLayout(false);
            this.contextMenuMdlFile.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Windows Form Designer generated code
    }
}
