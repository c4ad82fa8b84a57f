namespace ISDSWindowsClient.Help
{
    partial class ErrorLogForm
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ErrorLogForm));
            this.kryptonManager = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.components);
            this.kryptonPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.rtbContent = new ComponentFactory.Krypton.Toolkit.KryptonRichTextBox();
            this.btSaveAs = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btCopyToClipboard = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btSendByEmail = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btClose = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).BeginInit();
            this.kryptonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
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
            this.kryptonPanel.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.kryptonPanel.Size = new System.Drawing.Size(654, 413);
            this.kryptonPanel.TabIndex = 0;
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.btClose);
            this.kryptonPanel1.Controls.Add(this.btCopyToClipboard);
            this.kryptonPanel1.Controls.Add(this.btSaveAs);
            this.kryptonPanel1.Controls.Add(this.btSendByEmail);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 369);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.kryptonPanel1.Size = new System.Drawing.Size(654, 44);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // rtbContent
            // 
            this.rtbContent.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.rtbContent.DetectUrls = false;
            this.rtbContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbContent.HideSelection = false;
            this.rtbContent.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.rtbContent.Location = new System.Drawing.Point(10, 10);
            this.rtbContent.Name = "rtbContent";
            this.rtbContent.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.rtbContent.ReadOnly = true;
            this.rtbContent.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedBoth;
            this.rtbContent.ShowSelectionMargin = true;
            this.rtbContent.Size = new System.Drawing.Size(634, 349);
            this.rtbContent.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.rtbContent.TabIndex = 1;
            this.rtbContent.WordWrap = false;
            // 
            // btSaveAs
            // 
            this.btSaveAs.AutoSize = true;
            this.btSaveAs.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btSaveAs.Location = new System.Drawing.Point(10, 9);
            this.btSaveAs.Name = "btSaveAs";
            this.btSaveAs.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btSaveAs.Size = new System.Drawing.Size(135, 25);
            this.btSaveAs.TabIndex = 0;
            this.btSaveAs.Text = "Uložit jako...";
            this.btSaveAs.Values.ExtraText = "";
            this.btSaveAs.Values.Image = null;
            this.btSaveAs.Values.ImageStates.ImageCheckedNormal = null;
            this.btSaveAs.Values.ImageStates.ImageCheckedPressed = null;
            this.btSaveAs.Values.ImageStates.ImageCheckedTracking = null;
            this.btSaveAs.Values.Text = "Uložit jako...";
            this.btSaveAs.Click += new System.EventHandler(this.btSaveAs_Click);
            // 
            // btCopyToClipboard
            // 
            this.btCopyToClipboard.AutoSize = true;
            this.btCopyToClipboard.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btCopyToClipboard.Location = new System.Drawing.Point(151, 9);
            this.btCopyToClipboard.Name = "btCopyToClipboard";
            this.btCopyToClipboard.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btCopyToClipboard.Size = new System.Drawing.Size(135, 25);
            this.btCopyToClipboard.TabIndex = 1;
            this.btCopyToClipboard.Text = "Kopírovat do schránky";
            this.btCopyToClipboard.Values.ExtraText = "";
            this.btCopyToClipboard.Values.Image = null;
            this.btCopyToClipboard.Values.ImageStates.ImageCheckedNormal = null;
            this.btCopyToClipboard.Values.ImageStates.ImageCheckedPressed = null;
            this.btCopyToClipboard.Values.ImageStates.ImageCheckedTracking = null;
            this.btCopyToClipboard.Values.Text = "Kopírovat do schránky";
            this.btCopyToClipboard.Click += new System.EventHandler(this.btCopyToClipboard_Click);
            // 
            // btSendByEmail
            // 
            this.btSendByEmail.AutoSize = true;
            this.btSendByEmail.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btSendByEmail.Location = new System.Drawing.Point(292, 9);
            this.btSendByEmail.Name = "btSendByEmail";
            this.btSendByEmail.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btSendByEmail.Size = new System.Drawing.Size(135, 25);
            this.btSendByEmail.TabIndex = 2;
            this.btSendByEmail.Text = "Odeslat emailem...";
            this.btSendByEmail.Values.ExtraText = "";
            this.btSendByEmail.Values.Image = null;
            this.btSendByEmail.Values.ImageStates.ImageCheckedNormal = null;
            this.btSendByEmail.Values.ImageStates.ImageCheckedPressed = null;
            this.btSendByEmail.Values.ImageStates.ImageCheckedTracking = null;
            this.btSendByEmail.Values.Text = "Odeslat emailem...";
            this.btSendByEmail.Click += new System.EventHandler(this.btSendByEmail_Click);
            // 
            // btClose
            // 
            this.btClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btClose.AutoSize = true;
            this.btClose.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btClose.Location = new System.Drawing.Point(509, 9);
            this.btClose.Name = "btClose";
            this.btClose.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btClose.Size = new System.Drawing.Size(135, 25);
            this.btClose.TabIndex = 3;
            this.btClose.Text = "Zavřít";
            this.btClose.Values.ExtraText = "";
            this.btClose.Values.Image = null;
            this.btClose.Values.ImageStates.ImageCheckedNormal = null;
            this.btClose.Values.ImageStates.ImageCheckedPressed = null;
            this.btClose.Values.ImageStates.ImageCheckedTracking = null;
            this.btClose.Values.Text = "Zavřít";
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "txt";
            this.saveFileDialog1.Filter = "*.log|*.log|*.txt|*.txt";
            this.saveFileDialog1.RestoreDirectory = true;
            this.saveFileDialog1.Title = "Uložit protokol chyb do souboru";
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.rtbContent);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel2.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.Padding = new System.Windows.Forms.Padding(10);
            this.kryptonPanel2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.kryptonPanel2.Size = new System.Drawing.Size(654, 369);
            this.kryptonPanel2.TabIndex = 2;
            // 
            // ErrorLogForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(654, 413);
            this.Controls.Add(this.kryptonPanel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(670, 451);
            this.Name = "ErrorLogForm";
            this.Text = "Protokol chyb";
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).EndInit();
            this.kryptonPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonRichTextBox rtbContent;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btCopyToClipboard;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btSaveAs;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btClose;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btSendByEmail;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
    }
}
