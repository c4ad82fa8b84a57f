namespace ISDSWindowsClient {
    partial class ServerBoxConfiguration {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.cbDeactivate = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.lbMinute = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.nudAutoSynchronize = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.lbKazdych = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cbAutoSynchronize = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.btnServerBoxCheck = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.tbServerBoxPassword = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.tbServerBoxLogin = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.tbServerBoxId = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.tbServerBoxAddress = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.tbServerBoxName = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.cbDeactivate);
            this.kryptonPanel1.Controls.Add(this.lbMinute);
            this.kryptonPanel1.Controls.Add(this.nudAutoSynchronize);
            this.kryptonPanel1.Controls.Add(this.lbKazdych);
            this.kryptonPanel1.Controls.Add(this.cbAutoSynchronize);
            this.kryptonPanel1.Controls.Add(this.btnServerBoxCheck);
            this.kryptonPanel1.Controls.Add(this.tbServerBoxPassword);
            this.kryptonPanel1.Controls.Add(this.tbServerBoxLogin);
            this.kryptonPanel1.Controls.Add(this.tbServerBoxId);
            this.kryptonPanel1.Controls.Add(this.tbServerBoxAddress);
            this.kryptonPanel1.Controls.Add(this.tbServerBoxName);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel5);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel4);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel3);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel2);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.kryptonPanel1.Size = new System.Drawing.Size(500, 271);
            this.kryptonPanel1.TabIndex = 51;
            // 
            // cbDeactivate
            // 
            this.cbDeactivate.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbDeactivate.Location = new System.Drawing.Point(115, 185);
            this.cbDeactivate.Name = "cbDeactivate";
            this.cbDeactivate.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.cbDeactivate.Size = new System.Drawing.Size(134, 20);
            this.cbDeactivate.TabIndex = 15;
            this.cbDeactivate.Text = "pozastavit stahování";
            this.cbDeactivate.Values.ExtraText = "";
            this.cbDeactivate.Values.Image = null;
            this.cbDeactivate.Values.Text = "pozastavit stahování";
            // 
            // lbMinute
            // 
            this.lbMinute.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.lbMinute.Location = new System.Drawing.Point(217, 157);
            this.lbMinute.Name = "lbMinute";
            this.lbMinute.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.lbMinute.Size = new System.Drawing.Size(42, 20);
            this.lbMinute.TabIndex = 14;
            this.lbMinute.Text = "minut";
            this.lbMinute.Values.ExtraText = "";
            this.lbMinute.Values.Image = null;
            this.lbMinute.Values.Text = "minut";
            // 
            // nudAutoSynchronize
            // 
            this.nudAutoSynchronize.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.nudAutoSynchronize.Location = new System.Drawing.Point(167, 157);
            this.nudAutoSynchronize.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudAutoSynchronize.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudAutoSynchronize.Name = "nudAutoSynchronize";
            this.nudAutoSynchronize.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.nudAutoSynchronize.Size = new System.Drawing.Size(51, 22);
            this.nudAutoSynchronize.TabIndex = 13;
            this.nudAutoSynchronize.UpDownButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.InputControl;
            this.nudAutoSynchronize.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudAutoSynchronize.ValueChanged += new System.EventHandler(this.nudAutoSynchronize_ValueChanged);
            // 
            // lbKazdych
            // 
            this.lbKazdych.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.lbKazdych.Location = new System.Drawing.Point(115, 157);
            this.lbKazdych.Name = "lbKazdych";
            this.lbKazdych.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.lbKazdych.Size = new System.Drawing.Size(54, 20);
            this.lbKazdych.TabIndex = 12;
            this.lbKazdych.Text = "každých";
            this.lbKazdych.Values.ExtraText = "";
            this.lbKazdych.Values.Image = null;
            this.lbKazdych.Values.Text = "každých";
            // 
            // cbAutoSynchronize
            // 
            this.cbAutoSynchronize.Checked = true;
            this.cbAutoSynchronize.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAutoSynchronize.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbAutoSynchronize.Location = new System.Drawing.Point(115, 135);
            this.cbAutoSynchronize.Name = "cbAutoSynchronize";
            this.cbAutoSynchronize.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.cbAutoSynchronize.Size = new System.Drawing.Size(225, 20);
            this.cbAutoSynchronize.TabIndex = 11;
            this.cbAutoSynchronize.Text = "kontrolovat nové zprávy automaticky";
            this.cbAutoSynchronize.Values.ExtraText = "";
            this.cbAutoSynchronize.Values.Image = null;
            this.cbAutoSynchronize.Values.Text = "kontrolovat nové zprávy automaticky";
            this.cbAutoSynchronize.CheckedChanged += new System.EventHandler(this.cbAutoSynchronize_CheckedChanged);
            // 
            // btnServerBoxCheck
            // 
            this.btnServerBoxCheck.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnServerBoxCheck.Enabled = false;
            this.btnServerBoxCheck.Location = new System.Drawing.Point(115, 227);
            this.btnServerBoxCheck.Name = "btnServerBoxCheck";
            this.btnServerBoxCheck.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnServerBoxCheck.Size = new System.Drawing.Size(90, 25);
            this.btnServerBoxCheck.TabIndex = 16;
            this.btnServerBoxCheck.Text = "Test připojení";
            this.btnServerBoxCheck.Values.ExtraText = "";
            this.btnServerBoxCheck.Values.Image = null;
            this.btnServerBoxCheck.Values.ImageStates.ImageCheckedNormal = null;
            this.btnServerBoxCheck.Values.ImageStates.ImageCheckedPressed = null;
            this.btnServerBoxCheck.Values.ImageStates.ImageCheckedTracking = null;
            this.btnServerBoxCheck.Values.Text = "Test připojení";
            this.btnServerBoxCheck.Click += new System.EventHandler(this.btnServerBoxCheck_Click);
            // 
            // tbServerBoxPassword
            // 
            this.tbServerBoxPassword.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.tbServerBoxPassword.Location = new System.Drawing.Point(115, 109);
            this.tbServerBoxPassword.MaxLength = 255;
            this.tbServerBoxPassword.Name = "tbServerBoxPassword";
            this.tbServerBoxPassword.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.tbServerBoxPassword.Size = new System.Drawing.Size(357, 20);
            this.tbServerBoxPassword.TabIndex = 9;
            // 
            // tbServerBoxLogin
            // 
            this.tbServerBoxLogin.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.tbServerBoxLogin.Location = new System.Drawing.Point(115, 83);
            this.tbServerBoxLogin.MaxLength = 255;
            this.tbServerBoxLogin.Name = "tbServerBoxLogin";
            this.tbServerBoxLogin.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.tbServerBoxLogin.Size = new System.Drawing.Size(357, 20);
            this.tbServerBoxLogin.TabIndex = 8;
            // 
            // tbServerBoxId
            // 
            this.tbServerBoxId.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.tbServerBoxId.Location = new System.Drawing.Point(115, 57);
            this.tbServerBoxId.MaxLength = 255;
            this.tbServerBoxId.Name = "tbServerBoxId";
            this.tbServerBoxId.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.tbServerBoxId.Size = new System.Drawing.Size(357, 20);
            this.tbServerBoxId.TabIndex = 7;
            // 
            // tbServerBoxAddress
            // 
            this.tbServerBoxAddress.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.tbServerBoxAddress.Location = new System.Drawing.Point(115, 31);
            this.tbServerBoxAddress.MaxLength = 255;
            this.tbServerBoxAddress.Name = "tbServerBoxAddress";
            this.tbServerBoxAddress.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.tbServerBoxAddress.Size = new System.Drawing.Size(357, 20);
            this.tbServerBoxAddress.TabIndex = 6;
            // 
            // tbServerBoxName
            // 
            this.tbServerBoxName.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.tbServerBoxName.Location = new System.Drawing.Point(115, 5);
            this.tbServerBoxName.MaxLength = 255;
            this.tbServerBoxName.Name = "tbServerBoxName";
            this.tbServerBoxName.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.tbServerBoxName.Size = new System.Drawing.Size(357, 20);
            this.tbServerBoxName.TabIndex = 5;
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonLabel5.Location = new System.Drawing.Point(65, 109);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonLabel5.Size = new System.Drawing.Size(44, 20);
            this.kryptonLabel5.TabIndex = 4;
            this.kryptonLabel5.Text = "Heslo:";
            this.kryptonLabel5.Values.ExtraText = "";
            this.kryptonLabel5.Values.Image = null;
            this.kryptonLabel5.Values.Text = "Heslo:";
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonLabel4.Location = new System.Drawing.Point(65, 83);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonLabel4.Size = new System.Drawing.Size(44, 20);
            this.kryptonLabel4.TabIndex = 3;
            this.kryptonLabel4.Text = "Login:";
            this.kryptonLabel4.Values.ExtraText = "";
            this.kryptonLabel4.Values.Image = null;
            this.kryptonLabel4.Values.Text = "Login:";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonLabel3.Location = new System.Drawing.Point(33, 57);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonLabel3.Size = new System.Drawing.Size(76, 20);
            this.kryptonLabel3.TabIndex = 2;
            this.kryptonLabel3.Text = "ID schránky:";
            this.kryptonLabel3.Values.ExtraText = "";
            this.kryptonLabel3.Values.Image = null;
            this.kryptonLabel3.Values.Text = "ID schránky:";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonLabel2.Location = new System.Drawing.Point(17, 31);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonLabel2.Size = new System.Drawing.Size(94, 20);
            this.kryptonLabel2.TabIndex = 1;
            this.kryptonLabel2.Text = "Adresa serveru:";
            this.kryptonLabel2.Values.ExtraText = "";
            this.kryptonLabel2.Values.Image = null;
            this.kryptonLabel2.Values.Text = "Adresa serveru:";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonLabel1.Location = new System.Drawing.Point(12, 5);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonLabel1.Size = new System.Drawing.Size(98, 20);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Text = "Název schránky:";
            this.kryptonLabel1.Values.ExtraText = "";
            this.kryptonLabel1.Values.Image = null;
            this.kryptonLabel1.Values.Text = "Název schránky:";
            // 
            // ServerBoxConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "ServerBoxConfiguration";
            this.Size = new System.Drawing.Size(500, 271);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ErrorProvider errorProvider1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnServerBoxCheck;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbServerBoxPassword;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbServerBoxLogin;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbServerBoxId;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbServerBoxAddress;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbServerBoxName;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbAutoSynchronize;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbKazdych;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown nudAutoSynchronize;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbMinute;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbDeactivate;
    }
}
