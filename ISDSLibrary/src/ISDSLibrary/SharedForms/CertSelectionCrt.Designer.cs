namespace ISDSLibrary.SharedForms
{
    partial class CertSelectionCrt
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
            this.backPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.btnFileCertBrowse = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.tbFileCertPass = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.lbFileCertPass = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tbFileCertPath = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.lvStoreCertificates = new System.Windows.Forms.ListView();
            this.lvcSubject = new System.Windows.Forms.ColumnHeader();
            this.lvcIssuer = new System.Windows.Forms.ColumnHeader();
            this.lvcValidUntil = new System.Windows.Forms.ColumnHeader();
            this.rbFileCert = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rbStoreCert = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.backPanel)).BeginInit();
            this.backPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // backPanel
            // 
            this.backPanel.Controls.Add(this.btnFileCertBrowse);
            this.backPanel.Controls.Add(this.tbFileCertPass);
            this.backPanel.Controls.Add(this.lbFileCertPass);
            this.backPanel.Controls.Add(this.tbFileCertPath);
            this.backPanel.Controls.Add(this.lvStoreCertificates);
            this.backPanel.Controls.Add(this.rbFileCert);
            this.backPanel.Controls.Add(this.rbStoreCert);
            this.backPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.backPanel.Location = new System.Drawing.Point(0, 0);
            this.backPanel.Name = "backPanel";
            this.backPanel.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.backPanel.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.backPanel.Size = new System.Drawing.Size(297, 214);
            this.backPanel.TabIndex = 0;
            // 
            // btnFileCertBrowse
            // 
            this.btnFileCertBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFileCertBrowse.AutoSize = true;
            this.btnFileCertBrowse.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnFileCertBrowse.Location = new System.Drawing.Point(236, 157);
            this.btnFileCertBrowse.Name = "btnFileCertBrowse";
            this.btnFileCertBrowse.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnFileCertBrowse.Size = new System.Drawing.Size(36, 27);
            this.btnFileCertBrowse.TabIndex = 7;
            this.btnFileCertBrowse.Text = "...";
            this.btnFileCertBrowse.Values.ExtraText = "";
            this.btnFileCertBrowse.Values.Image = null;
            this.btnFileCertBrowse.Values.ImageStates.ImageCheckedNormal = null;
            this.btnFileCertBrowse.Values.ImageStates.ImageCheckedPressed = null;
            this.btnFileCertBrowse.Values.ImageStates.ImageCheckedTracking = null;
            this.btnFileCertBrowse.Values.Text = "...";
            this.btnFileCertBrowse.Click += new System.EventHandler(this.btnFileCertBrowse_Click);
            // 
            // tbFileCertPass
            // 
            this.tbFileCertPass.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbFileCertPass.Enabled = false;
            this.tbFileCertPass.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.tbFileCertPass.Location = new System.Drawing.Point(60, 188);
            this.tbFileCertPass.Name = "tbFileCertPass";
            this.tbFileCertPass.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.tbFileCertPass.PasswordChar = '●';
            this.tbFileCertPass.Size = new System.Drawing.Size(170, 20);
            this.tbFileCertPass.TabIndex = 6;
            this.tbFileCertPass.UseSystemPasswordChar = true;
            // 
            // lbFileCertPass
            // 
            this.lbFileCertPass.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbFileCertPass.Enabled = false;
            this.lbFileCertPass.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.lbFileCertPass.Location = new System.Drawing.Point(4, 191);
            this.lbFileCertPass.Name = "lbFileCertPass";
            this.lbFileCertPass.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.lbFileCertPass.Size = new System.Drawing.Size(44, 20);
            this.lbFileCertPass.TabIndex = 5;
            this.lbFileCertPass.Text = "Heslo:";
            this.lbFileCertPass.Values.ExtraText = "";
            this.lbFileCertPass.Values.Image = null;
            this.lbFileCertPass.Values.Text = "Heslo:";
            // 
            // tbFileCertPath
            // 
            this.tbFileCertPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbFileCertPath.Enabled = false;
            this.tbFileCertPath.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.tbFileCertPath.Location = new System.Drawing.Point(4, 158);
            this.tbFileCertPath.Name = "tbFileCertPath";
            this.tbFileCertPath.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.tbFileCertPath.Size = new System.Drawing.Size(226, 20);
            this.tbFileCertPath.TabIndex = 4;
            this.tbFileCertPath.TextChanged += new System.EventHandler(this.tbFileCertPath_TextChanged);
            // 
            // lvStoreCertificates
            // 
            this.lvStoreCertificates.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvStoreCertificates.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvcSubject,
            this.lvcIssuer,
            this.lvcValidUntil});
            this.lvStoreCertificates.FullRowSelect = true;
            this.lvStoreCertificates.HideSelection = false;
            this.lvStoreCertificates.Location = new System.Drawing.Point(4, 33);
            this.lvStoreCertificates.MultiSelect = false;
            this.lvStoreCertificates.Name = "lvStoreCertificates";
            this.lvStoreCertificates.Size = new System.Drawing.Size(268, 92);
            this.lvStoreCertificates.TabIndex = 3;
            this.lvStoreCertificates.UseCompatibleStateImageBehavior = false;
            this.lvStoreCertificates.View = System.Windows.Forms.View.Details;
            this.lvStoreCertificates.EnabledChanged += new System.EventHandler(this.lvStoreCertificates_EnabledChanged);
            this.lvStoreCertificates.ColumnWidthChanged += new System.Windows.Forms.ColumnWidthChangedEventHandler(this.lvStoreCertificates_ColumnWidthChanged);
            this.lvStoreCertificates.SelectedIndexChanged += new System.EventHandler(this.lvStoreCertificates_SelectedIndexChanged);
            this.lvStoreCertificates.SizeChanged += new System.EventHandler(this.lvStoreCertificates_SizeChanged);
            // 
            // lvcSubject
            // 
            this.lvcSubject.Text = "Subjekt";
            this.lvcSubject.Width = 144;
            // 
            // lvcIssuer
            // 
            this.lvcIssuer.Text = "Vydavatel";
            this.lvcIssuer.Width = 72;
            // 
            // lvcValidUntil
            // 
            this.lvcValidUntil.Text = "Platnost do";
            this.lvcValidUntil.Width = 50;
            // 
            // rbFileCert
            // 
            this.rbFileCert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.rbFileCert.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.rbFileCert.Location = new System.Drawing.Point(4, 131);
            this.rbFileCert.Name = "rbFileCert";
            this.rbFileCert.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.rbFileCert.Size = new System.Drawing.Size(212, 20);
            this.rbFileCert.TabIndex = 1;
            this.rbFileCert.Text = "Vybrat certifikát uložený v souboru";
            this.rbFileCert.Values.ExtraText = "";
            this.rbFileCert.Values.Image = null;
            this.rbFileCert.Values.Text = "Vybrat certifikát uložený v souboru";
            // 
            // rbStoreCert
            // 
            this.rbStoreCert.Checked = true;
            this.rbStoreCert.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.rbStoreCert.Location = new System.Drawing.Point(4, 4);
            this.rbStoreCert.Name = "rbStoreCert";
            this.rbStoreCert.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.rbStoreCert.Size = new System.Drawing.Size(220, 20);
            this.rbStoreCert.TabIndex = 0;
            this.rbStoreCert.Text = "Vybrat certifikát z úložiště certifikátů";
            this.rbStoreCert.Values.ExtraText = "";
            this.rbStoreCert.Values.Image = null;
            this.rbStoreCert.Values.Text = "Vybrat certifikát z úložiště certifikátů";
            this.rbStoreCert.CheckedChanged += new System.EventHandler(this.rbStoreCert_CheckedChanged);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Certifikáty|*.crt;*.cer;*.pfx;*.p12;*.spc;*.p7b;*.pem|Všechny soubory|*.*";
            this.openFileDialog1.RestoreDirectory = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // CertSelectionCrt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.backPanel);
            this.Name = "CertSelectionCrt";
            this.Size = new System.Drawing.Size(297, 214);
            ((System.ComponentModel.ISupportInitialize)(this.backPanel)).EndInit();
            this.backPanel.ResumeLayout(false);
            this.backPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }

        private ComponentFactory.Krypton.Toolkit.KryptonPanel backPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbStoreCert;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbFileCert;
        private System.Windows.Forms.ListView lvStoreCertificates;
        private System.Windows.Forms.ColumnHeader lvcSubject;
        private System.Windows.Forms.ColumnHeader lvcIssuer;
        private System.Windows.Forms.ColumnHeader lvcValidUntil;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbFileCertPass;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbFileCertPass;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbFileCertPath;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnFileCertBrowse;
    }
}
