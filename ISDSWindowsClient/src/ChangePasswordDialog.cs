/*
 * A modal dialog for changing a password. The caller sets OldPassword, shows the dialog and, when
 * it closes with DialogResult.OK, reads NewPassword. OK runs ValidateForm, which checks the fields
 * in a fixed order and marks only the first failing field through the error provider. The form
 * stays open until every check passes or the user cancels.
 */
using System;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace ISDSWindowsClient
{
    public class ChangePasswordDialog : KryptonForm
    {
        private System.ComponentModel.IContainer components = null;
        private ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbOldPassword;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbPassword;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbPasswordAgain;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbPasswordAgain;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbPassword;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btCancel;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btOK;
        private ErrorProvider errorProvider1;
        /// <summary>
        /// Compared with the trimmed old-password input. If it is never set it stays null, and no
        /// input can equal it, so OK can never succeed; set it before showing the dialog.
        /// </summary>
        private string oldPassword;

        public ChangePasswordDialog()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            this.components = new System.ComponentModel.Container();
            this.kryptonManager = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.components);
            this.kryptonPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.tbPassword = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.tbPasswordAgain = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.lbPasswordAgain = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbPassword = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tbOldPassword = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btOK = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).BeginInit();
            this.kryptonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel
            // 
            this.kryptonPanel.Controls.Add(this.btCancel);
            this.kryptonPanel.Controls.Add(this.btOK);
            this.kryptonPanel.Controls.Add(this.tbOldPassword);
            this.kryptonPanel.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel.Controls.Add(this.tbPassword);
            this.kryptonPanel.Controls.Add(this.tbPasswordAgain);
            this.kryptonPanel.Controls.Add(this.lbPasswordAgain);
            this.kryptonPanel.Controls.Add(this.lbPassword);
            this.kryptonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel.Name = "kryptonPanel";
            this.kryptonPanel.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonPanel.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.FormButtonGroup;
            this.kryptonPanel.Size = new System.Drawing.Size(336, 162);
            this.kryptonPanel.TabIndex = 0;
            // 
            // tbPassword
            // 
            this.tbPassword.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.tbPassword.Location = new System.Drawing.Point(129, 41);
            this.tbPassword.MaxLength = 255;
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.tbPassword.PasswordChar = '●';
            this.tbPassword.Size = new System.Drawing.Size(186, 20);
            this.tbPassword.TabIndex = 2;
            this.tbPassword.UseSystemPasswordChar = true;
            // 
            // tbPasswordAgain
            // 
            this.tbPasswordAgain.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.tbPasswordAgain.Location = new System.Drawing.Point(129, 67);
            this.tbPasswordAgain.MaxLength = 255;
            this.tbPasswordAgain.Name = "tbPasswordAgain";
            this.tbPasswordAgain.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.tbPasswordAgain.PasswordChar = '●';
            this.tbPasswordAgain.Size = new System.Drawing.Size(186, 20);
            this.tbPasswordAgain.TabIndex = 3;
            this.tbPasswordAgain.UseSystemPasswordChar = true;
            // 
            // lbPasswordAgain
            // 
            this.lbPasswordAgain.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.lbPasswordAgain.Location = new System.Drawing.Point(14, 66);
            this.lbPasswordAgain.Name = "lbPasswordAgain";
            this.lbPasswordAgain.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.lbPasswordAgain.Size = new System.Drawing.Size(111, 20);
            this.lbPasswordAgain.TabIndex = 23;
            this.lbPasswordAgain.Text = "Nové heslo znovu:";
            this.lbPasswordAgain.Values.ExtraText = "";
            this.lbPasswordAgain.Values.Image = null;
            this.lbPasswordAgain.Values.Text = "Nové heslo znovu:";
            // 
            // lbPassword
            // 
            this.lbPassword.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.lbPassword.Location = new System.Drawing.Point(49, 41);
            this.lbPassword.Name = "lbPassword";
            this.lbPassword.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.lbPassword.Size = new System.Drawing.Size(74, 20);
            this.lbPassword.TabIndex = 22;
            this.lbPassword.Text = "Nové heslo:";
            this.lbPassword.Values.ExtraText = "";
            this.lbPassword.Values.Image = null;
            this.lbPassword.Values.Text = "Nové heslo:";
            // 
            // tbOldPassword
            // 
            this.tbOldPassword.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.tbOldPassword.Location = new System.Drawing.Point(129, 15);
            this.tbOldPassword.MaxLength = 255;
            this.tbOldPassword.Name = "tbOldPassword";
            this.tbOldPassword.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.tbOldPassword.PasswordChar = '●';
            this.tbOldPassword.Size = new System.Drawing.Size(186, 20);
            this.tbOldPassword.TabIndex = 1;
            this.tbOldPassword.UseSystemPasswordChar = true;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.kryptonLabel1.Location = new System.Drawing.Point(33, 15);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonLabel1.Size = new System.Drawing.Size(90, 20);
            this.kryptonLabel1.TabIndex = 25;
            this.kryptonLabel1.Text = "Původní heslo:";
            this.kryptonLabel1.Values.ExtraText = "";
            this.kryptonLabel1.Values.Image = null;
            this.kryptonLabel1.Values.Text = "Původní heslo:";
            // 
            // btCancel
            // 
            this.btCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancel.AutoSize = true;
            this.btCancel.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btCancel.Location = new System.Drawing.Point(225, 125);
            this.btCancel.Name = "btCancel";
            this.btCancel.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btCancel.Size = new System.Drawing.Size(90, 25);
            this.btCancel.TabIndex = 28;
            this.btCancel.Text = "Zrušit";
            this.btCancel.Values.ExtraText = "";
            this.btCancel.Values.Image = null;
            this.btCancel.Values.ImageStates.ImageCheckedNormal = null;
            this.btCancel.Values.ImageStates.ImageCheckedPressed = null;
            this.btCancel.Values.ImageStates.ImageCheckedTracking = null;
            this.btCancel.Values.Text = "Zrušit";
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // btOK
            // 
            this.btOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btOK.AutoSize = true;
            this.btOK.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btOK.Location = new System.Drawing.Point(129, 125);
            this.btOK.Name = "btOK";
            this.btOK.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btOK.Size = new System.Drawing.Size(90, 25);
            this.btOK.TabIndex = 27;
            this.btOK.Text = "OK";
            this.btOK.Values.ExtraText = "";
            this.btOK.Values.Image = null;
            this.btOK.Values.ImageStates.ImageCheckedNormal = null;
            this.btOK.Values.ImageStates.ImageCheckedPressed = null;
            this.btOK.Values.ImageStates.ImageCheckedTracking = null;
            this.btOK.Values.Text = "OK";
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // ChangePasswordDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(336, 162);
            this.Controls.Add(this.kryptonPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChangePasswordDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Změna hesla";
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).EndInit();
            this.kryptonPanel.ResumeLayout(false);
            this.kryptonPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        public string OldPassword
        {
            set { oldPassword = value; }
        }

        /// <summary>
        /// Returns the text exactly as typed, untrimmed, so surrounding spaces become part of the
        /// new password.
        /// </summary>
        public string NewPassword
        {
            get { return tbPassword.Text; }
        }

        /// <summary>
        /// The checks are chained with else-if, so at most one error is shown per click. For
        /// example, a correct old password with the new password "abc12" flags only tbPassword for
        /// being under 6 characters, and the repeat field is not checked.
        /// </summary>
        private bool ValidateForm()
        {
            // Errors from a previous click are cleared first; otherwise the read-back at the end
            // would still find them and reject a now valid form.
            errorProvider1.SetError(tbOldPassword, null);
            errorProvider1.SetError(tbPassword, null);
            errorProvider1.SetError(tbPasswordAgain, null);
            if (tbOldPassword.Text.Trim() != oldPassword)
                errorProvider1.SetError(tbOldPassword, "Původní heslo není správné.");
            else if (string.IsNullOrEmpty(tbPassword.Text))
                errorProvider1.SetError(tbPassword, "Zadejte prosím nové heslo.");
            else if (tbPassword.Text.Length < 6)
                errorProvider1.SetError(tbPassword, "Heslo musí mít alespoň 6 znaků.");
            else if (string.IsNullOrEmpty(tbPasswordAgain.Text))
                errorProvider1.SetError(tbPasswordAgain, "Zadejte prosím stejné nové heslo znovu pro vyloučení překlepů.");
            else if (tbPassword.Text != tbPasswordAgain.Text)
                errorProvider1.SetError(tbPasswordAgain, "Hesla si neodpovídají.");
            // The result comes from reading the error texts back, so any field still holding a
            // message makes it false.
            return string.IsNullOrEmpty(errorProvider1.GetError(tbOldPassword)) && string.IsNullOrEmpty(errorProvider1.GetError(tbPassword)) && string.IsNullOrEmpty(errorProvider1.GetError(tbPasswordAgain));
        }
        
        /// <summary>
        /// Setting DialogResult on a modal form closes it; on failed validation nothing is set and
        /// the form stays open with the error icon shown.
        /// </summary>
        private void btOK_Click(object sender, EventArgs e)
        {
            if (ValidateForm())
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }        
    }
}
