/*
 * Modal prompt for a data box password; the constructor fills the box name into the prompt and
 * sets whether saving may be offered, and after the dialog closes the caller reads Password and
 * SavePassword.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace ISDSWindowsClient
{
    /// <summary>
    /// Dialog pro zadání hesla k datové schránce
    /// </summary>
    public partial class RequiringPasswordForm : KryptonForm
    {
        public RequiringPasswordForm(string dataBoxName, bool savePassEnabled)
        {
            InitializeComponent();
            // Swaps the %DataBoxName% placeholder from the designer text; for example, a box named
            // "Office" gives "Zadejte heslo pro schránku Office:".
            lbEnterPassword.Text = lbEnterPassword.Text.Replace("%DataBoxName%", dataBoxName);
            // A disabled checkbox still reports its Checked state to SavePassword.
            cbSavePassword.Enabled = savePassEnabled;
        }

        /// <summary>
        /// Zadané heslo
        /// </summary>
        [Browsable(false)]
        public string Password
        {
            get
            {
                // Reads the text box directly, so it returns whatever was typed.
                return tbPassword.Text;
            }
        }

        /// <summary>
        /// Zda si má být heslo zapamatováno
        /// </summary>
        [Browsable(false)]
        public bool SavePassword
        {
            get
            {
                return cbSavePassword.Checked;
            }
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it and returns this value from
            // ShowDialog.
            DialogResult = DialogResult.Cancel;
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }
    }
}
