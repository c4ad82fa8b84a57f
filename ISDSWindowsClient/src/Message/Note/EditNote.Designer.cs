namespace ISDSWindowsClient.Message.Note
{
    partial class EditNote
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.kryptonManager = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.components);
            this.kryptonPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.btCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btSave = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.noteDetail1 = new NoteDetail();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).BeginInit();
            this.kryptonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel
            // 
            this.kryptonPanel.Controls.Add(this.btCancel);
            this.kryptonPanel.Controls.Add(this.btSave);
            this.kryptonPanel.Controls.Add(this.noteDetail1);
            this.kryptonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel.Name = "kryptonPanel";
            this.kryptonPanel.Padding = new System.Windows.Forms.Padding(10);
            this.kryptonPanel.Size = new System.Drawing.Size(292, 116);
            this.kryptonPanel.TabIndex = 0;
            // 
            // btCancel
            // 
            this.btCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancel.AutoSize = true;
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Location = new System.Drawing.Point(183, 78);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(96, 25);
            this.btCancel.TabIndex = 4;
            this.btCancel.Values.Text = "Zrušit";
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // btSave
            // 
            this.btSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btSave.AutoSize = true;
            this.btSave.Location = new System.Drawing.Point(81, 78);
            this.btSave.Name = "btSave";
            this.btSave.Size = new System.Drawing.Size(96, 25);
            this.btSave.TabIndex = 3;
            this.btSave.Values.Text = "Uložit";
            this.btSave.Click += new System.EventHandler(this.btSave_Click);
            // 
            // noteDetail1
            // 
            this.noteDetail1._Note = "";
            this.noteDetail1.Dock = System.Windows.Forms.DockStyle.Top;
            this.noteDetail1.Location = new System.Drawing.Point(10, 10);
            this.noteDetail1.Name = "noteDetail1";
            this.noteDetail1.Size = new System.Drawing.Size(272, 71);
            this.noteDetail1.TabIndex = 0;
            // 
            // EditNote
            // 
            this.AcceptButton = this.btSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(292, 116);
            this.Controls.Add(this.kryptonPanel);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1000, 154);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(308, 154);
            this.Name = "EditNote";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Upravit poznámku u zprávy";
            this.Shown += new System.EventHandler(this.EditNote_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).EndInit();
            this.kryptonPanel.ResumeLayout(false);
            this.kryptonPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel;
        private NoteDetail noteDetail1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btCancel;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btSave;
    }
}
