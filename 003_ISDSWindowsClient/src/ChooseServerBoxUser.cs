using System;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using ISDSLibrary.ServerBoxServiceAPI;

namespace ISDSWindowsClient
{
    /// <summary>
    /// Výběr uživatele serverové schránky (příjemce), kterému se předá zpráva.
    /// </summary>
    public partial class ChooseServerBoxUser : KryptonForm
    {
        private ServerBox serverBox;

        /// <summary>
        /// Vybraný uživatel; null, dokud není výběr potvrzen.
        /// </summary>
        public ServerBoxUser selectedServerBoxUser;

        /// <summary>
        /// Jméno vybraného uživatele, jak je uvedeno v seznamu.
        /// </summary>
        public string selectedServerBoxUserName;

        public ChooseServerBoxUser(ServerBox serverBox)
        {
            InitializeComponent();
            this.serverBox = serverBox;
        }

        private static string UserName(ServerBoxUser user)
        {
            return (user.FirstName + " " + user.LastName).Trim() + " (" + user.Login + ")";
        }

        private void ChooseServerBoxUser_Shown(object sender, EventArgs e)
        {
            try
            {
                using (new CursorKeeper(Cursors.WaitCursor))
                {
                    foreach (ServerBoxUser user in serverBox.GetAcceptors())
                    {
                        ListViewItem item = new ListViewItem(UserName(user));
                        item.Tag = user;
                        lvUsers.Items.Add(item);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageDialogs.ShowError("Seznam uživatelů serverové schránky se nepodařilo načíst. " + ex.Message);
            }
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            if (lvUsers.SelectedItems.Count == 1)
            {
                selectedServerBoxUser = (ServerBoxUser)lvUsers.SelectedItems[0].Tag;
                selectedServerBoxUserName = lvUsers.SelectedItems[0].Text;
                DialogResult = DialogResult.OK;
            }
            else MessageDialogs.ShowHand("Nejdříve vyberte uživatele, kterému chcete zprávu předat.");
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
