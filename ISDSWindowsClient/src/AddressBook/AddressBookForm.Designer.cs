namespace ISDSWindowsClient.AddressBook
{
    partial class AddressBookForm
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
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbtNewGroup = new System.Windows.Forms.ToolStripButton();
            this.tsbtRenameGroup = new System.Windows.Forms.ToolStripButton();
            this.tsbtDeleteGroup = new System.Windows.Forms.ToolStripButton();
            this.sep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtNewContact = new System.Windows.Forms.ToolStripButton();
            this.tsbtEditContact = new System.Windows.Forms.ToolStripButton();
            this.tsbtDeleteContact = new System.Windows.Forms.ToolStripButton();
            this.sep2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtNewMessage = new System.Windows.Forms.ToolStripButton();
            this.tsbtClose = new System.Windows.Forms.ToolStripButton();
            this.kryptonPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lvContacts = new System.Windows.Forms.ListView();
            this.chDisplayName = new System.Windows.Forms.ColumnHeader();
            this.chIdDataBox = new System.Windows.Forms.ColumnHeader();
            this.chEmail = new System.Windows.Forms.ColumnHeader();
            this.chPhone = new System.Windows.Forms.ColumnHeader();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.lvGroups = new System.Windows.Forms.ListView();
            this.chGroupName = new System.Windows.Forms.ColumnHeader();
            this.ilGroups = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).BeginInit();
            this.kryptonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtNewGroup,
            this.tsbtRenameGroup,
            this.tsbtDeleteGroup,
            this.sep1,
            this.tsbtNewContact,
            this.tsbtEditContact,
            this.tsbtDeleteContact,
            this.sep2,
            this.tsbtNewMessage,
            this.tsbtClose});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(784, 54);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbtNewGroup
            // 
            this.tsbtNewGroup.Image = global::ISDSWindowsClient.Properties.Resources.folder_new32;
            this.tsbtNewGroup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtNewGroup.Name = "tsbtNewGroup";
            this.tsbtNewGroup.Size = new System.Drawing.Size(84, 51);
            this.tsbtNewGroup.Text = "Nová skupina";
            this.tsbtNewGroup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtNewGroup.Click += new System.EventHandler(this.tsbtNewGroup_Click);
            // 
            // tsbtRenameGroup
            // 
            this.tsbtRenameGroup.Image = global::ISDSWindowsClient.Properties.Resources.Pencil__Alt_2_;
            this.tsbtRenameGroup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtRenameGroup.Name = "tsbtRenameGroup";
            this.tsbtRenameGroup.Size = new System.Drawing.Size(133, 51);
            this.tsbtRenameGroup.Text = "Přejmenovat skupinu";
            this.tsbtRenameGroup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtRenameGroup.Click += new System.EventHandler(this.tsbtRenameGroup_Click);
            // 
            // tsbtDeleteGroup
            // 
            this.tsbtDeleteGroup.Image = global::ISDSWindowsClient.Properties.Resources.folder_open_delete;
            this.tsbtDeleteGroup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtDeleteGroup.Name = "tsbtDeleteGroup";
            this.tsbtDeleteGroup.Size = new System.Drawing.Size(119, 51);
            this.tsbtDeleteGroup.Text = "Odstranit skupinu";
            this.tsbtDeleteGroup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtDeleteGroup.Click += new System.EventHandler(this.tsbtDeleteGroup_Click);
            // 
            // sep1
            // 
            this.sep1.Name = "sep1";
            this.sep1.Size = new System.Drawing.Size(6, 54);
            // 
            // tsbtNewContact
            // 
            this.tsbtNewContact.Image = global::ISDSWindowsClient.Properties.Resources.contact_list_new;
            this.tsbtNewContact.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtNewContact.Name = "tsbtNewContact";
            this.tsbtNewContact.Size = new System.Drawing.Size(84, 51);
            this.tsbtNewContact.Text = "Nový kontakt";
            this.tsbtNewContact.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtNewContact.Click += new System.EventHandler(this.tsbtNewContact_Click);
            // 
            // tsbtEditContact
            // 
            this.tsbtEditContact.Image = global::ISDSWindowsClient.Properties.Resources.edit;
            this.tsbtEditContact.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtEditContact.Name = "tsbtEditContact";
            this.tsbtEditContact.Size = new System.Drawing.Size(105, 51);
            this.tsbtEditContact.Text = "Upravit kontakt";
            this.tsbtEditContact.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtEditContact.Click += new System.EventHandler(this.tsbtEditContact_Click);
            // 
            // tsbtDeleteContact
            // 
            this.tsbtDeleteContact.Image = global::ISDSWindowsClient.Properties.Resources.contact_list_delete;
            this.tsbtDeleteContact.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtDeleteContact.Name = "tsbtDeleteContact";
            this.tsbtDeleteContact.Size = new System.Drawing.Size(119, 51);
            this.tsbtDeleteContact.Text = "Odstranit kontakt";
            this.tsbtDeleteContact.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtDeleteContact.Click += new System.EventHandler(this.tsbtDeleteContact_Click);
            // 
            // sep2
            // 
            this.sep2.Name = "sep2";
            this.sep2.Size = new System.Drawing.Size(6, 54);
            // 
            // tsbtNewMessage
            // 
            this.tsbtNewMessage.Image = global::ISDSWindowsClient.Properties.Resources.ei0071_32;
            this.tsbtNewMessage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtNewMessage.Name = "tsbtNewMessage";
            this.tsbtNewMessage.Size = new System.Drawing.Size(77, 51);
            this.tsbtNewMessage.Text = "Nová zpráva";
            this.tsbtNewMessage.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtNewMessage.Click += new System.EventHandler(this.tsbtNewMessage_Click);
            // 
            // tsbtClose
            // 
            this.tsbtClose.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbtClose.Image = global::ISDSWindowsClient.Properties.Resources.Crystal_button_cancel;
            this.tsbtClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtClose.Name = "tsbtClose";
            this.tsbtClose.Size = new System.Drawing.Size(51, 51);
            this.tsbtClose.Text = "Zavřít";
            this.tsbtClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtClose.Click += new System.EventHandler(this.tsbtClose_Click);
            // 
            // kryptonPanel
            // 
            this.kryptonPanel.Controls.Add(this.lvContacts);
            this.kryptonPanel.Controls.Add(this.splitter1);
            this.kryptonPanel.Controls.Add(this.lvGroups);
            this.kryptonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel.Location = new System.Drawing.Point(0, 54);
            this.kryptonPanel.Name = "kryptonPanel";
            this.kryptonPanel.Padding = new System.Windows.Forms.Padding(6);
            this.kryptonPanel.Size = new System.Drawing.Size(784, 407);
            this.kryptonPanel.TabIndex = 1;
            // 
            // lvGroups
            // 
            this.lvGroups.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chGroupName});
            this.lvGroups.Dock = System.Windows.Forms.DockStyle.Left;
            this.lvGroups.FullRowSelect = true;
            this.lvGroups.HideSelection = false;
            this.lvGroups.LabelEdit = true;
            this.lvGroups.Location = new System.Drawing.Point(6, 6);
            this.lvGroups.MultiSelect = false;
            this.lvGroups.Name = "lvGroups";
            this.lvGroups.Size = new System.Drawing.Size(200, 395);
            this.lvGroups.SmallImageList = this.ilGroups;
            this.lvGroups.TabIndex = 0;
            this.lvGroups.UseCompatibleStateImageBehavior = false;
            this.lvGroups.View = System.Windows.Forms.View.Details;
            this.lvGroups.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.lvGroups_AfterLabelEdit);
            this.lvGroups.SelectedIndexChanged += new System.EventHandler(this.lvGroups_SelectedIndexChanged);
            // 
            // chGroupName
            // 
            this.chGroupName.Text = "Skupiny";
            this.chGroupName.Width = 180;
            // 
            // ilGroups
            // 
            this.ilGroups.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ilGroups.ImageSize = new System.Drawing.Size(16, 16);
            this.ilGroups.TransparentColor = System.Drawing.Color.Transparent;
            this.ilGroups.Images.Add(global::ISDSWindowsClient.Properties.Resources.Folder16);
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(206, 6);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(4, 395);
            this.splitter1.TabIndex = 1;
            this.splitter1.TabStop = false;
            // 
            // lvContacts
            // 
            this.lvContacts.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chDisplayName,
            this.chIdDataBox,
            this.chEmail,
            this.chPhone});
            this.lvContacts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvContacts.FullRowSelect = true;
            this.lvContacts.HideSelection = false;
            this.lvContacts.Location = new System.Drawing.Point(210, 6);
            this.lvContacts.MultiSelect = false;
            this.lvContacts.Name = "lvContacts";
            this.lvContacts.Size = new System.Drawing.Size(568, 395);
            this.lvContacts.TabIndex = 2;
            this.lvContacts.UseCompatibleStateImageBehavior = false;
            this.lvContacts.View = System.Windows.Forms.View.Details;
            this.lvContacts.DoubleClick += new System.EventHandler(this.lvContacts_DoubleClick);
            // 
            // chDisplayName
            // 
            this.chDisplayName.Text = "Název";
            this.chDisplayName.Width = 260;
            // 
            // chIdDataBox
            // 
            this.chIdDataBox.Text = "ID schránky";
            this.chIdDataBox.Width = 80;
            // 
            // chEmail
            // 
            this.chEmail.Text = "E-mail";
            this.chEmail.Width = 120;
            // 
            // chPhone
            // 
            this.chPhone.Text = "Telefon";
            this.chPhone.Width = 90;
            // 
            // AddressBookForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.kryptonPanel);
            this.Controls.Add(this.toolStrip1);
            this.Icon = global::ISDSWindowsClient.Properties.Resources.mivavo;
            this.MinimumSize = new System.Drawing.Size(600, 300);
            this.Name = "AddressBookForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Adresář";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AddressBookForm_FormClosing);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).EndInit();
            this.kryptonPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbtNewGroup;
        private System.Windows.Forms.ToolStripButton tsbtRenameGroup;
        private System.Windows.Forms.ToolStripButton tsbtDeleteGroup;
        private System.Windows.Forms.ToolStripSeparator sep1;
        private System.Windows.Forms.ToolStripButton tsbtNewContact;
        private System.Windows.Forms.ToolStripButton tsbtEditContact;
        private System.Windows.Forms.ToolStripButton tsbtDeleteContact;
        private System.Windows.Forms.ToolStripSeparator sep2;
        private System.Windows.Forms.ToolStripButton tsbtNewMessage;
        private System.Windows.Forms.ToolStripButton tsbtClose;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel;
        private System.Windows.Forms.ListView lvGroups;
        private System.Windows.Forms.ColumnHeader chGroupName;
        private System.Windows.Forms.ImageList ilGroups;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.ListView lvContacts;
        private System.Windows.Forms.ColumnHeader chDisplayName;
        private System.Windows.Forms.ColumnHeader chIdDataBox;
        private System.Windows.Forms.ColumnHeader chEmail;
        private System.Windows.Forms.ColumnHeader chPhone;
    }
}
