namespace ISDSWindowsClient.Configuration.DataBox
{
    partial class UniversalConfiguration
    {
        /// <summary>
        /// Kontejner komponent.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Uvolnění použitých prostředků.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.btnDataBoxCheck = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.lbMinute = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.nudAutoSynchronize = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.cbAutoSynchronize = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cbDeactivate = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cbSaveAttachmentsToFolderWhenDownloaded = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.btSaveAttachmentsToFolder = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.tbSaveAttachmentsToFolder = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.cbHide = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.lbKazdych = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.SuspendLayout();
            // 
            // btnDataBoxCheck
            // 
            this.btnDataBoxCheck.AutoSize = true;
            this.btnDataBoxCheck.Enabled = false;
            this.btnDataBoxCheck.Location = new System.Drawing.Point(4, 127);
            this.btnDataBoxCheck.Margin = new System.Windows.Forms.Padding(4);
            this.btnDataBoxCheck.Name = "btnDataBoxCheck";
            this.btnDataBoxCheck.Size = new System.Drawing.Size(159, 30);
            this.btnDataBoxCheck.TabIndex = 41;
            this.btnDataBoxCheck.Values.Text = "Test připojení účtu";
            this.btnDataBoxCheck.Click += new System.EventHandler(this.btnDataBoxCheck_Click);
            // 
            // lbMinute
            // 
            this.lbMinute.Location = new System.Drawing.Point(415, 44);
            this.lbMinute.Margin = new System.Windows.Forms.Padding(0, 4, 4, 4);
            this.lbMinute.Name = "lbMinute";
            this.lbMinute.Size = new System.Drawing.Size(51, 24);
            this.lbMinute.TabIndex = 40;
            this.lbMinute.Values.Text = "minut";
            // 
            // nudAutoSynchronize
            // 
            this.nudAutoSynchronize.Enabled = false;
            this.nudAutoSynchronize.Location = new System.Drawing.Point(348, 44);
            this.nudAutoSynchronize.Margin = new System.Windows.Forms.Padding(4);
            this.nudAutoSynchronize.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.nudAutoSynchronize.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudAutoSynchronize.Name = "nudAutoSynchronize";
            this.nudAutoSynchronize.Size = new System.Drawing.Size(63, 26);
            this.nudAutoSynchronize.TabIndex = 38;
            this.nudAutoSynchronize.Value = new decimal(new int[] { 5, 0, 0, 0 });
            this.nudAutoSynchronize.ValueChanged += new System.EventHandler(this.nudAutoSynchronize_ValueChanged);
            // 
            // cbAutoSynchronize
            // 
            this.cbAutoSynchronize.Location = new System.Drawing.Point(4, 44);
            this.cbAutoSynchronize.Margin = new System.Windows.Forms.Padding(4);
            this.cbAutoSynchronize.Name = "cbAutoSynchronize";
            this.cbAutoSynchronize.Size = new System.Drawing.Size(276, 24);
            this.cbAutoSynchronize.TabIndex = 37;
            this.cbAutoSynchronize.Values.Text = "kontrolovat nové zprávy automaticky";
            this.cbAutoSynchronize.CheckedChanged += new System.EventHandler(this.cbAutoSynchronize_CheckedChanged);
            // 
            // cbDeactivate
            // 
            this.cbDeactivate.Location = new System.Drawing.Point(4, 4);
            this.cbDeactivate.Margin = new System.Windows.Forms.Padding(4);
            this.cbDeactivate.Name = "cbDeactivate";
            this.cbDeactivate.Size = new System.Drawing.Size(163, 24);
            this.cbDeactivate.TabIndex = 42;
            this.cbDeactivate.Values.Text = "pozastavit stahování";
            this.cbDeactivate.Visible = false;
            this.cbDeactivate.CheckedChanged += new System.EventHandler(this.cbDeactivate_CheckedChanged);
            // 
            // cbSaveAttachmentsToFolderWhenDownloaded
            // 
            this.cbSaveAttachmentsToFolderWhenDownloaded.Location = new System.Drawing.Point(4, 83);
            this.cbSaveAttachmentsToFolderWhenDownloaded.Margin = new System.Windows.Forms.Padding(4);
            this.cbSaveAttachmentsToFolderWhenDownloaded.Name = "cbSaveAttachmentsToFolderWhenDownloaded";
            this.cbSaveAttachmentsToFolderWhenDownloaded.Size = new System.Drawing.Size(152, 24);
            this.cbSaveAttachmentsToFolderWhenDownloaded.TabIndex = 43;
            this.cbSaveAttachmentsToFolderWhenDownloaded.Values.Text = "ukládat přílohy do:";
            this.cbSaveAttachmentsToFolderWhenDownloaded.CheckedChanged += new System.EventHandler(this.cbSaveAttachmentsToFolderWhenDownloaded_CheckedChanged);
            // 
            // btSaveAttachmentsToFolder
            // 
            this.btSaveAttachmentsToFolder.Location = new System.Drawing.Point(543, 83);
            this.btSaveAttachmentsToFolder.Margin = new System.Windows.Forms.Padding(4);
            this.btSaveAttachmentsToFolder.Name = "btSaveAttachmentsToFolder";
            this.btSaveAttachmentsToFolder.Size = new System.Drawing.Size(39, 31);
            this.btSaveAttachmentsToFolder.TabIndex = 45;
            this.btSaveAttachmentsToFolder.Values.Text = "...";
            this.btSaveAttachmentsToFolder.Click += new System.EventHandler(this.btSaveAttachmentsToFolder_Click);
            // 
            // tbSaveAttachmentsToFolder
            // 
            this.tbSaveAttachmentsToFolder.Location = new System.Drawing.Point(164, 83);
            this.tbSaveAttachmentsToFolder.Margin = new System.Windows.Forms.Padding(4);
            this.tbSaveAttachmentsToFolder.Name = "tbSaveAttachmentsToFolder";
            this.tbSaveAttachmentsToFolder.ReadOnly = true;
            this.tbSaveAttachmentsToFolder.Size = new System.Drawing.Size(371, 27);
            this.tbSaveAttachmentsToFolder.TabIndex = 44;
            // 
            // cbHide
            // 
            this.cbHide.Checked = true;
            this.cbHide.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbHide.Location = new System.Drawing.Point(188, 4);
            this.cbHide.Margin = new System.Windows.Forms.Padding(4);
            this.cbHide.Name = "cbHide";
            this.cbHide.Size = new System.Drawing.Size(133, 24);
            this.cbHide.TabIndex = 46;
            this.cbHide.Values.Text = "skrýt v seznamu";
            this.cbHide.Visible = false;
            // 
            // lbKazdych
            // 
            this.lbKazdych.Location = new System.Drawing.Point(274, 44);
            this.lbKazdych.Margin = new System.Windows.Forms.Padding(0, 4, 4, 4);
            this.lbKazdych.Name = "lbKazdych";
            this.lbKazdych.Size = new System.Drawing.Size(66, 24);
            this.lbKazdych.TabIndex = 47;
            this.lbKazdych.Values.Text = "každých";
            // 
            // UniversalConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lbKazdych);
            this.Controls.Add(this.cbHide);
            this.Controls.Add(this.btSaveAttachmentsToFolder);
            this.Controls.Add(this.tbSaveAttachmentsToFolder);
            this.Controls.Add(this.cbSaveAttachmentsToFolderWhenDownloaded);
            this.Controls.Add(this.cbDeactivate);
            this.Controls.Add(this.btnDataBoxCheck);
            this.Controls.Add(this.lbMinute);
            this.Controls.Add(this.nudAutoSynchronize);
            this.Controls.Add(this.cbAutoSynchronize);
            this.Margin = new System.Windows.Forms.Padding(0, 4, 4, 4);
            this.MinimumSize = new System.Drawing.Size(321, 105);
            this.Name = "UniversalConfiguration";
            this.Size = new System.Drawing.Size(600, 180);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonButton btnDataBoxCheck;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbMinute;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown nudAutoSynchronize;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbAutoSynchronize;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbDeactivate;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbSaveAttachmentsToFolderWhenDownloaded;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btSaveAttachmentsToFolder;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbSaveAttachmentsToFolder;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbHide;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbKazdych;
    }
}
