namespace torneTec.ProjectApplicationWizard.WizardContent
{
   public partial class HarnessCtrl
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
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         this.groupBox1 = new System.Windows.Forms.GroupBox();
         this.radioBtnEmpty = new System.Windows.Forms.RadioButton();
         this.btnImportEchFile = new System.Windows.Forms.Button();
         this.tbEchFile = new System.Windows.Forms.TextBox();
         this.contextMenuEchxFile = new System.Windows.Forms.ContextMenuStrip(this.components);
         this.cxmItemCopy = new System.Windows.Forms.ToolStripMenuItem();
         this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
         this.cxmItemSelectAll = new System.Windows.Forms.ToolStripMenuItem();
         this.radioBtnImport = new System.Windows.Forms.RadioButton();
         this.radioBtnGenerate = new System.Windows.Forms.RadioButton();
         this.lblDescription = new System.Windows.Forms.Label();
         this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
         this.groupBox1.SuspendLayout();
         this.contextMenuEchxFile.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
         this.SuspendLayout();
         // 
         // groupBox1
         // 
         this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                     | System.Windows.Forms.AnchorStyles.Right)));
         this.groupBox1.Controls.Add(this.radioBtnEmpty);
         this.groupBox1.Controls.Add(this.btnImportEchFile);
         this.groupBox1.Controls.Add(this.tbEchFile);
         this.groupBox1.Controls.Add(this.radioBtnImport);
         this.groupBox1.Controls.Add(this.radioBtnGenerate);
         this.groupBox1.Location = new System.Drawing.Point(15, 15);
         this.groupBox1.Name = "groupBox1";
         this.groupBox1.Size = new System.Drawing.Size(480, 113);
         this.groupBox1.TabIndex = 0;
         this.groupBox1.TabStop = false;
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
         // btnImportEchFile
         // 
         this.btnImportEchFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.btnImportEchFile.Location = new System.Drawing.Point(428, 83);
         this.btnImportEchFile.Name = "btnImportEchFile";
         this.btnImportEchFile.Size = new System.Drawing.Size(28, 23);
         this.btnImportEchFile.TabIndex = 4;
         this.btnImportEchFile.Text = "&...";
         this.btnImportEchFile.UseVisualStyleBackColor = true;
         this.btnImportEchFile.Click += new System.EventHandler(this.btnImportEchFile_Click);
         // 
         // tbEchFile
         // 
         this.tbEchFile.AccessibleName = "Import an external cable harness file (*.echx):";
         this.tbEchFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                     | System.Windows.Forms.AnchorStyles.Right)));
         this.tbEchFile.ContextMenuStrip = this.contextMenuEchxFile;
         this.tbEchFile.Location = new System.Drawing.Point(37, 85);
         this.tbEchFile.Name = "tbEchFile";
         this.tbEchFile.ReadOnly = true;
         this.tbEchFile.Size = new System.Drawing.Size(385, 20);
         this.tbEchFile.TabIndex = 5;
         this.tbEchFile.TabStop = false;
         this.tbEchFile.TextChanged += new System.EventHandler(this.tbEchFile_TextChanged);
         // 
         // contextMenuEchxFile
         // 
         this.contextMenuEchxFile.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cxmItemCopy,
            this.toolStripSeparator2,
            this.cxmItemSelectAll});
         this.contextMenuEchxFile.Name = "contextMenuApplicationName";
         this.contextMenuEchxFile.Size = new System.Drawing.Size(123, 54);
         this.contextMenuEchxFile.Opened += new System.EventHandler(this.contextMenuEchxFile_Opened);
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
         this.radioBtnImport.AutoSize = true;
         this.radioBtnImport.Location = new System.Drawing.Point(20, 62);
         this.radioBtnImport.Name = "radioBtnImport";
         this.radioBtnImport.Size = new System.Drawing.Size(14, 13);
         this.radioBtnImport.TabIndex = 3;
         this.radioBtnImport.TabStop = true;
         this.radioBtnImport.UseVisualStyleBackColor = true;
         this.radioBtnImport.CheckedChanged += new System.EventHandler(this.radioBtnImport_CheckedChanged);
         // 
         // radioBtnGenerate
         // 
         this.radioBtnGenerate.AutoSize = true;
         this.radioBtnGenerate.Location = new System.Drawing.Point(20, 39);
         this.radioBtnGenerate.Name = "radioBtnGenerate";
         this.radioBtnGenerate.Size = new System.Drawing.Size(14, 13);
         this.radioBtnGenerate.TabIndex = 2;
         this.radioBtnGenerate.TabStop = true;
         this.radioBtnGenerate.UseVisualStyleBackColor = true;
         this.radioBtnGenerate.CheckedChanged += new System.EventHandler(this.radioBtnGenerate_CheckedChanged);
         // 
         // lblDescription
         // 
         this.lblDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                     | System.Windows.Forms.AnchorStyles.Right)));
         this.lblDescription.Location = new System.Drawing.Point(12, 336);
         this.lblDescription.Name = "lblDescription";
         this.lblDescription.Size = new System.Drawing.Size(483, 39);
         this.lblDescription.TabIndex = 1;
         // 
         // errorProvider
         // 
         this.errorProvider.ContainerControl = this;
         // 
         // HarnessCtrl
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.lblDescription);
         this.Controls.Add(this.groupBox1);
         this.Name = "HarnessCtrl";
         this.Size = new System.Drawing.Size(505, 393);
         this.groupBox1.ResumeLayout(false);
         this.groupBox1.PerformLayout();
         this.contextMenuEchxFile.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
         this.ResumeLayout(false);

      }
      #endregion

      private System.Windows.Forms.GroupBox groupBox1;
      private System.Windows.Forms.Button btnImportEchFile;
      private System.Windows.Forms.TextBox tbEchFile;
      public System.Windows.Forms.RadioButton radioBtnImport;
      public System.Windows.Forms.RadioButton radioBtnGenerate;
      private System.Windows.Forms.Label lblDescription;
      public System.Windows.Forms.RadioButton radioBtnEmpty;
      private System.Windows.Forms.ErrorProvider errorProvider;
      private System.Windows.Forms.ContextMenuStrip contextMenuEchxFile;
      private System.Windows.Forms.ToolStripMenuItem cxmItemCopy;
      private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
      private System.Windows.Forms.ToolStripMenuItem cxmItemSelectAll;
   }
}
