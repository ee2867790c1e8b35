namespace torneTec.ProjectApplicationWizard.WizardContent
{
    partial class ProjectCtrl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            this.lblProjectName = new System.Windows.Forms.Label();
            this.tbProjectName = new System.Windows.Forms.TextBox();
            this.contextMenuProjectName = new System.Windows.Forms.ContextMenuStrip(components);
            this.cxmItemUndo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cxmItemCut = new System.Windows.Forms.ToolStripMenuItem();
            this.cxmItemCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.cxmItemPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.cxmItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.cxmItemSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.lblRootDir = new System.Windows.Forms.Label();
            this.cmbRootDirs = new System.Windows.Forms.ComboBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.contextMenuProjectName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // lblProjectName
            // 
            this.lblProjectName.AutoSize = true;
            this.lblProjectName.Location = new System.Drawing.Point(15, 15);
            this.lblProjectName.Name = "lblProjectName";
            this.lblProjectName.Size = new System.Drawing.Size(0, 13);
            this.lblProjectName.TabIndex = 0;
            // 
            // tbProjectName
            // 
            this.tbProjectName.AccessibleName = "Name of the project:";
            this.tbProjectName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbProjectName.ContextMenuStrip = this.contextMenuProjectName;
            this.tbProjectName.Location = new System.Drawing.Point(18, 32);
            this.tbProjectName.Name = "tbProjectName";
            this.tbProjectName.Size = new System.Drawing.Size(454, 20);
            this.tbProjectName.TabIndex = 1;
            this.tbProjectName.TextChanged += new System.EventHandler(this.tbProjectName_TextChanged);
            // 
            // contextMenuProjectName
            // 
            this.contextMenuProjectName.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cxmItemUndo,
            this.toolStripSeparator1,
            this.cxmItemCut,
            this.cxmItemCopy,
            this.cxmItemPaste,
            this.cxmItemDelete,
            this.toolStripSeparator2,
            this.cxmItemSelectAll});
            this.contextMenuProjectName.Name = "contextMenuApplicationName";
            this.contextMenuProjectName.Size = new System.Drawing.Size(153, 170);
            this.contextMenuProjectName.Opened += new System.EventHandler(this.contextMenuProjectName_Opened);
            // 
            // cxmItemUndo
            // 
            this.cxmItemUndo.Name = "cxmItemUndo";
            this.cxmItemUndo.Size = new System.Drawing.Size(152, 22);
            this.cxmItemUndo.Text = "&Undo";
            this.cxmItemUndo.Click += new System.EventHandler(this.cxmItemUndo_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(149, 6);
            // 
            // cxmItemCut
            // 
            this.cxmItemCut.Name = "cxmItemCut";
            this.cxmItemCut.Size = new System.Drawing.Size(152, 22);
            this.cxmItemCut.Text = "Cu&t";
            this.cxmItemCut.Click += new System.EventHandler(this.cxmItemCut_Click);
            // 
            // cxmItemCopy
            // 
            this.cxmItemCopy.Name = "cxmItemCopy";
            this.cxmItemCopy.Size = new System.Drawing.Size(152, 22);
            this.cxmItemCopy.Text = "&Copy";
            this.cxmItemCopy.Click += new System.EventHandler(this.cxmItemCopy_Click);
            // 
            // cxmItemPaste
            // 
            this.cxmItemPaste.Name = "cxmItemPaste";
            this.cxmItemPaste.Size = new System.Drawing.Size(152, 22);
            this.cxmItemPaste.Text = "&Paste";
            this.cxmItemPaste.Click += new System.EventHandler(this.cxmItemPaste_Click);
            // 
            // cxmItemDelete
            // 
            this.cxmItemDelete.Name = "cxmItemDelete";
            this.cxmItemDelete.Size = new System.Drawing.Size(152, 22);
            this.cxmItemDelete.Text = "&Delete";
            this.cxmItemDelete.Click += new System.EventHandler(this.cxmItemDelete_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(149, 6);
            // 
            // cxmItemSelectAll
            // 
            this.cxmItemSelectAll.Name = "cxmItemSelectAll";
            this.cxmItemSelectAll.Size = new System.Drawing.Size(152, 22);
            this.cxmItemSelectAll.Text = "Select &All";
            this.cxmItemSelectAll.Click += new System.EventHandler(this.cxmItemSelectAll_Click);
            // 
            // lblRootDir
            // 
            this.lblRootDir.AutoSize = true;
            this.lblRootDir.Location = new System.Drawing.Point(15, 72);
            this.lblRootDir.Name = "lblRootDir";
            this.lblRootDir.Size = new System.Drawing.Size(0, 13);
            this.lblRootDir.TabIndex = 3;
            // 
            // cmbRootDirs
            // 
            this.cmbRootDirs.AccessibleName = "Root directory:";
            this.cmbRootDirs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbRootDirs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRootDirs.FormattingEnabled = true;
            this.cmbRootDirs.Location = new System.Drawing.Point(18, 88);
            this.cmbRootDirs.MaxDropDownItems = 20;
            this.cmbRootDirs.Name = "cmbRootDirs";
            this.cmbRootDirs.Size = new System.Drawing.Size(454, 21);
            this.cmbRootDirs.TabIndex = 2;
            this.cmbRootDirs.SelectedIndexChanged += new System.EventHandler(this.cmbRootDirs_SelectedIndexChanged);
            // 
            // lblDescription
            // 
            this.lblDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDescription.Location = new System.Drawing.Point(12, 336);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(478, 39);
            this.lblDescription.TabIndex = 6;
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // ProjectCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.cmbRootDirs);
            this.Controls.Add(this.lblRootDir);
            this.Controls.Add(this.tbProjectName);
            this.Controls.Add(this.lblProjectName);
            this.Name = "ProjectCtrl";
            this.Size = new System.Drawing.Size(505, 393);
            this.contextMenuProjectName.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Label lblProjectName;
        private System.Windows.Forms.TextBox tbProjectName;
        private System.Windows.Forms.Label lblRootDir;
        private System.Windows.Forms.ComboBox cmbRootDirs;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.ContextMenuStrip contextMenuProjectName;
        private System.Windows.Forms.ToolStripMenuItem cxmItemUndo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem cxmItemCut;
        private System.Windows.Forms.ToolStripMenuItem cxmItemCopy;
        private System.Windows.Forms.ToolStripMenuItem cxmItemPaste;
        private System.Windows.Forms.ToolStripMenuItem cxmItemDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem cxmItemSelectAll;
    }
}
