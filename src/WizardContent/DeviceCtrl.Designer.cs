using System.Windows.Forms;

namespace torneTec.ProjectApplicationWizard.WizardContent
{
    partial class DeviceCtrl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.RadioButton radioBtnImport;
        public System.Windows.Forms.RadioButton radioBtnEmptyTop;
        private System.Windows.Forms.Button btnFileDialog;
        private System.Windows.Forms.TextBox tbFilePath;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.Button btnXls;
        private System.Windows.Forms.TextBox tbXlsPath;
        public System.Windows.Forms.RadioButton radioBtnImportXls;
        private System.Windows.Forms.ContextMenuStrip contextMenuDtfxFile;
        private System.Windows.Forms.ToolStripMenuItem cxmItemCopyDtfx;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem cxmItemSelectAllDtfx;
        private System.Windows.Forms.ContextMenuStrip contextMenuXlsFile;
        private System.Windows.Forms.ToolStripMenuItem cxmItemCopyXls;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem cxmItemSelectAllXls;
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnXls = new System.Windows.Forms.Button();
            this.tbXlsPath = new System.Windows.Forms.TextBox();
            this.contextMenuXlsFile = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cxmItemCopyXls = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cxmItemSelectAllXls = new System.Windows.Forms.ToolStripMenuItem();
            this.radioBtnImportXls = new System.Windows.Forms.RadioButton();
            this.btnFileDialog = new System.Windows.Forms.Button();
            this.tbFilePath = new System.Windows.Forms.TextBox();
            this.contextMenuDtfxFile = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cxmItemCopyDtfx = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.cxmItemSelectAllDtfx = new System.Windows.Forms.ToolStripMenuItem();
            this.radioBtnImport = new System.Windows.Forms.RadioButton();
            this.radioBtnEmptyTop = new System.Windows.Forms.RadioButton();
            this.lblDescription = new System.Windows.Forms.Label();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox1.SuspendLayout();
            this.contextMenuXlsFile.SuspendLayout();
            this.contextMenuDtfxFile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.btnXls);
            this.groupBox1.Controls.Add(this.tbXlsPath);
            this.groupBox1.Controls.Add(this.radioBtnImportXls);
            this.groupBox1.Controls.Add(this.btnFileDialog);
            this.groupBox1.Controls.Add(this.tbFilePath);
            this.groupBox1.Controls.Add(this.radioBtnImport);
            this.groupBox1.Controls.Add(this.radioBtnEmptyTop);
            this.groupBox1.Location = new System.Drawing.Point(15, 15);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(480, 137);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // btnXls
            // 
            this.btnXls.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnXls.Location = new System.Drawing.Point(428, 107);
            this.btnXls.Name = "btnXls";
            this.btnXls.Size = new System.Drawing.Size(28, 23);
            this.btnXls.TabIndex = 5;
            this.btnXls.Text = "&...";
            this.btnXls.UseVisualStyleBackColor = true;
            this.btnXls.Click += new System.EventHandler(this.btnXls_Click);
            // 
            // tbXlsPath
            // 
            this.tbXlsPath.AccessibleName = "Import device topology file (*.xls):";
            this.tbXlsPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbXlsPath.ContextMenuStrip = this.contextMenuXlsFile;
            this.tbXlsPath.Location = new System.Drawing.Point(39, 109);
            this.tbXlsPath.Name = "tbXlsPath";
            this.tbXlsPath.ReadOnly = true;
            this.tbXlsPath.Size = new System.Drawing.Size(383, 20);
            this.tbXlsPath.TabIndex = 6;
            this.tbXlsPath.TabStop = false;
            this.tbXlsPath.TextChanged += new System.EventHandler(this.tbXlsPath_TextChanged);
            // 
            // contextMenuXlsFile
            // 
            this.contextMenuXlsFile.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cxmItemCopyXls,
            this.toolStripSeparator1,
            this.cxmItemSelectAllXls});
            this.contextMenuXlsFile.Name = "contextMenuApplicationName";
            this.contextMenuXlsFile.Size = new System.Drawing.Size(153, 76);
            this.contextMenuXlsFile.Opened += new System.EventHandler(this.contextMenuXlsFile_Opened);
            // 
            // cxmItemCopyXls
            // 
            this.cxmItemCopyXls.Name = "cxmItemCopyXls";
            this.cxmItemCopyXls.Size = new System.Drawing.Size(152, 22);
            this.cxmItemCopyXls.Text = "&Copy";
            this.cxmItemCopyXls.Click += new System.EventHandler(this.cxmItemCopyXls_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(149, 6);
            // 
            // cxmItemSelectAllXls
            // 
            this.cxmItemSelectAllXls.Name = "cxmItemSelectAllXls";
            this.cxmItemSelectAllXls.Size = new System.Drawing.Size(152, 22);
            this.cxmItemSelectAllXls.Text = "Select &All";
            this.cxmItemSelectAllXls.Click += new System.EventHandler(this.cxmItemSelectAllXls_Click);
            // 
            // radioBtnImportXls
            // 
            this.radioBtnImportXls.AutoSize = true;
            this.radioBtnImportXls.Location = new System.Drawing.Point(20, 86);
            this.radioBtnImportXls.Name = "radioBtnImportXls";
            this.radioBtnImportXls.Size = new System.Drawing.Size(14, 13);
            this.radioBtnImportXls.TabIndex = 4;
            this.radioBtnImportXls.TabStop = true;
            this.radioBtnImportXls.UseVisualStyleBackColor = true;
            this.radioBtnImportXls.CheckedChanged += new System.EventHandler(this.radioBtnImportXls_CheckedChanged);
            // 
            // btnFileDialog
            // 
            this.btnFileDialog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFileDialog.Location = new System.Drawing.Point(428, 58);
            this.btnFileDialog.Name = "btnFileDialog";
            this.btnFileDialog.Size = new System.Drawing.Size(28, 23);
            this.btnFileDialog.TabIndex = 3;
            this.btnFileDialog.Text = "&...";
            this.btnFileDialog.UseVisualStyleBackColor = true;
            this.btnFileDialog.Click += new System.EventHandler(this.btnFileDialog_Click);
            // 
            // tbFilePath
            // 
            this.tbFilePath.AccessibleName = "Import device topology file (*.dtfx):";
            this.tbFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbFilePath.ContextMenuStrip = this.contextMenuDtfxFile;
            this.tbFilePath.Location = new System.Drawing.Point(39, 60);
            this.tbFilePath.Name = "tbFilePath";
            this.tbFilePath.ReadOnly = true;
            this.tbFilePath.Size = new System.Drawing.Size(383, 20);
            this.tbFilePath.TabIndex = 3;
            this.tbFilePath.TabStop = false;
            this.tbFilePath.TextChanged += new System.EventHandler(this.tbFilePath_TextChanged);
            // 
            // contextMenuDtfxFile
            // 
            this.contextMenuDtfxFile.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cxmItemCopyDtfx,
            this.toolStripSeparator2,
            this.cxmItemSelectAllDtfx});
            this.contextMenuDtfxFile.Name = "contextMenuApplicationName";
            this.contextMenuDtfxFile.Size = new System.Drawing.Size(123, 54);
            this.contextMenuDtfxFile.Opened += new System.EventHandler(this.contextMenuDtfxFile_Opened);
            // 
            // cxmItemCopyDtfx
            // 
            this.cxmItemCopyDtfx.Name = "cxmItemCopyDtfx";
            this.cxmItemCopyDtfx.Size = new System.Drawing.Size(122, 22);
            this.cxmItemCopyDtfx.Text = "&Copy";
            this.cxmItemCopyDtfx.Click += new System.EventHandler(this.cxmItemCopyDtfx_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(119, 6);
            // 
            // cxmItemSelectAllDtfx
            // 
            this.cxmItemSelectAllDtfx.Name = "cxmItemSelectAllDtfx";
            this.cxmItemSelectAllDtfx.Size = new System.Drawing.Size(122, 22);
            this.cxmItemSelectAllDtfx.Text = "Select &All";
            this.cxmItemSelectAllDtfx.Click += new System.EventHandler(this.cxmItemSelectAllDtfx_Click);
            // 
            // radioBtnImport
            // 
            this.radioBtnImport.AutoSize = true;
            this.radioBtnImport.Location = new System.Drawing.Point(20, 39);
            this.radioBtnImport.Name = "radioBtnImport";
            this.radioBtnImport.Size = new System.Drawing.Size(14, 13);
            this.radioBtnImport.TabIndex = 2;
            this.radioBtnImport.TabStop = true;
            this.radioBtnImport.UseVisualStyleBackColor = true;
            this.radioBtnImport.CheckedChanged += new System.EventHandler(this.radioBtnImport_CheckedChanged);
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
            // lblDescription
            // 
            this.lblDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDescription.Location = new System.Drawing.Point(12, 336);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(483, 26);
            this.lblDescription.TabIndex = 1;
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // DeviceCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.groupBox1);
            this.Name = "DeviceCtrl";
            this.Size = new System.Drawing.Size(505, 393);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.contextMenuXlsFile.ResumeLayout(false);
            this.contextMenuDtfxFile.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
