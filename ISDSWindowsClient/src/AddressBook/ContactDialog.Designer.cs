namespace ISDSWindowsClient.AddressBook
{
    partial class ContactDialog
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
            this.kryptonPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lbFindId = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tbFindId = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btFind = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.contactDetail1 = new ContactDetail();
            this.btSave = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).BeginInit();
            this.kryptonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel
            // 
            this.kryptonPanel.Controls.Add(this.lbFindId);
            this.kryptonPanel.Controls.Add(this.tbFindId);
            this.kryptonPanel.Controls.Add(this.btFind);
            this.kryptonPanel.Controls.Add(this.contactDetail1);
            this.kryptonPanel.Controls.Add(this.btSave);
            this.kryptonPanel.Controls.Add(this.btCancel);
            this.kryptonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel.Name = "kryptonPanel";
            this.kryptonPanel.Padding = new System.Windows.Forms.Padding(10, 42, 10, 44);
            this.kryptonPanel.Size = new System.Drawing.Size(550, 370);
            this.kryptonPanel.TabIndex = 0;
            // 
            // lbFindId
            // 
            this.lbFindId.Location = new System.Drawing.Point(40, 12);
            this.lbFindId.Name = "lbFindId";
            this.lbFindId.Size = new System.Drawing.Size(120, 20);
            this.lbFindId.TabIndex = 0;
            this.lbFindId.Values.Text = "ID datové schránky:";
            // 
            // tbFindId
            // 
            this.tbFindId.Location = new System.Drawing.Point(176, 12);
            this.tbFindId.MaxLength = 7;
            this.tbFindId.Name = "tbFindId";
            this.tbFindId.Size = new System.Drawing.Size(100, 20);
            this.tbFindId.TabIndex = 1;
            // 
            // btFind
            // 
            this.btFind.Location = new System.Drawing.Point(282, 10);
            this.btFind.Name = "btFind";
            this.btFind.Size = new System.Drawing.Size(96, 25);
            this.btFind.TabIndex = 2;
            this.btFind.Values.Text = "Vyhledat";
            this.btFind.Click += new System.EventHandler(this.btFind_Click);
            // 
            // contactDetail1
            // 
            // Filling the panel between its paddings (the find row above, the buttons below): anchored, Mono left the
            // detail at its design size while its own fields grew with the font.
            this.contactDetail1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contactDetail1.Name = "contactDetail1";
            this.contactDetail1.TabIndex = 3;
            // 
            // btSave
            // 
            this.btSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btSave.Location = new System.Drawing.Point(342, 336);
            this.btSave.Name = "btSave";
            this.btSave.Size = new System.Drawing.Size(96, 25);
            this.btSave.TabIndex = 4;
            this.btSave.Values.Text = "Uložit";
            this.btSave.Click += new System.EventHandler(this.btSave_Click);
            // 
            // btCancel
            // 
            this.btCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Location = new System.Drawing.Point(444, 336);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(96, 25);
            this.btCancel.TabIndex = 5;
            this.btCancel.Values.Text = "Zrušit";
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // ContactDialog
            // 
            this.AcceptButton = this.btSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(550, 370);
            this.Controls.Add(this.kryptonPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ContactDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kontakt";
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).EndInit();
            this.kryptonPanel.ResumeLayout(false);
            this.kryptonPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbFindId;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbFindId;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btFind;
        private ContactDetail contactDetail1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btSave;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btCancel;
    }
}
