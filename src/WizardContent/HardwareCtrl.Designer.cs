namespace torneTec.ProjectApplicationWizard.WizardContent
{
    partial class HardwareCtrl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lvRegHw = new System.Windows.Forms.ListView();
            this.columnHeaderType = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderIP = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMac = new System.Windows.Forms.ColumnHeader();
            this.btnHtfFile = new System.Windows.Forms.Button();
            this.tbHtfFilePath = new System.Windows.Forms.TextBox();
            this.contextMenuHtfxFile = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cxmItemCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.cxmItemSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.radioBtnImport = new System.Windows.Forms.RadioButton();
            this.radioBtnScan = new System.Windows.Forms.RadioButton();
            this.radioBtnEmpty = new System.Windows.Forms.RadioButton();
            this.lblDescription = new System.Windows.Forms.Label();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox1.SuspendLayout();
            this.contextMenuHtfxFile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.lvRegHw);
            this.groupBox1.Controls.Add(this.btnHtfFile);
            this.groupBox1.Controls.Add(this.tbHtfFilePath);
            this.groupBox1.Controls.Add(this.radioBtnImport);
            this.groupBox1.Controls.Add(this.radioBtnScan);
            this.groupBox1.Controls.Add(this.radioBtnEmpty);
            this.groupBox1.Location = new System.Drawing.Point(15, 15);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(480, 231);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // lvRegHw
            // 
            this.lvRegHw.AccessibleName = "Registered hardware";
            this.lvRegHw.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvRegHw.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderType,
            this.columnHeaderName,
            this.columnHeaderIP,
            this.columnHeaderMac});
            this.lvRegHw.FullRowSelect = true;
            this.lvRegHw.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvRegHw.Location = new System.Drawing.Point(39, 62);
            this.lvRegHw.MultiSelect = false;
            this.lvRegHw.Name = "lvRegHw";
            this.lvRegHw.Size = new System.Drawing.Size(417, 113);
            this.lvRegHw.TabIndex = 6;
            this.lvRegHw.UseCompatibleStateImageBehavior = false;
            this.lvRegHw.View = System.Windows.Forms.View.Details;
            this.lvRegHw.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvRegHw_ItemSelectionChanged);
            // 
            // columnHeaderType
            // 
            this.columnHeaderType.Text = "Type";
            this.columnHeaderType.Width = 114;
            // 
            // columnHeaderName
            // 
            this.columnHeaderName.Text = "Name";
            this.columnHeaderName.Width = 106;
            // 
            // columnHeaderIP
            // 
            this.columnHeaderIP.Text = "IP Address";
            this.columnHeaderIP.Width = 104;
            // 
            // columnHeaderMac
            // 
            this.columnHeaderMac.Text = "MAC Address";
            this.columnHeaderMac.Width = 117;
            // 
            // btnHtfFile
            // 
            this.btnHtfFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHtfFile.Location = new System.Drawing.Point(428, 202);
            this.btnHtfFile.Name = "btnHtfFile";
            this.btnHtfFile.Size = new System.Drawing.Size(28, 23);
            this.btnHtfFile.TabIndex = 5;
            this.btnHtfFile.Text = "&...";
            this.btnHtfFile.UseVisualStyleBackColor = true;
            this.btnHtfFile.Click += new System.EventHandler(this.btnHtfFile_Click);
            // 
            // tbHtfFilePath
            // 
            this.tbHtfFilePath.AccessibleName = "Import hardware topology from file (*.htfx):";
            this.tbHtfFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbHtfFilePath.ContextMenuStrip = this.contextMenuHtfxFile;
            this.tbHtfFilePath.Location = new System.Drawing.Point(39, 204);
            this.tbHtfFilePath.Name = "tbHtfFilePath";
            this.tbHtfFilePath.ReadOnly = true;
            this.tbHtfFilePath.Size = new System.Drawing.Size(383, 20);
            this.tbHtfFilePath.TabIndex = 4;
            this.tbHtfFilePath.TabStop = false;
            this.tbHtfFilePath.TextChanged += new System.EventHandler(this.tbHtfFilePath_TextChanged);
            // 
            // contextMenuHtfxFile
            // 
            this.contextMenuHtfxFile.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cxmItemCopy,
            this.toolStripSeparator2,
            this.cxmItemSelectAll});
            this.contextMenuHtfxFile.Name = "contextMenuApplicationName";
            this.contextMenuHtfxFile.Size = new System.Drawing.Size(123, 54);
            this.contextMenuHtfxFile.Opened += new System.EventHandler(this.contextMenuHtfxFile_Opened);
            // 
            // cxmItemCopy
            // 
            this.cxmItemCopy.Name = "cxmItemCopy";
            this.cxmItemCopy.Size = new System.Drawing.Size(152, 22);
            this.cxmItemCopy.Text = "&Copy";
            this.cxmItemCopy.Click += new System.EventHandler(this.cxmItemCopy_Click);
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
            // radioBtnImport
            // 
            this.radioBtnImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.radioBtnImport.AutoSize = true;
            this.radioBtnImport.Location = new System.Drawing.Point(20, 185);
            this.radioBtnImport.Name = "radioBtnImport";
            this.radioBtnImport.Size = new System.Drawing.Size(14, 13);
            this.radioBtnImport.TabIndex = 3;
            this.radioBtnImport.TabStop = true;
            this.radioBtnImport.UseVisualStyleBackColor = true;
            this.radioBtnImport.CheckedChanged += new System.EventHandler(this.radioBtnImport_CheckedChanged);
            // 
            // radioBtnScan
            // 
            this.radioBtnScan.AutoSize = true;
            this.radioBtnScan.Location = new System.Drawing.Point(20, 39);
            this.radioBtnScan.Name = "radioBtnScan";
            this.radioBtnScan.Size = new System.Drawing.Size(14, 13);
            this.radioBtnScan.TabIndex = 2;
            this.radioBtnScan.TabStop = true;
            this.radioBtnScan.UseVisualStyleBackColor = true;
            this.radioBtnScan.CheckedChanged += new System.EventHandler(this.radioBtnScan_CheckedChanged);
            // 
            // radioBtnEmpty
            // 
            this.radioBtnEmpty.AutoSize = true;
            this.radioBtnEmpty.Location = new System.Drawing.Point(20, 16);
            this.radioBtnEmpty.Name = "radioBtnEmpty";
            this.radioBtnEmpty.Size = new System.Drawing.Size(14, 13);
            this.radioBtnEmpty.TabIndex = 1;
            this.radioBtnEmpty.TabStop = true;
            this.radioBtnEmpty.UseVisualStyleBackColor = true;
            this.radioBtnEmpty.CheckedChanged += new System.EventHandler(this.radioBtnEmpty_CheckedChanged);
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
            // HardwareCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.groupBox1);
            this.Name = "HardwareCtrl";
            this.Size = new System.Drawing.Size(505, 393);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.contextMenuHtfxFile.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnHtfFile;
        private System.Windows.Forms.TextBox tbHtfFilePath;
        public System.Windows.Forms.RadioButton radioBtnImport;
        public System.Windows.Forms.RadioButton radioBtnScan;
        public System.Windows.Forms.RadioButton radioBtnEmpty;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.ListView lvRegHw;
        private System.Windows.Forms.ColumnHeader columnHeaderType;
        private System.Windows.Forms.ColumnHeader columnHeaderName;
        private System.Windows.Forms.ColumnHeader columnHeaderIP;
        private System.Windows.Forms.ColumnHeader columnHeaderMac;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.ContextMenuStrip contextMenuHtfxFile;
        private System.Windows.Forms.ToolStripMenuItem cxmItemCopy;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem cxmItemSelectAll;
    }
}
