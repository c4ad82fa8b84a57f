/*
 * Changes the ISDS password of one data box. The constructor stores the box and shows its name. OK
 * validates the three fields, then calls DataBox.ChangePassword. Success shows a notice and closes
 * with OK. A refusal or a DataBoxException shows an error and leaves the dialog open for another
 * try.
 */
using System;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using ISDSLibrary;

namespace ISDSWindowsClient.DataBoxForms
{
    /// <summary>
    /// Změna hesla k datové schránce v ISDS (ChangeISDSPassword). Po úspěchu se schránka přihlašuje novým heslem.
    /// </summary>
    public partial class ChangePassword : KryptonForm
    {
        private DataBox dataBox;

        public ChangePassword(DataBox dataBox)
        {
            InitializeComponent();
            this.dataBox = dataBox;
            lbDataBoxName.Text = dataBox.DataBoxName;
        }

        private bool ValidateForm()
        {
            // Old messages are cleared first, because the result below is read back from the error
            // provider and a stale error would block a corrected form.
            errorProvider1.SetError(tbOldPassword, null);
            errorProvider1.SetError(tbNewPassword, null);
            errorProvider1.SetError(tbNewPasswordAgain, null);

            if (String.IsNullOrEmpty(tbOldPassword.Text)) errorProvider1.SetError(tbOldPassword, "Současné heslo nebylo zadáno.");
            // The match check runs only when a new password is present: an empty new password with
            // "abc" repeated flags tbNewPassword alone.
            if (String.IsNullOrEmpty(tbNewPassword.Text)) errorProvider1.SetError(tbNewPassword, "Nové heslo nebylo zadáno.");
            else if (tbNewPassword.Text != tbNewPasswordAgain.Text) errorProvider1.SetError(tbNewPasswordAgain, "Nové heslo a jeho kontrola se liší.");

            // Valid only when none of the three fields holds an error.
            return String.IsNullOrEmpty(errorProvider1.GetError(tbOldPassword)) &&
                String.IsNullOrEmpty(errorProvider1.GetError(tbNewPassword)) &&
                String.IsNullOrEmpty(errorProvider1.GetError(tbNewPasswordAgain));
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            if (ValidateForm())
            {
                try
                {
                    bool success;
                    string errmessage;
                    // Only the server call sits inside this block, so the message dialogs below
                    // are outside it.
                    using (new CursorKeeper(Cursors.WaitCursor))
                    {
                        success = dataBox.ChangePassword(tbOldPassword.Text, tbNewPassword.Text, out errmessage);
                    }
                    if (success)
                    {
                        MessageDialogs.ShowInfo("Heslo k datové schránce \"" + dataBox.DataBoxName + "\" bylo změněno.");
                        DialogResult = DialogResult.OK;
                    }
                    else
                        // ISDS refused the change (wrong current password, weak new one); its reason is shown.
                        MessageDialogs.ShowError("Heslo se nepodařilo změnit. " + errmessage);
                }
                catch (DataBoxException ex)
                {
                    // DialogResult stays unset here, so the form remains open.
                    MessageDialogs.ShowConnectErrorDialog(ex);
                }
            }
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
