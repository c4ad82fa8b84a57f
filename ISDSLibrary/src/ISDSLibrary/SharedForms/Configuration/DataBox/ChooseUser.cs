/*
 * Builds a modal dialog in code that lists the possible sharing users and lets the user pick
 * several. Each user is wrapped in a ListItem, shown by its ToString text and carrying the user
 * object as its value. OK, double-click and Enter close the dialog with OK, and Cancel or Esc
 * close it with Cancel. After ShowDialog returns, the caller reads the chosen users with
 * GetSelectedUsers.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ISDSLibrary.SharedForms.Configuration.DataBox
{
    /// <summary>
    /// Výběr uživatelů aplikace, se kterými se datová schránka sdílí.
    /// </summary>
    public class ChooseUser : Form
    {
        /// <summary>
        /// This is a field and not a local variable so that GetSelectedUsers can still read the
        /// selection after the dialog closes.
        /// </summary>
        private readonly ListBox listboxUsers = new ListBox();

        public ChooseUser(List<PossibleSharingUser> possibleSharingUsers)
        {
            Text = "Výběr uživatelů";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(320, 260);

            listboxUsers.SetBounds(12, 12, 296, 200);
            listboxUsers.SelectionMode = SelectionMode.MultiExtended;
            // The list is sorted by display text, so the order of the input list is lost.
            listboxUsers.Sorted = true;
            foreach (PossibleSharingUser user in possibleSharingUsers)
            {
                listboxUsers.Items.Add(new ListItem(user.ToString(), user));
            }

            Button btOK = new Button { Text = "OK", DialogResult = DialogResult.OK };
            btOK.SetBounds(152, 222, 75, 26);
            Button btCancel = new Button { Text = "Storno", DialogResult = DialogResult.Cancel };
            btCancel.SetBounds(233, 222, 75, 26);
            // Setting DialogResult on a modal form closes it.
            listboxUsers.DoubleClick += (sender, e) => { DialogResult = DialogResult.OK; };
            Controls.AddRange(new Control[] { listboxUsers, btOK, btCancel });
            AcceptButton = btOK;
            CancelButton = btCancel;
        }

        public List<PossibleSharingUser> GetSelectedUsers()
        {
            List<PossibleSharingUser> users = new List<PossibleSharingUser>();
            foreach (ListItem item in listboxUsers.SelectedItems)
            {
                // The cast works because the constructor stored each PossibleSharingUser as the
                // item's Value. With nothing selected, the method returns an empty list.
                users.Add((PossibleSharingUser)item.Value);
            }
            return users;
        }
    }
}
