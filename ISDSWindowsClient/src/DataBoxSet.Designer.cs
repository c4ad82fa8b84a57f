namespace ISDSWindowsClient
{
    partial class DataBoxSet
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
            this.btnOk = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.rbLoginPassConnect = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rbCertificateConnect = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.btEyeHole = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btSharing = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonGroup2 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.dataBoxConfiguration1 = new ISDSWindowsClient.Configuration.DataBox.DataBoxConfiguration();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.webServiceConfiguration1 = new ISDSWindowsClient.Configuration.DataBox.WebServiceConfiguration();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup2.Panel)).BeginInit();
            this.kryptonGroup2.Panel.SuspendLayout();
            this.kryptonGroup2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).BeginInit();
            this.kryptonGroup1.Panel.SuspendLayout();
            this.kryptonGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnOk.AutoSize = true;
            this.btnOk.Location = new System.Drawing.Point(192, 8);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 28);
            this.btnOk.TabIndex = 1;
            this.btnOk.Values.Text = "Uložit";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnCancel.AutoSize = true;
            this.btnCancel.Location = new System.Drawing.Point(273, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 28);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Values.Text = "Zrušit";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // rbLoginPassConnect
            // 
            this.rbLoginPassConnect.BackColor = System.Drawing.SystemColors.Control;
            this.rbLoginPassConnect.Checked = true;
            this.rbLoginPassConnect.Location = new System.Drawing.Point(13, 11);
            this.rbLoginPassConnect.Name = "rbLoginPassConnect";
            this.rbLoginPassConnect.Size = new System.Drawing.Size(161, 20);
            this.rbLoginPassConnect.TabIndex = 4;
            this.rbLoginPassConnect.Values.Text = "Připojit jménem a heslem";
            this.rbLoginPassConnect.CheckedChanged += new System.EventHandler(this.rbLoginPassConnect_CheckedChanged);
            // 
            // rbCertificateConnect
            // 
            this.rbCertificateConnect.BackColor = System.Drawing.SystemColors.Control;
            this.rbCertificateConnect.Location = new System.Drawing.Point(13, 37);
            this.rbCertificateConnect.Name = "rbCertificateConnect";
            this.rbCertificateConnect.Size = new System.Drawing.Size(190, 20);
            this.rbCertificateConnect.TabIndex = 5;
            this.rbCertificateConnect.Values.Text = "Připojit klientským certifikátem";
            this.rbCertificateConnect.CheckedChanged += new System.EventHandler(this.rbCertificateConnect_CheckedChanged);
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.btEyeHole);
            this.kryptonPanel1.Controls.Add(this.btSharing);
            this.kryptonPanel1.Controls.Add(this.kryptonGroup2);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel2);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel1.Controls.Add(this.kryptonGroup1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(547, 618);
            this.kryptonPanel1.TabIndex = 9;
            // 
            // btEyeHole
            // 
            this.btEyeHole.AutoSize = true;
            this.btEyeHole.Location = new System.Drawing.Point(109, 472);
            this.btEyeHole.Name = "btEyeHole";
            this.btEyeHole.Size = new System.Drawing.Size(94, 28);
            this.btEyeHole.TabIndex = 14;
            this.btEyeHole.Values.Text = "Náhled do DS...";
            this.btEyeHole.Click += new System.EventHandler(this.btEyeHole_Click);
            // 
            // btSharing
            // 
            this.btSharing.AutoSize = true;
            this.btSharing.Location = new System.Drawing.Point(13, 472);
            this.btSharing.Name = "btSharing";
            this.btSharing.Size = new System.Drawing.Size(90, 28);
            this.btSharing.TabIndex = 13;
            this.btSharing.Values.Text = "Sdílení...";
            this.btSharing.Click += new System.EventHandler(this.btSharing_Click);
            // 
            // kryptonGroup2
            // 
            this.kryptonGroup2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonGroup2.Location = new System.Drawing.Point(13, 38);
            this.kryptonGroup2.Name = "kryptonGroup2";
            // 
            // kryptonGroup2.Panel
            // 
            this.kryptonGroup2.Panel.Controls.Add(this.rbLoginPassConnect);
            this.kryptonGroup2.Panel.Controls.Add(this.rbCertificateConnect);
            this.kryptonGroup2.Panel.Controls.Add(this.dataBoxConfiguration1);
            this.kryptonGroup2.Size = new System.Drawing.Size(523, 424);
            this.kryptonGroup2.TabIndex = 12;
            // 
            // dataBoxConfiguration1
            // 
            this.dataBoxConfiguration1.AutoSize = true;
            this.dataBoxConfiguration1.BackColor = System.Drawing.Color.Transparent;
            this.dataBoxConfiguration1.Connection = ISDSLibrary.DataBox.ConnectionType.StoreCert;
            this.dataBoxConfiguration1.Location = new System.Drawing.Point(33, 63);
            this.dataBoxConfiguration1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dataBoxConfiguration1.MinimumSize = new System.Drawing.Size(485, 301);
            this.dataBoxConfiguration1.Name = "dataBoxConfiguration1";
            this.dataBoxConfiguration1.Padding = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.dataBoxConfiguration1.Size = new System.Drawing.Size(485, 354);
            this.dataBoxConfiguration1.TabIndex = 3;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.kryptonLabel2.Location = new System.Drawing.Point(12, 12);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(106, 20);
            this.kryptonLabel2.TabIndex = 11;
            this.kryptonLabel2.Values.Text = "Způsob připojení:";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.kryptonLabel1.Location = new System.Drawing.Point(12, 506);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(88, 20);
            this.kryptonLabel1.TabIndex = 10;
            this.kryptonLabel1.Values.Text = "Adresa služby:";
            // 
            // kryptonGroup1
            // 
            this.kryptonGroup1.Location = new System.Drawing.Point(12, 532);
            this.kryptonGroup1.Name = "kryptonGroup1";
            // 
            // kryptonGroup1.Panel
            // 
            this.kryptonGroup1.Panel.Controls.Add(this.webServiceConfiguration1);
            this.kryptonGroup1.Size = new System.Drawing.Size(523, 77);
            this.kryptonGroup1.TabIndex = 9;
            // 
            // webServiceConfiguration1
            // 
            this.webServiceConfiguration1.AutoSize = true;
            this.webServiceConfiguration1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.webServiceConfiguration1.BackColor = System.Drawing.Color.Transparent;
            this.webServiceConfiguration1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webServiceConfiguration1.Location = new System.Drawing.Point(0, 0);
            this.webServiceConfiguration1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.webServiceConfiguration1.Name = "webServiceConfiguration1";
            this.webServiceConfiguration1.Padding = new System.Windows.Forms.Padding(10, 10, 10, 10);
            this.webServiceConfiguration1.PT = ISDS.PortalType.Test;
            this.webServiceConfiguration1.Size = new System.Drawing.Size(521, 75);
            this.webServiceConfiguration1.TabIndex = 6;
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.btnOk);
            this.kryptonPanel2.Controls.Add(this.btnCancel);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonPanel2.Location = new System.Drawing.Point(0, 618);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.Size = new System.Drawing.Size(547, 48);
            this.kryptonPanel2.TabIndex = 10;
            // 
            // DataBoxSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(547, 666);
            this.Controls.Add(this.kryptonPanel1);
            this.Controls.Add(this.kryptonPanel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DataBoxSet";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nastavení připojení k datové schránce";
            this.Load += new System.EventHandler(this.DataBoxSet_Load);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup2.Panel)).EndInit();
            this.kryptonGroup2.Panel.ResumeLayout(false);
            this.kryptonGroup2.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup2)).EndInit();
            this.kryptonGroup2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).EndInit();
            this.kryptonGroup1.Panel.ResumeLayout(false);
            this.kryptonGroup1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).EndInit();
            this.kryptonGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonButton btnOk;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnCancel;
        private ISDSWindowsClient.Configuration.DataBox.DataBoxConfiguration dataBoxConfiguration1;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbLoginPassConnect;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbCertificateConnect;
        private ISDSWindowsClient.Configuration.DataBox.WebServiceConfiguration webServiceConfiguration1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup2;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btSharing;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btEyeHole;
    }
}
