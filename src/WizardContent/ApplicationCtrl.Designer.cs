namespace torneTec.ProjectApplicationWizard.WizardContent
{
    partial class ApplicationCtrl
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
            this.lblApplicationName = new System.Windows.Forms.Label();
            this.tbApplicationName = new System.Windows.Forms.TextBox();
            this.contextMenuApplicationName = new System.Windows.Forms.ContextMenuStrip(components);
            this.cxmItemUndo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cxmItemCut = new System.Windows.Forms.ToolStripMenuItem();
            this.cxmItemCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.cxmItemPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.cxmItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.cxmItemSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.lblDescription = new System.Windows.Forms.Label();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.contextMenuApplicationName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // lblApplicationName
            // 
            this.lblApplicationName.AutoSize = true;
            this.lblApplicationName.Location = new System.Drawing.Point(15, 15);
            this.lblApplicationName.Name = "lblApplicationName";
            this.lblApplicationName.Size = new System.Drawing.Size(0, 13);
            this.lblApplicationName.TabIndex = 0;
            // 
            // tbApplicationName
            // 
            this.tbApplicationName.AccessibleName = "Name of the application:";
            this.tbApplicationName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbApplicationName.ContextMenuStrip = this.contextMenuApplicationName;
            this.tbApplicationName.Location = new System.Drawing.Point(18, 32);
            this.tbApplicationName.Name = "tbApplicationName";
            this.tbApplicationName.Size = new System.Drawing.Size(454, 20);
            this.tbApplicationName.TabIndex = 1;
            this.tbApplicationName.TextChanged += new System.EventHandler(this.tbApplicationName_TextChanged);
            // 
            // contextMenuApplicationName
            // 
            this.contextMenuApplicationName.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cxmItemUndo,
            this.toolStripSeparator1,
            this.cxmItemCut,
            this.cxmItemCopy,
            this.cxmItemPaste,
            this.cxmItemDelete,
            this.toolStripSeparator2,
            this.cxmItemSelectAll});
            this.contextMenuApplicationName.Name = "contextMenuApplicationName";
            this.contextMenuApplicationName.Size = new System.Drawing.Size(153, 170);
            this.contextMenuApplicationName.Opened += new System.EventHandler(this.contextMenuApplicationName_Opened);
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
            // ApplicationCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.tbApplicationName);
            this.Controls.Add(this.lblApplicationName);
            this.Name = "ApplicationCtrl";
            this.Size = new System.Drawing.Size(505, 393);
            this.contextMenuApplicationName.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Label lblApplicationName;
        private System.Windows.Forms.TextBox tbApplicationName;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.ContextMenuStrip contextMenuApplicationName;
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
