namespace ISDSWindowsClient.Message
{
    partial class SearchForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchForm));
            this.kryptonManager = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.components);
            this.kryptonPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonPanelResult = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonPanel3 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.btForward = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btReply = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btOpen = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.dbtExport = new ComponentFactory.Krypton.Toolkit.KryptonDropButton();
            this.itemsExport = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();
            this.kryptonContextMenuItems4 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuItem5 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.cmdExportPDF = new ComponentFactory.Krypton.Toolkit.KryptonCommand();
            this.kryptonContextMenuItem6 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.cmdExportXPS = new ComponentFactory.Krypton.Toolkit.KryptonCommand();
            this.dbtSendEmail = new ComponentFactory.Krypton.Toolkit.KryptonDropButton();
            this.itemsSendEmail = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();
            this.kryptonContextMenuItems3 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuItem1 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.cmdSendEmailZFO = new ComponentFactory.Krypton.Toolkit.KryptonCommand();
            this.kryptonContextMenuItem4 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.cmdSendEmailAttachments = new ComponentFactory.Krypton.Toolkit.KryptonCommand();
            this.lvMessages = new MessageListView();
            this.lvcDataBoxName = new System.Windows.Forms.ColumnHeader();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsslblFound = new System.Windows.Forms.ToolStripStatusLabel();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonGroupBox4 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.cbDataBoxesCheckAll = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.kryptonCheckedListBoxDataBoxes = new ComponentFactory.Krypton.Toolkit.KryptonCheckedListBox();
            this.kryptonGroupBox3 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.dtFrom = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.dtUntil = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonGroupBox2 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.cbFieldsCheckAll = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cbIdIsds = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cbSender = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cbRecipient = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cbSubject = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cbIdent = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cbAttachment = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cbNote = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.kryptonGroupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.cbFoldersCheckAll = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cbReceived = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cbTrash = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cbDraft = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cbSent = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btSearch = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.tbSearchText = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.cmdOpenMessage = new ComponentFactory.Krypton.Toolkit.KryptonCommand();
            this.cmdReplyMessage = new ComponentFactory.Krypton.Toolkit.KryptonCommand();
            this.cmMessage = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();
            this.kryptonContextMenuItems2 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuItem2 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem3 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItems1 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.saveXPSFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.savePDFFileDialog = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).BeginInit();
            this.kryptonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanelResult)).BeginInit();
            this.kryptonPanelResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).BeginInit();
            this.kryptonPanel3.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox4.Panel)).BeginInit();
            this.kryptonGroupBox4.Panel.SuspendLayout();
            this.kryptonGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox3.Panel)).BeginInit();
            this.kryptonGroupBox3.Panel.SuspendLayout();
            this.kryptonGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2.Panel)).BeginInit();
            this.kryptonGroupBox2.Panel.SuspendLayout();
            this.kryptonGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1.Panel)).BeginInit();
            this.kryptonGroupBox1.Panel.SuspendLayout();
            this.kryptonGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).BeginInit();
            this.kryptonGroup1.Panel.SuspendLayout();
            this.kryptonGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel
            // 
            this.kryptonPanel.Controls.Add(this.kryptonPanelResult);
            this.kryptonPanel.Controls.Add(this.kryptonPanel1);
            this.kryptonPanel.Controls.Add(this.kryptonPanel2);
            this.kryptonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonPanel.Name = "kryptonPanel";
            this.kryptonPanel.Size = new System.Drawing.Size(1095, 645);
            this.kryptonPanel.TabIndex = 0;
            // 
            // kryptonPanelResult
            // 
            this.kryptonPanelResult.Controls.Add(this.kryptonPanel3);
            this.kryptonPanelResult.Controls.Add(this.lvMessages);
            this.kryptonPanelResult.Controls.Add(this.statusStrip1);
            this.kryptonPanelResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanelResult.Location = new System.Drawing.Point(0, 244);
            this.kryptonPanelResult.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonPanelResult.Name = "kryptonPanelResult";
            this.kryptonPanelResult.Size = new System.Drawing.Size(1095, 401);
            this.kryptonPanelResult.TabIndex = 1;
            // 
            // kryptonPanel3
            // 
            this.kryptonPanel3.Controls.Add(this.btForward);
            this.kryptonPanel3.Controls.Add(this.btReply);
            this.kryptonPanel3.Controls.Add(this.btOpen);
            this.kryptonPanel3.Controls.Add(this.dbtExport);
            this.kryptonPanel3.Controls.Add(this.dbtSendEmail);
            this.kryptonPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonPanel3.Location = new System.Drawing.Point(0, 310);
            this.kryptonPanel3.Name = "kryptonPanel3";
            this.kryptonPanel3.Size = new System.Drawing.Size(1095, 65);
            this.kryptonPanel3.TabIndex = 22;
            // 
            // btForward
            // 
            this.btForward.Enabled = false;
            this.btForward.Location = new System.Drawing.Point(222, 16);
            this.btForward.Name = "btForward";
            this.btForward.Size = new System.Drawing.Size(99, 34);
            this.btForward.TabIndex = 5;
            this.btForward.Values.Text = "Přeposlat";
            this.btForward.Click += new System.EventHandler(this.BtForward_Click);
            // 
            // btReply
            // 
            this.btReply.Location = new System.Drawing.Point(117, 16);
            this.btReply.Name = "btReply";
            this.btReply.Size = new System.Drawing.Size(99, 34);
            this.btReply.TabIndex = 4;
            this.btReply.Values.Text = "Odpovědět";
            this.btReply.Click += new System.EventHandler(this.BtReply_Click);
            // 
            // btOpen
            // 
            this.btOpen.Location = new System.Drawing.Point(12, 16);
            this.btOpen.Name = "btOpen";
            this.btOpen.Size = new System.Drawing.Size(99, 34);
            this.btOpen.TabIndex = 3;
            this.btOpen.Values.Text = "Otevřít";
            this.btOpen.Click += new System.EventHandler(this.BtOpen_Click);
            // 
            // dbtExport
            // 
            this.dbtExport.Enabled = false;
            this.dbtExport.KryptonContextMenu = this.itemsExport;
            this.dbtExport.Location = new System.Drawing.Point(327, 16);
            this.dbtExport.Name = "dbtExport";
            this.dbtExport.Size = new System.Drawing.Size(114, 35);
            this.dbtExport.TabIndex = 2;
            this.dbtExport.Values.Text = "Export";
            this.dbtExport.Click += new System.EventHandler(this.CmdExportPDF_Execute);
            // 
            // itemsExport
            // 
            this.itemsExport.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItems4});
            // 
            // kryptonContextMenuItems4
            // 
            this.kryptonContextMenuItems4.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItem5,
            this.kryptonContextMenuItem6});
            // 
            // kryptonContextMenuItem5
            // 
            this.kryptonContextMenuItem5.KryptonCommand = this.cmdExportPDF;
            this.kryptonContextMenuItem5.Text = "Export do PDF";
            // 
            // cmdExportPDF
            // 
            this.cmdExportPDF.Text = "Export do PDF";
            this.cmdExportPDF.Execute += new System.EventHandler(this.CmdExportPDF_Execute);
            // 
            // kryptonContextMenuItem6
            // 
            this.kryptonContextMenuItem6.KryptonCommand = this.cmdExportXPS;
            this.kryptonContextMenuItem6.Text = "Export do XPS";
            // 
            // cmdExportXPS
            // 
            this.cmdExportXPS.Text = "Export do XPS";
            this.cmdExportXPS.Execute += new System.EventHandler(this.CmdExportXPS_Execute);
            // 
            // dbtSendEmail
            // 
            this.dbtSendEmail.Enabled = false;
            this.dbtSendEmail.KryptonContextMenu = this.itemsSendEmail;
            this.dbtSendEmail.Location = new System.Drawing.Point(447, 17);
            this.dbtSendEmail.Name = "dbtSendEmail";
            this.dbtSendEmail.Size = new System.Drawing.Size(149, 34);
            this.dbtSendEmail.TabIndex = 1;
            this.dbtSendEmail.Values.Text = "Odeslat emailem";
            this.dbtSendEmail.Click += new System.EventHandler(this.CmdSendEmailZFO_Execute);
            // 
            // itemsSendEmail
            // 
            this.itemsSendEmail.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItems3});
            // 
            // kryptonContextMenuItems3
            // 
            this.kryptonContextMenuItems3.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItem1,
            this.kryptonContextMenuItem4});
            // 
            // kryptonContextMenuItem1
            // 
            this.kryptonContextMenuItem1.KryptonCommand = this.cmdSendEmailZFO;
            this.kryptonContextMenuItem1.Text = "Odeslat ZFO";
            // 
            // cmdSendEmailZFO
            // 
            this.cmdSendEmailZFO.Text = "Odeslat emailem ZFO";
            this.cmdSendEmailZFO.Execute += new System.EventHandler(this.CmdSendEmailZFO_Execute);
            // 
            // kryptonContextMenuItem4
            // 
            this.kryptonContextMenuItem4.KryptonCommand = this.cmdSendEmailAttachments;
            this.kryptonContextMenuItem4.Text = "Odeslat přílohy";
            // 
            // cmdSendEmailAttachments
            // 
            this.cmdSendEmailAttachments.Text = "Odeslat emailem přílohy";
            this.cmdSendEmailAttachments.Execute += new System.EventHandler(this.CmdSendEmailAttachments_Execute);
            // 
            // lvMessages
            // 
            this.lvMessages.AllowColumnReorder = true;
            this.lvMessages.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvcDataBoxName});
            this.lvMessages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvMessages.FullRowSelect = true;
            this.lvMessages.HideSelection = false;
            this.lvMessages.Location = new System.Drawing.Point(0, 0);
            this.lvMessages.Margin = new System.Windows.Forms.Padding(4);
            this.lvMessages.MultiSelect = false;
            this.lvMessages.Name = "lvMessages";
            this.lvMessages.OwnerDraw = true;
            this.lvMessages.ShowItemToolTips = true;
            this.lvMessages.Size = new System.Drawing.Size(1095, 375);
            this.lvMessages.TabIndex = 1;
            this.lvMessages.UseCompatibleStateImageBehavior = false;
            this.lvMessages.View = System.Windows.Forms.View.Details;
            this.lvMessages.SelectedIndexChanged += new System.EventHandler(this.LvMessages_SelectedIndexChanged);
            this.lvMessages.DoubleClick += new System.EventHandler(this.lvMessages_DoubleClick);
            this.lvMessages.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lvMessages_MouseClick);
            // 
            // lvcDataBoxName
            // 
            this.lvcDataBoxName.Text = "Datová schránka";
            this.lvcDataBoxName.Width = 110;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslblFound});
            this.statusStrip1.Location = new System.Drawing.Point(0, 375);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 19, 0);
            this.statusStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.statusStrip1.Size = new System.Drawing.Size(1095, 26);
            this.statusStrip1.TabIndex = 21;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tsslblFound
            // 
            this.tsslblFound.Name = "tsslblFound";
            this.tsslblFound.Size = new System.Drawing.Size(84, 20);
            this.tsslblFound.Text = "tsslblFound";
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.kryptonGroupBox4);
            this.kryptonPanel1.Controls.Add(this.kryptonGroupBox3);
            this.kryptonPanel1.Controls.Add(this.kryptonGroupBox2);
            this.kryptonPanel1.Controls.Add(this.kryptonGroupBox1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 63);
            this.kryptonPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(1095, 181);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // kryptonGroupBox4
            // 
            this.kryptonGroupBox4.Location = new System.Drawing.Point(4, 7);
            this.kryptonGroupBox4.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonGroupBox4.Name = "kryptonGroupBox4";
            // 
            // kryptonGroupBox4.Panel
            // 
            this.kryptonGroupBox4.Panel.Controls.Add(this.cbDataBoxesCheckAll);
            this.kryptonGroupBox4.Panel.Controls.Add(this.kryptonCheckedListBoxDataBoxes);
            this.kryptonGroupBox4.Size = new System.Drawing.Size(232, 172);
            this.kryptonGroupBox4.TabIndex = 3;
            this.kryptonGroupBox4.Values.Heading = "Prohledat datové schránky";
            // 
            // cbDataBoxesCheckAll
            // 
            this.cbDataBoxesCheckAll.Checked = true;
            this.cbDataBoxesCheckAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbDataBoxesCheckAll.Location = new System.Drawing.Point(8, 4);
            this.cbDataBoxesCheckAll.Margin = new System.Windows.Forms.Padding(4);
            this.cbDataBoxesCheckAll.Name = "cbDataBoxesCheckAll";
            this.cbDataBoxesCheckAll.Size = new System.Drawing.Size(47, 24);
            this.cbDataBoxesCheckAll.TabIndex = 3;
            this.cbDataBoxesCheckAll.Values.Text = "vše";
            this.cbDataBoxesCheckAll.CheckedChanged += new System.EventHandler(this.cbDataBoxesCheckAll_CheckedChanged);
            // 
            // kryptonCheckedListBoxDataBoxes
            // 
            this.kryptonCheckedListBoxDataBoxes.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.kryptonCheckedListBoxDataBoxes.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.ContextMenuOuter;
            this.kryptonCheckedListBoxDataBoxes.CheckOnClick = true;
            this.kryptonCheckedListBoxDataBoxes.Items.AddRange(new object[] {
            "test",
            "test2"});
            this.kryptonCheckedListBoxDataBoxes.Location = new System.Drawing.Point(4, 36);
            this.kryptonCheckedListBoxDataBoxes.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonCheckedListBoxDataBoxes.Name = "kryptonCheckedListBoxDataBoxes";
            this.kryptonCheckedListBoxDataBoxes.OverrideFocus.Item.Back.Color1 = System.Drawing.Color.Transparent;
            this.kryptonCheckedListBoxDataBoxes.Size = new System.Drawing.Size(225, 107);
            this.kryptonCheckedListBoxDataBoxes.StateNormal.Back.Color1 = System.Drawing.Color.Transparent;
            this.kryptonCheckedListBoxDataBoxes.StateNormal.Border.Color1 = System.Drawing.Color.Transparent;
            this.kryptonCheckedListBoxDataBoxes.StateNormal.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.None;
            this.kryptonCheckedListBoxDataBoxes.TabIndex = 4;
            this.kryptonCheckedListBoxDataBoxes.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.kryptonCheckedListBoxDataBoxes_ItemCheck);
            this.kryptonCheckedListBoxDataBoxes.Leave += new System.EventHandler(this.kryptonCheckedListBoxDataBoxes_Leave);
            // 
            // kryptonGroupBox3
            // 
            this.kryptonGroupBox3.Location = new System.Drawing.Point(819, 7);
            this.kryptonGroupBox3.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonGroupBox3.Name = "kryptonGroupBox3";
            // 
            // kryptonGroupBox3.Panel
            // 
            this.kryptonGroupBox3.Panel.Controls.Add(this.dtFrom);
            this.kryptonGroupBox3.Panel.Controls.Add(this.dtUntil);
            this.kryptonGroupBox3.Panel.Controls.Add(this.kryptonLabel5);
            this.kryptonGroupBox3.Panel.Controls.Add(this.kryptonLabel6);
            this.kryptonGroupBox3.Size = new System.Drawing.Size(256, 172);
            this.kryptonGroupBox3.TabIndex = 22;
            this.kryptonGroupBox3.Values.Heading = "Časový interval dodání:";
            // 
            // dtFrom
            // 
            this.dtFrom.CalendarTodayDate = new System.DateTime(2011, 11, 7, 0, 0, 0, 0);
            this.dtFrom.Checked = false;
            this.dtFrom.Location = new System.Drawing.Point(49, 5);
            this.dtFrom.Margin = new System.Windows.Forms.Padding(4);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.ShowCheckBox = true;
            this.dtFrom.Size = new System.Drawing.Size(188, 25);
            this.dtFrom.TabIndex = 18;
            this.dtFrom.ValueChanged += new System.EventHandler(this.dtFrom_ValueChanged);
            // 
            // dtUntil
            // 
            this.dtUntil.CalendarTodayDate = new System.DateTime(2011, 11, 7, 0, 0, 0, 0);
            this.dtUntil.Checked = false;
            this.dtUntil.Location = new System.Drawing.Point(49, 38);
            this.dtUntil.Margin = new System.Windows.Forms.Padding(4);
            this.dtUntil.Name = "dtUntil";
            this.dtUntil.ShowCheckBox = true;
            this.dtUntil.Size = new System.Drawing.Size(188, 25);
            this.dtUntil.TabIndex = 19;
            this.dtUntil.ValueChanged += new System.EventHandler(this.dtUntil_ValueChanged);
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonLabel5.Location = new System.Drawing.Point(4, 6);
            this.kryptonLabel5.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(33, 24);
            this.kryptonLabel5.TabIndex = 16;
            this.kryptonLabel5.Values.Text = "od:";
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonLabel6.Location = new System.Drawing.Point(4, 37);
            this.kryptonLabel6.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(33, 24);
            this.kryptonLabel6.TabIndex = 17;
            this.kryptonLabel6.Values.Text = "do:";
            // 
            // kryptonGroupBox2
            // 
            this.kryptonGroupBox2.Location = new System.Drawing.Point(452, 7);
            this.kryptonGroupBox2.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonGroupBox2.Name = "kryptonGroupBox2";
            // 
            // kryptonGroupBox2.Panel
            // 
            this.kryptonGroupBox2.Panel.Controls.Add(this.cbFieldsCheckAll);
            this.kryptonGroupBox2.Panel.Controls.Add(this.cbIdIsds);
            this.kryptonGroupBox2.Panel.Controls.Add(this.cbSender);
            this.kryptonGroupBox2.Panel.Controls.Add(this.cbRecipient);
            this.kryptonGroupBox2.Panel.Controls.Add(this.cbSubject);
            this.kryptonGroupBox2.Panel.Controls.Add(this.cbIdent);
            this.kryptonGroupBox2.Panel.Controls.Add(this.cbAttachment);
            this.kryptonGroupBox2.Panel.Controls.Add(this.cbNote);
            this.kryptonGroupBox2.Size = new System.Drawing.Size(359, 172);
            this.kryptonGroupBox2.TabIndex = 21;
            this.kryptonGroupBox2.Values.Heading = "Atributy zprávy kde hledat text";
            // 
            // cbFieldsCheckAll
            // 
            this.cbFieldsCheckAll.Checked = true;
            this.cbFieldsCheckAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbFieldsCheckAll.Location = new System.Drawing.Point(4, 4);
            this.cbFieldsCheckAll.Margin = new System.Windows.Forms.Padding(4);
            this.cbFieldsCheckAll.Name = "cbFieldsCheckAll";
            this.cbFieldsCheckAll.Size = new System.Drawing.Size(47, 24);
            this.cbFieldsCheckAll.TabIndex = 18;
            this.cbFieldsCheckAll.Values.Text = "vše";
            this.cbFieldsCheckAll.CheckedChanged += new System.EventHandler(this.cbFieldsCheckAll_CheckedChanged);
            // 
            // cbIdIsds
            // 
            this.cbIdIsds.Checked = true;
            this.cbIdIsds.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbIdIsds.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.cbIdIsds.Location = new System.Drawing.Point(4, 36);
            this.cbIdIsds.Margin = new System.Windows.Forms.Padding(4);
            this.cbIdIsds.Name = "cbIdIsds";
            this.cbIdIsds.Size = new System.Drawing.Size(99, 24);
            this.cbIdIsds.TabIndex = 11;
            this.cbIdIsds.Values.Text = "v ID zprávy";
            this.cbIdIsds.CheckedChanged += new System.EventHandler(this.cbIdIsds_CheckedChanged);
            // 
            // cbSender
            // 
            this.cbSender.Checked = true;
            this.cbSender.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSender.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.cbSender.Location = new System.Drawing.Point(4, 110);
            this.cbSender.Margin = new System.Windows.Forms.Padding(4);
            this.cbSender.Name = "cbSender";
            this.cbSender.Size = new System.Drawing.Size(153, 24);
            this.cbSender.TabIndex = 14;
            this.cbSender.Values.Text = "v názvu odesílatele";
            this.cbSender.CheckedChanged += new System.EventHandler(this.cbSender_CheckedChanged);
            // 
            // cbRecipient
            // 
            this.cbRecipient.Checked = true;
            this.cbRecipient.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbRecipient.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.cbRecipient.Location = new System.Drawing.Point(4, 85);
            this.cbRecipient.Margin = new System.Windows.Forms.Padding(4);
            this.cbRecipient.Name = "cbRecipient";
            this.cbRecipient.Size = new System.Drawing.Size(139, 24);
            this.cbRecipient.TabIndex = 13;
            this.cbRecipient.Values.Text = "v názvu příjemce";
            this.cbRecipient.CheckedChanged += new System.EventHandler(this.cbRecipient_CheckedChanged);
            // 
            // cbSubject
            // 
            this.cbSubject.Checked = true;
            this.cbSubject.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSubject.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.cbSubject.Location = new System.Drawing.Point(4, 60);
            this.cbSubject.Margin = new System.Windows.Forms.Padding(4);
            this.cbSubject.Name = "cbSubject";
            this.cbSubject.Size = new System.Drawing.Size(103, 24);
            this.cbSubject.TabIndex = 12;
            this.cbSubject.Values.Text = "v předmětu";
            this.cbSubject.CheckedChanged += new System.EventHandler(this.cbSubject_CheckedChanged);
            // 
            // cbIdent
            // 
            this.cbIdent.Checked = true;
            this.cbIdent.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbIdent.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.cbIdent.Location = new System.Drawing.Point(197, 36);
            this.cbIdent.Margin = new System.Windows.Forms.Padding(4);
            this.cbIdent.Name = "cbIdent";
            this.cbIdent.Size = new System.Drawing.Size(127, 24);
            this.cbIdent.TabIndex = 15;
            this.cbIdent.Values.Text = "v naše/Vaše č.j.";
            this.cbIdent.CheckedChanged += new System.EventHandler(this.cbIdent_CheckedChanged);
            // 
            // cbAttachment
            // 
            this.cbAttachment.Checked = true;
            this.cbAttachment.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAttachment.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.cbAttachment.Location = new System.Drawing.Point(197, 60);
            this.cbAttachment.Margin = new System.Windows.Forms.Padding(4);
            this.cbAttachment.Name = "cbAttachment";
            this.cbAttachment.Size = new System.Drawing.Size(135, 24);
            this.cbAttachment.TabIndex = 16;
            this.cbAttachment.Values.Text = "v názvech příloh";
            this.cbAttachment.CheckedChanged += new System.EventHandler(this.cbAttachment_CheckedChanged);
            // 
            // cbNote
            // 
            this.cbNote.Checked = true;
            this.cbNote.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbNote.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.cbNote.Location = new System.Drawing.Point(197, 85);
            this.cbNote.Margin = new System.Windows.Forms.Padding(4);
            this.cbNote.Name = "cbNote";
            this.cbNote.Size = new System.Drawing.Size(123, 24);
            this.cbNote.TabIndex = 17;
            this.cbNote.Values.Text = "v poznámkách";
            this.cbNote.CheckedChanged += new System.EventHandler(this.cbNote_CheckedChanged);
            // 
            // kryptonGroupBox1
            // 
            this.kryptonGroupBox1.Location = new System.Drawing.Point(244, 7);
            this.kryptonGroupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonGroupBox1.Name = "kryptonGroupBox1";
            // 
            // kryptonGroupBox1.Panel
            // 
            this.kryptonGroupBox1.Panel.Controls.Add(this.cbFoldersCheckAll);
            this.kryptonGroupBox1.Panel.Controls.Add(this.cbReceived);
            this.kryptonGroupBox1.Panel.Controls.Add(this.cbTrash);
            this.kryptonGroupBox1.Panel.Controls.Add(this.cbDraft);
            this.kryptonGroupBox1.Panel.Controls.Add(this.cbSent);
            this.kryptonGroupBox1.Size = new System.Drawing.Size(200, 172);
            this.kryptonGroupBox1.TabIndex = 20;
            this.kryptonGroupBox1.Values.Heading = "Složky k prohledání";
            // 
            // cbFoldersCheckAll
            // 
            this.cbFoldersCheckAll.Checked = true;
            this.cbFoldersCheckAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbFoldersCheckAll.Location = new System.Drawing.Point(4, 4);
            this.cbFoldersCheckAll.Margin = new System.Windows.Forms.Padding(4);
            this.cbFoldersCheckAll.Name = "cbFoldersCheckAll";
            this.cbFoldersCheckAll.Size = new System.Drawing.Size(47, 24);
            this.cbFoldersCheckAll.TabIndex = 10;
            this.cbFoldersCheckAll.Values.Text = "vše";
            this.cbFoldersCheckAll.CheckedChanged += new System.EventHandler(this.cbFoldersCheckAll_CheckedChanged);
            // 
            // cbReceived
            // 
            this.cbReceived.Checked = true;
            this.cbReceived.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbReceived.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.cbReceived.Location = new System.Drawing.Point(4, 36);
            this.cbReceived.Margin = new System.Windows.Forms.Padding(4);
            this.cbReceived.Name = "cbReceived";
            this.cbReceived.Size = new System.Drawing.Size(89, 24);
            this.cbReceived.TabIndex = 6;
            this.cbReceived.Values.Text = "doručené";
            this.cbReceived.CheckedChanged += new System.EventHandler(this.cbReceived_CheckedChanged);
            // 
            // cbTrash
            // 
            this.cbTrash.Checked = true;
            this.cbTrash.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbTrash.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.cbTrash.Location = new System.Drawing.Point(4, 110);
            this.cbTrash.Margin = new System.Windows.Forms.Padding(4);
            this.cbTrash.Name = "cbTrash";
            this.cbTrash.Size = new System.Drawing.Size(48, 24);
            this.cbTrash.TabIndex = 9;
            this.cbTrash.Values.Text = "koš";
            this.cbTrash.CheckedChanged += new System.EventHandler(this.cbTrash_CheckedChanged);
            // 
            // cbDraft
            // 
            this.cbDraft.Checked = true;
            this.cbDraft.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbDraft.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.cbDraft.Location = new System.Drawing.Point(4, 85);
            this.cbDraft.Margin = new System.Windows.Forms.Padding(4);
            this.cbDraft.Name = "cbDraft";
            this.cbDraft.Size = new System.Drawing.Size(87, 24);
            this.cbDraft.TabIndex = 8;
            this.cbDraft.Values.Text = "koncepty";
            this.cbDraft.CheckedChanged += new System.EventHandler(this.cbDraft_CheckedChanged);
            // 
            // cbSent
            // 
            this.cbSent.Checked = true;
            this.cbSent.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSent.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.cbSent.Location = new System.Drawing.Point(4, 60);
            this.cbSent.Margin = new System.Windows.Forms.Padding(4);
            this.cbSent.Name = "cbSent";
            this.cbSent.Size = new System.Drawing.Size(86, 24);
            this.cbSent.TabIndex = 7;
            this.cbSent.Values.Text = "odeslané";
            this.cbSent.CheckedChanged += new System.EventHandler(this.cbSent_CheckedChanged);
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.kryptonGroup1);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel2.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel2.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.kryptonPanel2.Size = new System.Drawing.Size(1095, 63);
            this.kryptonPanel2.TabIndex = 2;
            // 
            // kryptonGroup1
            // 
            this.kryptonGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonGroup1.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.kryptonGroup1.Location = new System.Drawing.Point(0, 0);
            this.kryptonGroup1.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonGroup1.Name = "kryptonGroup1";
            // 
            // kryptonGroup1.Panel
            // 
            this.kryptonGroup1.Panel.Controls.Add(this.kryptonLabel1);
            this.kryptonGroup1.Panel.Controls.Add(this.btSearch);
            this.kryptonGroup1.Panel.Controls.Add(this.tbSearchText);
            this.kryptonGroup1.Size = new System.Drawing.Size(1095, 63);
            this.kryptonGroup1.TabIndex = 23;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonLabel1.Location = new System.Drawing.Point(9, 17);
            this.kryptonLabel1.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(124, 24);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "Text k vyhledání:";
            // 
            // btSearch
            // 
            this.btSearch.AutoSize = true;
            this.btSearch.Location = new System.Drawing.Point(945, 9);
            this.btSearch.Margin = new System.Windows.Forms.Padding(4);
            this.btSearch.Name = "btSearch";
            this.btSearch.Size = new System.Drawing.Size(120, 39);
            this.btSearch.TabIndex = 2;
            this.btSearch.Values.Text = "hledat";
            this.btSearch.Click += new System.EventHandler(this.btSearch_Click);
            // 
            // tbSearchText
            // 
            this.tbSearchText.Location = new System.Drawing.Point(152, 17);
            this.tbSearchText.Margin = new System.Windows.Forms.Padding(4);
            this.tbSearchText.MaxLength = 255;
            this.tbSearchText.Name = "tbSearchText";
            this.tbSearchText.Size = new System.Drawing.Size(783, 27);
            this.tbSearchText.TabIndex = 1;
            this.tbSearchText.TextChanged += new System.EventHandler(this.tbSearchText_TextChanged);
            this.tbSearchText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSearchText_KeyPress);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // cmdOpenMessage
            // 
            this.cmdOpenMessage.Text = "Otevřít";
            this.cmdOpenMessage.Execute += new System.EventHandler(this.cmdOpenMessage_Execute);
            // 
            // cmdReplyMessage
            // 
            this.cmdReplyMessage.Text = "Odpovědět";
            this.cmdReplyMessage.Execute += new System.EventHandler(this.cmdReplyMessage_Execute);
            // 
            // cmMessage
            // 
            this.cmMessage.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItems2});
            // 
            // kryptonContextMenuItems2
            // 
            this.kryptonContextMenuItems2.ImageColumn = false;
            this.kryptonContextMenuItems2.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItem2,
            this.kryptonContextMenuItem3});
            this.kryptonContextMenuItems2.Tag = "";
            // 
            // kryptonContextMenuItem2
            // 
            this.kryptonContextMenuItem2.KryptonCommand = this.cmdOpenMessage;
            this.kryptonContextMenuItem2.Text = "Otevřít";
            // 
            // kryptonContextMenuItem3
            // 
            this.kryptonContextMenuItem3.KryptonCommand = this.cmdReplyMessage;
            this.kryptonContextMenuItem3.Text = "Odpovědět";
            // 
            // saveXPSFileDialog
            // 
            this.saveXPSFileDialog.DefaultExt = "xps";
            this.saveXPSFileDialog.Filter = "*.xps|*.xps";
            this.saveXPSFileDialog.RestoreDirectory = true;
            // 
            // savePDFFileDialog
            // 
            this.savePDFFileDialog.DefaultExt = "pdf";
            this.savePDFFileDialog.Filter = "*.pdf|*.pdf";
            this.savePDFFileDialog.RestoreDirectory = true;
            // 
            // SearchForm
            // 
            this.AcceptButton = this.btSearch;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1095, 645);
            this.Controls.Add(this.kryptonPanel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(753, 269);
            this.Name = "SearchForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Vyhledat zprávu";
            this.Shown += new System.EventHandler(this.SearchForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).EndInit();
            this.kryptonPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanelResult)).EndInit();
            this.kryptonPanelResult.ResumeLayout(false);
            this.kryptonPanelResult.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).EndInit();
            this.kryptonPanel3.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox4.Panel)).EndInit();
            this.kryptonGroupBox4.Panel.ResumeLayout(false);
            this.kryptonGroupBox4.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox4)).EndInit();
            this.kryptonGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox3.Panel)).EndInit();
            this.kryptonGroupBox3.Panel.ResumeLayout(false);
            this.kryptonGroupBox3.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox3)).EndInit();
            this.kryptonGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2.Panel)).EndInit();
            this.kryptonGroupBox2.Panel.ResumeLayout(false);
            this.kryptonGroupBox2.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2)).EndInit();
            this.kryptonGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1.Panel)).EndInit();
            this.kryptonGroupBox1.Panel.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).EndInit();
            this.kryptonGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).EndInit();
            this.kryptonGroup1.Panel.ResumeLayout(false);
            this.kryptonGroup1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).EndInit();
            this.kryptonGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker dtFrom;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbSent;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbReceived;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbDraft;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbTrash;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbSubject;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbNote;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker dtUntil;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbAttachment;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbIdent;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanelResult;
        private MessageListView lvMessages;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tsslblFound;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox4;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckedListBox kryptonCheckedListBoxDataBoxes;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox3;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox2;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox1;
        private System.Windows.Forms.ColumnHeader lvcDataBoxName;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btSearch;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbSearchText;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup1;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbIdIsds;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbSender;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbRecipient;
        private ComponentFactory.Krypton.Toolkit.KryptonCommand cmdOpenMessage;
        private ComponentFactory.Krypton.Toolkit.KryptonCommand cmdReplyMessage;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenu cmMessage;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems kryptonContextMenuItems2;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem2;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem3;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbDataBoxesCheckAll;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbFieldsCheckAll;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbFoldersCheckAll;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel3;
        private ComponentFactory.Krypton.Toolkit.KryptonDropButton dbtExport;
        private ComponentFactory.Krypton.Toolkit.KryptonDropButton dbtSendEmail;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenu itemsSendEmail;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems kryptonContextMenuItems3;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem1;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem4;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems kryptonContextMenuItems1;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenu itemsExport;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems kryptonContextMenuItems4;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem5;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem6;
        private ComponentFactory.Krypton.Toolkit.KryptonCommand cmdSendEmailZFO;
        private ComponentFactory.Krypton.Toolkit.KryptonCommand cmdSendEmailAttachments;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btReply;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btOpen;
        private System.Windows.Forms.SaveFileDialog saveXPSFileDialog;
        private System.Windows.Forms.SaveFileDialog savePDFFileDialog;
        private ComponentFactory.Krypton.Toolkit.KryptonCommand cmdExportPDF;
        private ComponentFactory.Krypton.Toolkit.KryptonCommand cmdExportXPS;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btForward;
    }
}
