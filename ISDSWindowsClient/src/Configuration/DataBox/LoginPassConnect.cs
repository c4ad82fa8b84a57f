/*
 * A user control with fields for a data box name, a login name and a password, plus a check box
 * for not saving the password. Each edit of the login, the password or the check box recomputes
 * Valid and raises ValidationChanged when it flips. ValidateForm, called on submit, marks each
 * missing value with an error icon and also requires the name. The two checks differ: Valid
 * ignores the name and does not trim the login.
 */
using System;
using System.Windows.Forms;

using ComponentFactory.Krypton.Toolkit;

namespace ISDSWindowsClient.Configuration.DataBox
{
    /// <summary>
    /// Prvek pro zadání názvu datové schránky, přihlašovacího jména a hesla.
    /// Valid říká, zda lze připojení otestovat (jméno a heslo, nebo jen jméno, když se heslo neukládá a aplikace si o něj
    /// řekne); ValidateForm kontroluje i název.
    /// </summary>
    public class LoginPassConnect : UserControl
    {
        /// <summary>
        /// Starts false; only LoginOrPassword_TextChanged updates it.
        /// </summary>
        private bool valid;
        private System.ComponentModel.IContainer components;
        private ErrorProvider errorProvider1;
        private KryptonLabel lbDataBoxName;
        private KryptonTextBox tbDataBoxName;
        private KryptonLabel lbDataBoxNameHint;
        private KryptonLabel lbLoginName;
        private KryptonTextBox tbLoginName;
        private KryptonLabel lbPassword;
        private KryptonTextBox tbPassword;
        private KryptonCheckBox cbDontSavePassword;

        public LoginPassConnect()
        {
            InitializeComponent();
        }

        public event EventHandler ValidationChanged;

        public string DataBoxName
        {
            get { return tbDataBoxName.Text; }
            set { tbDataBoxName.Text = value; }
        }

        public string LoginName
        {
            get { return tbLoginName.Text; }
            set { tbLoginName.Text = value; }
        }

        public string Password
        {
            get { return tbPassword.Text; }
            set { tbPassword.Text = value; }
        }

        /// <summary>
        /// Heslo se neukládá; aplikace si o něj řekne při připojení.
        /// </summary>
        public bool DontSavePassword
        {
            get { return cbDontSavePassword.Checked; }
            set { cbDontSavePassword.Checked = value; }
        }

        /// <summary>
        /// Formulář je validní
        /// </summary>
        public bool Valid
        {
            get { return valid; }
        }

        /// <summary>
        /// This one handler serves both text boxes and the check box. Example: login "  " with
        /// password "x" gives Valid true, yet ValidateForm rejects that login because it trims it.
        /// </summary>
        private void LoginOrPassword_TextChanged(object sender, EventArgs e)
        {
            bool newValid = tbLoginName.Text.Length > 0 && (tbPassword.Text.Length > 0 || cbDontSavePassword.Checked);
            // Raised only when the value flips, as in CertConnect.
            if (valid != newValid)
            {
                valid = newValid;
                if (ValidationChanged != null)
                    ValidationChanged(this, new EventArgs());
            }
        }

