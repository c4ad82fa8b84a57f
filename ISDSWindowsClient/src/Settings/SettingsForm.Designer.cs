namespace ISDSWindowsClient.Settings
{
    partial class SettingsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpGeneral;
        private System.Windows.Forms.TabPage tpConnection;
        private System.Windows.Forms.TabPage tpSigning;
        private System.Windows.Forms.TabPage tpAppearance;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbSynchronizeAllDataBoxesImmediately;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbShowBubble;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbPlaySound;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbCheckDataBoxPasswordExpiration;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbCheckNewVersionOnStartup;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbMaximalizeMainWindowOnStartup;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown nudWarningDays;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbWarningDays;
        private ISDSWindowsClient.Configuration.DataBox.ProxyForm proxyForm1;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbTrustedCertificateRequiredToConnect;
        private ISDSWindowsClient.Signing.SignFileConfiguration signFileConfiguration1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbSkin;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cbSkin;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btOk;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btCancel;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpGeneral = new System.Windows.Forms.TabPage();
            this.tpConnection = new System.Windows.Forms.TabPage();
            this.tpSigning = new System.Windows.Forms.TabPage();
            this.tpAppearance = new System.Windows.Forms.TabPage();
            this.cbSynchronizeAllDataBoxesImmediately = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cbShowBubble = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cbPlaySound = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cbCheckDataBoxPasswordExpiration = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cbCheckNewVersionOnStartup = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cbMaximalizeMainWindowOnStartup = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.nudWarningDays = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.lbWarningDays = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.proxyForm1 = new ISDSWindowsClient.Configuration.DataBox.ProxyForm();
            this.cbTrustedCertificateRequiredToConnect = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.signFileConfiguration1 = new ISDSWindowsClient.Signing.SignFileConfiguration();
            this.lbSkin = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cbSkin = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.btOk = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tpGeneral.SuspendLayout();
            this.tpConnection.SuspendLayout();
            this.tpSigning.SuspendLayout();
            this.tpAppearance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbSkin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.tabControl1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Padding = new System.Windows.Forms.Padding(10);
            this.kryptonPanel1.Size = new System.Drawing.Size(584, 340);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tpGeneral);
            this.tabControl1.Controls.Add(this.tpConnection);
            this.tabControl1.Controls.Add(this.tpSigning);
            this.tabControl1.Controls.Add(this.tpAppearance);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.TabIndex = 0;
            // 
            // tpGeneral
            // 
            this.tpGeneral.Controls.Add(this.cbSynchronizeAllDataBoxesImmediately);
            this.tpGeneral.Controls.Add(this.cbShowBubble);
            this.tpGeneral.Controls.Add(this.cbPlaySound);
            this.tpGeneral.Controls.Add(this.cbCheckDataBoxPasswordExpiration);
            this.tpGeneral.Controls.Add(this.cbCheckNewVersionOnStartup);
            this.tpGeneral.Controls.Add(this.cbMaximalizeMainWindowOnStartup);
            this.tpGeneral.Controls.Add(this.nudWarningDays);
            this.tpGeneral.Controls.Add(this.lbWarningDays);
            this.tpGeneral.Name = "tpGeneral";
            this.tpGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tpGeneral.TabIndex = 0;
            this.tpGeneral.Text = "Obecné";
            this.tpGeneral.UseVisualStyleBackColor = true;
            // 
            // cbSynchronizeAllDataBoxesImmediately
            // 
            this.cbSynchronizeAllDataBoxesImmediately.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbSynchronizeAllDataBoxesImmediately.Location = new System.Drawing.Point(12, 12);
            this.cbSynchronizeAllDataBoxesImmediately.Name = "cbSynchronizeAllDataBoxesImmediately";
            this.cbSynchronizeAllDataBoxesImmediately.TabIndex = 0;
            this.cbSynchronizeAllDataBoxesImmediately.Values.Text = "Po spuštění přijmout zprávy všech datových schránek";
            // 
            // cbShowBubble
            // 
            this.cbShowBubble.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbShowBubble.Location = new System.Drawing.Point(12, 38);
            this.cbShowBubble.Name = "cbShowBubble";
            this.cbShowBubble.TabIndex = 1;
            this.cbShowBubble.Values.Text = "Při stažení nepřečtené zprávy zobrazit upozornění";
            // 
            // cbPlaySound
            // 
            this.cbPlaySound.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbPlaySound.Location = new System.Drawing.Point(12, 64);
            this.cbPlaySound.Name = "cbPlaySound";
            this.cbPlaySound.TabIndex = 2;
            this.cbPlaySound.Values.Text = "Při stažení nepřečtené zprávy přehrát zvuk";
            // 
            // cbCheckDataBoxPasswordExpiration
            // 
            this.cbCheckDataBoxPasswordExpiration.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbCheckDataBoxPasswordExpiration.Location = new System.Drawing.Point(12, 90);
            this.cbCheckDataBoxPasswordExpiration.Name = "cbCheckDataBoxPasswordExpiration";
            this.cbCheckDataBoxPasswordExpiration.TabIndex = 3;
            this.cbCheckDataBoxPasswordExpiration.Values.Text = "Upozornit na konec platnosti hesla k datové schránce";
            // 
            // cbCheckNewVersionOnStartup
            // 
            this.cbCheckNewVersionOnStartup.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbCheckNewVersionOnStartup.Location = new System.Drawing.Point(12, 148);
            this.cbCheckNewVersionOnStartup.Name = "cbCheckNewVersionOnStartup";
            this.cbCheckNewVersionOnStartup.TabIndex = 4;
            this.cbCheckNewVersionOnStartup.Values.Text = "Při spuštění zkontrolovat dostupnost nové verze";
            // 
            // cbMaximalizeMainWindowOnStartup
            // 
            this.cbMaximalizeMainWindowOnStartup.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbMaximalizeMainWindowOnStartup.Location = new System.Drawing.Point(12, 174);
            this.cbMaximalizeMainWindowOnStartup.Name = "cbMaximalizeMainWindowOnStartup";
            this.cbMaximalizeMainWindowOnStartup.TabIndex = 5;
            this.cbMaximalizeMainWindowOnStartup.Values.Text = "Spouštět aplikaci s maximalizovaným oknem";
            this.cbCheckDataBoxPasswordExpiration.CheckedChanged += new System.EventHandler(this.cbCheckDataBoxPasswordExpiration_CheckedChanged);
            // 
            // nudWarningDays
            // 
            this.nudWarningDays.Location = new System.Drawing.Point(32, 116);
            this.nudWarningDays.Maximum = new decimal(new int[] {
            365,
            0,
            0,
            0});
            this.nudWarningDays.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudWarningDays.Name = "nudWarningDays";
            this.nudWarningDays.Size = new System.Drawing.Size(55, 22);
            this.nudWarningDays.TabIndex = 6;
            this.nudWarningDays.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // lbWarningDays
            // 
            this.lbWarningDays.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.lbWarningDays.Location = new System.Drawing.Point(93, 116);
            this.lbWarningDays.Name = "lbWarningDays";
            this.lbWarningDays.TabIndex = 7;
            this.lbWarningDays.Values.Text = "dní před koncem platnosti";
            // 
            // tpConnection
            // 
            this.tpConnection.Controls.Add(this.proxyForm1);
            this.tpConnection.Controls.Add(this.cbTrustedCertificateRequiredToConnect);
            this.tpConnection.Name = "tpConnection";
            this.tpConnection.Padding = new System.Windows.Forms.Padding(3);
            this.tpConnection.TabIndex = 1;
            this.tpConnection.Text = "Připojení";
            this.tpConnection.UseVisualStyleBackColor = true;
            // 
            // proxyForm1
            // 
            this.proxyForm1.BackColor = System.Drawing.Color.Transparent;
            this.proxyForm1.Location = new System.Drawing.Point(12, 12);
            this.proxyForm1.Name = "proxyForm1";
            this.proxyForm1.Size = new System.Drawing.Size(535, 250);
            this.proxyForm1.TabIndex = 0;
            // 
            // cbTrustedCertificateRequiredToConnect
            // 
            this.cbTrustedCertificateRequiredToConnect.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbTrustedCertificateRequiredToConnect.Location = new System.Drawing.Point(12, 266);
            this.cbTrustedCertificateRequiredToConnect.Name = "cbTrustedCertificateRequiredToConnect";
            this.cbTrustedCertificateRequiredToConnect.TabIndex = 1;
            this.cbTrustedCertificateRequiredToConnect.Values.Text = "Připojovat se jen k serveru ISDS s důvěryhodným certifikátem";
            // 
            // tpSigning
            // 
            this.tpSigning.Controls.Add(this.signFileConfiguration1);
            this.tpSigning.Name = "tpSigning";
            this.tpSigning.Padding = new System.Windows.Forms.Padding(3);
            this.tpSigning.TabIndex = 2;
            this.tpSigning.Text = "Podepisování";
            this.tpSigning.UseVisualStyleBackColor = true;
            // 
            // signFileConfiguration1
            // 
            this.signFileConfiguration1.Location = new System.Drawing.Point(12, 12);
            this.signFileConfiguration1.Name = "signFileConfiguration1";
            this.signFileConfiguration1.Size = new System.Drawing.Size(368, 88);
            this.signFileConfiguration1.TabIndex = 0;
            this.signFileConfiguration1.UseClientStyle = true;
            // 
            // tpAppearance
            // 
            this.tpAppearance.Controls.Add(this.lbSkin);
            this.tpAppearance.Controls.Add(this.cbSkin);
            this.tpAppearance.Name = "tpAppearance";
            this.tpAppearance.Padding = new System.Windows.Forms.Padding(3);
            this.tpAppearance.TabIndex = 3;
            this.tpAppearance.Text = "Vzhled";
            this.tpAppearance.UseVisualStyleBackColor = true;
            // 
            // lbSkin
            // 
            this.lbSkin.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.lbSkin.Location = new System.Drawing.Point(12, 15);
            this.lbSkin.Name = "lbSkin";
            this.lbSkin.TabIndex = 0;
            this.lbSkin.Values.Text = "Vzhled aplikace:";
            // 
            // cbSkin
            // 
            this.cbSkin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSkin.Location = new System.Drawing.Point(130, 12);
            this.cbSkin.Name = "cbSkin";
            this.cbSkin.Size = new System.Drawing.Size(200, 21);
            this.cbSkin.TabIndex = 1;
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.btOk);
            this.kryptonPanel2.Controls.Add(this.btCancel);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonPanel2.Location = new System.Drawing.Point(0, 340);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.Size = new System.Drawing.Size(584, 48);
            this.kryptonPanel2.TabIndex = 1;
            // 
            // btOk
            // 
            this.btOk.Location = new System.Drawing.Point(386, 10);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(90, 28);
            this.btOk.TabIndex = 0;
            this.btOk.Values.Text = "OK";
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // btCancel
            // 
            this.btCancel.Location = new System.Drawing.Point(482, 10);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(90, 28);
            this.btCancel.TabIndex = 1;
            this.btCancel.Values.Text = "Zrušit";
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // SettingsForm
            // 
            this.AcceptButton = this.btOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(584, 388);
            this.Controls.Add(this.kryptonPanel1);
            this.Controls.Add(this.kryptonPanel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingsForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Možnosti";
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tpGeneral.ResumeLayout(false);
            this.tpGeneral.PerformLayout();
            this.tpConnection.ResumeLayout(false);
            this.tpConnection.PerformLayout();
            this.tpSigning.ResumeLayout(false);
            this.tpAppearance.ResumeLayout(false);
            this.tpAppearance.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbSkin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
