namespace ISDSWindowsClient
{
    partial class LoginFormPasswordForgotten
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ErrorProvider errorProvider1;

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbDataBox;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbPassword;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbLogin;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btCancel;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btChangePassword;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cbLogin;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbNewPasswordAgain;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbNewPasswordAgain;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbNewPassword;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbNewPassword;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbDataBoxPassword;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoginFormPasswordForgotten));
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.tbNewPasswordAgain = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.lbNewPasswordAgain = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tbNewPassword = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.lbNewPassword = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tbDataBoxPassword = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cbLogin = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.btCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btChangePassword = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.tbDataBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.lbPassword = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbLogin = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbLogin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.tbNewPasswordAgain);
            this.kryptonPanel1.Controls.Add(this.lbNewPasswordAgain);
            this.kryptonPanel1.Controls.Add(this.tbNewPassword);
            this.kryptonPanel1.Controls.Add(this.lbNewPassword);
            this.kryptonPanel1.Controls.Add(this.tbDataBoxPassword);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel1.Controls.Add(this.cbLogin);
            this.kryptonPanel1.Controls.Add(this.btCancel);
            this.kryptonPanel1.Controls.Add(this.btChangePassword);
            this.kryptonPanel1.Controls.Add(this.tbDataBox);
            this.kryptonPanel1.Controls.Add(this.lbPassword);
            this.kryptonPanel1.Controls.Add(this.lbLogin);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010White;
            this.kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelOffice2010Ribbon;
            this.kryptonPanel1.Size = new System.Drawing.Size(449, 212);
            this.kryptonPanel1.TabIndex = 8;
            // 
            // tbNewPasswordAgain
            // 
            this.tbNewPasswordAgain.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Ribbon;
            this.tbNewPasswordAgain.Location = new System.Drawing.Point(191, 125);
            this.tbNewPasswordAgain.MaxLength = 255;
            this.tbNewPasswordAgain.Name = "tbNewPasswordAgain";
            this.tbNewPasswordAgain.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010White;
            this.tbNewPasswordAgain.PasswordChar = '●';
            this.tbNewPasswordAgain.Size = new System.Drawing.Size(228, 20);
            this.tbNewPasswordAgain.TabIndex = 5;
            this.tbNewPasswordAgain.UseSystemPasswordChar = true;
            // 
            // lbNewPasswordAgain
            // 
            this.lbNewPasswordAgain.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.lbNewPasswordAgain.Location = new System.Drawing.Point(14, 125);
            this.lbNewPasswordAgain.Name = "lbNewPasswordAgain";
            this.lbNewPasswordAgain.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010White;
            this.lbNewPasswordAgain.Size = new System.Drawing.Size(171, 20);
            this.lbNewPasswordAgain.TabIndex = 19;
            this.lbNewPasswordAgain.Text = "Znovu heslo pro Mivavo:";
            this.lbNewPasswordAgain.Values.ExtraText = "";
            this.lbNewPasswordAgain.Values.Image = null;
            this.lbNewPasswordAgain.Values.Text = "Znovu heslo pro Mivavo:";
            // 
            // tbNewPassword
            // 
            this.tbNewPassword.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Ribbon;
            this.tbNewPassword.Location = new System.Drawing.Point(191, 99);
            this.tbNewPassword.MaxLength = 255;
            this.tbNewPassword.Name = "tbNewPassword";
            this.tbNewPassword.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010White;
            this.tbNewPassword.PasswordChar = '●';
            this.tbNewPassword.Size = new System.Drawing.Size(228, 20);
            this.tbNewPassword.TabIndex = 4;
            this.tbNewPassword.UseSystemPasswordChar = true;
            // 
            // lbNewPassword
            // 
            this.lbNewPassword.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.lbNewPassword.Location = new System.Drawing.Point(20, 99);
            this.lbNewPassword.Name = "lbNewPassword";
            this.lbNewPassword.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010White;
            this.lbNewPassword.Size = new System.Drawing.Size(165, 20);
            this.lbNewPassword.TabIndex = 17;
            this.lbNewPassword.Text = "Nové heslo pro Mivavo:";
            this.lbNewPassword.Values.ExtraText = "";
            this.lbNewPassword.Values.Image = null;
            this.lbNewPassword.Values.Text = "Nové heslo pro Mivavo:";
            // 
            // tbDataBoxPassword
            // 
            this.tbDataBoxPassword.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Ribbon;
            this.tbDataBoxPassword.Location = new System.Drawing.Point(191, 73);
            this.tbDataBoxPassword.MaxLength = 255;
            this.tbDataBoxPassword.Name = "tbDataBoxPassword";
            this.tbDataBoxPassword.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010White;
            this.tbDataBoxPassword.PasswordChar = '●';
            this.tbDataBoxPassword.Size = new System.Drawing.Size(228, 20);
            this.tbDataBoxPassword.TabIndex = 3;
            this.tbDataBoxPassword.UseSystemPasswordChar = true;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.kryptonLabel1.Location = new System.Drawing.Point(39, 73);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010White;
            this.kryptonLabel1.Size = new System.Drawing.Size(145, 20);
            this.kryptonLabel1.TabIndex = 15;
            this.kryptonLabel1.Text = "Heslo k datové schránce:";
            this.kryptonLabel1.Values.ExtraText = "";
            this.kryptonLabel1.Values.Image = null;
            this.kryptonLabel1.Values.Text = "Heslo k datové schránce:";
            // 
            // cbLogin
            // 
            this.cbLogin.DropBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.InputControlRibbon;
            this.cbLogin.DropButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.ListDrop;
            this.cbLogin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLogin.DropDownWidth = 186;
            this.cbLogin.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Ribbon;
            this.cbLogin.ItemStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.ButtonListItem;
            this.cbLogin.Location = new System.Drawing.Point(191, 21);
            this.cbLogin.MaxDropDownItems = 99;
            this.cbLogin.MaxLength = 255;
            this.cbLogin.Name = "cbLogin";
            this.cbLogin.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010White;
            this.cbLogin.Size = new System.Drawing.Size(228, 21);
            this.cbLogin.TabIndex = 1;
            this.cbLogin.SelectedIndexChanged += new System.EventHandler(this.cbLogin_SelectedIndexChanged);
            // 
            // btCancel
            // 
            this.btCancel.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btCancel.Location = new System.Drawing.Point(329, 165);
            this.btCancel.Name = "btCancel";
            this.btCancel.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010White;
            this.btCancel.Size = new System.Drawing.Size(90, 25);
            this.btCancel.TabIndex = 7;
            this.btCancel.Text = "Zavřít";
            this.btCancel.Values.ExtraText = "";
            this.btCancel.Values.Image = null;
            this.btCancel.Values.ImageStates.ImageCheckedNormal = null;
            this.btCancel.Values.ImageStates.ImageCheckedPressed = null;
            this.btCancel.Values.ImageStates.ImageCheckedTracking = null;
            this.btCancel.Values.Text = "Zavřít";
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // btChangePassword
            // 
            this.btChangePassword.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btChangePassword.Location = new System.Drawing.Point(233, 165);
            this.btChangePassword.Name = "btChangePassword";
            this.btChangePassword.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010White;
            this.btChangePassword.Size = new System.Drawing.Size(90, 25);
            this.btChangePassword.TabIndex = 6;
            this.btChangePassword.Text = "Změnit";
            this.btChangePassword.Values.ExtraText = "";
            this.btChangePassword.Values.Image = null;
            this.btChangePassword.Values.ImageStates.ImageCheckedNormal = null;
            this.btChangePassword.Values.ImageStates.ImageCheckedPressed = null;
            this.btChangePassword.Values.ImageStates.ImageCheckedTracking = null;
            this.btChangePassword.Values.Text = "Změnit";
            this.btChangePassword.Click += new System.EventHandler(this.btChangePassword_Click);
            // 
            // tbDataBox
            // 
            this.tbDataBox.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Ribbon;
            this.tbDataBox.Location = new System.Drawing.Point(191, 47);
            this.tbDataBox.MaxLength = 255;
            this.tbDataBox.Name = "tbDataBox";
            this.tbDataBox.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010White;
            this.tbDataBox.ReadOnly = true;
            this.tbDataBox.Size = new System.Drawing.Size(228, 20);
            this.tbDataBox.TabIndex = 2;
            // 
            // lbPassword
            // 
            this.lbPassword.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.lbPassword.Location = new System.Drawing.Point(82, 47);
            this.lbPassword.Name = "lbPassword";
            this.lbPassword.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010White;
            this.lbPassword.Size = new System.Drawing.Size(103, 20);
            this.lbPassword.TabIndex = 8;
            this.lbPassword.Text = "Datová schránka:";
            this.lbPassword.Values.ExtraText = "";
            this.lbPassword.Values.Image = null;
            this.lbPassword.Values.Text = "Datová schránka:";
            // 
            // lbLogin
            // 
            this.lbLogin.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.lbLogin.Location = new System.Drawing.Point(70, 21);
            this.lbLogin.Name = "lbLogin";
            this.lbLogin.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010White;
            this.lbLogin.Size = new System.Drawing.Size(115, 20);
            this.lbLogin.TabIndex = 7;
            this.lbLogin.Text = "Přihlašovací jméno:";
            this.lbLogin.Values.ExtraText = "";
            this.lbLogin.Values.Image = null;
            this.lbLogin.Values.Text = "Přihlašovací jméno:";
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.kryptonPanel1);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel2.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010White;
            this.kryptonPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelOffice2010Ribbon;
            this.kryptonPanel2.Size = new System.Drawing.Size(449, 203);
            this.kryptonPanel2.TabIndex = 10;
            // 
            // LoginFormPasswordForgotten
            // 
            this.AcceptButton = this.btChangePassword;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(449, 203);
            this.Controls.Add(this.kryptonPanel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoginFormPasswordForgotten";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Zapomenuté heslo";
            this.Load += new System.EventHandler(this.LoginForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbLogin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
