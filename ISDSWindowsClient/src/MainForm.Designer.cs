namespace ISDSWindowsClient
{
    partial class MainForm
    {

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.mainToolStrip = new System.Windows.Forms.ToolStrip();
            this.tssbtSynchronize = new System.Windows.Forms.ToolStripSplitButton();
            this.příjmoutVšeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtNew = new System.Windows.Forms.ToolStripButton();
            this.tsbtAddressBook = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtViewMessage = new System.Windows.Forms.ToolStripButton();
            this.tsbtReply = new System.Windows.Forms.ToolStripButton();
            this.mainStatusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslbSumCountLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslbSumCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslbSumCountSeparator = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.ilMessageStates = new System.Windows.Forms.ImageList(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.účetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.změnitHesloToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.upravitProfilToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vytvořitNovýÚčetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.smazatÚčetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.odhlásitSeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ukončitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zprávaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nováZprávaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stáhnoutZprávyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stáhnoutVšechnyZprávyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.zobrazitZprávuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.odpovědětToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vyhoditDoKošeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDataBox = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiGetPasswordInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDataBoxChangePassword = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiDataBoxKDZ = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDataBoxKDZEnable = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDataBoxKDZDisable = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCustomFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCustomFolderNew = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCustomFolderRename = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCustomFolderDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.nástrojeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAddressBook = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiDataBoxConfiguration = new System.Windows.Forms.ToolStripMenuItem();
            this.správaServerovýchSchránekToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiMassMessageExport = new System.Windows.Forms.ToolStripMenuItem();
            this.zálohováníToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vytvořitZálohuToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.obnovitZeZálohyToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.možnostiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nápovědaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zkontrolovatAktualizaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.zobrazitProtokolChybToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.licenceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oAplikaciToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bwProcessDataBoxesToSynchronizeQueue = new System.ComponentModel.BackgroundWorker();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.kryptonManager1 = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.components);
            this.splitContainer1 = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
            this.tvLeftPanel = new LeftTreeView();
            this.panelRight = new System.Windows.Forms.Panel();
            this.panelMessages = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lvMessages = new MessageListView();
            this.panelDataBox = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonPanel5 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lbPasswordExpirationDateLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbPasswordExpirationDate = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbtSynchronizeDataBox = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lbtShowMessages = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lbtNewMessage = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.khDataBox = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this.panelSharedDataBoxNoRight = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lbSharedDataBoxNoRight = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.panelSharedDataBox = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonPanel9 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lbtSynchronizeSharedDataBox = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lbtSharedDataBoxShowMessages = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lbtSharedDataBoxNewMessage = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.khSharedDataBox = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this.panelUser = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lbtSynchronizeDataBoxes1 = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lbtNewServerBoxConnection1 = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lbtNewDataBoxConnection1 = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.khUser = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this.panelServerBoxMessages = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lvServerBoxMessages = new MessageListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader("(none)");
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.panelServerBox = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonPanel7 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lbtServerBoxShowMessages = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.kryptonLinkLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.khServerBox = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this.panelDataBoxes = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonPanel6 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lbtSynchronizeDataBoxes2 = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lbtNewDataBoxConnection2 = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.kryptonHeader1 = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this.panelServerBoxes = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonPanel8 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lbtNewServerBoxConnection2 = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.kryptonHeader3 = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this.kryptonPanel3 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonBorderEdge1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.ilForLeftPanelTreeView = new System.Windows.Forms.ImageList(this.components);
            this.cmMessage = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();
            this.kryptonContextMenuItems2 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuItem2 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.cmdOpenMessage = new ComponentFactory.Krypton.Toolkit.KryptonCommand();
            this.kryptonContextMenuItem3 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.cmdReplyMessage = new ComponentFactory.Krypton.Toolkit.KryptonCommand();
            this.kryptonContextMenuItem4 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.cmdScrappMessage = new ComponentFactory.Krypton.Toolkit.KryptonCommand();
            this.kryptonContextMenuItems1 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuItem1 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuColorColumns1 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuColorColumns();
            this.cmDataBox = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();
            this.kryptonContextMenuItems3 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuItem5 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.cmdNewDataBox = new ComponentFactory.Krypton.Toolkit.KryptonCommand();
            this.kryptonContextMenuItem6 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.cmdChangeDataBox = new ComponentFactory.Krypton.Toolkit.KryptonCommand();
            this.kryptonContextMenuItem7 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.cmdDeleteDataBox = new ComponentFactory.Krypton.Toolkit.KryptonCommand();
            this.kryptonContextMenuSeparator2 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuSeparator();
            this.kryptonContextMenuItem13 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.cmdViewPasswordExpiration = new ComponentFactory.Krypton.Toolkit.KryptonCommand();
            this.kryptonContextMenuItem14 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.cmdChangeDataBoxPassword = new ComponentFactory.Krypton.Toolkit.KryptonCommand();
            this.kryptonContextMenuSeparator3 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuSeparator();
            this.kryptonContextMenuItem8 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.cmdViewDataBoxID = new ComponentFactory.Krypton.Toolkit.KryptonCommand();
            this.kryptonContextMenuItems4 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lbReklama = new System.Windows.Forms.Label();
            this.bwCheckForNewVersion = new System.ComponentModel.BackgroundWorker();
            this.cmDataBoxRootFolder = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();
            this.kryptonContextMenuItems5 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuItem9 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.cmdDataBoxCustomFolderNew = new ComponentFactory.Krypton.Toolkit.KryptonCommand();
            this.kryptonContextMenuHeading1 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuHeading();
            this.cmdDataBoxCustomFolderDelete = new ComponentFactory.Krypton.Toolkit.KryptonCommand();
            this.cmDataBoxCustomFolder = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();
            this.kryptonContextMenuItems6 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuItem11 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem10 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.cmdDataBoxCustomFolderEdit = new ComponentFactory.Krypton.Toolkit.KryptonCommand();
            this.kryptonContextMenuItem12 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuSeparator1 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuSeparator();
            this.cmDataBoxes = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();
            this.kryptonContextMenuItems7 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuItem15 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.mainToolStrip.SuspendLayout();
            this.mainStatusStrip.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1.Panel1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1.Panel2)).BeginInit();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panelRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelMessages)).BeginInit();
            this.panelMessages.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelDataBox)).BeginInit();
            this.panelDataBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel5)).BeginInit();
            this.kryptonPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelSharedDataBoxNoRight)).BeginInit();
            this.panelSharedDataBoxNoRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelSharedDataBox)).BeginInit();
            this.panelSharedDataBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel9)).BeginInit();
            this.kryptonPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelUser)).BeginInit();
            this.panelUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelServerBoxMessages)).BeginInit();
            this.panelServerBoxMessages.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelServerBox)).BeginInit();
            this.panelServerBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel7)).BeginInit();
            this.kryptonPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelDataBoxes)).BeginInit();
            this.panelDataBoxes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel6)).BeginInit();
            this.kryptonPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelServerBoxes)).BeginInit();
            this.panelServerBoxes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel8)).BeginInit();
            this.kryptonPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).BeginInit();
            this.kryptonPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainToolStrip
            // 
            this.mainToolStrip.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.mainToolStrip.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssbtSynchronize,
            this.tsbtNew,
            this.tsbtAddressBook,
            this.toolStripSeparator2,
            this.tsbtViewMessage,
            this.tsbtReply});
            this.mainToolStrip.Location = new System.Drawing.Point(0, 24);
            this.mainToolStrip.Name = "mainToolStrip";
            this.mainToolStrip.Size = new System.Drawing.Size(957, 54);
            this.mainToolStrip.TabIndex = 1;
            this.mainToolStrip.Text = "mainToolStrip";
            // 
            // tssbtSynchronize
            // 
            this.tssbtSynchronize.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.příjmoutVšeToolStripMenuItem,
            this.toolStripSeparator3});
            this.tssbtSynchronize.Image = global::ISDSWindowsClient.Properties.Resources.ei0036_32;
            this.tssbtSynchronize.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tssbtSynchronize.Name = "tssbtSynchronize";
            this.tssbtSynchronize.Size = new System.Drawing.Size(69, 51);
            this.tssbtSynchronize.Text = "Přijmout";
            this.tssbtSynchronize.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tssbtSynchronize.ToolTipText = "Přijmout vše";
            this.tssbtSynchronize.ButtonClick += new System.EventHandler(this.tssbtSynchronize_ButtonClick);
            // 
            // příjmoutVšeToolStripMenuItem
            // 
            this.příjmoutVšeToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.příjmoutVšeToolStripMenuItem.Name = "příjmoutVšeToolStripMenuItem";
            this.příjmoutVšeToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.příjmoutVšeToolStripMenuItem.Text = "Přijmout vše";
            this.příjmoutVšeToolStripMenuItem.Click += new System.EventHandler(this.příjmoutVšeToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(141, 6);
            // 
            // tsbtNew
            // 
            this.tsbtNew.Image = global::ISDSWindowsClient.Properties.Resources.ei0071_32;
            this.tsbtNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtNew.Name = "tsbtNew";
            this.tsbtNew.Size = new System.Drawing.Size(39, 51);
            this.tsbtNew.Text = "Nová";
            this.tsbtNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtNew.ToolTipText = "Nová zpráva";
            this.tsbtNew.Click += new System.EventHandler(this.tsbtNew_Click);
            // 
            // tsbtAddressBook
            // 
            this.tsbtAddressBook.Image = global::ISDSWindowsClient.Properties.Resources.Black_Blue_png_AddressBook_32_png_32x32;
            this.tsbtAddressBook.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtAddressBook.Name = "tsbtAddressBook";
            this.tsbtAddressBook.Size = new System.Drawing.Size(51, 51);
            this.tsbtAddressBook.Text = "Adresář";
            this.tsbtAddressBook.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtAddressBook.ToolTipText = "Adresář";
            this.tsbtAddressBook.Click += new System.EventHandler(this.tsbtAddressBook_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 54);
            // 
            // tsbtViewMessage
            // 
            this.tsbtViewMessage.Image = global::ISDSWindowsClient.Properties.Resources.ei0051_32;
            this.tsbtViewMessage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtViewMessage.Name = "tsbtViewMessage";
            this.tsbtViewMessage.Size = new System.Drawing.Size(54, 51);
            this.tsbtViewMessage.Text = "Zobrazit";
            this.tsbtViewMessage.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtViewMessage.Click += new System.EventHandler(this.tsbtViewMessage_Click);
            // 
            // tsbtReply
            // 
            this.tsbtReply.Image = global::ISDSWindowsClient.Properties.Resources.ei0021_32;
            this.tsbtReply.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtReply.Name = "tsbtReply";
            this.tsbtReply.Size = new System.Drawing.Size(70, 51);
            this.tsbtReply.Text = "Odpovědět";
            this.tsbtReply.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtReply.ToolTipText = "Vytvoří novou zprávu s nastaveným příjemcem";
            this.tsbtReply.Click += new System.EventHandler(this.tsbtReply_Click);
            // 
            // mainStatusStrip
            // 
            this.mainStatusStrip.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.mainStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.tsslbSumCountLabel,
            this.tsslbSumCount,
            this.tsslbSumCountSeparator,
            this.toolStripProgressBar1});
            this.mainStatusStrip.Location = new System.Drawing.Point(0, 461);
            this.mainStatusStrip.Name = "mainStatusStrip";
            this.mainStatusStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.mainStatusStrip.Size = new System.Drawing.Size(957, 25);
            this.mainStatusStrip.TabIndex = 2;
            this.mainStatusStrip.Text = "mainStatusStrip";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(831, 20);
            this.toolStripStatusLabel1.Spring = true;
            this.toolStripStatusLabel1.Text = "Připraveno";
            this.toolStripStatusLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tsslbSumCountLabel
            // 
            this.tsslbSumCountLabel.Name = "tsslbSumCountLabel";
            this.tsslbSumCountLabel.Size = new System.Drawing.Size(50, 20);
            this.tsslbSumCountLabel.Text = "Celkem:";
            this.tsslbSumCountLabel.Visible = false;
            // 
            // tsslbSumCount
            // 
            this.tsslbSumCount.Name = "tsslbSumCount";
            this.tsslbSumCount.Size = new System.Drawing.Size(31, 20);
            this.tsslbSumCount.Text = "0000";
            this.tsslbSumCount.Visible = false;
            // 
            // tsslbSumCountSeparator
            // 
            this.tsslbSumCountSeparator.Name = "tsslbSumCountSeparator";
            this.tsslbSumCountSeparator.Size = new System.Drawing.Size(10, 20);
            this.tsslbSumCountSeparator.Text = "|";
            this.tsslbSumCountSeparator.Visible = false;
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Margin = new System.Windows.Forms.Padding(1, 3, 10, 3);
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 19);
            // 
            // ilMessageStates
            // 
            this.ilMessageStates.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilMessageStates.ImageStream")));
            this.ilMessageStates.TransparentColor = System.Drawing.Color.Transparent;
            this.ilMessageStates.Images.SetKeyName(0, "ei0023-16.png");
            this.ilMessageStates.Images.SetKeyName(1, "ei0047-16.png");
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.účetToolStripMenuItem,
            this.zprávaToolStripMenuItem,
            this.tsmiDataBox,
            this.tsmiCustomFolder,
            this.nástrojeToolStripMenuItem,
            this.nápovědaToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(957, 24);
            this.menuStrip1.TabIndex = 5;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // účetToolStripMenuItem
            // 
            this.účetToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.změnitHesloToolStripMenuItem,
            this.upravitProfilToolStripMenuItem,
            this.vytvořitNovýÚčetToolStripMenuItem,
            this.smazatÚčetToolStripMenuItem,
            this.toolStripMenuItem1,
            this.odhlásitSeToolStripMenuItem,
            this.ukončitToolStripMenuItem});
            this.účetToolStripMenuItem.Name = "účetToolStripMenuItem";
            this.účetToolStripMenuItem.Size = new System.Drawing.Size(43, 20);
            this.účetToolStripMenuItem.Text = "Účet";
            // 
            // změnitHesloToolStripMenuItem
            // 
            this.změnitHesloToolStripMenuItem.Name = "změnitHesloToolStripMenuItem";
            this.změnitHesloToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.změnitHesloToolStripMenuItem.Text = "Změnit heslo";
            this.změnitHesloToolStripMenuItem.Click += new System.EventHandler(this.změnitHesloToolStripMenuItem_Click);
            // 
            // upravitProfilToolStripMenuItem
            // 
            this.upravitProfilToolStripMenuItem.Name = "upravitProfilToolStripMenuItem";
            this.upravitProfilToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.upravitProfilToolStripMenuItem.Text = "Upravit profil";
            this.upravitProfilToolStripMenuItem.Click += new System.EventHandler(this.upravitProfilToolStripMenuItem_Click);
            // 
            // vytvořitNovýÚčetToolStripMenuItem
            // 
            this.vytvořitNovýÚčetToolStripMenuItem.Name = "vytvořitNovýÚčetToolStripMenuItem";
            this.vytvořitNovýÚčetToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.vytvořitNovýÚčetToolStripMenuItem.Text = "Vytvořit nový účet";
            this.vytvořitNovýÚčetToolStripMenuItem.Click += new System.EventHandler(this.vytvořitNovýÚčetToolStripMenuItem_Click);
            // 
            // smazatÚčetToolStripMenuItem
            // 
            this.smazatÚčetToolStripMenuItem.Name = "smazatÚčetToolStripMenuItem";
            this.smazatÚčetToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.smazatÚčetToolStripMenuItem.Text = "Zrušit aktuální účet";
            this.smazatÚčetToolStripMenuItem.Click += new System.EventHandler(this.smazatÚčetToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(172, 6);
            // 
            // odhlásitSeToolStripMenuItem
            // 
            this.odhlásitSeToolStripMenuItem.Name = "odhlásitSeToolStripMenuItem";
            this.odhlásitSeToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.odhlásitSeToolStripMenuItem.Text = "Odhlásit se ...";
            this.odhlásitSeToolStripMenuItem.Click += new System.EventHandler(this.odhlásitSeToolStripMenuItem_Click);
            // 
            // ukončitToolStripMenuItem
            // 
            this.ukončitToolStripMenuItem.Name = "ukončitToolStripMenuItem";
            this.ukončitToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.ukončitToolStripMenuItem.Text = "Ukončit aplikaci";
            this.ukončitToolStripMenuItem.Click += new System.EventHandler(this.ukončitToolStripMenuItem_Click);
            // 
            // zprávaToolStripMenuItem
            // 
            this.zprávaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nováZprávaToolStripMenuItem,
            this.stáhnoutZprávyToolStripMenuItem,
            this.stáhnoutVšechnyZprávyToolStripMenuItem,
            this.toolStripMenuItem3,
            this.zobrazitZprávuToolStripMenuItem,
            this.odpovědětToolStripMenuItem,
            this.vyhoditDoKošeToolStripMenuItem});
            this.zprávaToolStripMenuItem.Name = "zprávaToolStripMenuItem";
            this.zprávaToolStripMenuItem.Size = new System.Drawing.Size(55, 20);
            this.zprávaToolStripMenuItem.Text = "Zpráva";
            // 
            // nováZprávaToolStripMenuItem
            // 
            this.nováZprávaToolStripMenuItem.Image = global::ISDSWindowsClient.Properties.Resources.ei0071_16;
            this.nováZprávaToolStripMenuItem.Name = "nováZprávaToolStripMenuItem";
            this.nováZprávaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control)));
            this.nováZprávaToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.nováZprávaToolStripMenuItem.Text = "Nová zpráva";
            this.nováZprávaToolStripMenuItem.Click += new System.EventHandler(this.nováZprávaToolStripMenuItem_Click);
            // 
            // stáhnoutZprávyToolStripMenuItem
            // 
            this.stáhnoutZprávyToolStripMenuItem.Image = global::ISDSWindowsClient.Properties.Resources.ei0036_16;
            this.stáhnoutZprávyToolStripMenuItem.Name = "stáhnoutZprávyToolStripMenuItem";
            this.stáhnoutZprávyToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.stáhnoutZprávyToolStripMenuItem.Text = "Přijmout zprávy";
            // 
            // stáhnoutVšechnyZprávyToolStripMenuItem
            // 
            this.stáhnoutVšechnyZprávyToolStripMenuItem.Image = global::ISDSWindowsClient.Properties.Resources.ei0036_16;
            this.stáhnoutVšechnyZprávyToolStripMenuItem.Name = "stáhnoutVšechnyZprávyToolStripMenuItem";
            this.stáhnoutVšechnyZprávyToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F9;
            this.stáhnoutVšechnyZprávyToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.stáhnoutVšechnyZprávyToolStripMenuItem.Text = "Přijmout všechny zprávy";
            this.stáhnoutVšechnyZprávyToolStripMenuItem.Click += new System.EventHandler(this.stáhnoutVšechnyZprávyToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(219, 6);
            // 
            // zobrazitZprávuToolStripMenuItem
            // 
            this.zobrazitZprávuToolStripMenuItem.Image = global::ISDSWindowsClient.Properties.Resources.ei0051_16;
            this.zobrazitZprávuToolStripMenuItem.Name = "zobrazitZprávuToolStripMenuItem";
            this.zobrazitZprávuToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.zobrazitZprávuToolStripMenuItem.Text = "Zobrazit zprávu";
            this.zobrazitZprávuToolStripMenuItem.Click += new System.EventHandler(this.zobrazitZprávuToolStripMenuItem_Click);
            // 
            // odpovědětToolStripMenuItem
            // 
            this.odpovědětToolStripMenuItem.Image = global::ISDSWindowsClient.Properties.Resources.ei0021_16;
            this.odpovědětToolStripMenuItem.Name = "odpovědětToolStripMenuItem";
            this.odpovědětToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.odpovědětToolStripMenuItem.Text = "Odpovědět";
            this.odpovědětToolStripMenuItem.Click += new System.EventHandler(this.odpovědětToolStripMenuItem_Click);
            // 
            // vyhoditDoKošeToolStripMenuItem
            // 
            this.vyhoditDoKošeToolStripMenuItem.Image = global::ISDSWindowsClient.Properties.Resources.Crystal_button_cancel16x16;
            this.vyhoditDoKošeToolStripMenuItem.Name = "vyhoditDoKošeToolStripMenuItem";
            this.vyhoditDoKošeToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.vyhoditDoKošeToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.vyhoditDoKošeToolStripMenuItem.Text = "Vyhodit do koše";
            this.vyhoditDoKošeToolStripMenuItem.Click += new System.EventHandler(this.vyhoditDoKošeToolStripMenuItem_Click_1);
            // 
            // tsmiDataBox
            // 
            this.tsmiDataBox.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiGetPasswordInfo,
            this.tsmiDataBoxChangePassword,
            this.toolStripSeparator7,
            this.tsmiDataBoxKDZ});
            this.tsmiDataBox.Name = "tsmiDataBox";
            this.tsmiDataBox.Size = new System.Drawing.Size(67, 20);
            this.tsmiDataBox.Text = "Schránka";
            // 
            // tsmiGetPasswordInfo
            // 
            this.tsmiGetPasswordInfo.Name = "tsmiGetPasswordInfo";
            this.tsmiGetPasswordInfo.Size = new System.Drawing.Size(196, 22);
            this.tsmiGetPasswordInfo.Text = "Zjistit platnost hesla";
            this.tsmiGetPasswordInfo.Click += new System.EventHandler(this.tsmiGetPasswordInfo_Click);
            // 
            // tsmiDataBoxChangePassword
            // 
            this.tsmiDataBoxChangePassword.Name = "tsmiDataBoxChangePassword";
            this.tsmiDataBoxChangePassword.Size = new System.Drawing.Size(196, 22);
            this.tsmiDataBoxChangePassword.Text = "Změnit heslo...";
            this.tsmiDataBoxChangePassword.Click += new System.EventHandler(this.tsmiDataBoxChangePassword_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(193, 6);
            // 
            // tsmiDataBoxKDZ
            // 
            this.tsmiDataBoxKDZ.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiDataBoxKDZEnable,
            this.tsmiDataBoxKDZDisable});
            this.tsmiDataBoxKDZ.Name = "tsmiDataBoxKDZ";
            this.tsmiDataBoxKDZ.Size = new System.Drawing.Size(196, 22);
            this.tsmiDataBoxKDZ.Text = "Poštovní datová zpráva";
            // 
            // tsmiDataBoxKDZEnable
            // 
            this.tsmiDataBoxKDZEnable.Name = "tsmiDataBoxKDZEnable";
            this.tsmiDataBoxKDZEnable.Size = new System.Drawing.Size(151, 22);
            this.tsmiDataBoxKDZEnable.Text = "Povolit příjem";
            this.tsmiDataBoxKDZEnable.Click += new System.EventHandler(this.tsmiDataBoxKDZEnable_Click);
            // 
            // tsmiDataBoxKDZDisable
            // 
            this.tsmiDataBoxKDZDisable.Name = "tsmiDataBoxKDZDisable";
            this.tsmiDataBoxKDZDisable.Size = new System.Drawing.Size(151, 22);
            this.tsmiDataBoxKDZDisable.Text = "Zakázat příjem";
            this.tsmiDataBoxKDZDisable.Click += new System.EventHandler(this.tsmiDataBoxKDZDisable_Click);
            // 
            // tsmiCustomFolder
            // 
            this.tsmiCustomFolder.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiCustomFolderNew,
            this.tsmiCustomFolderRename,
            this.tsmiCustomFolderDelete});
            this.tsmiCustomFolder.Name = "tsmiCustomFolder";
            this.tsmiCustomFolder.Size = new System.Drawing.Size(52, 20);
            this.tsmiCustomFolder.Text = "Složka";
            // 
            // tsmiCustomFolderNew
            // 
            this.tsmiCustomFolderNew.Name = "tsmiCustomFolderNew";
            this.tsmiCustomFolderNew.Size = new System.Drawing.Size(141, 22);
            this.tsmiCustomFolderNew.Text = "Nová...";
            this.tsmiCustomFolderNew.Click += new System.EventHandler(this.tsmiCustomFolderNew_Click);
            // 
            // tsmiCustomFolderRename
            // 
            this.tsmiCustomFolderRename.Name = "tsmiCustomFolderRename";
            this.tsmiCustomFolderRename.Size = new System.Drawing.Size(141, 22);
            this.tsmiCustomFolderRename.Text = "Přejmenovat";
            this.tsmiCustomFolderRename.Click += new System.EventHandler(this.tsmiCustomFolderRename_Click);
            // 
            // tsmiCustomFolderDelete
            // 
            this.tsmiCustomFolderDelete.Name = "tsmiCustomFolderDelete";
            this.tsmiCustomFolderDelete.Size = new System.Drawing.Size(141, 22);
            this.tsmiCustomFolderDelete.Text = "Odstranit";
            this.tsmiCustomFolderDelete.Click += new System.EventHandler(this.tsmiCustomFolderDelete_Click);
            // 
            // nástrojeToolStripMenuItem
            // 
            this.nástrojeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiAddressBook,
            this.toolStripSeparator1,
            this.tsmiDataBoxConfiguration,
            this.správaServerovýchSchránekToolStripMenuItem,
            this.toolStripMenuItem2,
            this.tsmiMassMessageExport,
            this.zálohováníToolStripMenuItem,
            this.toolStripSeparator4,
            this.možnostiToolStripMenuItem});
            this.nástrojeToolStripMenuItem.Name = "nástrojeToolStripMenuItem";
            this.nástrojeToolStripMenuItem.Size = new System.Drawing.Size(63, 20);
            this.nástrojeToolStripMenuItem.Text = "Nástroje";
            // 
            // tsmiAddressBook
            // 
            this.tsmiAddressBook.Image = global::ISDSWindowsClient.Properties.Resources.Black_Blue_png_AddressBook_16_png_16x16;
            this.tsmiAddressBook.Name = "tsmiAddressBook";
            this.tsmiAddressBook.Size = new System.Drawing.Size(234, 22);
            this.tsmiAddressBook.Text = "Adresář";
            this.tsmiAddressBook.Click += new System.EventHandler(this.tsmiAddressBook_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(231, 6);
            // 
            // tsmiDataBoxConfiguration
            // 
            this.tsmiDataBoxConfiguration.Name = "tsmiDataBoxConfiguration";
            this.tsmiDataBoxConfiguration.Size = new System.Drawing.Size(234, 22);
            this.tsmiDataBoxConfiguration.Text = "Správa datových schránek...";
            this.tsmiDataBoxConfiguration.Click += new System.EventHandler(this.tsmiDataBoxConfiguration_Click);
            // 
            // správaServerovýchSchránekToolStripMenuItem
            // 
            this.správaServerovýchSchránekToolStripMenuItem.Name = "správaServerovýchSchránekToolStripMenuItem";
            this.správaServerovýchSchránekToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            this.správaServerovýchSchránekToolStripMenuItem.Text = "Správa serverových schránek...";
            this.správaServerovýchSchránekToolStripMenuItem.Visible = false;
            this.správaServerovýchSchránekToolStripMenuItem.Click += new System.EventHandler(this.správaServerovýchSchránekToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(231, 6);
            // 
            // tsmiMassMessageExport
            // 
            this.tsmiMassMessageExport.Name = "tsmiMassMessageExport";
            this.tsmiMassMessageExport.Size = new System.Drawing.Size(234, 22);
            this.tsmiMassMessageExport.Text = "Hromadný export zpráv";
            this.tsmiMassMessageExport.Click += new System.EventHandler(this.tsmiMassMessageExport_Click);
            // 
            // zálohováníToolStripMenuItem
            // 
            this.zálohováníToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.vytvořitZálohuToolStripMenuItem1,
            this.obnovitZeZálohyToolStripMenuItem1});
            this.zálohováníToolStripMenuItem.Name = "zálohováníToolStripMenuItem";
            this.zálohováníToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            this.zálohováníToolStripMenuItem.Text = "Zálohování";
            // 
            // vytvořitZálohuToolStripMenuItem1
            // 
            this.vytvořitZálohuToolStripMenuItem1.Name = "vytvořitZálohuToolStripMenuItem1";
            this.vytvořitZálohuToolStripMenuItem1.Size = new System.Drawing.Size(255, 22);
            this.vytvořitZálohuToolStripMenuItem1.Text = "Vytvořit zálohu nastavení a zpráv...";
            this.vytvořitZálohuToolStripMenuItem1.Click += new System.EventHandler(this.vytvořitZálohuToolStripMenuItem1_Click);
            // 
            // obnovitZeZálohyToolStripMenuItem1
            // 
            this.obnovitZeZálohyToolStripMenuItem1.Name = "obnovitZeZálohyToolStripMenuItem1";
            this.obnovitZeZálohyToolStripMenuItem1.Size = new System.Drawing.Size(255, 22);
            this.obnovitZeZálohyToolStripMenuItem1.Text = "Obnovit ze zálohy...";
            this.obnovitZeZálohyToolStripMenuItem1.Click += new System.EventHandler(this.obnovitZeZálohyToolStripMenuItem1_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(231, 6);
            // 
            // možnostiToolStripMenuItem
            // 
            this.možnostiToolStripMenuItem.Name = "možnostiToolStripMenuItem";
            this.možnostiToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            this.možnostiToolStripMenuItem.Text = "Možnosti...";
            this.možnostiToolStripMenuItem.Click += new System.EventHandler(this.možnostiToolStripMenuItem_Click);
            // 
            // nápovědaToolStripMenuItem
            // 
            this.nápovědaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zkontrolovatAktualizaceToolStripMenuItem,
            this.toolStripSeparator6,
            this.zobrazitProtokolChybToolStripMenuItem,
            this.toolStripSeparator5,
            this.licenceToolStripMenuItem,
            this.oAplikaciToolStripMenuItem});
            this.nápovědaToolStripMenuItem.Name = "nápovědaToolStripMenuItem";
            this.nápovědaToolStripMenuItem.Size = new System.Drawing.Size(73, 20);
            this.nápovědaToolStripMenuItem.Text = "Nápověda";
            // 
            // zkontrolovatAktualizaceToolStripMenuItem
            // 
            this.zkontrolovatAktualizaceToolStripMenuItem.Name = "zkontrolovatAktualizaceToolStripMenuItem";
            this.zkontrolovatAktualizaceToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.zkontrolovatAktualizaceToolStripMenuItem.Text = "Zkontrolovat aktualizace...";
            this.zkontrolovatAktualizaceToolStripMenuItem.Click += new System.EventHandler(this.zkontrolovatAktualizaceToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(209, 6);
            // 
            // zobrazitProtokolChybToolStripMenuItem
            // 
            this.zobrazitProtokolChybToolStripMenuItem.Name = "zobrazitProtokolChybToolStripMenuItem";
            this.zobrazitProtokolChybToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.zobrazitProtokolChybToolStripMenuItem.Text = "Zobrazit protokol chyb...";
            this.zobrazitProtokolChybToolStripMenuItem.Click += new System.EventHandler(this.zobrazitProtokolChybToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(209, 6);
            // 
            // licenceToolStripMenuItem
            // 
            this.licenceToolStripMenuItem.Name = "licenceToolStripMenuItem";
            this.licenceToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.licenceToolStripMenuItem.Text = "Licence...";
            this.licenceToolStripMenuItem.Click += new System.EventHandler(this.licenceToolStripMenuItem_Click);
            // 
            // oAplikaciToolStripMenuItem
            // 
            this.oAplikaciToolStripMenuItem.Name = "oAplikaciToolStripMenuItem";
            this.oAplikaciToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.oAplikaciToolStripMenuItem.Text = "O aplikaci...";
            this.oAplikaciToolStripMenuItem.Click += new System.EventHandler(this.oAplikaciToolStripMenuItem_Click);
            // 
            // bwProcessDataBoxesToSynchronizeQueue
            // 
            this.bwProcessDataBoxesToSynchronizeQueue.WorkerSupportsCancellation = true;
            this.bwProcessDataBoxesToSynchronizeQueue.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwProcessDataBoxesToSynchronizeQueue_DoWork);
            this.bwProcessDataBoxesToSynchronizeQueue.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwProcessDataBoxesToSynchronizeQueue_RunWorkerCompleted);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.BalloonTipClicked += new System.EventHandler(this.notifyIcon1_BalloonTipClicked);
            this.notifyIcon1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseClick);
            this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            // 
            // splitContainer1
            // 
            this.splitContainer1.ContainerBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.splitContainer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tvLeftPanel);
            this.splitContainer1.Panel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.splitContainer1.Panel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.panelRight);
            this.splitContainer1.Panel2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.splitContainer1.Panel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.splitContainer1.SeparatorStyle = ComponentFactory.Krypton.Toolkit.SeparatorStyle.LowProfile;
            this.splitContainer1.Size = new System.Drawing.Size(957, 461);
            this.splitContainer1.SplitterDistance = 210;
            this.splitContainer1.TabIndex = 7;
            // 
            // tvLeftPanel
            // 
            this.tvLeftPanel.AllowDrop = true;
            this.tvLeftPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvLeftPanel.HideSelection = false;
            this.tvLeftPanel.LabelEdit = true;
            this.tvLeftPanel.Location = new System.Drawing.Point(0, 0);
            this.tvLeftPanel.Name = "tvLeftPanel";
            this.tvLeftPanel.Size = new System.Drawing.Size(210, 461);
            this.tvLeftPanel.TabIndex = 3;
            this.tvLeftPanel.DragLeave += new System.EventHandler(this.tvLeftPanel_DragLeave);
            this.tvLeftPanel.DragDrop += new System.Windows.Forms.DragEventHandler(this.tvLeftPanel_DragDrop);
            this.tvLeftPanel.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvLeftPanel_AfterSelect);
            this.tvLeftPanel.DragEnter += new System.Windows.Forms.DragEventHandler(this.tvLeftPanel_DragEnter);
            this.tvLeftPanel.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvLeftPanel_NodeMouseClick);
            this.tvLeftPanel.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.tvLeftPanel_ItemDrag);
            this.tvLeftPanel.DragOver += new System.Windows.Forms.DragEventHandler(this.tvLeftPanel_DragOver);
            // 
            // panelRight
            // 
            this.panelRight.BackColor = System.Drawing.Color.White;
            this.panelRight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelRight.Controls.Add(this.panelMessages);
            this.panelRight.Controls.Add(this.panelDataBox);
            this.panelRight.Controls.Add(this.panelSharedDataBoxNoRight);
            this.panelRight.Controls.Add(this.panelSharedDataBox);
            this.panelRight.Controls.Add(this.panelUser);
            this.panelRight.Controls.Add(this.panelServerBoxMessages);
            this.panelRight.Controls.Add(this.panelServerBox);
            this.panelRight.Controls.Add(this.panelDataBoxes);
            this.panelRight.Controls.Add(this.panelServerBoxes);
            this.panelRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRight.Location = new System.Drawing.Point(0, 0);
            this.panelRight.Margin = new System.Windows.Forms.Padding(2);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(742, 461);
            this.panelRight.TabIndex = 10;
            // 
            // panelMessages
            // 
            this.panelMessages.Controls.Add(this.lvMessages);
            this.panelMessages.Location = new System.Drawing.Point(10, 288);
            this.panelMessages.Name = "panelMessages";
            this.panelMessages.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.panelMessages.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.panelMessages.Size = new System.Drawing.Size(420, 74);
            this.panelMessages.TabIndex = 8;
            // 
            // lvMessages
            // 
            this.lvMessages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvMessages.FullRowSelect = true;
            this.lvMessages.HideSelection = false;
            this.lvMessages.Location = new System.Drawing.Point(0, 0);
            this.lvMessages.MultiSelect = false;
            this.lvMessages.Name = "lvMessages";
            this.lvMessages.OwnerDraw = true;
            this.lvMessages.Size = new System.Drawing.Size(420, 74);
            this.lvMessages.SmallImageList = this.ilMessageStates;
            this.lvMessages.TabIndex = 0;
            this.lvMessages.UseCompatibleStateImageBehavior = false;
            this.lvMessages.View = System.Windows.Forms.View.Details;
            this.lvMessages.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lvMessages_MouseClick);
            this.lvMessages.DoubleClick += new System.EventHandler(this.lvMessages_DoubleClick);
            this.lvMessages.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvMessages_ItemSelectionChanged);
            this.lvMessages.DragEnter += new System.Windows.Forms.DragEventHandler(this.lvMessages_DragEnter);
            this.lvMessages.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.lvMessages_ItemDrag);
            // 
            // panelDataBox
            // 
            this.panelDataBox.Controls.Add(this.kryptonPanel5);
            this.panelDataBox.Controls.Add(this.khDataBox);
            this.panelDataBox.Location = new System.Drawing.Point(455, 244);
            this.panelDataBox.Name = "panelDataBox";
            this.panelDataBox.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.panelDataBox.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.panelDataBox.Size = new System.Drawing.Size(367, 195);
            this.panelDataBox.TabIndex = 4;
            // 
            // kryptonPanel5
            // 
            this.kryptonPanel5.Controls.Add(this.lbPasswordExpirationDateLabel);
            this.kryptonPanel5.Controls.Add(this.lbPasswordExpirationDate);
            this.kryptonPanel5.Controls.Add(this.lbtSynchronizeDataBox);
            this.kryptonPanel5.Controls.Add(this.lbtShowMessages);
            this.kryptonPanel5.Controls.Add(this.lbtNewMessage);
            this.kryptonPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel5.Location = new System.Drawing.Point(0, 36);
            this.kryptonPanel5.Name = "kryptonPanel5";
            this.kryptonPanel5.Padding = new System.Windows.Forms.Padding(10);
            this.kryptonPanel5.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonPanel5.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.FormMainClient;
            this.kryptonPanel5.Size = new System.Drawing.Size(367, 159);
            this.kryptonPanel5.TabIndex = 4;
            // 
            // lbPasswordExpirationDateLabel
            // 
            this.lbPasswordExpirationDateLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.lbPasswordExpirationDateLabel.Location = new System.Drawing.Point(13, 126);
            this.lbPasswordExpirationDateLabel.Name = "lbPasswordExpirationDateLabel";
            this.lbPasswordExpirationDateLabel.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.lbPasswordExpirationDateLabel.Size = new System.Drawing.Size(181, 20);
            this.lbPasswordExpirationDateLabel.TabIndex = 6;
            this.lbPasswordExpirationDateLabel.Text = "Datum vypršení platnosti hesla: ";
            this.lbPasswordExpirationDateLabel.Values.ExtraText = "";
            this.lbPasswordExpirationDateLabel.Values.Image = null;
            this.lbPasswordExpirationDateLabel.Values.Text = "Datum vypršení platnosti hesla: ";
            // 
            // lbPasswordExpirationDate
            // 
            this.lbPasswordExpirationDate.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.lbPasswordExpirationDate.Location = new System.Drawing.Point(191, 126);
            this.lbPasswordExpirationDate.Name = "lbPasswordExpirationDate";
            this.lbPasswordExpirationDate.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.lbPasswordExpirationDate.Size = new System.Drawing.Size(68, 20);
            this.lbPasswordExpirationDate.TabIndex = 7;
            this.lbPasswordExpirationDate.Text = "nenačteno";
            this.lbPasswordExpirationDate.Values.ExtraText = "";
            this.lbPasswordExpirationDate.Values.Image = null;
            this.lbPasswordExpirationDate.Values.Text = "nenačteno";
            // 
            // lbtSynchronizeDataBox
            // 
            this.lbtSynchronizeDataBox.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternateControl;
            this.lbtSynchronizeDataBox.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lbtSynchronizeDataBox.Location = new System.Drawing.Point(13, 47);
            this.lbtSynchronizeDataBox.Name = "lbtSynchronizeDataBox";
            this.lbtSynchronizeDataBox.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.lbtSynchronizeDataBox.Size = new System.Drawing.Size(220, 34);
            this.lbtSynchronizeDataBox.TabIndex = 5;
            this.lbtSynchronizeDataBox.Text = "Přijmout zprávy datové schránky";
            this.lbtSynchronizeDataBox.Values.ExtraText = "";
            this.lbtSynchronizeDataBox.Values.Image = global::ISDSWindowsClient.Properties.Resources.ei0036_32;
            this.lbtSynchronizeDataBox.Values.Text = "Přijmout zprávy datové schránky";
            this.lbtSynchronizeDataBox.LinkClicked += new System.EventHandler(this.lbtSynchronizeDataBox_LinkClicked);
            // 
            // lbtShowMessages
            // 
            this.lbtShowMessages.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternateControl;
            this.lbtShowMessages.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lbtShowMessages.Location = new System.Drawing.Point(13, 13);
            this.lbtShowMessages.Name = "lbtShowMessages";
            this.lbtShowMessages.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.lbtShowMessages.Size = new System.Drawing.Size(127, 34);
            this.lbtShowMessages.TabIndex = 4;
            this.lbtShowMessages.Text = "Zobrazit zprávy";
            this.lbtShowMessages.Values.ExtraText = "";
            this.lbtShowMessages.Values.Image = global::ISDSWindowsClient.Properties.Resources.ei0046_32;
            this.lbtShowMessages.Values.Text = "Zobrazit zprávy";
            this.lbtShowMessages.LinkClicked += new System.EventHandler(this.lbtShowMessages_LinkClicked);
            // 
            // lbtNewMessage
            // 
            this.lbtNewMessage.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternateControl;
            this.lbtNewMessage.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lbtNewMessage.Location = new System.Drawing.Point(13, 81);
            this.lbtNewMessage.Name = "lbtNewMessage";
            this.lbtNewMessage.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.lbtNewMessage.Size = new System.Drawing.Size(164, 34);
            this.lbtNewMessage.TabIndex = 3;
            this.lbtNewMessage.Text = "Vytvořit novou zprávu";
            this.lbtNewMessage.Values.ExtraText = "";
            this.lbtNewMessage.Values.Image = global::ISDSWindowsClient.Properties.Resources.ei0071_32;
            this.lbtNewMessage.Values.Text = "Vytvořit novou zprávu";
            this.lbtNewMessage.LinkClicked += new System.EventHandler(this.lbtNewMessage_LinkClicked);
            // 
            // khDataBox
            // 
            this.khDataBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.khDataBox.Location = new System.Drawing.Point(0, 0);
            this.khDataBox.Name = "khDataBox";
            this.khDataBox.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.khDataBox.Size = new System.Drawing.Size(367, 36);
            this.khDataBox.TabIndex = 0;
            this.khDataBox.Text = "Datová schránka";
            this.khDataBox.Values.Description = "Datová schránka";
            this.khDataBox.Values.Heading = "Datová schránka";
            this.khDataBox.Values.Image = global::ISDSWindowsClient.Properties.Resources.ei0020_32;
            // 
            // panelSharedDataBoxNoRight
            // 
            this.panelSharedDataBoxNoRight.Controls.Add(this.lbSharedDataBoxNoRight);
            this.panelSharedDataBoxNoRight.Location = new System.Drawing.Point(319, 231);
            this.panelSharedDataBoxNoRight.Name = "panelSharedDataBoxNoRight";
            this.panelSharedDataBoxNoRight.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.panelSharedDataBoxNoRight.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.FormMainClient;
            this.panelSharedDataBoxNoRight.Size = new System.Drawing.Size(88, 51);
            this.panelSharedDataBoxNoRight.TabIndex = 11;
            // 
            // lbSharedDataBoxNoRight
            // 
            this.lbSharedDataBoxNoRight.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lbSharedDataBoxNoRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.lbSharedDataBoxNoRight.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.lbSharedDataBoxNoRight.Location = new System.Drawing.Point(13, 13);
            this.lbSharedDataBoxNoRight.Name = "lbSharedDataBoxNoRight";
            this.lbSharedDataBoxNoRight.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.lbSharedDataBoxNoRight.Size = new System.Drawing.Size(12, 15);
            this.lbSharedDataBoxNoRight.TabIndex = 1;
            this.lbSharedDataBoxNoRight.Text = "-";
            // 
            // panelSharedDataBox
            // 
            this.panelSharedDataBox.Controls.Add(this.kryptonPanel9);
            this.panelSharedDataBox.Controls.Add(this.khSharedDataBox);
            this.panelSharedDataBox.Location = new System.Drawing.Point(13, 195);
            this.panelSharedDataBox.Name = "panelSharedDataBox";
            this.panelSharedDataBox.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.panelSharedDataBox.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.panelSharedDataBox.Size = new System.Drawing.Size(284, 164);
            this.panelSharedDataBox.TabIndex = 10;
            // 
            // kryptonPanel9
            // 
            this.kryptonPanel9.Controls.Add(this.lbtSynchronizeSharedDataBox);
            this.kryptonPanel9.Controls.Add(this.lbtSharedDataBoxShowMessages);
            this.kryptonPanel9.Controls.Add(this.lbtSharedDataBoxNewMessage);
            this.kryptonPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel9.Location = new System.Drawing.Point(0, 36);
            this.kryptonPanel9.Name = "kryptonPanel9";
            this.kryptonPanel9.Padding = new System.Windows.Forms.Padding(10);
            this.kryptonPanel9.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonPanel9.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.FormMainClient;
            this.kryptonPanel9.Size = new System.Drawing.Size(284, 128);
            this.kryptonPanel9.TabIndex = 4;
            // 
            // lbtSynchronizeSharedDataBox
            // 
            this.lbtSynchronizeSharedDataBox.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternateControl;
            this.lbtSynchronizeSharedDataBox.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lbtSynchronizeSharedDataBox.Location = new System.Drawing.Point(13, 47);
            this.lbtSynchronizeSharedDataBox.Name = "lbtSynchronizeSharedDataBox";
            this.lbtSynchronizeSharedDataBox.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.lbtSynchronizeSharedDataBox.Size = new System.Drawing.Size(220, 34);
            this.lbtSynchronizeSharedDataBox.TabIndex = 5;
            this.lbtSynchronizeSharedDataBox.Text = "Přijmout zprávy datové schránky";
            this.lbtSynchronizeSharedDataBox.Values.ExtraText = "";
            this.lbtSynchronizeSharedDataBox.Values.Image = global::ISDSWindowsClient.Properties.Resources.ei0036_32;
            this.lbtSynchronizeSharedDataBox.Values.Text = "Přijmout zprávy datové schránky";
            this.lbtSynchronizeSharedDataBox.LinkClicked += new System.EventHandler(this.lbtSynchronizeSharedDataBox_LinkClicked);
            // 
            // lbtSharedDataBoxShowMessages
            // 
            this.lbtSharedDataBoxShowMessages.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternateControl;
            this.lbtSharedDataBoxShowMessages.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lbtSharedDataBoxShowMessages.Location = new System.Drawing.Point(13, 13);
            this.lbtSharedDataBoxShowMessages.Name = "lbtSharedDataBoxShowMessages";
            this.lbtSharedDataBoxShowMessages.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.lbtSharedDataBoxShowMessages.Size = new System.Drawing.Size(127, 34);
            this.lbtSharedDataBoxShowMessages.TabIndex = 4;
            this.lbtSharedDataBoxShowMessages.Text = "Zobrazit zprávy";
            this.lbtSharedDataBoxShowMessages.Values.ExtraText = "";
            this.lbtSharedDataBoxShowMessages.Values.Image = global::ISDSWindowsClient.Properties.Resources.ei0046_32;
            this.lbtSharedDataBoxShowMessages.Values.Text = "Zobrazit zprávy";
            this.lbtSharedDataBoxShowMessages.LinkClicked += new System.EventHandler(this.lbtSharedDataBoxShowMessages_LinkClicked);
            // 
            // lbtSharedDataBoxNewMessage
            // 
            this.lbtSharedDataBoxNewMessage.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternateControl;
            this.lbtSharedDataBoxNewMessage.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lbtSharedDataBoxNewMessage.Location = new System.Drawing.Point(13, 81);
            this.lbtSharedDataBoxNewMessage.Name = "lbtSharedDataBoxNewMessage";
            this.lbtSharedDataBoxNewMessage.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.lbtSharedDataBoxNewMessage.Size = new System.Drawing.Size(164, 34);
            this.lbtSharedDataBoxNewMessage.TabIndex = 3;
            this.lbtSharedDataBoxNewMessage.Text = "Vytvořit novou zprávu";
            this.lbtSharedDataBoxNewMessage.Values.ExtraText = "";
            this.lbtSharedDataBoxNewMessage.Values.Image = global::ISDSWindowsClient.Properties.Resources.ei0071_32;
            this.lbtSharedDataBoxNewMessage.Values.Text = "Vytvořit novou zprávu";
            this.lbtSharedDataBoxNewMessage.LinkClicked += new System.EventHandler(this.lbtSharedDataBoxNewMessage_LinkClicked);
            // 
            // khSharedDataBox
            // 
            this.khSharedDataBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.khSharedDataBox.Location = new System.Drawing.Point(0, 0);
            this.khSharedDataBox.Name = "khSharedDataBox";
            this.khSharedDataBox.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.khSharedDataBox.Size = new System.Drawing.Size(284, 36);
            this.khSharedDataBox.TabIndex = 0;
            this.khSharedDataBox.Text = "Sdílená datová schránka";
            this.khSharedDataBox.Values.Description = "Sdílená datová schránka";
            this.khSharedDataBox.Values.Heading = "Sdílená datová schránka";
            this.khSharedDataBox.Values.Image = global::ISDSWindowsClient.Properties.Resources.ei0020_32;
            // 
            // panelUser
            // 
            this.panelUser.Controls.Add(this.kryptonPanel2);
            this.panelUser.Controls.Add(this.khUser);
            this.panelUser.Location = new System.Drawing.Point(10, 8);
            this.panelUser.Name = "panelUser";
            this.panelUser.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.panelUser.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.panelUser.Size = new System.Drawing.Size(303, 184);
            this.panelUser.TabIndex = 3;
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.lbtSynchronizeDataBoxes1);
            this.kryptonPanel2.Controls.Add(this.lbtNewServerBoxConnection1);
            this.kryptonPanel2.Controls.Add(this.lbtNewDataBoxConnection1);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel2.Location = new System.Drawing.Point(0, 36);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.Padding = new System.Windows.Forms.Padding(10);
            this.kryptonPanel2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.FormMainClient;
            this.kryptonPanel2.Size = new System.Drawing.Size(303, 148);
            this.kryptonPanel2.TabIndex = 4;
            // 
            // lbtSynchronizeDataBoxes1
            // 
            this.lbtSynchronizeDataBoxes1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternateControl;
            this.lbtSynchronizeDataBoxes1.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lbtSynchronizeDataBoxes1.Location = new System.Drawing.Point(13, 13);
            this.lbtSynchronizeDataBoxes1.Name = "lbtSynchronizeDataBoxes1";
            this.lbtSynchronizeDataBoxes1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.lbtSynchronizeDataBoxes1.Size = new System.Drawing.Size(267, 34);
            this.lbtSynchronizeDataBoxes1.TabIndex = 7;
            this.lbtSynchronizeDataBoxes1.Text = "Přijmout zprávy všech datových schránek";
            this.lbtSynchronizeDataBoxes1.Values.ExtraText = "";
            this.lbtSynchronizeDataBoxes1.Values.Image = global::ISDSWindowsClient.Properties.Resources.ei0036_32;
            this.lbtSynchronizeDataBoxes1.Values.Text = "Přijmout zprávy všech datových schránek";
            this.lbtSynchronizeDataBoxes1.LinkClicked += new System.EventHandler(this.lbtSynchronizeDataBoxes1_LinkClicked);
            // 
            // lbtNewServerBoxConnection1
            // 
            this.lbtNewServerBoxConnection1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternateControl;
            this.lbtNewServerBoxConnection1.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lbtNewServerBoxConnection1.Location = new System.Drawing.Point(13, 81);
            this.lbtNewServerBoxConnection1.Name = "lbtNewServerBoxConnection1";
            this.lbtNewServerBoxConnection1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.lbtNewServerBoxConnection1.Size = new System.Drawing.Size(284, 34);
            this.lbtNewServerBoxConnection1.TabIndex = 6;
            this.lbtNewServerBoxConnection1.Text = "Vytvořit nové připojení k serverové schránce";
            this.lbtNewServerBoxConnection1.Values.ExtraText = "";
            this.lbtNewServerBoxConnection1.Values.Image = global::ISDSWindowsClient.Properties.Resources.ei0019_32;
            this.lbtNewServerBoxConnection1.Values.Text = "Vytvořit nové připojení k serverové schránce";
            this.lbtNewServerBoxConnection1.Visible = false;
            this.lbtNewServerBoxConnection1.LinkClicked += new System.EventHandler(this.lbtNewServerBoxConnection1_LinkClicked);
            // 
            // lbtNewDataBoxConnection1
            // 
            this.lbtNewDataBoxConnection1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternateControl;
            this.lbtNewDataBoxConnection1.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lbtNewDataBoxConnection1.Location = new System.Drawing.Point(13, 47);
            this.lbtNewDataBoxConnection1.Name = "lbtNewDataBoxConnection1";
            this.lbtNewDataBoxConnection1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.lbtNewDataBoxConnection1.Size = new System.Drawing.Size(269, 34);
            this.lbtNewDataBoxConnection1.TabIndex = 3;
            this.lbtNewDataBoxConnection1.Text = "Vytvořit nové připojení k datové schránce";
            this.lbtNewDataBoxConnection1.Values.ExtraText = "";
            this.lbtNewDataBoxConnection1.Values.Image = global::ISDSWindowsClient.Properties.Resources.ei0019_32;
            this.lbtNewDataBoxConnection1.Values.Text = "Vytvořit nové připojení k datové schránce";
            this.lbtNewDataBoxConnection1.LinkClicked += new System.EventHandler(this.lbtNewDataBoxConnection1_LinkClicked);
            // 
            // khUser
            // 
            this.khUser.Dock = System.Windows.Forms.DockStyle.Top;
            this.khUser.Location = new System.Drawing.Point(0, 0);
            this.khUser.Name = "khUser";
            this.khUser.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.khUser.Size = new System.Drawing.Size(303, 36);
            this.khUser.TabIndex = 0;
            this.khUser.Text = "Uživatel";
            this.khUser.Values.Description = "Uživatel";
            this.khUser.Values.Heading = "Uživatel";
            this.khUser.Values.Image = global::ISDSWindowsClient.Properties.Resources.ei0003_32;
            // 
            // panelServerBoxMessages
            // 
            this.panelServerBoxMessages.Controls.Add(this.lvServerBoxMessages);
            this.panelServerBoxMessages.Location = new System.Drawing.Point(10, 368);
            this.panelServerBoxMessages.Name = "panelServerBoxMessages";
            this.panelServerBoxMessages.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.panelServerBoxMessages.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.panelServerBoxMessages.Size = new System.Drawing.Size(420, 71);
            this.panelServerBoxMessages.TabIndex = 9;
            // 
            // lvServerBoxMessages
            // 
            this.lvServerBoxMessages.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8});
            this.lvServerBoxMessages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvServerBoxMessages.FullRowSelect = true;
            this.lvServerBoxMessages.HideSelection = false;
            this.lvServerBoxMessages.Location = new System.Drawing.Point(0, 0);
            this.lvServerBoxMessages.MultiSelect = false;
            this.lvServerBoxMessages.Name = "lvServerBoxMessages";
            this.lvServerBoxMessages.OwnerDraw = true;
            this.lvServerBoxMessages.Size = new System.Drawing.Size(420, 71);
            this.lvServerBoxMessages.SmallImageList = this.ilMessageStates;
            this.lvServerBoxMessages.TabIndex = 0;
            this.lvServerBoxMessages.UseCompatibleStateImageBehavior = false;
            this.lvServerBoxMessages.View = System.Windows.Forms.View.Details;
            this.lvServerBoxMessages.DrawColumnHeader += new System.Windows.Forms.DrawListViewColumnHeaderEventHandler(this.lvServerBoxMessages_DrawColumnHeader);
            this.lvServerBoxMessages.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lvServerBoxMessages_MouseClick);
            this.lvServerBoxMessages.DrawItem += new System.Windows.Forms.DrawListViewItemEventHandler(this.lvServerBoxMessages_DrawItem);
            this.lvServerBoxMessages.DoubleClick += new System.EventHandler(this.lvServerBoxMessages_DoubleClick);
            this.lvServerBoxMessages.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvServerBoxMessages_ItemSelectionChanged);
            this.lvServerBoxMessages.DrawSubItem += new System.Windows.Forms.DrawListViewSubItemEventHandler(this.lvServerBoxMessages_DrawSubItem);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 20;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Dodáno";
            this.columnHeader2.Width = 170;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Tag = "";
            this.columnHeader3.Text = "Doručeno";
            this.columnHeader3.Width = 170;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Příjemce";
            this.columnHeader4.Width = 142;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Odesílatel";
            this.columnHeader5.Width = 142;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Věc";
            this.columnHeader6.Width = 162;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Naše spisová zn. a č.j.";
            this.columnHeader7.Width = 120;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Vaše spisová zn. a č.j.";
            this.columnHeader8.Width = 120;
            // 
            // panelServerBox
            // 
            this.panelServerBox.Controls.Add(this.kryptonPanel7);
            this.panelServerBox.Controls.Add(this.khServerBox);
            this.panelServerBox.Location = new System.Drawing.Point(585, 8);
            this.panelServerBox.Name = "panelServerBox";
            this.panelServerBox.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.panelServerBox.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.panelServerBox.Size = new System.Drawing.Size(188, 131);
            this.panelServerBox.TabIndex = 5;
            // 
            // kryptonPanel7
            // 
            this.kryptonPanel7.Controls.Add(this.lbtServerBoxShowMessages);
            this.kryptonPanel7.Controls.Add(this.kryptonLinkLabel2);
            this.kryptonPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel7.Location = new System.Drawing.Point(0, 36);
            this.kryptonPanel7.Name = "kryptonPanel7";
            this.kryptonPanel7.Padding = new System.Windows.Forms.Padding(10);
            this.kryptonPanel7.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonPanel7.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.FormMainClient;
            this.kryptonPanel7.Size = new System.Drawing.Size(188, 95);
            this.kryptonPanel7.TabIndex = 4;
            // 
            // lbtServerBoxShowMessages
            // 
            this.lbtServerBoxShowMessages.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternateControl;
            this.lbtServerBoxShowMessages.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lbtServerBoxShowMessages.Location = new System.Drawing.Point(13, 13);
            this.lbtServerBoxShowMessages.Name = "lbtServerBoxShowMessages";
            this.lbtServerBoxShowMessages.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.lbtServerBoxShowMessages.Size = new System.Drawing.Size(127, 34);
            this.lbtServerBoxShowMessages.TabIndex = 4;
            this.lbtServerBoxShowMessages.Text = "Zobrazit zprávy";
            this.lbtServerBoxShowMessages.Values.ExtraText = "";
            this.lbtServerBoxShowMessages.Values.Image = global::ISDSWindowsClient.Properties.Resources.ei0046_32;
            this.lbtServerBoxShowMessages.Values.Text = "Zobrazit zprávy";
            this.lbtServerBoxShowMessages.LinkClicked += new System.EventHandler(this.lbtServerBoxShowMessages_LinkClicked);
            // 
            // kryptonLinkLabel2
            // 
            this.kryptonLinkLabel2.Enabled = false;
            this.kryptonLinkLabel2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternateControl;
            this.kryptonLinkLabel2.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.kryptonLinkLabel2.Location = new System.Drawing.Point(13, 53);
            this.kryptonLinkLabel2.Name = "kryptonLinkLabel2";
            this.kryptonLinkLabel2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonLinkLabel2.Size = new System.Drawing.Size(164, 34);
            this.kryptonLinkLabel2.TabIndex = 3;
            this.kryptonLinkLabel2.Text = "Vytvořit novou zprávu";
            this.kryptonLinkLabel2.Values.ExtraText = "";
            this.kryptonLinkLabel2.Values.Image = global::ISDSWindowsClient.Properties.Resources.ei0071_32;
            this.kryptonLinkLabel2.Values.Text = "Vytvořit novou zprávu";
            this.kryptonLinkLabel2.LinkClicked += new System.EventHandler(this.lbtNewMessage_LinkClicked);
            // 
            // khServerBox
            // 
            this.khServerBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.khServerBox.Location = new System.Drawing.Point(0, 0);
            this.khServerBox.Name = "khServerBox";
            this.khServerBox.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.khServerBox.Size = new System.Drawing.Size(188, 36);
            this.khServerBox.TabIndex = 0;
            this.khServerBox.Text = "Serverová schránka";
            this.khServerBox.Values.Description = "Serverová schránka";
            this.khServerBox.Values.Heading = "Serverová schránka";
            this.khServerBox.Values.Image = global::ISDSWindowsClient.Properties.Resources.ei0091_32;
            // 
            // panelDataBoxes
            // 
            this.panelDataBoxes.Controls.Add(this.kryptonPanel6);
            this.panelDataBoxes.Controls.Add(this.kryptonHeader1);
            this.panelDataBoxes.Location = new System.Drawing.Point(319, 102);
            this.panelDataBoxes.Name = "panelDataBoxes";
            this.panelDataBoxes.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.panelDataBoxes.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.panelDataBoxes.Size = new System.Drawing.Size(259, 123);
            this.panelDataBoxes.TabIndex = 6;
            // 
            // kryptonPanel6
            // 
            this.kryptonPanel6.Controls.Add(this.lbtSynchronizeDataBoxes2);
            this.kryptonPanel6.Controls.Add(this.lbtNewDataBoxConnection2);
            this.kryptonPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel6.Location = new System.Drawing.Point(0, 36);
            this.kryptonPanel6.Name = "kryptonPanel6";
            this.kryptonPanel6.Padding = new System.Windows.Forms.Padding(10);
            this.kryptonPanel6.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonPanel6.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.FormMainClient;
            this.kryptonPanel6.Size = new System.Drawing.Size(259, 87);
            this.kryptonPanel6.TabIndex = 4;
            // 
            // lbtSynchronizeDataBoxes2
            // 
            this.lbtSynchronizeDataBoxes2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternateControl;
            this.lbtSynchronizeDataBoxes2.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lbtSynchronizeDataBoxes2.Location = new System.Drawing.Point(13, 13);
            this.lbtSynchronizeDataBoxes2.Name = "lbtSynchronizeDataBoxes2";
            this.lbtSynchronizeDataBoxes2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.lbtSynchronizeDataBoxes2.Size = new System.Drawing.Size(267, 34);
            this.lbtSynchronizeDataBoxes2.TabIndex = 3;
            this.lbtSynchronizeDataBoxes2.Text = "Přijmout zprávy všech datových schránek";
            this.lbtSynchronizeDataBoxes2.Values.ExtraText = "";
            this.lbtSynchronizeDataBoxes2.Values.Image = global::ISDSWindowsClient.Properties.Resources.ei0036_32;
            this.lbtSynchronizeDataBoxes2.Values.Text = "Přijmout zprávy všech datových schránek";
            this.lbtSynchronizeDataBoxes2.LinkClicked += new System.EventHandler(this.lbtSynchronizeDataBoxes2_LinkClicked);
            // 
            // lbtNewDataBoxConnection2
            // 
            this.lbtNewDataBoxConnection2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternateControl;
            this.lbtNewDataBoxConnection2.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lbtNewDataBoxConnection2.Location = new System.Drawing.Point(13, 47);
            this.lbtNewDataBoxConnection2.Name = "lbtNewDataBoxConnection2";
            this.lbtNewDataBoxConnection2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.lbtNewDataBoxConnection2.Size = new System.Drawing.Size(269, 34);
            this.lbtNewDataBoxConnection2.TabIndex = 4;
            this.lbtNewDataBoxConnection2.Text = "Vytvořit nové připojení k datové schránce";
            this.lbtNewDataBoxConnection2.Values.ExtraText = "";
            this.lbtNewDataBoxConnection2.Values.Image = global::ISDSWindowsClient.Properties.Resources.ei0019_32;
            this.lbtNewDataBoxConnection2.Values.Text = "Vytvořit nové připojení k datové schránce";
            this.lbtNewDataBoxConnection2.LinkClicked += new System.EventHandler(this.lbtNewDataBoxConnection2_LinkClicked);
            // 
            // kryptonHeader1
            // 
            this.kryptonHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonHeader1.Location = new System.Drawing.Point(0, 0);
            this.kryptonHeader1.Name = "kryptonHeader1";
            this.kryptonHeader1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonHeader1.Size = new System.Drawing.Size(259, 36);
            this.kryptonHeader1.TabIndex = 0;
            this.kryptonHeader1.Text = "Datové schránky";
            this.kryptonHeader1.Values.Description = "";
            this.kryptonHeader1.Values.Heading = "Datové schránky";
            this.kryptonHeader1.Values.Image = global::ISDSWindowsClient.Properties.Resources.ei0007_32;
            // 
            // panelServerBoxes
            // 
            this.panelServerBoxes.Controls.Add(this.kryptonPanel8);
            this.panelServerBoxes.Controls.Add(this.kryptonHeader3);
            this.panelServerBoxes.Location = new System.Drawing.Point(319, 8);
            this.panelServerBoxes.Name = "panelServerBoxes";
            this.panelServerBoxes.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.panelServerBoxes.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.panelServerBoxes.Size = new System.Drawing.Size(259, 87);
            this.panelServerBoxes.TabIndex = 7;
            // 
            // kryptonPanel8
            // 
            this.kryptonPanel8.Controls.Add(this.lbtNewServerBoxConnection2);
            this.kryptonPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel8.Location = new System.Drawing.Point(0, 36);
            this.kryptonPanel8.Name = "kryptonPanel8";
            this.kryptonPanel8.Padding = new System.Windows.Forms.Padding(10);
            this.kryptonPanel8.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonPanel8.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.FormMainClient;
            this.kryptonPanel8.Size = new System.Drawing.Size(259, 51);
            this.kryptonPanel8.TabIndex = 4;
            // 
            // lbtNewServerBoxConnection2
            // 
            this.lbtNewServerBoxConnection2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternateControl;
            this.lbtNewServerBoxConnection2.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lbtNewServerBoxConnection2.Location = new System.Drawing.Point(13, 13);
            this.lbtNewServerBoxConnection2.Name = "lbtNewServerBoxConnection2";
            this.lbtNewServerBoxConnection2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.lbtNewServerBoxConnection2.Size = new System.Drawing.Size(284, 34);
            this.lbtNewServerBoxConnection2.TabIndex = 5;
            this.lbtNewServerBoxConnection2.Text = "Vytvořit nové připojení k serverové schránce";
            this.lbtNewServerBoxConnection2.Values.ExtraText = "";
            this.lbtNewServerBoxConnection2.Values.Image = global::ISDSWindowsClient.Properties.Resources.ei0019_32;
            this.lbtNewServerBoxConnection2.Values.Text = "Vytvořit nové připojení k serverové schránce";
            this.lbtNewServerBoxConnection2.LinkClicked += new System.EventHandler(this.lbtNewServerBoxConnection2_LinkClicked);
            // 
            // kryptonHeader3
            // 
            this.kryptonHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonHeader3.Location = new System.Drawing.Point(0, 0);
            this.kryptonHeader3.Name = "kryptonHeader3";
            this.kryptonHeader3.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonHeader3.Size = new System.Drawing.Size(259, 36);
            this.kryptonHeader3.TabIndex = 0;
            this.kryptonHeader3.Text = "Serverové schránky";
            this.kryptonHeader3.Values.Description = "";
            this.kryptonHeader3.Values.Heading = "Serverové schránky";
            this.kryptonHeader3.Values.Image = global::ISDSWindowsClient.Properties.Resources.ei0061_32;
            // 
            // kryptonPanel3
            // 
            this.kryptonPanel3.Controls.Add(this.splitContainer1);
            this.kryptonPanel3.Controls.Add(this.mainStatusStrip);
            this.kryptonPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel3.Location = new System.Drawing.Point(0, 78);
            this.kryptonPanel3.Name = "kryptonPanel3";
            this.kryptonPanel3.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonPanel3.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.kryptonPanel3.Size = new System.Drawing.Size(957, 486);
            this.kryptonPanel3.TabIndex = 9;
            // 
            // kryptonBorderEdge1
            // 
            this.kryptonBorderEdge1.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.HeaderPrimary;
            this.kryptonBorderEdge1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonBorderEdge1.Location = new System.Drawing.Point(0, 563);
            this.kryptonBorderEdge1.Name = "kryptonBorderEdge1";
            this.kryptonBorderEdge1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonBorderEdge1.Size = new System.Drawing.Size(957, 1);
            this.kryptonBorderEdge1.TabIndex = 11;
            this.kryptonBorderEdge1.Text = "kryptonBorderEdge1";
            // 
            // ilForLeftPanelTreeView
            // 
            this.ilForLeftPanelTreeView.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilForLeftPanelTreeView.ImageStream")));
            this.ilForLeftPanelTreeView.TransparentColor = System.Drawing.Color.Transparent;
            this.ilForLeftPanelTreeView.Images.SetKeyName(0, "ei0003-16.png");
            this.ilForLeftPanelTreeView.Images.SetKeyName(1, "ei0007-16.png");
            this.ilForLeftPanelTreeView.Images.SetKeyName(2, "ei0020-16.png");
            this.ilForLeftPanelTreeView.Images.SetKeyName(3, "ei0010-16.png");
            this.ilForLeftPanelTreeView.Images.SetKeyName(4, "ei0056-16.png");
            this.ilForLeftPanelTreeView.Images.SetKeyName(5, "ei0054-16.png");
            this.ilForLeftPanelTreeView.Images.SetKeyName(6, "ei0061-16.png");
            this.ilForLeftPanelTreeView.Images.SetKeyName(7, "ei0091-16.png");
            this.ilForLeftPanelTreeView.Images.SetKeyName(8, "ei0009-16.png");
            this.ilForLeftPanelTreeView.Images.SetKeyName(9, "ei0077-16.png");
            this.ilForLeftPanelTreeView.Images.SetKeyName(10, "ei0092-16.png");
            this.ilForLeftPanelTreeView.Images.SetKeyName(11, "Folder16.png");
            // 
            // cmMessage
            // 
            this.cmMessage.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItems2});
            this.cmMessage.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.cmMessage.Tag = null;
            this.cmMessage.Opening += new System.ComponentModel.CancelEventHandler(this.cmMessage_Opening);
            // 
            // kryptonContextMenuItems2
            // 
            this.kryptonContextMenuItems2.ImageColumn = false;
            this.kryptonContextMenuItems2.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItem2,
            this.kryptonContextMenuItem3,
            this.kryptonContextMenuItem4});
            this.kryptonContextMenuItems2.Tag = "\"ahoj\"";
            // 
            // kryptonContextMenuItem2
            // 
            this.kryptonContextMenuItem2.ImageTransparentColor = System.Drawing.Color.Empty;
            this.kryptonContextMenuItem2.KryptonCommand = this.cmdOpenMessage;
            this.kryptonContextMenuItem2.Text = "Otevřít";
            // 
            // cmdOpenMessage
            // 
            this.cmdOpenMessage.ExtraText = "";
            this.cmdOpenMessage.ImageLarge = null;
            this.cmdOpenMessage.ImageSmall = null;
            this.cmdOpenMessage.Text = "Otevřít";
            this.cmdOpenMessage.TextLine1 = "";
            this.cmdOpenMessage.TextLine2 = "";
            this.cmdOpenMessage.Execute += new System.EventHandler(this.cmdOpenMessage_Execute);
            // 
            // kryptonContextMenuItem3
            // 
            this.kryptonContextMenuItem3.ImageTransparentColor = System.Drawing.Color.Empty;
            this.kryptonContextMenuItem3.KryptonCommand = this.cmdReplyMessage;
            this.kryptonContextMenuItem3.Text = "Odpovědět";
            // 
            // cmdReplyMessage
            // 
            this.cmdReplyMessage.ExtraText = "";
            this.cmdReplyMessage.ImageLarge = null;
            this.cmdReplyMessage.ImageSmall = null;
            this.cmdReplyMessage.Text = "Odpovědět";
            this.cmdReplyMessage.TextLine1 = "";
            this.cmdReplyMessage.TextLine2 = "";
            this.cmdReplyMessage.Execute += new System.EventHandler(this.cmdReplyMessage_Execute);
            // 
            // kryptonContextMenuItem4
            // 
            this.kryptonContextMenuItem4.ImageTransparentColor = System.Drawing.Color.Empty;
            this.kryptonContextMenuItem4.KryptonCommand = this.cmdScrappMessage;
            this.kryptonContextMenuItem4.Text = "Smazat";
            // 
            // cmdScrappMessage
            // 
            this.cmdScrappMessage.ExtraText = "";
            this.cmdScrappMessage.ImageLarge = null;
            this.cmdScrappMessage.ImageSmall = null;
            this.cmdScrappMessage.Text = "Vyhodit do koše";
            this.cmdScrappMessage.TextLine1 = "";
            this.cmdScrappMessage.TextLine2 = "";
            this.cmdScrappMessage.Execute += new System.EventHandler(this.cmdScrappMessage_Execute);
            // 
            // kryptonContextMenuItem1
            // 
            this.kryptonContextMenuItem1.ImageTransparentColor = System.Drawing.Color.Empty;
            this.kryptonContextMenuItem1.Text = "Menu Item";
            // 
            // cmDataBox
            // 
            this.cmDataBox.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItems3});
            this.cmDataBox.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.cmDataBox.Tag = null;
            // 
            // kryptonContextMenuItems3
            // 
            this.kryptonContextMenuItems3.ImageColumn = false;
            this.kryptonContextMenuItems3.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItem5,
            this.kryptonContextMenuItem6,
            this.kryptonContextMenuItem7,
            this.kryptonContextMenuSeparator2,
            this.kryptonContextMenuItem13,
            this.kryptonContextMenuItem14,
            this.kryptonContextMenuSeparator3,
            this.kryptonContextMenuItem8});
            // 
            // kryptonContextMenuItem5
            // 
            this.kryptonContextMenuItem5.ImageTransparentColor = System.Drawing.Color.Empty;
            this.kryptonContextMenuItem5.KryptonCommand = this.cmdNewDataBox;
            this.kryptonContextMenuItem5.Text = "New";
            // 
            // cmdNewDataBox
            // 
            this.cmdNewDataBox.ExtraText = "";
            this.cmdNewDataBox.ImageLarge = null;
            this.cmdNewDataBox.ImageSmall = null;
            this.cmdNewDataBox.Text = "Vytvořit nové připojení...";
            this.cmdNewDataBox.TextLine1 = "";
            this.cmdNewDataBox.TextLine2 = "";
            this.cmdNewDataBox.Execute += new System.EventHandler(this.cmdNewDataBox_Execute);
            // 
            // kryptonContextMenuItem6
            // 
            this.kryptonContextMenuItem6.ImageTransparentColor = System.Drawing.Color.Empty;
            this.kryptonContextMenuItem6.KryptonCommand = this.cmdChangeDataBox;
            this.kryptonContextMenuItem6.Text = "Set";
            // 
            // cmdChangeDataBox
            // 
            this.cmdChangeDataBox.ExtraText = "";
            this.cmdChangeDataBox.ImageLarge = null;
            this.cmdChangeDataBox.ImageSmall = null;
            this.cmdChangeDataBox.Text = "Upravit nastavení připojení...";
            this.cmdChangeDataBox.TextLine1 = "";
            this.cmdChangeDataBox.TextLine2 = "";
            this.cmdChangeDataBox.Execute += new System.EventHandler(this.cmdChangeDataBox_Execute);
            // 
            // kryptonContextMenuItem7
            // 
            this.kryptonContextMenuItem7.ImageTransparentColor = System.Drawing.Color.Empty;
            this.kryptonContextMenuItem7.KryptonCommand = this.cmdDeleteDataBox;
            this.kryptonContextMenuItem7.Text = "Delete";
            // 
            // cmdDeleteDataBox
            // 
            this.cmdDeleteDataBox.ExtraText = "";
            this.cmdDeleteDataBox.ImageLarge = null;
            this.cmdDeleteDataBox.ImageSmall = null;
            this.cmdDeleteDataBox.Text = "Odstranit připojení";
            this.cmdDeleteDataBox.TextLine1 = "";
            this.cmdDeleteDataBox.TextLine2 = "";
            this.cmdDeleteDataBox.Execute += new System.EventHandler(this.cmdDeleteDataBox_Execute);
            // 
            // kryptonContextMenuItem13
            // 
            this.kryptonContextMenuItem13.ImageTransparentColor = System.Drawing.Color.Empty;
            this.kryptonContextMenuItem13.KryptonCommand = this.cmdViewPasswordExpiration;
            this.kryptonContextMenuItem13.Text = "ViewPasswordExpiration";
            // 
            // cmdViewPasswordExpiration
            // 
            this.cmdViewPasswordExpiration.ExtraText = "";
            this.cmdViewPasswordExpiration.ImageLarge = null;
            this.cmdViewPasswordExpiration.ImageSmall = null;
            this.cmdViewPasswordExpiration.Text = "Zjistit planost hesla";
            this.cmdViewPasswordExpiration.TextLine1 = "";
            this.cmdViewPasswordExpiration.TextLine2 = "";
            this.cmdViewPasswordExpiration.Execute += new System.EventHandler(this.cmdViewPasswordExpiration_Execute);
            // 
            // kryptonContextMenuItem14
            // 
            this.kryptonContextMenuItem14.ImageTransparentColor = System.Drawing.Color.Empty;
            this.kryptonContextMenuItem14.KryptonCommand = this.cmdChangeDataBoxPassword;
            this.kryptonContextMenuItem14.Text = "ChangePassword";
            // 
            // cmdChangeDataBoxPassword
            // 
            this.cmdChangeDataBoxPassword.ExtraText = "";
            this.cmdChangeDataBoxPassword.ImageLarge = null;
            this.cmdChangeDataBoxPassword.ImageSmall = null;
            this.cmdChangeDataBoxPassword.Text = "Změnit heslo...";
            this.cmdChangeDataBoxPassword.TextLine1 = "";
            this.cmdChangeDataBoxPassword.TextLine2 = "";
            this.cmdChangeDataBoxPassword.Execute += new System.EventHandler(this.cmdChangeDataBoxPassword_Execute);
            // 
            // kryptonContextMenuItem8
            // 
            this.kryptonContextMenuItem8.ImageTransparentColor = System.Drawing.Color.Empty;
            this.kryptonContextMenuItem8.KryptonCommand = this.cmdViewDataBoxID;
            this.kryptonContextMenuItem8.Text = "ViewID";
            // 
            // cmdViewDataBoxID
            // 
            this.cmdViewDataBoxID.ExtraText = "";
            this.cmdViewDataBoxID.ImageLarge = null;
            this.cmdViewDataBoxID.ImageSmall = null;
            this.cmdViewDataBoxID.Text = "Zobrazit ID datové schránky";
            this.cmdViewDataBoxID.TextLine1 = "";
            this.cmdViewDataBoxID.TextLine2 = "";
            this.cmdViewDataBoxID.Execute += new System.EventHandler(this.cmdViewDataBoxID_Execute);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(684, 24);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(319, 54);
            this.pictureBox1.TabIndex = 12;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonPanel1.Controls.Add(this.lbReklama);
            this.kryptonPanel1.Location = new System.Drawing.Point(684, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.kryptonPanel1.Size = new System.Drawing.Size(319, 24);
            this.kryptonPanel1.TabIndex = 13;
            this.kryptonPanel1.Visible = false;
            // 
            // lbReklama
            // 
            this.lbReklama.AutoSize = true;
            this.lbReklama.BackColor = System.Drawing.Color.Transparent;
            this.lbReklama.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbReklama.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbReklama.Location = new System.Drawing.Point(-4, 5);
            this.lbReklama.Name = "lbReklama";
            this.lbReklama.Size = new System.Drawing.Size(60, 13);
            this.lbReklama.TabIndex = 0;
            this.lbReklama.Text = "Reklama:";
            // 
            // bwCheckForNewVersion
            // 
            this.bwCheckForNewVersion.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwCheckForNewVersion_DoWork);
            this.bwCheckForNewVersion.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwCheckForNewVersion_RunWorkerCompleted);
            // 
            // cmDataBoxRootFolder
            // 
            this.cmDataBoxRootFolder.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItems5});
            this.cmDataBoxRootFolder.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.cmDataBoxRootFolder.Tag = null;
            // 
            // kryptonContextMenuItems5
            // 
            this.kryptonContextMenuItems5.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItem9});
            // 
            // kryptonContextMenuItem9
            // 
            this.kryptonContextMenuItem9.ImageTransparentColor = System.Drawing.Color.Empty;
            this.kryptonContextMenuItem9.KryptonCommand = this.cmdDataBoxCustomFolderNew;
            this.kryptonContextMenuItem9.Text = "Nová složka";
            // 
            // cmdDataBoxCustomFolderNew
            // 
            this.cmdDataBoxCustomFolderNew.ExtraText = "";
            this.cmdDataBoxCustomFolderNew.ImageLarge = null;
            this.cmdDataBoxCustomFolderNew.ImageSmall = null;
            this.cmdDataBoxCustomFolderNew.Text = "Nová složka...";
            this.cmdDataBoxCustomFolderNew.TextLine1 = "";
            this.cmdDataBoxCustomFolderNew.TextLine2 = "";
            this.cmdDataBoxCustomFolderNew.Execute += new System.EventHandler(this.cmdDataBoxCustomFolderNew_Execute);
            // 
            // kryptonContextMenuHeading1
            // 
            this.kryptonContextMenuHeading1.ExtraText = "";
            this.kryptonContextMenuHeading1.ImageTransparentColor = System.Drawing.Color.Empty;
            // 
            // cmdDataBoxCustomFolderDelete
            // 
            this.cmdDataBoxCustomFolderDelete.ExtraText = "";
            this.cmdDataBoxCustomFolderDelete.ImageLarge = null;
            this.cmdDataBoxCustomFolderDelete.ImageSmall = null;
            this.cmdDataBoxCustomFolderDelete.Text = "Odstranit";
            this.cmdDataBoxCustomFolderDelete.TextLine1 = "";
            this.cmdDataBoxCustomFolderDelete.TextLine2 = "";
            this.cmdDataBoxCustomFolderDelete.Execute += new System.EventHandler(this.cmdDataBoxCustomFolderDelete_Execute);
            // 
            // cmDataBoxCustomFolder
            // 
            this.cmDataBoxCustomFolder.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItems6});
            this.cmDataBoxCustomFolder.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.cmDataBoxCustomFolder.Tag = null;
            // 
            // kryptonContextMenuItems6
            // 
            this.kryptonContextMenuItems6.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItem11,
            this.kryptonContextMenuItem10,
            this.kryptonContextMenuItem12});
            // 
            // kryptonContextMenuItem11
            // 
            this.kryptonContextMenuItem11.ImageTransparentColor = System.Drawing.Color.Empty;
            this.kryptonContextMenuItem11.KryptonCommand = this.cmdDataBoxCustomFolderNew;
            this.kryptonContextMenuItem11.Text = "Nová složka";
            // 
            // kryptonContextMenuItem10
            // 
            this.kryptonContextMenuItem10.ImageTransparentColor = System.Drawing.Color.Empty;
            this.kryptonContextMenuItem10.KryptonCommand = this.cmdDataBoxCustomFolderEdit;
            this.kryptonContextMenuItem10.Text = "Přejmenovat";
            // 
            // cmdDataBoxCustomFolderEdit
            // 
            this.cmdDataBoxCustomFolderEdit.ExtraText = "";
            this.cmdDataBoxCustomFolderEdit.ImageLarge = null;
            this.cmdDataBoxCustomFolderEdit.ImageSmall = null;
            this.cmdDataBoxCustomFolderEdit.Text = "Přejmenovat";
            this.cmdDataBoxCustomFolderEdit.TextLine1 = "";
            this.cmdDataBoxCustomFolderEdit.TextLine2 = "";
            this.cmdDataBoxCustomFolderEdit.Execute += new System.EventHandler(this.cmdDataBoxCustomFolderEdit_Execute);
            // 
            // kryptonContextMenuItem12
            // 
            this.kryptonContextMenuItem12.ImageTransparentColor = System.Drawing.Color.Empty;
            this.kryptonContextMenuItem12.KryptonCommand = this.cmdDataBoxCustomFolderDelete;
            this.kryptonContextMenuItem12.Text = "Odstranit";
            // 
            // cmDataBoxes
            // 
            this.cmDataBoxes.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItems7});
            this.cmDataBoxes.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.cmDataBoxes.Tag = null;
            // 
            // kryptonContextMenuItems7
            // 
            this.kryptonContextMenuItems7.ImageColumn = false;
            this.kryptonContextMenuItems7.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItem15});
            // 
            // kryptonContextMenuItem15
            // 
            this.kryptonContextMenuItem15.ImageTransparentColor = System.Drawing.Color.Empty;
            this.kryptonContextMenuItem15.KryptonCommand = this.cmdNewDataBox;
            this.kryptonContextMenuItem15.Text = "New";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(957, 564);
            this.Controls.Add(this.kryptonPanel1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.kryptonBorderEdge1);
            this.Controls.Add(this.kryptonPanel3);
            this.Controls.Add(this.mainToolStrip);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(500, 348);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.mainToolStrip.ResumeLayout(false);
            this.mainToolStrip.PerformLayout();
            this.mainStatusStrip.ResumeLayout(false);
            this.mainStatusStrip.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1.Panel1)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1.Panel2)).EndInit();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panelRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelMessages)).EndInit();
            this.panelMessages.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelDataBox)).EndInit();
            this.panelDataBox.ResumeLayout(false);
            this.panelDataBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel5)).EndInit();
            this.kryptonPanel5.ResumeLayout(false);
            this.kryptonPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelSharedDataBoxNoRight)).EndInit();
            this.panelSharedDataBoxNoRight.ResumeLayout(false);
            this.panelSharedDataBoxNoRight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelSharedDataBox)).EndInit();
            this.panelSharedDataBox.ResumeLayout(false);
            this.panelSharedDataBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel9)).EndInit();
            this.kryptonPanel9.ResumeLayout(false);
            this.kryptonPanel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelUser)).EndInit();
            this.panelUser.ResumeLayout(false);
            this.panelUser.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelServerBoxMessages)).EndInit();
            this.panelServerBoxMessages.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelServerBox)).EndInit();
            this.panelServerBox.ResumeLayout(false);
            this.panelServerBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel7)).EndInit();
            this.kryptonPanel7.ResumeLayout(false);
            this.kryptonPanel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelDataBoxes)).EndInit();
            this.panelDataBoxes.ResumeLayout(false);
            this.panelDataBoxes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel6)).EndInit();
            this.kryptonPanel6.ResumeLayout(false);
            this.kryptonPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelServerBoxes)).EndInit();
            this.panelServerBoxes.ResumeLayout(false);
            this.panelServerBoxes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel8)).EndInit();
            this.kryptonPanel8.ResumeLayout(false);
            this.kryptonPanel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).EndInit();
            this.kryptonPanel3.ResumeLayout(false);
            this.kryptonPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
