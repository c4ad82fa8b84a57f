/*
 * Presents a login dialog that collects a login name, a password and an auto-logon choice, which
 * the owner reads through the public properties after the dialog closes. On load, the login
 * drop-down is filled from the users in MainForm.Config. The login button closes the dialog with
 * OK only when both fields pass validation, and cancel closes it with Cancel. Link labels open the
 * web or mail target held in their Tag, and the create-account link hands off to the owning
 * MainForm.
 */
using System;
using System.Windows.Forms;
using ISDSWindowsClient.Properties;

namespace ISDSWindowsClient {
    public class LoginForm : ComponentFactory.Krypton.Toolkit.KryptonForm {
        private MainForm mainForm;

        public string login {
            get {
                // Trimmed so that surrounding spaces in a typed or pasted name are ignored,
                // matching the check in ValidateForm.
                return cbLogin.Text.Trim();
            }
        }

        public string password {
            get {
                // Not trimmed, so spaces count as part of the password.
                return tbPassword.Text;
            }
        }

        public bool autologon {
            get {
                return cbAutologon.Checked;
            }
        }

        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbAutologon;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbPassword;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbPassword;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbLogin;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel kryptonLinkLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btCancel;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btLogin;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel llMojeSchranka;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel llEmail;
        private System.Windows.Forms.Panel panel1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cbLogin;
        private System.ComponentModel.IContainer components = null;

        public LoginForm(MainForm mainForm) {
            this.mainForm = mainForm;

            // This call must come first because the lines after it assign to controls that
            // InitializeComponent creates. The image, link targets and title set below replace the
            // designer's values.
            InitializeComponent();
            pictureBox1.Image = Resources.mivavo_logo_onerow;
            llMojeSchranka.Tag = "http://www.mivavo.cz";
            llMojeSchranka.Text = "www.mivavo.cz";
            llEmail.Tag = "mailto:info@mivavo.cz";
            llEmail.Text = "info@mivavo.cz";
            Icon = Resources.mivavo;
            Text = AppName.Name + " - přihlášení";
        }

        private void LoginForm_Load(object sender, EventArgs e) {
            FillLogins();

            btLogin.Focus();
            BringToFront();
            Activate();
        }

        private void FillLogins() {
            // Only offers names as choices. A login not in the list can still be typed, since the
            // property reads the combo's text directly.
            foreach (User user in MainForm.Config.users.usersList.ToArray()) {
                cbLogin.Items.Add(user.login);
            }
        }

