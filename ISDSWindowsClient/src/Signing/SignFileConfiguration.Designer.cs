namespace ISDSWindowsClient.Signing
{
    partial class SignFileConfiguration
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
            this.backPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.cbIncludeCertificates = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cbDetachedSignature = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cbHashAlgorithm = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.backPanel)).BeginInit();
            this.backPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbHashAlgorithm)).BeginInit();
            this.SuspendLayout();
            // 
            // backPanel
            // 
            this.backPanel.Controls.Add(this.cbIncludeCertificates);
            this.backPanel.Controls.Add(this.cbDetachedSignature);
            this.backPanel.Controls.Add(this.kryptonLabel1);
            this.backPanel.Controls.Add(this.cbHashAlgorithm);
            this.backPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.backPanel.Location = new System.Drawing.Point(0, 0);
            this.backPanel.Name = "backPanel";
            this.backPanel.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.backPanel.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.backPanel.Size = new System.Drawing.Size(368, 88);
            this.backPanel.TabIndex = 0;
            // 
            // cbIncludeCertificates
            // 
            this.cbIncludeCertificates.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbIncludeCertificates.Location = new System.Drawing.Point(4, 62);
            this.cbIncludeCertificates.Name = "cbIncludeCertificates";
            this.cbIncludeCertificates.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.cbIncludeCertificates.Size = new System.Drawing.Size(225, 23);
            this.cbIncludeCertificates.TabIndex = 19;
            this.cbIncludeCertificates.Text = "Zahrnout do podpisu certifikáty";
            this.cbIncludeCertificates.Values.ExtraText = "";
            this.cbIncludeCertificates.Values.Image = null;
            this.cbIncludeCertificates.Values.Text = "Zahrnout do podpisu certifikáty";
            // 
            // cbDetachedSignature
            // 
            this.cbDetachedSignature.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbDetachedSignature.Location = new System.Drawing.Point(4, 33);
            this.cbDetachedSignature.Name = "cbDetachedSignature";
            this.cbDetachedSignature.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.cbDetachedSignature.Size = new System.Drawing.Size(133, 23);
            this.cbDetachedSignature.TabIndex = 18;
            this.cbDetachedSignature.Text = "Oddělený podpis";
            this.cbDetachedSignature.Values.ExtraText = "";
            this.cbDetachedSignature.Values.Image = null;
            this.cbDetachedSignature.Values.Text = "Oddělený podpis";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.kryptonLabel1.Location = new System.Drawing.Point(4, 4);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonLabel1.Size = new System.Drawing.Size(118, 23);
            this.kryptonLabel1.TabIndex = 17;
            this.kryptonLabel1.Text = "Hash algoritmus:";
            this.kryptonLabel1.Values.ExtraText = "";
            this.kryptonLabel1.Values.Image = null;
            this.kryptonLabel1.Values.Text = "Hash algoritmus:";
            // 
            // cbHashAlgorithm
            // 
            this.cbHashAlgorithm.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbHashAlgorithm.DropBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.cbHashAlgorithm.DropButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.InputControl;
            this.cbHashAlgorithm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHashAlgorithm.DropDownWidth = 260;
            this.cbHashAlgorithm.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.cbHashAlgorithm.Items.AddRange(new object[] {
            "SHA256",
            "SHA384",
            "SHA512",
            "SHA1",
            "MD5"});
            this.cbHashAlgorithm.ItemStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.ListItem;
            this.cbHashAlgorithm.Location = new System.Drawing.Point(128, 3);
            this.cbHashAlgorithm.Name = "cbHashAlgorithm";
            this.cbHashAlgorithm.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.cbHashAlgorithm.Size = new System.Drawing.Size(237, 24);
            this.cbHashAlgorithm.TabIndex = 16;
            // 
            // SignFileConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.backPanel);
            this.Name = "SignFileConfiguration";
            this.Size = new System.Drawing.Size(368, 88);
            ((System.ComponentModel.ISupportInitialize)(this.backPanel)).EndInit();
            this.backPanel.ResumeLayout(false);
            this.backPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbHashAlgorithm)).EndInit();
            this.ResumeLayout(false);
        }

        private ComponentFactory.Krypton.Toolkit.KryptonPanel backPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cbHashAlgorithm;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbDetachedSignature;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbIncludeCertificates;
    }
}
