using System;
using System.ComponentModel;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace ISDSWindowsClient
{
    /// <summary>
    /// Dialog pro zadání názvu nové složky
    /// </summary>
    public partial class NewFolderDialog : KryptonForm
    {
        public NewFolderDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Zadaný název složky (bez mezer na začátku a na konci)
        /// </summary>
        [Browsable(false)]
        public string FolderName
        {
            get { return tbFolderName.Text.Trim(); }
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            errorProvider1.SetError(tbFolderName, null);
            if (String.IsNullOrEmpty(FolderName))
                errorProvider1.SetError(tbFolderName, "Název složky nebyl zadán.");
            else
                DialogResult = DialogResult.OK;
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
