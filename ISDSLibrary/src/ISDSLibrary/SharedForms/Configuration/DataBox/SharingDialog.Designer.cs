namespace ISDSLibrary.SharedForms.Configuration.DataBox
{
    partial class SharingDialog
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
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.groupRights = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.cbDeleteIntoScrap = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cbScrap = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cbConcepts = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cbPersonally = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cbNew = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cbSent = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cbDelivered = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.btRemoveUser = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.lbRightsForUser = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btAddUser = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tbSharingName = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.cbShareDataBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.listboxUsers = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.btCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btOK = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).BeginInit();
            this.kryptonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupRights)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupRights.Panel)).BeginInit();
            this.groupRights.Panel.SuspendLayout();
            this.groupRights.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel
            // 
            this.kryptonPanel.Controls.Add(this.kryptonPanel2);
            this.kryptonPanel.Controls.Add(this.kryptonPanel1);
            this.kryptonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel.Name = "kryptonPanel";
            this.kryptonPanel.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonPanel.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.kryptonPanel.Size = new System.Drawing.Size(409, 479);
            this.kryptonPanel.TabIndex = 0;
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.groupRights);
            this.kryptonPanel2.Controls.Add(this.btRemoveUser);
            this.kryptonPanel2.Controls.Add(this.lbRightsForUser);
            this.kryptonPanel2.Controls.Add(this.btAddUser);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel2);
            this.kryptonPanel2.Controls.Add(this.tbSharingName);
            this.kryptonPanel2.Controls.Add(this.cbShareDataBox);
            this.kryptonPanel2.Controls.Add(this.listboxUsers);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel2.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.kryptonPanel2.Size = new System.Drawing.Size(409, 426);
            this.kryptonPanel2.TabIndex = 1;
            // 
            // groupRights
            // 
            this.groupRights.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.groupRights.GroupBorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.ControlClient;
            this.groupRights.Location = new System.Drawing.Point(33, 264);
            this.groupRights.Name = "groupRights";
            this.groupRights.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            // 
            // groupRights.Panel
            // 
            this.groupRights.Panel.Controls.Add(this.cbDeleteIntoScrap);
            this.groupRights.Panel.Controls.Add(this.cbScrap);
            this.groupRights.Panel.Controls.Add(this.cbConcepts);
            this.groupRights.Panel.Controls.Add(this.cbPersonally);
            this.groupRights.Panel.Controls.Add(this.cbNew);
            this.groupRights.Panel.Controls.Add(this.cbSent);
            this.groupRights.Panel.Controls.Add(this.cbDelivered);
            this.groupRights.Size = new System.Drawing.Size(359, 154);
            this.groupRights.TabIndex = 7;
            // 
            // cbDeleteIntoScrap
            // 
            this.cbDeleteIntoScrap.Enabled = false;
            this.cbDeleteIntoScrap.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbDeleteIntoScrap.Location = new System.Drawing.Point(160, 37);
            this.cbDeleteIntoScrap.Name = "cbDeleteIntoScrap";
            this.cbDeleteIntoScrap.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.cbDeleteIntoScrap.Size = new System.Drawing.Size(109, 20);
            this.cbDeleteIntoScrap.TabIndex = 9;
            this.cbDeleteIntoScrap.Text = "Smazat do koše";
            this.cbDeleteIntoScrap.Values.ExtraText = "";
            this.cbDeleteIntoScrap.Values.Image = null;
            this.cbDeleteIntoScrap.Values.Text = "Smazat do koše";
            this.cbDeleteIntoScrap.CheckedChanged += new System.EventHandler(this.cbDeleteIntoScrap_CheckedChanged);
            // 
            // cbScrap
            // 
            this.cbScrap.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbScrap.Location = new System.Drawing.Point(13, 63);
            this.cbScrap.Name = "cbScrap";
            this.cbScrap.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.cbScrap.Size = new System.Drawing.Size(43, 20);
            this.cbScrap.TabIndex = 2;
            this.cbScrap.Text = "Koš";
            this.cbScrap.Values.ExtraText = "";
            this.cbScrap.Values.Image = null;
            this.cbScrap.Values.Text = "Koš";
            this.cbScrap.CheckedChanged += new System.EventHandler(this.cbScrap_CheckedChanged);
            // 
            // cbConcepts
            // 
            this.cbConcepts.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbConcepts.Location = new System.Drawing.Point(13, 89);
            this.cbConcepts.Name = "cbConcepts";
            this.cbConcepts.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.cbConcepts.Size = new System.Drawing.Size(75, 20);
            this.cbConcepts.TabIndex = 3;
            this.cbConcepts.Text = "Koncepty";
            this.cbConcepts.Values.ExtraText = "";
            this.cbConcepts.Values.Image = null;
            this.cbConcepts.Values.Text = "Koncepty";
            this.cbConcepts.CheckedChanged += new System.EventHandler(this.cbConcepts_CheckedChanged);
            // 
            // cbPersonally
            // 
            this.cbPersonally.Enabled = false;
            this.cbPersonally.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbPersonally.Location = new System.Drawing.Point(160, 11);
            this.cbPersonally.Name = "cbPersonally";
            this.cbPersonally.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.cbPersonally.Size = new System.Drawing.Size(186, 20);
            this.cbPersonally.TabIndex = 5;
            this.cbPersonally.Text = "Číst zprávy do vlastních rukou";
            this.cbPersonally.Values.ExtraText = "";
            this.cbPersonally.Values.Image = null;
            this.cbPersonally.Values.Text = "Číst zprávy do vlastních rukou";
            this.cbPersonally.CheckedChanged += new System.EventHandler(this.cbPersonally_CheckedChanged);
            // 
            // cbNew
            // 
            this.cbNew.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbNew.Location = new System.Drawing.Point(13, 115);
            this.cbNew.Name = "cbNew";
            this.cbNew.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.cbNew.Size = new System.Drawing.Size(91, 20);
            this.cbNew.TabIndex = 4;
            this.cbNew.Text = "Nové zprávy";
            this.cbNew.Values.ExtraText = "";
            this.cbNew.Values.Image = null;
            this.cbNew.Values.Text = "Nové zprávy";
            this.cbNew.CheckedChanged += new System.EventHandler(this.cbNew_CheckedChanged);
            // 
            // cbSent
            // 
            this.cbSent.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbSent.Location = new System.Drawing.Point(13, 37);
            this.cbSent.Name = "cbSent";
            this.cbSent.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.cbSent.Size = new System.Drawing.Size(75, 20);
            this.cbSent.TabIndex = 1;
            this.cbSent.Text = "Odeslané";
            this.cbSent.Values.ExtraText = "";
            this.cbSent.Values.Image = null;
            this.cbSent.Values.Text = "Odeslané";
            this.cbSent.CheckedChanged += new System.EventHandler(this.cbSent_CheckedChanged);
            // 
            // cbDelivered
            // 
            this.cbDelivered.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbDelivered.Location = new System.Drawing.Point(13, 11);
            this.cbDelivered.Name = "cbDelivered";
            this.cbDelivered.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.cbDelivered.Size = new System.Drawing.Size(76, 20);
            this.cbDelivered.TabIndex = 0;
            this.cbDelivered.Text = "Doručené";
            this.cbDelivered.Values.ExtraText = "";
            this.cbDelivered.Values.Image = null;
            this.cbDelivered.Values.Text = "Doručené";
            this.cbDelivered.CheckedChanged += new System.EventHandler(this.cbDelivered_CheckedChanged);
            // 
            // btRemoveUser
            // 
            this.btRemoveUser.AutoSize = true;
            this.btRemoveUser.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btRemoveUser.Location = new System.Drawing.Point(296, 207);
            this.btRemoveUser.Name = "btRemoveUser";
            this.btRemoveUser.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btRemoveUser.Size = new System.Drawing.Size(96, 25);
            this.btRemoveUser.TabIndex = 4;
            this.btRemoveUser.Text = "Odebrat";
            this.btRemoveUser.Values.ExtraText = "";
            this.btRemoveUser.Values.Image = null;
            this.btRemoveUser.Values.ImageStates.ImageCheckedNormal = null;
            this.btRemoveUser.Values.ImageStates.ImageCheckedPressed = null;
            this.btRemoveUser.Values.ImageStates.ImageCheckedTracking = null;
            this.btRemoveUser.Values.Text = "Odebrat";
            this.btRemoveUser.Click += new System.EventHandler(this.btRemoveUser_Click);
            // 
            // lbRightsForUser
            // 
            this.lbRightsForUser.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.lbRightsForUser.Location = new System.Drawing.Point(33, 238);
            this.lbRightsForUser.Name = "lbRightsForUser";
            this.lbRightsForUser.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.lbRightsForUser.Size = new System.Drawing.Size(143, 20);
            this.lbRightsForUser.TabIndex = 6;
            this.lbRightsForUser.Text = "Oprávnění pro uživatele:";
            this.lbRightsForUser.Values.ExtraText = "";
            this.lbRightsForUser.Values.Image = null;
            this.lbRightsForUser.Values.Text = "Oprávnění pro uživatele:";
            // 
            // btAddUser
            // 
            this.btAddUser.AutoSize = true;
            this.btAddUser.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btAddUser.Location = new System.Drawing.Point(194, 207);
            this.btAddUser.Name = "btAddUser";
            this.btAddUser.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btAddUser.Size = new System.Drawing.Size(96, 25);
            this.btAddUser.TabIndex = 3;
            this.btAddUser.Text = "Přidat";
            this.btAddUser.Values.ExtraText = "";
            this.btAddUser.Values.Image = null;
            this.btAddUser.Values.ImageStates.ImageCheckedNormal = null;
            this.btAddUser.Values.ImageStates.ImageCheckedPressed = null;
            this.btAddUser.Values.ImageStates.ImageCheckedTracking = null;
            this.btAddUser.Values.Text = "Přidat";
            this.btAddUser.Click += new System.EventHandler(this.btAddUser_Click);
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonLabel2.Location = new System.Drawing.Point(33, 38);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonLabel2.Size = new System.Drawing.Size(180, 20);
            this.kryptonLabel2.TabIndex = 5;
            this.kryptonLabel2.Text = "Název sdílené datové schránky:";
            this.kryptonLabel2.Values.ExtraText = "";
            this.kryptonLabel2.Values.Image = null;
            this.kryptonLabel2.Values.Text = "Název sdílené datové schránky:";
            // 
            // tbSharingName
            // 
            this.tbSharingName.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.tbSharingName.Location = new System.Drawing.Point(219, 38);
            this.tbSharingName.Name = "tbSharingName";
            this.tbSharingName.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.tbSharingName.Size = new System.Drawing.Size(173, 20);
            this.tbSharingName.TabIndex = 4;
            this.tbSharingName.Text = "kryptonTextBox1";
            // 
            // cbShareDataBox
            // 
            this.cbShareDataBox.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.cbShareDataBox.Location = new System.Drawing.Point(12, 12);
            this.cbShareDataBox.Name = "cbShareDataBox";
            this.cbShareDataBox.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.cbShareDataBox.Size = new System.Drawing.Size(181, 20);
            this.cbShareDataBox.TabIndex = 3;
            this.cbShareDataBox.Text = "Sdílet tuto datovou schránku";
            this.cbShareDataBox.Values.ExtraText = "";
            this.cbShareDataBox.Values.Image = null;
            this.cbShareDataBox.Values.Text = "Sdílet tuto datovou schránku";
            this.cbShareDataBox.CheckedChanged += new System.EventHandler(this.cbShareDataBox_CheckedChanged);
            // 
            // listboxUsers
            // 
            this.listboxUsers.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.InputControlStandalone;
            this.listboxUsers.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.InputControlStandalone;
            this.listboxUsers.ItemStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.ListItem;
            this.listboxUsers.Location = new System.Drawing.Point(33, 102);
            this.listboxUsers.Name = "listboxUsers";
            this.listboxUsers.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.listboxUsers.Size = new System.Drawing.Size(359, 99);
            this.listboxUsers.Sorted = true;
            this.listboxUsers.TabIndex = 0;
            this.listboxUsers.SelectedIndexChanged += new System.EventHandler(this.listboxUsers_SelectedIndexChanged);
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonLabel1.Location = new System.Drawing.Point(33, 76);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonLabel1.Size = new System.Drawing.Size(117, 20);
            this.kryptonLabel1.TabIndex = 2;
            this.kryptonLabel1.Text = "Sdílet pro uživatele:";
            this.kryptonLabel1.Values.ExtraText = "";
            this.kryptonLabel1.Values.Image = null;
            this.kryptonLabel1.Values.Text = "Sdílet pro uživatele:";
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.btCancel);
            this.kryptonPanel1.Controls.Add(this.btOK);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 426);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.kryptonPanel1.Size = new System.Drawing.Size(409, 53);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // btCancel
            // 
            this.btCancel.AutoSize = true;
            this.btCancel.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btCancel.Location = new System.Drawing.Point(296, 16);
            this.btCancel.Name = "btCancel";
            this.btCancel.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btCancel.Size = new System.Drawing.Size(96, 25);
            this.btCancel.TabIndex = 5;
            this.btCancel.Text = "Zrušit";
            this.btCancel.Values.ExtraText = "";
            this.btCancel.Values.Image = null;
            this.btCancel.Values.ImageStates.ImageCheckedNormal = null;
            this.btCancel.Values.ImageStates.ImageCheckedPressed = null;
            this.btCancel.Values.ImageStates.ImageCheckedTracking = null;
            this.btCancel.Values.Text = "Zrušit";
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // btOK
            // 
            this.btOK.AutoSize = true;
            this.btOK.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btOK.Location = new System.Drawing.Point(194, 16);
            this.btOK.Name = "btOK";
            this.btOK.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btOK.Size = new System.Drawing.Size(96, 25);
            this.btOK.TabIndex = 4;
            this.btOK.Text = "OK";
            this.btOK.Values.ExtraText = "";
            this.btOK.Values.Image = null;
            this.btOK.Values.ImageStates.ImageCheckedNormal = null;
            this.btOK.Values.ImageStates.ImageCheckedPressed = null;
            this.btOK.Values.ImageStates.ImageCheckedTracking = null;
            this.btOK.Values.Text = "OK";
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // SharingDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(409, 479);
            this.Controls.Add(this.kryptonPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SharingDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Sdílení datové schránky";
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).EndInit();
            this.kryptonPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupRights.Panel)).EndInit();
            this.groupRights.Panel.ResumeLayout(false);
            this.groupRights.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupRights)).EndInit();
            this.groupRights.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonListBox listboxUsers;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btRemoveUser;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btAddUser;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbShareDataBox;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbRightsForUser;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbSharingName;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup groupRights;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbDelivered;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbSent;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbPersonally;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbNew;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btCancel;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btOK;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbDeleteIntoScrap;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbScrap;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbConcepts;
    }
}