        private void btLogin_Click(object sender, EventArgs e) {
            // On failure the dialog stays open with error icons beside the empty fields. Setting
            // DialogResult to OK closes a modal form.
            if (ValidateForm()) {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        private bool ValidateForm() {
            // Clearing both errors first removes the icon from a field that has been filled in
            // since the last attempt.
            errorProvider1.SetError(cbLogin, null);
            errorProvider1.SetError(tbPassword, null);


            if (String.IsNullOrEmpty(cbLogin.Text.Trim())) errorProvider1.SetError(cbLogin, "Přihlašovací jméno nebylo zadáno.");
            if (String.IsNullOrEmpty(tbPassword.Text)) errorProvider1.SetError(tbPassword, "Heslo nebylo zadáno.");

            // Success is read back from the provider, so a field passes only if no error was set
            // above. For example, a login of "  " trims to empty and fails.
            return String.IsNullOrEmpty(errorProvider1.GetError(cbLogin)) && String.IsNullOrEmpty(errorProvider1.GetError(tbPassword));
        }

        private void llCreateNewUser_LinkClicked(object sender, EventArgs e) {
            License.Load(false);
            mainForm.CreateNewUserDialog();
        }

        private void btCancel_Click(object sender, EventArgs e) {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void llMojeSchranka_LinkClicked(object sender, EventArgs e) {
            try {
                // The Tag holds the target passed to Process.Start. Any exception from launching
                // it is ignored, so the dialog stays open and usable.
                System.Diagnostics.Process.Start(llMojeSchranka.Tag.ToString());
            }
            catch (Exception) {
            }
        }

        private void llEmail_LinkClicked(object sender, EventArgs e) {
            try {
                System.Diagnostics.Process.Start(llEmail.Tag.ToString());
            }
            catch (Exception) {
            }
        }

        protected override void Dispose(bool disposing) {
            // components owns the ErrorProvider, so disposing components releases it as well.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoginForm));
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.cbLogin = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.llEmail = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.llMojeSchranka = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.btCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btLogin = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonLinkLabel = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.cbAutologon = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.tbPassword = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.lbPassword = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbLogin = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbLogin)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Image = global::ISDSWindowsClient.Properties.Resources.mslogin;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(367, 85);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 7;
            this.pictureBox1.TabStop = false;
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.kryptonPanel1.Controls.Add(this.cbLogin);
            this.kryptonPanel1.Controls.Add(this.llEmail);
            this.kryptonPanel1.Controls.Add(this.llMojeSchranka);
            this.kryptonPanel1.Controls.Add(this.btCancel);
            this.kryptonPanel1.Controls.Add(this.btLogin);
            this.kryptonPanel1.Controls.Add(this.kryptonLinkLabel);
            this.kryptonPanel1.Controls.Add(this.cbAutologon);
            this.kryptonPanel1.Controls.Add(this.tbPassword);
            this.kryptonPanel1.Controls.Add(this.lbPassword);
            this.kryptonPanel1.Controls.Add(this.lbLogin);
            this.kryptonPanel1.Location = new System.Drawing.Point(-1, 9);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Inherit;
            this.kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.kryptonPanel1.Size = new System.Drawing.Size(367, 225);
            this.kryptonPanel1.TabIndex = 8;
            // 
            // cbLogin
            // 
            this.cbLogin.DropBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.cbLogin.DropButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.InputControl;
            this.cbLogin.DropDownWidth = 186;
            this.cbLogin.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.cbLogin.ItemStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.ListItem;
            this.cbLogin.Location = new System.Drawing.Point(133, 22);
            this.cbLogin.MaxDropDownItems = 99;
            this.cbLogin.MaxLength = 255;
            this.cbLogin.Name = "cbLogin";
            this.cbLogin.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Inherit;
            this.cbLogin.Size = new System.Drawing.Size(186, 21);
            this.cbLogin.TabIndex = 8;
            // 
            // llEmail
            // 
            this.llEmail.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.llEmail.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.AlwaysUnderline;
            this.llEmail.Location = new System.Drawing.Point(222, 196);
            this.llEmail.Name = "llEmail";
            this.llEmail.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Inherit;
            this.llEmail.Size = new System.Drawing.Size(133, 20);
            this.llEmail.TabIndex = 16;
            this.llEmail.Tag = "mailto:info@mailbox-client.example";
            this.llEmail.Text = "info@mailbox-client.example";
            this.llEmail.Values.ExtraText = "";
            this.llEmail.Values.Image = null;
            this.llEmail.Values.Text = "info@mailbox-client.example";
            this.llEmail.LinkClicked += new System.EventHandler(this.llEmail_LinkClicked);
            // 
            // llMojeSchranka
            // 
            this.llMojeSchranka.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.llMojeSchranka.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.AlwaysUnderline;
            this.llMojeSchranka.Location = new System.Drawing.Point(12, 196);
            this.llMojeSchranka.Name = "llMojeSchranka";
            this.llMojeSchranka.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Inherit;
            this.llMojeSchranka.Size = new System.Drawing.Size(129, 20);
            this.llMojeSchranka.TabIndex = 15;
            this.llMojeSchranka.Tag = "http://www.mailbox-client.example";
            this.llMojeSchranka.Text = "www.mailbox-client.example";
            this.llMojeSchranka.Values.ExtraText = "";
            this.llMojeSchranka.Values.Image = null;
            this.llMojeSchranka.Values.Text = "www.mailbox-client.example";
            this.llMojeSchranka.LinkClicked += new System.EventHandler(this.llMojeSchranka_LinkClicked);
            // 
            // btCancel
            // 
            this.btCancel.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btCancel.Location = new System.Drawing.Point(229, 111);
            this.btCancel.Name = "btCancel";
            this.btCancel.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Inherit;
            this.btCancel.Size = new System.Drawing.Size(90, 25);
            this.btCancel.TabIndex = 14;
            this.btCancel.Text = "Zavřít";
            this.btCancel.Values.ExtraText = "";
            this.btCancel.Values.Image = null;
            this.btCancel.Values.ImageStates.ImageCheckedNormal = null;
            this.btCancel.Values.ImageStates.ImageCheckedPressed = null;
            this.btCancel.Values.ImageStates.ImageCheckedTracking = null;
            this.btCancel.Values.Text = "Zavřít";
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // btLogin
            // 
            this.btLogin.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btLogin.Location = new System.Drawing.Point(133, 111);
            this.btLogin.Name = "btLogin";
            this.btLogin.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Inherit;
            this.btLogin.Size = new System.Drawing.Size(90, 25);
            this.btLogin.TabIndex = 13;
            this.btLogin.Text = "Přihlásit";
            this.btLogin.Values.ExtraText = "";
            this.btLogin.Values.Image = null;
            this.btLogin.Values.ImageStates.ImageCheckedNormal = null;
            this.btLogin.Values.ImageStates.ImageCheckedPressed = null;
            this.btLogin.Values.ImageStates.ImageCheckedTracking = null;
            this.btLogin.Values.Text = "Přihlásit";
            this.btLogin.Click += new System.EventHandler(this.btLogin_Click);
            // 
            // kryptonLinkLabel
            // 
            this.kryptonLinkLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonLinkLabel.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.AlwaysUnderline;
            this.kryptonLinkLabel.Location = new System.Drawing.Point(133, 153);
            this.kryptonLinkLabel.Name = "kryptonLinkLabel";
            this.kryptonLinkLabel.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Inherit;
            this.kryptonLinkLabel.Size = new System.Drawing.Size(109, 20);
            this.kryptonLinkLabel.TabIndex = 12;
            this.kryptonLinkLabel.Text = "Vytvořit nový účet";
            this.kryptonLinkLabel.Values.ExtraText = "";
            this.kryptonLinkLabel.Values.Image = null;
            this.kryptonLinkLabel.Values.Text = "Vytvořit nový účet";
            this.kryptonLinkLabel.LinkClicked += new System.EventHandler(this.llCreateNewUser_LinkClicked);
            // 
            // cbAutologon
            // 
            this.cbAutologon.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.cbAutologon.Location = new System.Drawing.Point(133, 74);
            this.cbAutologon.Name = "cbAutologon";
            this.cbAutologon.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Inherit;
            this.cbAutologon.Size = new System.Drawing.Size(153, 20);
            this.cbAutologon.TabIndex = 11;
            this.cbAutologon.Text = "přihlašovat automaticky";
            this.cbAutologon.Values.ExtraText = "";
            this.cbAutologon.Values.Image = null;
            this.cbAutologon.Values.Text = "přihlašovat automaticky";
            // 
            // tbPassword
            // 
            this.tbPassword.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.tbPassword.Location = new System.Drawing.Point(133, 48);
            this.tbPassword.MaxLength = 255;
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Inherit;
            this.tbPassword.PasswordChar = '●';
            this.tbPassword.Size = new System.Drawing.Size(186, 20);
            this.tbPassword.TabIndex = 10;
            this.tbPassword.UseSystemPasswordChar = true;
            // 
            // lbPassword
            // 
            this.lbPassword.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.lbPassword.Location = new System.Drawing.Point(81, 47);
            this.lbPassword.Name = "lbPassword";
            this.lbPassword.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Inherit;
            this.lbPassword.Size = new System.Drawing.Size(44, 20);
            this.lbPassword.TabIndex = 8;
            this.lbPassword.Text = "Heslo:";
            this.lbPassword.Values.ExtraText = "";
            this.lbPassword.Values.Image = null;
            this.lbPassword.Values.Text = "Heslo:";
            // 
            // lbLogin
            // 
            this.lbLogin.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.lbLogin.Location = new System.Drawing.Point(12, 22);
            this.lbLogin.Name = "lbLogin";
            this.lbLogin.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Inherit;
            this.lbLogin.Size = new System.Drawing.Size(115, 20);
            this.lbLogin.TabIndex = 7;
            this.lbLogin.Text = "Přihlašovací jméno:";
            this.lbLogin.Values.ExtraText = "";
            this.lbLogin.Values.Image = null;
            this.lbLogin.Values.Text = "Přihlašovací jméno:";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(367, 85);
            this.panel1.TabIndex = 9;
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.kryptonPanel1);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonPanel2.Location = new System.Drawing.Point(0, 85);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Inherit;
            this.kryptonPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.kryptonPanel2.Size = new System.Drawing.Size(367, 238);
            this.kryptonPanel2.TabIndex = 10;
            // 
            // LoginForm
            // 
            this.AcceptButton = this.btLogin;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(367, 323);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.kryptonPanel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoginForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Přihlášení";
            this.Load += new System.EventHandler(this.LoginForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbLogin)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
