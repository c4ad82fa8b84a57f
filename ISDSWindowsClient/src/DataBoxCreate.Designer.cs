namespace ISDSWindowsClient
{
    partial class DataBoxCreate
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ISDSWindowsClient.WizardStepTemplate wizardStepConnectionType;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbLoginPassConnect;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbCertificateConnect;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ISDSWindowsClient.Configuration.DataBox.WebServiceConfiguration webServiceConfiguration1;
        private ISDSWindowsClient.WizardStepTemplate wizardStepConfiguration;
        private ISDSWindowsClient.Configuration.DataBox.DataBoxConfiguration dataBoxConfiguration1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btBack;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btNext;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btFinish;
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
            this.wizardStepConnectionType = new ISDSWindowsClient.WizardStepTemplate();
            this.rbLoginPassConnect = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rbCertificateConnect = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.webServiceConfiguration1 = new ISDSWindowsClient.Configuration.DataBox.WebServiceConfiguration();
            this.wizardStepConfiguration = new ISDSWindowsClient.WizardStepTemplate();
            this.dataBoxConfiguration1 = new ISDSWindowsClient.Configuration.DataBox.DataBoxConfiguration();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.btBack = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btNext = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btFinish = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.wizardStepConnectionType.SuspendLayout();
            this.wizardStepConfiguration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.wizardStepConnectionType);
            this.kryptonPanel1.Controls.Add(this.wizardStepConfiguration);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(547, 520);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // wizardStepConnectionType
            // 
            this.wizardStepConnectionType.Controls.Add(this.rbLoginPassConnect);
            this.wizardStepConnectionType.Controls.Add(this.rbCertificateConnect);
            this.wizardStepConnectionType.Controls.Add(this.kryptonLabel1);
            this.wizardStepConnectionType.Controls.Add(this.webServiceConfiguration1);
            this.wizardStepConnectionType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardStepConnectionType.Name = "wizardStepConnectionType";
            this.wizardStepConnectionType.TabIndex = 0;
            this.wizardStepConnectionType.TitleText = "Způsob připojení";
            this.wizardStepConnectionType.TopText = "Zvolte, jak se bude aplikace k datové schránce připojovat.";
            this.wizardStepConnectionType.BottomText = "Pokračujte tlačítkem Další.";
            // 
            // rbLoginPassConnect
            // 
            this.rbLoginPassConnect.Checked = true;
            this.rbLoginPassConnect.Location = new System.Drawing.Point(30, 110);
            this.rbLoginPassConnect.Name = "rbLoginPassConnect";
            this.rbLoginPassConnect.Size = new System.Drawing.Size(161, 20);
            this.rbLoginPassConnect.TabIndex = 1;
            this.rbLoginPassConnect.Values.Text = "Připojit jménem a heslem";
            // 
            // rbCertificateConnect
            // 
            this.rbCertificateConnect.Location = new System.Drawing.Point(30, 136);
            this.rbCertificateConnect.Name = "rbCertificateConnect";
            this.rbCertificateConnect.Size = new System.Drawing.Size(190, 20);
            this.rbCertificateConnect.TabIndex = 2;
            this.rbCertificateConnect.Values.Text = "Připojit klientským certifikátem";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.kryptonLabel1.Location = new System.Drawing.Point(30, 180);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(88, 20);
            this.kryptonLabel1.TabIndex = 3;
            this.kryptonLabel1.Values.Text = "Adresa služby:";
            // 
            // webServiceConfiguration1
            // 
            this.webServiceConfiguration1.AutoSize = true;
            this.webServiceConfiguration1.BackColor = System.Drawing.Color.Transparent;
            this.webServiceConfiguration1.Location = new System.Drawing.Point(30, 206);
            this.webServiceConfiguration1.Name = "webServiceConfiguration1";
            this.webServiceConfiguration1.Padding = new System.Windows.Forms.Padding(10, 10, 10, 10);
            this.webServiceConfiguration1.PT = ISDS.PortalType.Real;
            this.webServiceConfiguration1.Size = new System.Drawing.Size(480, 75);
            this.webServiceConfiguration1.TabIndex = 4;
            // 
            // wizardStepConfiguration
            // 
            this.wizardStepConfiguration.Controls.Add(this.dataBoxConfiguration1);
            this.wizardStepConfiguration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardStepConfiguration.Name = "wizardStepConfiguration";
            this.wizardStepConfiguration.TabIndex = 1;
            this.wizardStepConfiguration.TitleText = "Nastavení připojení";
            this.wizardStepConfiguration.TopText = "Vyplňte údaje pro připojení k datové schránce; tlačítkem testu je můžete ověřit.";
            this.wizardStepConfiguration.BottomText = "Připojení vytvoříte tlačítkem Dokončit.";
            // 
            // dataBoxConfiguration1
            // 
            this.dataBoxConfiguration1.AutoSize = true;
            this.dataBoxConfiguration1.BackColor = System.Drawing.Color.Transparent;
            this.dataBoxConfiguration1.Location = new System.Drawing.Point(20, 95);
            this.dataBoxConfiguration1.MinimumSize = new System.Drawing.Size(485, 301);
            this.dataBoxConfiguration1.Name = "dataBoxConfiguration1";
            this.dataBoxConfiguration1.Padding = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.dataBoxConfiguration1.Size = new System.Drawing.Size(485, 354);
            this.dataBoxConfiguration1.TabIndex = 0;
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.btBack);
            this.kryptonPanel2.Controls.Add(this.btNext);
            this.kryptonPanel2.Controls.Add(this.btFinish);
            this.kryptonPanel2.Controls.Add(this.btCancel);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonPanel2.Location = new System.Drawing.Point(0, 520);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.Size = new System.Drawing.Size(547, 48);
            this.kryptonPanel2.TabIndex = 1;
            // 
            // btBack
            // 
            this.btBack.Location = new System.Drawing.Point(250, 10);
            this.btBack.Name = "btBack";
            this.btBack.Size = new System.Drawing.Size(90, 28);
            this.btBack.TabIndex = 0;
            this.btBack.Values.Text = "< Zpět";
            this.btBack.Click += new System.EventHandler(this.btBack_Click);
            // 
            // btNext
            // 
            this.btNext.Location = new System.Drawing.Point(346, 10);
            this.btNext.Name = "btNext";
            this.btNext.Size = new System.Drawing.Size(90, 28);
            this.btNext.TabIndex = 1;
            this.btNext.Values.Text = "Další >";
            this.btNext.Click += new System.EventHandler(this.btNext_Click);
            // 
            // btFinish
            // 
            this.btFinish.Location = new System.Drawing.Point(346, 10);
            this.btFinish.Name = "btFinish";
            this.btFinish.Size = new System.Drawing.Size(90, 28);
            this.btFinish.TabIndex = 2;
            this.btFinish.Values.Text = "Dokončit";
            this.btFinish.Click += new System.EventHandler(this.btFinish_Click);
            // 
            // btCancel
            // 
            this.btCancel.Location = new System.Drawing.Point(442, 10);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(90, 28);
            this.btCancel.TabIndex = 3;
            this.btCancel.Values.Text = "Zrušit";
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // DataBoxCreate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(547, 568);
            this.Controls.Add(this.kryptonPanel1);
            this.Controls.Add(this.kryptonPanel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DataBoxCreate";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nové připojení k datové schránce";
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.wizardStepConnectionType.ResumeLayout(false);
            this.wizardStepConnectionType.PerformLayout();
            this.wizardStepConfiguration.ResumeLayout(false);
            this.wizardStepConfiguration.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
