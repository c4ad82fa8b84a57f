/*
 * Lets a user set a new local password by proving they know the stored password of one of their
 * data boxes that connect with a login name and password. On load the login list is filled and its
 * first entry selected, which fires SelectDataBox; that resets every input and picks a qualifying
 * data box into passwordDataBox. ValidateForm checks the entries against that box, and
 * btChangePassword_Click writes the new password into userFound and saves the configuration. Both
 * fields are shared state that only SelectDataBox sets.
 */
using System;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using System.Collections.Generic;
using ISDSLibrary;

namespace ISDSWindowsClient {
    public partial class LoginFormPasswordForgotten : KryptonForm {
        /// <summary>
        /// Set by SelectDataBox from the selected login; null when nothing is selected or FindUser
        /// finds no match.
        /// </summary>
        User userFound = null;
        /// <summary>
        /// The data box whose stored password must be typed in; it stays null unless a user with a
        /// qualifying box is found, and a null value makes ValidateForm fail.
        /// </summary>
        DataBox passwordDataBox = null;

        public LoginFormPasswordForgotten() {
            InitializeComponent();

            // The designer texts are overwritten here so the labels and title carry the name from
            // AppName.Name.
            lbNewPassword.Text = "Nové heslo pro " + ISDSWindowsClient.AppName.Name + ":";
            lbNewPasswordAgain.Text = "Znovu heslo pro " + ISDSWindowsClient.AppName.Name + ":";
            this.Text = ISDSWindowsClient.AppName.Name + " - zapomenuté heslo";
        }

        #region Login form events
        private void LoginForm_Load(object sender, EventArgs e) {
            FillLogins();
        }


        // attach all users items into list
        private void FillLogins() {
            // Logins are added in list order; setting SelectedIndex to 0 below raises
            // SelectedIndexChanged, which runs SelectDataBox for the first user.
            foreach (User user in (MainForm.Config.users.usersList).ToArray()) {
                cbLogin.Items.Add(user.login);
            }

            // With no users the index stays -1, SelectDataBox is not reached from here, and
            // passwordDataBox stays null.
            if (cbLogin.Items.Count > 0) {
                cbLogin.SelectedIndex = 0;
            }
        }

        private bool ValidateForm() {
            // All five errors are cleared first so that the GetError checks at the end reflect
            // only this run.
            errorProvider1.SetError(cbLogin, null);
            errorProvider1.SetError(tbDataBox, null);

            errorProvider1.SetError(tbDataBoxPassword, null);
            errorProvider1.SetError(tbNewPassword, null);
            errorProvider1.SetError(tbNewPasswordAgain, null);

            // The checks form an else-if chain, so at most one error is shown, the first failing
            // one in field order.
            if (string.IsNullOrEmpty(cbLogin.Text.Trim())) {
                errorProvider1.SetError(cbLogin, "Přihlašovací jméno nebylo zadáno.");
            }
            else if (passwordDataBox == null) {
                errorProvider1.SetError(tbDataBox, "Nepodařilo se najít vhodnou schránku s připojením pomocí jména a hesla.");
            }
            else if (string.IsNullOrEmpty(tbDataBoxPassword.Text.Trim())) {
                errorProvider1.SetError(tbDataBoxPassword, "Zadejte prosím heslo pro připojení k datové schránce " + passwordDataBox.DataBoxId + ".");
            }
            else if (tbDataBoxPassword.Text.Trim() != passwordDataBox.Password) {
                errorProvider1.SetError(tbDataBoxPassword, "Zadané heslo není správným heslem pro připojení k datové schránce " + passwordDataBox.DataBoxId);
            }
            else if (string.IsNullOrEmpty(tbNewPassword.Text)) {
                errorProvider1.SetError(tbNewPassword, "Nebylo zadáno nové heslo k uživatelskému účtu " + cbLogin.Text + ".");
            }
            else if (tbNewPassword.Text.Length < 6) {
                errorProvider1.SetError(tbNewPassword, "Heslo musí mít alespoň 6 znaků.");
            }
            else if (string.IsNullOrEmpty(tbNewPasswordAgain.Text)) {
                errorProvider1.SetError(tbNewPasswordAgain, "Zadejte prosím stejné nové heslo znovu pro vyloučení překlepů.");
            }
            else if (tbNewPassword.Text != tbNewPasswordAgain.Text) {
                errorProvider1.SetError(tbNewPasswordAgain, "Hesla si neodpovídají.");
            }

            return (
                string.IsNullOrEmpty(errorProvider1.GetError(cbLogin)) &&
                string.IsNullOrEmpty(errorProvider1.GetError(tbDataBox)) &&
                string.IsNullOrEmpty(errorProvider1.GetError(tbDataBoxPassword)) &&
                string.IsNullOrEmpty(errorProvider1.GetError(tbNewPassword)) &&
                string.IsNullOrEmpty(errorProvider1.GetError(tbNewPasswordAgain))
                );
        }
        #endregion


        #region Buttons events
        private void btCancel_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
        }

        private void cbLogin_SelectedIndexChanged(object sender, EventArgs e) {
            SelectDataBox();
        }

        private void SelectDataBox() {
            tbDataBox.Clear();
            tbDataBoxPassword.Clear();
            tbNewPassword.Clear();
            tbNewPasswordAgain.Clear();

            userFound = null;
            passwordDataBox = null;

            // An index of -1 here means the combo list is empty.
            if (cbLogin.SelectedIndex != -1) {
                string login = cbLogin.SelectedItem as string;
                userFound = MainForm.Config.users.FindUser(login);

                if (userFound != null) {
                    List<DataBox> dataBoxesPassword = new List<DataBox>();

                    foreach (DataBox dataBox in userFound.DataBoxes.dataBoxesList) {
                        if (dataBox.Connection == DataBox.ConnectionType.LoginPass && !String.IsNullOrEmpty(dataBox.Password)) {
                            dataBoxesPassword.Add(dataBox);
                        }
                    }

                    // Returning leaves passwordDataBox null, so the change is refused by
                    // ValidateForm until another login is chosen.
                    if (dataBoxesPassword.Count == 0) {
                        MessageDialogs.ShowError("Bohužel uživatel nemá žádnou schránku, která by byla konfigurována tak, že se připojuje jménem a heslem k datové schránce.");
                        return;
                    }
                    else {
                        // A new Random is made on each selection; with three qualifying boxes
                        // Next(3) yields 0, 1 or 2, so reselecting a login may ask for a different
                        // box.
                        Random rnd = new Random();
                        this.passwordDataBox = dataBoxesPassword[rnd.Next(dataBoxesPassword.Count)];
                        tbDataBox.Text = "ID osoby: " + this.passwordDataBox.LoginName + ", ID schránky: " + this.passwordDataBox.DataBoxId;
                    }
                }
                else {
                    MessageDialogs.ShowError("Uživatel " + login + " neexistuje.");
                }
            }
            else {
                MessageDialogs.ShowInfo("Žádný uživatel neexistuje.");
            }
        }

        private void btChangePassword_Click(object sender, EventArgs e) {
            if (this.ValidateForm()) {
                // userFound is not null here, because passwordDataBox, which ValidateForm
                // requires, is only set after FindUser succeeded; the new text is stored as typed
                // and the whole configuration is saved.
                userFound.password = tbNewPassword.Text;
                MainForm.Config.Save();
                MessageDialogs.ShowInfo("Heslo uživatele " + cbLogin.Text + " bylo úspěšně změněno za nové. Nyní se prosím přihlašte s novým heslem.");
                this.DialogResult = DialogResult.OK;
            }
        }
        #endregion
    }
}
