/*
 * Edits a box's look-in account (login and password) that can be switched off with a checkbox,
 * which enables or disables the input fields and the test button. The constructor fills the fields
 * from the given settings, and the EyeHole property builds new settings from the fields, or null
 * when the checkbox is off. ValidateForm checks the fields before either the connection test or OK
 * goes ahead, and marks each empty one with an error icon.
 */
using System;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using ISDS;
using ISDSLibrary;
using ISDSLibrary.SharedForms.Configuration.DataBox;

namespace ISDSWindowsClient
{
    /// <summary>
    /// Nastavení náhledu do datové schránky: účet pověřené osoby, kterým se do schránky nahlíží, aniž by se zprávy doručily.
    /// </summary>
    public partial class EyeHoleDialog : KryptonForm
    {
        private PortalType portalType;

        /// <param name="eyeHole">Upravované nastavení; null, pokud náhled není nastaven.</param>
        /// <param name="portalType">Portál datové schránky, proti kterému se účet testuje.</param>
        public EyeHoleDialog(DataBoxEyeHole eyeHole, PortalType portalType)
        {
            InitializeComponent();
            this.portalType = portalType;
            cbUseEyeHole.Checked = eyeHole != null;
            if (eyeHole != null)
            {
                tbLoginName.Text = eyeHole.LoginName;
                tbPassword.Text = eyeHole.Password;
            }
            // With null settings Checked stays false, so no change event may be raised; calling
            // the handler directly makes sure the enabled state of the fields matches the
            // checkbox.
            cbUseEyeHole_CheckedChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Nastavení náhledu; null, když se náhled nepoužívá.
        /// </summary>
        public DataBoxEyeHole EyeHole
        {
            get
            {
                if (!cbUseEyeHole.Checked)
                    return null;
                // Each read builds a new object, so changing it does not alter the dialog; the
                // login is trimmed, the password kept exactly as typed.
                DataBoxEyeHole eyeHole = new DataBoxEyeHole();
                eyeHole.LoginName = tbLoginName.Text.Trim();
                eyeHole.Password = tbPassword.Text;
                return eyeHole;
            }
        }

        private void cbUseEyeHole_CheckedChanged(object sender, EventArgs e)
        {
            tbLoginName.Enabled = tbPassword.Enabled = btTest.Enabled = cbUseEyeHole.Checked;
        }

        private bool ValidateForm()
        {
            // Old errors are cleared first, so a field that has been corrected no longer blocks
            // the dialog.
            errorProvider1.SetError(tbLoginName, null);
            errorProvider1.SetError(tbPassword, null);
            if (cbUseEyeHole.Checked)
            {
                if (String.IsNullOrEmpty(tbLoginName.Text.Trim())) errorProvider1.SetError(tbLoginName, "Přihlašovací jméno nebylo zadáno.");
                if (String.IsNullOrEmpty(tbPassword.Text)) errorProvider1.SetError(tbPassword, "Heslo nebylo zadáno.");
            }
            // Validity is read back from the error texts: valid only when both are empty, which is
            // always so while the checkbox is off.
            return String.IsNullOrEmpty(errorProvider1.GetError(tbLoginName)) && String.IsNullOrEmpty(errorProvider1.GetError(tbPassword));
        }

        private void btTest_Click(object sender, EventArgs e)
        {
            if (ValidateForm())
                new DataBox(portalType, tbLoginName.Text.Trim(), tbPassword.Text, true).TestConnectionDialog();
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // On invalid input no DialogResult is set, so the dialog stays open with the error
            // marks shown.
            if (ValidateForm())
                DialogResult = DialogResult.OK;
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
