using ISDSWindowsClient.Properties;
namespace ISDSWindowsClient.Message.View
{
    partial class ViewMessageForm
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewMessageForm));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbtReply = new System.Windows.Forms.ToolStripButton();
            this.tsbtCancel = new System.Windows.Forms.ToolStripButton();
            this.tsbtDeliveryInfo = new System.Windows.Forms.ToolStripButton();
            this.tssbtSignedMessage = new System.Windows.Forms.ToolStripSplitButton();
            this.otevřítToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uložitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.poslatEmailemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tssbtPrintAndExport = new System.Windows.Forms.ToolStripSplitButton();
            this.náhledTiskuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tiskToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.exportDoPDFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportDoXPSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.odeslatPDFNaEmailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.odeslatXPSNaEmailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tssbtServerBoxActions = new System.Windows.Forms.ToolStripSplitButton();
            this.předatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.přijmoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.odmítnoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.ultraPrintDocument1 = new Infragistics.Win.Printing.UltraPrintDocument(this.components);
            this.ultraPrintPreviewDialog1 = new Infragistics.Win.Printing.UltraPrintPreviewDialog(this.components);
            this.savePDFFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.saveXPSFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.messageDetail1 = new ISDSWindowsClient.Message.MessageDetail();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtReply,
            this.tsbtCancel,
            this.tsbtDeliveryInfo,
            this.tssbtSignedMessage,
            this.tssbtPrintAndExport,
            this.tssbtServerBoxActions});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(514, 54);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbtReply
            // 
            this.tsbtReply.Image = ((System.Drawing.Image)(ISDSWindowsClient.Properties.Resources.ei0021_32));
            this.tsbtReply.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtReply.Name = "tsbtReply";
            this.tsbtReply.Size = new System.Drawing.Size(70, 51);
            this.tsbtReply.Text = "Odpovědět";
            this.tsbtReply.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtReply.Click += new System.EventHandler(this.tsbtReply_Click);
            // 
            // tsbtCancel
            // 
            this.tsbtCancel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbtCancel.Image = global::ISDSWindowsClient.Properties.Resources.Crystal_button_cancel;
            this.tsbtCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtCancel.Name = "tsbtCancel";
            this.tsbtCancel.Size = new System.Drawing.Size(41, 51);
            this.tsbtCancel.Text = "Zrušit";
            this.tsbtCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtCancel.Click += new System.EventHandler(this.tsbtCancel_Click);
            // 
            // tsbtDeliveryInfo
            // 
            this.tsbtDeliveryInfo.Image = ((System.Drawing.Image)(ISDSWindowsClient.Properties.Resources.ei0051_32));
            this.tsbtDeliveryInfo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtDeliveryInfo.Name = "tsbtDeliveryInfo";
            this.tsbtDeliveryInfo.Size = new System.Drawing.Size(113, 51);
            this.tsbtDeliveryInfo.Text = "Doručovací historie";
            this.tsbtDeliveryInfo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtDeliveryInfo.Click += new System.EventHandler(this.tsbtDeliveryInfo_Click);
            // 
            // tssbtSignedMessage
            // 
            this.tssbtSignedMessage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.otevřítToolStripMenuItem,
            this.uložitToolStripMenuItem,
            this.toolStripSeparator3,
            this.poslatEmailemToolStripMenuItem});
            this.tssbtSignedMessage.Image = ((System.Drawing.Image)(ISDSWindowsClient.Properties.Resources.ei0052_32));
            this.tssbtSignedMessage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tssbtSignedMessage.Name = "tssbtSignedMessage";
            this.tssbtSignedMessage.Size = new System.Drawing.Size(118, 51);
            this.tssbtSignedMessage.Text = "Podepsaná zpráva";
            this.tssbtSignedMessage.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // otevřítToolStripMenuItem
            // 
            this.otevřítToolStripMenuItem.Name = "otevřítToolStripMenuItem";
            this.otevřítToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.otevřítToolStripMenuItem.Text = "Otevřít...";
            this.otevřítToolStripMenuItem.Click += new System.EventHandler(this.otevřítToolStripMenuItem_Click);
            // 
            // uložitToolStripMenuItem
            // 
            this.uložitToolStripMenuItem.Name = "uložitToolStripMenuItem";
            this.uložitToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.uložitToolStripMenuItem.Text = "Uložit jako ZFO...";
            this.uložitToolStripMenuItem.Click += new System.EventHandler(this.uložitToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(161, 6);
            // 
            // poslatEmailemToolStripMenuItem
            // 
            this.poslatEmailemToolStripMenuItem.Name = "poslatEmailemToolStripMenuItem";
            this.poslatEmailemToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.poslatEmailemToolStripMenuItem.Text = "Poslat emailem...";
            this.poslatEmailemToolStripMenuItem.Click += new System.EventHandler(this.poslatEmailemToolStripMenuItem_Click);
            // 
            // tssbtPrintAndExport
            // 
            this.tssbtPrintAndExport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.náhledTiskuToolStripMenuItem,
            this.tiskToolStripMenuItem,
            this.toolStripSeparator4,
            this.exportDoPDFToolStripMenuItem,
            this.exportDoXPSToolStripMenuItem,
            this.toolStripSeparator2,
            this.odeslatPDFNaEmailToolStripMenuItem,
            this.odeslatXPSNaEmailToolStripMenuItem});
            this.tssbtPrintAndExport.Image = ((System.Drawing.Image)(ISDSWindowsClient.Properties.Resources.ei0026_32));
            this.tssbtPrintAndExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tssbtPrintAndExport.Name = "tssbtPrintAndExport";
            this.tssbtPrintAndExport.Size = new System.Drawing.Size(89, 51);
            this.tssbtPrintAndExport.Text = "Tisk a export";
            this.tssbtPrintAndExport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // náhledTiskuToolStripMenuItem
            // 
            this.náhledTiskuToolStripMenuItem.Name = "náhledTiskuToolStripMenuItem";
            this.náhledTiskuToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.náhledTiskuToolStripMenuItem.Text = "Náhled tisku...";
            this.náhledTiskuToolStripMenuItem.Click += new System.EventHandler(this.náhledTiskuToolStripMenuItem_Click);
            // 
            // tiskToolStripMenuItem
            // 
            this.tiskToolStripMenuItem.Name = "tiskToolStripMenuItem";
            this.tiskToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.tiskToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.tiskToolStripMenuItem.Text = "Tisk...";
            this.tiskToolStripMenuItem.Click += new System.EventHandler(this.tiskToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(192, 6);
            // 
            // exportDoPDFToolStripMenuItem
            // 
            this.exportDoPDFToolStripMenuItem.Name = "exportDoPDFToolStripMenuItem";
            this.exportDoPDFToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.exportDoPDFToolStripMenuItem.Text = "Export do PDF...";
            this.exportDoPDFToolStripMenuItem.Click += new System.EventHandler(this.exportDoPDFToolStripMenuItem_Click);
            // 
            // exportDoXPSToolStripMenuItem
            // 
            this.exportDoXPSToolStripMenuItem.Name = "exportDoXPSToolStripMenuItem";
            this.exportDoXPSToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.exportDoXPSToolStripMenuItem.Text = "Export do XPS...";
            this.exportDoXPSToolStripMenuItem.Click += new System.EventHandler(this.exportDoXPSToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(192, 6);
            // 
            // odeslatPDFNaEmailToolStripMenuItem
            // 
            this.odeslatPDFNaEmailToolStripMenuItem.Name = "odeslatPDFNaEmailToolStripMenuItem";
            this.odeslatPDFNaEmailToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.odeslatPDFNaEmailToolStripMenuItem.Text = "Odeslat PDF na email...";
            this.odeslatPDFNaEmailToolStripMenuItem.Click += new System.EventHandler(this.odeslatPDFNaEmailToolStripMenuItem_Click);
            // 
            // odeslatXPSNaEmailToolStripMenuItem
            // 
            this.odeslatXPSNaEmailToolStripMenuItem.Name = "odeslatXPSNaEmailToolStripMenuItem";
            this.odeslatXPSNaEmailToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.odeslatXPSNaEmailToolStripMenuItem.Text = "Odeslat XPS na email...";
            this.odeslatXPSNaEmailToolStripMenuItem.Click += new System.EventHandler(this.odeslatXPSNaEmailToolStripMenuItem_Click);
            // 
            // tssbtServerBoxActions
            // 
            this.tssbtServerBoxActions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.předatToolStripMenuItem,
            this.toolStripSeparator1,
            this.přijmoutToolStripMenuItem,
            this.odmítnoutToolStripMenuItem});
            this.tssbtServerBoxActions.Image = ((System.Drawing.Image)(ISDSWindowsClient.Properties.Resources.ei0091_32));
            this.tssbtServerBoxActions.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tssbtServerBoxActions.Name = "tssbtServerBoxActions";
            this.tssbtServerBoxActions.Size = new System.Drawing.Size(101, 51);
            this.tssbtServerBoxActions.Text = "Serverové akce";
            this.tssbtServerBoxActions.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // předatToolStripMenuItem
            // 
            this.předatToolStripMenuItem.Name = "předatToolStripMenuItem";
            this.předatToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.předatToolStripMenuItem.Text = "Předat";
            this.předatToolStripMenuItem.Click += new System.EventHandler(this.předatToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(130, 6);
            // 
            // přijmoutToolStripMenuItem
            // 
            this.přijmoutToolStripMenuItem.Name = "přijmoutToolStripMenuItem";
            this.přijmoutToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.přijmoutToolStripMenuItem.Text = "Přijmout";
            this.přijmoutToolStripMenuItem.Click += new System.EventHandler(this.přijmoutToolStripMenuItem_Click);
            // 
            // odmítnoutToolStripMenuItem
            // 
            this.odmítnoutToolStripMenuItem.Name = "odmítnoutToolStripMenuItem";
            this.odmítnoutToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.odmítnoutToolStripMenuItem.Text = "Odmítnout";
            this.odmítnoutToolStripMenuItem.Click += new System.EventHandler(this.odmítnoutToolStripMenuItem_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "zfo";
            this.saveFileDialog1.RestoreDirectory = true;
            // 
            // ultraPrintDocument1
            // 
            this.ultraPrintDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.ultraPrintDocument1_PrintPage);
            // 
            // ultraPrintPreviewDialog1
            // 
            this.ultraPrintPreviewDialog1.Name = "ultraPrintPreviewDialog1";
            this.ultraPrintPreviewDialog1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Default;
            this.ultraPrintPreviewDialog1.Printing += new Infragistics.Win.Printing.PrintingEventHandler(this.ultraPrintPreviewDialog1_Printing);
            // 
            // savePDFFileDialog
            // 
            this.savePDFFileDialog.DefaultExt = "pdf";
            this.savePDFFileDialog.Filter = "*.pdf|*.pdf";
            this.savePDFFileDialog.RestoreDirectory = true;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // saveXPSFileDialog
            // 
            this.saveXPSFileDialog.DefaultExt = "xps";
            this.saveXPSFileDialog.Filter = "*.xps|*.xps";
            this.saveXPSFileDialog.RestoreDirectory = true;
            // 
            // messageDetail1
            // 
            this.messageDetail1.DataBox = null;
            this.messageDetail1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.messageDetail1.Location = new System.Drawing.Point(0, 54);
            this.messageDetail1.Margin = new System.Windows.Forms.Padding(4);
            this.messageDetail1.MinimumSize = new System.Drawing.Size(514, 535);
            this.messageDetail1.Name = "messageDetail1";
            this.messageDetail1.ServerBox = null;
            this.messageDetail1.Size = new System.Drawing.Size(514, 608);
            this.messageDetail1.TabIndex = 0;
            this.messageDetail1.UsedFor = ISDSWindowsClient.Message.MessageDetail.UsedForInit.ViewMessage;
            // 
            // ViewMessageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(514, 662);
            this.Controls.Add(this.messageDetail1);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(530, 700);
            this.Name = "ViewMessageForm";
            this.Text = "Detail zprávy";
            this.Load += new System.EventHandler(this.ViewMessageForm_Load);
            this.Shown += new System.EventHandler(this.ViewMessageForm_Shown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbtReply;
        private MessageDetail messageDetail1;
        private System.Windows.Forms.ToolStripButton tsbtCancel;
        private System.Windows.Forms.ToolStripButton tsbtDeliveryInfo;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ToolStripSplitButton tssbtServerBoxActions;
        private System.Windows.Forms.ToolStripMenuItem předatToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem přijmoutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem odmítnoutToolStripMenuItem;
        private System.Windows.Forms.ToolStripSplitButton tssbtSignedMessage;
        private System.Windows.Forms.ToolStripMenuItem otevřítToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uložitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem poslatEmailemToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private Infragistics.Win.Printing.UltraPrintDocument ultraPrintDocument1;
        private Infragistics.Win.Printing.UltraPrintPreviewDialog ultraPrintPreviewDialog1;
        private System.Windows.Forms.SaveFileDialog savePDFFileDialog;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.ToolStripSplitButton tssbtPrintAndExport;
        private System.Windows.Forms.ToolStripMenuItem náhledTiskuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tiskToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportDoPDFToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem exportDoXPSToolStripMenuItem;
        private System.Windows.Forms.SaveFileDialog saveXPSFileDialog;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem odeslatPDFNaEmailToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem odeslatXPSNaEmailToolStripMenuItem;
    }
}
