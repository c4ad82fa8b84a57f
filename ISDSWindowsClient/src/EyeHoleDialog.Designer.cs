namespace ISDSWindowsClient
{
    partial class EyeHoleDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbUseEyeHole;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbLoginName;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbLoginName;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbPassword;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbPassword;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btTest;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btOk;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btCancel;
        private System.Windows.Forms.ErrorProvider errorProvider1;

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
            this.kryptonPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.cbUseEyeHole = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.lbLoginName = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tbLoginName = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.lbPassword = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tbPassword = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btTest = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btOk = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).BeginInit();
            this.kryptonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel
            // 
            this.kryptonPanel.Controls.Add(this.cbUseEyeHole);
            this.kryptonPanel.Controls.Add(this.lbLoginName);
            this.kryptonPanel.Controls.Add(this.tbLoginName);
            this.kryptonPanel.Controls.Add(this.lbPassword);
            this.kryptonPanel.Controls.Add(this.tbPassword);
            this.kryptonPanel.Controls.Add(this.btTest);
            this.kryptonPanel.Controls.Add(this.btOk);
            this.kryptonPanel.Controls.Add(this.btCancel);
            this.kryptonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel.Name = "kryptonPanel";
            this.kryptonPanel.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonPanel.Size = new System.Drawing.Size(411, 157);
            this.kryptonPanel.TabIndex = 0;
            // 
            // cbUseEyeHole
            // 
            this.cbUseEyeHole.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbUseEyeHole.Location = new System.Drawing.Point(12, 12);
            this.cbUseEyeHole.Name = "cbUseEyeHole";
            this.cbUseEyeHole.TabIndex = 0;
            this.cbUseEyeHole.Values.Text = "Nahlížet do datové schránky účtem pověřené osoby";
            this.cbUseEyeHole.CheckedChanged += new System.EventHandler(this.cbUseEyeHole_CheckedChanged);
            // 
            // lbLoginName
            // 
            this.lbLoginName.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.lbLoginName.Location = new System.Drawing.Point(30, 44);
            this.lbLoginName.Name = "lbLoginName";
            this.lbLoginName.TabIndex = 1;
            this.lbLoginName.Values.Text = "Přihlašovací jméno:";
            // 
            // tbLoginName
            // 
            this.tbLoginName.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.tbLoginName.Location = new System.Drawing.Point(160, 44);
            this.tbLoginName.Name = "tbLoginName";
            this.tbLoginName.Size = new System.Drawing.Size(230, 20);
            this.tbLoginName.TabIndex = 2;
            // 
            // lbPassword
            // 
            this.lbPassword.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.lbPassword.Location = new System.Drawing.Point(30, 72);
            this.lbPassword.Name = "lbPassword";
            this.lbPassword.TabIndex = 3;
            this.lbPassword.Values.Text = "Heslo:";
            // 
            // tbPassword
            // 
            this.tbPassword.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.tbPassword.Location = new System.Drawing.Point(160, 72);
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.PasswordChar = '●';
            this.tbPassword.Size = new System.Drawing.Size(230, 20);
            this.tbPassword.TabIndex = 4;
            this.tbPassword.UseSystemPasswordChar = true;
            // 
            // btTest
            // 
            this.btTest.Location = new System.Drawing.Point(12, 116);
            this.btTest.Name = "btTest";
            this.btTest.Size = new System.Drawing.Size(110, 28);
            this.btTest.TabIndex = 5;
            this.btTest.Values.Text = "Test připojení";
            this.btTest.Click += new System.EventHandler(this.btTest_Click);
            // 
            // btOk
            // 
            this.btOk.Location = new System.Drawing.Point(204, 116);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(90, 28);
            this.btOk.TabIndex = 6;
            this.btOk.Values.Text = "OK";
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // btCancel
            // 
            this.btCancel.Location = new System.Drawing.Point(300, 116);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(90, 28);
            this.btCancel.TabIndex = 7;
            this.btCancel.Values.Text = "Zrušit";
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // EyeHoleDialog
            // 
            this.AcceptButton = this.btOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(411, 157);
            this.Controls.Add(this.kryptonPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EyeHoleDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Náhled do datové schránky";
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).EndInit();
            this.kryptonPanel.ResumeLayout(false);
            this.kryptonPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