        public bool ValidateForm()
        {
            // Old markers are cleared first, so a field fixed since the last call loses its icon.
            errorProvider1.SetError(tbDataBoxName, null);
            errorProvider1.SetError(tbLoginName, null);
            errorProvider1.SetError(tbPassword, null);

            // The name and the login are trimmed, so blanks alone count as missing; the password
            // is not trimmed, so a password of spaces passes.
            if (string.IsNullOrEmpty(tbDataBoxName.Text.Trim())) errorProvider1.SetError(tbDataBoxName, "Název schránky nebyl zadán.");
            if (string.IsNullOrEmpty(tbLoginName.Text.Trim())) errorProvider1.SetError(tbLoginName, "Přihlašovací jméno nebylo zadáno.");
            // Without a saved password the application asks for it at each connection.
            if (!cbDontSavePassword.Checked && string.IsNullOrEmpty(tbPassword.Text)) errorProvider1.SetError(tbPassword, "Heslo nebylo zadáno.");

            // The result is read back from the provider, so it is true only when none of the three
            // fields got a message.
            return
                string.IsNullOrEmpty(errorProvider1.GetError(tbDataBoxName)) &&
                string.IsNullOrEmpty(errorProvider1.GetError(tbLoginName)) &&
                string.IsNullOrEmpty(errorProvider1.GetError(tbPassword));
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Disposing components also disposes errorProvider1, which is created into that container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires TextChanged of the login and password and CheckedChanged of the check box to one
        /// handler; the data box name has no handler, so it never affects Valid.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.lbDataBoxName = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tbDataBoxName = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.lbDataBoxNameHint = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbLoginName = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tbLoginName = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.lbPassword = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tbPassword = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.cbDontSavePassword = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // lbDataBoxName
            // 
            this.lbDataBoxName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbDataBoxName.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.lbDataBoxName.Location = new System.Drawing.Point(3, 0);
            this.lbDataBoxName.Name = "lbDataBoxName";
            this.lbDataBoxName.Size = new System.Drawing.Size(98, 20);
            this.lbDataBoxName.TabIndex = 0;
            this.lbDataBoxName.Values.Text = "Název schránky:";
            // 
            // tbDataBoxName
            // 
            this.tbDataBoxName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbDataBoxName.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.tbDataBoxName.Location = new System.Drawing.Point(130, 0);
            this.tbDataBoxName.MaxLength = 256;
            this.tbDataBoxName.Name = "tbDataBoxName";
            this.tbDataBoxName.Size = new System.Drawing.Size(321, 20);
            this.tbDataBoxName.TabIndex = 1;
            // 
            // lbDataBoxNameHint
            // 
            this.lbDataBoxNameHint.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.KeyTip;
            this.lbDataBoxNameHint.Location = new System.Drawing.Point(130, 23);
            this.lbDataBoxNameHint.Name = "lbDataBoxNameHint";
            this.lbDataBoxNameHint.Size = new System.Drawing.Size(123, 14);
            this.lbDataBoxNameHint.TabIndex = 2;
            this.lbDataBoxNameHint.Values.Text = "např. název Vaší firmy";
            // 
            // lbLoginName
            // 
            this.lbLoginName.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.lbLoginName.Location = new System.Drawing.Point(3, 48);
            this.lbLoginName.Name = "lbLoginName";
            this.lbLoginName.Size = new System.Drawing.Size(121, 20);
            this.lbLoginName.TabIndex = 3;
            this.lbLoginName.Values.Text = "Přihlašovací jméno:";
            // 
            // tbLoginName
            // 
            this.tbLoginName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbLoginName.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.tbLoginName.Location = new System.Drawing.Point(130, 48);
            this.tbLoginName.Name = "tbLoginName";
            this.tbLoginName.Size = new System.Drawing.Size(321, 20);
            this.tbLoginName.TabIndex = 4;
            this.tbLoginName.TextChanged += new System.EventHandler(this.LoginOrPassword_TextChanged);
            // 
            // lbPassword
            // 
            this.lbPassword.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.lbPassword.Location = new System.Drawing.Point(3, 76);
            this.lbPassword.Name = "lbPassword";
            this.lbPassword.Size = new System.Drawing.Size(45, 20);
            this.lbPassword.TabIndex = 5;
            this.lbPassword.Values.Text = "Heslo:";
            // 
            // tbPassword
            // 
            this.tbPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbPassword.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.tbPassword.Location = new System.Drawing.Point(130, 76);
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.PasswordChar = '●';
            this.tbPassword.Size = new System.Drawing.Size(321, 20);
            this.tbPassword.TabIndex = 6;
            this.tbPassword.UseSystemPasswordChar = true;
            this.tbPassword.TextChanged += new System.EventHandler(this.LoginOrPassword_TextChanged);
            // 
            // cbDontSavePassword
            // 
            this.cbDontSavePassword.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbDontSavePassword.Location = new System.Drawing.Point(130, 104);
            this.cbDontSavePassword.Name = "cbDontSavePassword";
            this.cbDontSavePassword.Size = new System.Drawing.Size(320, 20);
            this.cbDontSavePassword.TabIndex = 7;
            this.cbDontSavePassword.Values.Text = "neukládat heslo (zeptat se na něj při připojení)";
            this.cbDontSavePassword.CheckedChanged += new System.EventHandler(this.LoginOrPassword_TextChanged);
            // 
            // LoginPassConnect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbDataBoxName);
            this.Controls.Add(this.tbDataBoxName);
            this.Controls.Add(this.lbDataBoxNameHint);
            this.Controls.Add(this.lbLoginName);
            this.Controls.Add(this.tbLoginName);
            this.Controls.Add(this.lbPassword);
            this.Controls.Add(this.tbPassword);
            this.Controls.Add(this.cbDontSavePassword);
            this.MinimumSize = new System.Drawing.Size(252, 82);
            this.Name = "LoginPassConnect";
            this.Size = new System.Drawing.Size(472, 135);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
