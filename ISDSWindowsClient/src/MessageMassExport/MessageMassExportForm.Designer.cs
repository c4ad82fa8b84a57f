namespace ISDSWindowsClient.MessageMassExport
{
    partial class MessageMassExportForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MessageMassExportForm));
            this.kryptonManager = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.components);
            this.kryptonPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.btExecuteExport = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btBrowse = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.tbDestinyFolder = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.chbSelectAllSent = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chbSelectAllAccepted = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.mlvSignedMessages = new MessageListView();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).BeginInit();
            this.kryptonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel
            // 
            this.kryptonPanel.Controls.Add(this.btExecuteExport);
            this.kryptonPanel.Controls.Add(this.btBrowse);
            this.kryptonPanel.Controls.Add(this.tbDestinyFolder);
            this.kryptonPanel.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel.Controls.Add(this.mlvSignedMessages);
            this.kryptonPanel.Controls.Add(this.chbSelectAllSent);
            this.kryptonPanel.Controls.Add(this.chbSelectAllAccepted);
            this.kryptonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel.Name = "kryptonPanel";
            this.kryptonPanel.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonPanel.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.FormMain;
            this.kryptonPanel.Size = new System.Drawing.Size(916, 500);
            this.kryptonPanel.TabIndex = 0;
            // 
            // btExecuteExport
            // 
            this.btExecuteExport.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btExecuteExport.AutoSize = true;
            this.btExecuteExport.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btExecuteExport.Location = new System.Drawing.Point(316, 460);
            this.btExecuteExport.Name = "btExecuteExport";
            this.btExecuteExport.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btExecuteExport.Size = new System.Drawing.Size(275, 27);
            this.btExecuteExport.TabIndex = 6;
            this.btExecuteExport.Text = "Exportovat zprávy do vybraného adresáře";
            this.btExecuteExport.Values.ExtraText = "";
            this.btExecuteExport.Values.Image = null;
            this.btExecuteExport.Values.ImageStates.ImageCheckedNormal = null;
            this.btExecuteExport.Values.ImageStates.ImageCheckedPressed = null;
            this.btExecuteExport.Values.ImageStates.ImageCheckedTracking = null;
            this.btExecuteExport.Values.Text = "Exportovat zprávy do vybraného adresáře";
            this.btExecuteExport.Click += new System.EventHandler(this.btExecuteExport_Click);
            // 
            // btBrowse
            // 
            this.btBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btBrowse.AutoSize = true;
            this.btBrowse.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btBrowse.Location = new System.Drawing.Point(676, 422);
            this.btBrowse.Name = "btBrowse";
            this.btBrowse.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btBrowse.Size = new System.Drawing.Size(41, 27);
            this.btBrowse.TabIndex = 5;
            this.btBrowse.Text = "...";
            this.btBrowse.Values.ExtraText = "";
            this.btBrowse.Values.Image = null;
            this.btBrowse.Values.ImageStates.ImageCheckedNormal = null;
            this.btBrowse.Values.ImageStates.ImageCheckedPressed = null;
            this.btBrowse.Values.ImageStates.ImageCheckedTracking = null;
            this.btBrowse.Values.Text = "...";
            this.btBrowse.Click += new System.EventHandler(this.btBrowse_Click);
            // 
            // tbDestinyFolder
            // 
            this.tbDestinyFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbDestinyFolder.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.tbDestinyFolder.Location = new System.Drawing.Point(122, 422);
            this.tbDestinyFolder.Name = "tbDestinyFolder";
            this.tbDestinyFolder.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.tbDestinyFolder.Size = new System.Drawing.Size(548, 23);
            this.tbDestinyFolder.TabIndex = 4;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.kryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.kryptonLabel1.Location = new System.Drawing.Point(13, 422);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonLabel1.Size = new System.Drawing.Size(103, 23);
            this.kryptonLabel1.TabIndex = 3;
            this.kryptonLabel1.Text = "Cílový adresář:";
            this.kryptonLabel1.Values.ExtraText = "";
            this.kryptonLabel1.Values.Image = null;
            this.kryptonLabel1.Values.Text = "Cílový adresář:";
            // 
            // chbSelectAllSent
            // 
            this.chbSelectAllSent.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.chbSelectAllSent.Location = new System.Drawing.Point(217, 12);
            this.chbSelectAllSent.Name = "chbSelectAllSent";
            this.chbSelectAllSent.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.chbSelectAllSent.Size = new System.Drawing.Size(181, 23);
            this.chbSelectAllSent.TabIndex = 1;
            this.chbSelectAllSent.Text = "Vybrat všechny odeslané";
            this.chbSelectAllSent.Values.ExtraText = "";
            this.chbSelectAllSent.Values.Image = null;
            this.chbSelectAllSent.Values.Text = "Vybrat všechny odeslané";
            this.chbSelectAllSent.CheckedChanged += new System.EventHandler(this.chbSelectAllSent_CheckedChanged);
            // 
            // chbSelectAllAccepted
            // 
            this.chbSelectAllAccepted.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.chbSelectAllAccepted.Location = new System.Drawing.Point(12, 12);
            this.chbSelectAllAccepted.Name = "chbSelectAllAccepted";
            this.chbSelectAllAccepted.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.chbSelectAllAccepted.Size = new System.Drawing.Size(184, 23);
            this.chbSelectAllAccepted.TabIndex = 0;
            this.chbSelectAllAccepted.Text = "Vybrat všechny doručené";
            this.chbSelectAllAccepted.Values.ExtraText = "";
            this.chbSelectAllAccepted.Values.Image = null;
            this.chbSelectAllAccepted.Values.Text = "Vybrat všechny doručené";
            this.chbSelectAllAccepted.CheckedChanged += new System.EventHandler(this.chbSelectAllAccepted_CheckedChanged);
            // 
            // folderBrowserDialog1
            // 
            this.folderBrowserDialog1.RootFolder = System.Environment.SpecialFolder.MyComputer;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // mlvSignedMessages
            // 
            this.mlvSignedMessages.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.mlvSignedMessages.CheckBoxes = true;
            this.mlvSignedMessages.FullRowSelect = true;
            this.mlvSignedMessages.HideSelection = false;
            this.mlvSignedMessages.Location = new System.Drawing.Point(12, 41);
            this.mlvSignedMessages.MultiSelect = false;
            this.mlvSignedMessages.Name = "mlvSignedMessages";
            this.mlvSignedMessages.OwnerDraw = true;
            this.mlvSignedMessages.Size = new System.Drawing.Size(891, 374);
            this.mlvSignedMessages.TabIndex = 2;
            this.mlvSignedMessages.UseCompatibleStateImageBehavior = false;
            this.mlvSignedMessages.View = System.Windows.Forms.View.Details;
            this.mlvSignedMessages.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.mlvSignedMessages_ItemChecked);
            this.mlvSignedMessages.DoubleClick += new System.EventHandler(this.mlvSignedMessages_DoubleClick);
            // 
            // MassMessageExportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(916, 500);
            this.Controls.Add(this.kryptonPanel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MassMessageExportForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Hromadný Export Zpráv";
            this.Load += new System.EventHandler(this.MassMessageExportForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).EndInit();
            this.kryptonPanel.ResumeLayout(false);
            this.kryptonPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chbSelectAllAccepted;
        private MessageListView mlvSignedMessages;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chbSelectAllSent;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbDestinyFolder;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btBrowse;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btExecuteExport;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
