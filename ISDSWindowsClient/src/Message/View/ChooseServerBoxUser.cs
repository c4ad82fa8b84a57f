/*
 * Lets the user pick one acceptor of a server box. On Load the acceptors are fetched from the box
 * and listed one per row; a failure shows an error and leaves the list empty. OK, Enter and a
 * double-click on a row all run btOK_Click, which copies the chosen row into the public fields and
 * closes with OK, so callers read those fields after ShowDialog returns.
 */
using System;
using System.Windows.Forms;
using ISDSLibrary.ServerBoxServiceAPI;

namespace ISDSWindowsClient.Message.View
{
    /// <summary>
    /// Výběr uživatele serverové schránky, kterému se zpráva předá k přijetí (one of the box's
    /// acceptors).
    /// </summary>
    public partial class ChooseServerBoxUser : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        private ServerBox serverBox;

        /// <summary>
        /// The user chosen, set when the dialog closes with OK.
        /// </summary>
        public ServerBoxUser selectedServerBoxUser = null;
        public string selectedServerBoxUserName = null;

        public ChooseServerBoxUser(ServerBox serverBox)
        {
            InitializeComponent();
            this.serverBox = serverBox;
        }

        private void ChooseServerBoxUser_Load(object sender, EventArgs e)
        {
            try
            {
                foreach (ServerBoxUser user in serverBox.GetAcceptors())
                {
                    // Trim means a user with only a last name shows it without a leading space.
                    // Tag keeps the user object for btOK_Click.
                    ListViewItem item = new ListViewItem(new string[] { (user.FirstName + " " + user.LastName).Trim(), user.Login });
                    item.Tag = user;
                    lvUsers.Items.Add(item);
                }
            }
            catch (Exception ex)
            {
                MessageDialogs.ShowError("Nelze se spojit se serverem." + ex.Message);
            }
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            // With no row chosen, DialogResult stays unset and the dialog stays open.
            if (lvUsers.SelectedItems.Count == 0)
                return;
            selectedServerBoxUser = (ServerBoxUser)lvUsers.SelectedItems[0].Tag;
            selectedServerBoxUserName = lvUsers.SelectedItems[0].Text;
            DialogResult = DialogResult.OK;
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
