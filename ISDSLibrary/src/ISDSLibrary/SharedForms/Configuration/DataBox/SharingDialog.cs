/*
 * Edits whether a data box is shared, under which name, with which users and with what rights for
 * each user. The constructor takes the sharing object (null when the box is not shared) and the
 * users that may be chosen, and the form then edits that object in place. Adding or removing users
 * changes its SharingForUsers list directly, and each rights checkbox writes into the selected
 * user's SharingRights at once. Selecting a user in the list pushes that user's rights into the
 * checkboxes. OK validates, then either stores the trimmed name or drops the sharing, so Sharing
 * is null when sharing is off.
 */
using ComponentFactory.Krypton.Toolkit;
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace ISDSLibrary.SharedForms.Configuration.DataBox
{
    /// <summary>
    /// Sdílení datové schránky
    /// </summary>
    public partial class SharingDialog : KryptonForm
    {
        #region Members

        /// <summary>
        /// Users offered to ChooseUser each time the add button is clicked.
        /// </summary>
        private List<PossibleSharingUser> possibleSharingUsers;

        /// <summary>
        /// The sharing being edited; null means not shared. It is created when the share checkbox
        /// is ticked and set to null on OK if the checkbox is unticked.
        /// </summary>
        private DataBoxSharing dataBoxSharing;

        #endregion

        #region Properties
        /// <summary>
        /// Datová schránka sdílení
        /// </summary>
        public DataBoxSharing Sharing
        {
            get { return dataBoxSharing; }
        }

        /// <summary>
        /// Název sdílené datové schránky
        /// </summary>
        public string SharingName
        {
            // Trimmed, so a name of only spaces reads as empty, matching the check in
            // ValidateForm.
            get { return tbSharingName.Text.Trim(); }
            set { tbSharingName.Text = value; }
        }
        #endregion

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="sharing">Sdílení datové schránky</param>
        /// <param name="possibleSharingUsers">Mozní uživatelé pro sdílení</param>
        public SharingDialog(DataBoxSharing sharing, List<PossibleSharingUser> possibleSharingUsers)
        {
            this.InitializeComponent();
            
            this.dataBoxSharing = sharing;
            this.possibleSharingUsers = possibleSharingUsers;

            // Runs before any items exist, so the list starts with no selection and the rights
            // group stays disabled until a user is selected.
            this.SetSharingEnabled(sharing != null);
            this.groupRights.Enabled = false;
            // When sharing is non-null this changes Checked from false to true and raises
            // cbShareDataBox_CheckedChanged. That handler sees a non-null dataBoxSharing, so it
            // keeps the existing object.
            cbShareDataBox.Checked = sharing != null;
            if (sharing != null)
            {
                tbSharingName.Text = sharing.SharingName;
                
                foreach (SharedForUser user in sharing.SharingForUsers)
                {
                    AddUserToListBox(user);
                }
                
                if (listboxUsers.Items.Count > 0)
                {
                    // Raises SelectedIndexChanged, which fills the rights checkboxes for this user
                    // and enables the rights group and the remove button.
                    listboxUsers.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Clears both error marks, then sets them again only when sharing is on. It returns true
        /// when neither control carries an error. When sharing is off it always passes, even with
        /// an empty name or no users.
        /// </summary>
        private bool ValidateForm()
        {
            errorProvider1.SetError(tbSharingName, null);
            errorProvider1.SetError(listboxUsers, null);

            if (cbShareDataBox.Checked)
            {
                if (String.IsNullOrEmpty(tbSharingName.Text.Trim()))
                {
                    errorProvider1.SetError(tbSharingName, "Název pro sdílení nebyl zadán.");
                }

                if (listboxUsers.Items.Count == 0)
                {
                    errorProvider1.SetError(listboxUsers, "Nebyl vybrán žádný uživatel.");
                }
            }

            // Reading both errors back means a blank name and an empty user list are both marked
            // in one pass.
            return String.IsNullOrEmpty(errorProvider1.GetError(tbSharingName)) &&
                   String.IsNullOrEmpty(errorProvider1.GetError(listboxUsers));
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            if (ValidateForm())
            {
                if (!cbShareDataBox.Checked)
                {
                    // The object is dropped even if users were added to it, so Sharing then
                    // reports no sharing.
                    dataBoxSharing = null;
                }
                else
                {
                    // Not null here, because ticking the checkbox or passing a non-null sharing
                    // always provides an object.
                    dataBoxSharing.SharingName = SharingName;
                }
                
                // Setting DialogResult closes a modal form; when validation fails the form stays
                // open showing the error icons.
                DialogResult = DialogResult.OK;
            }
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void cbShareDataBox_CheckedChanged(object sender, EventArgs e)
        {
            // Re-ticking keeps the existing object, so users added before unticking are still
            // there.
            if (cbShareDataBox.Checked && dataBoxSharing == null)
            {
                dataBoxSharing = new DataBoxSharing();
            }

            SetSharingEnabled(cbShareDataBox.Checked);
        }

        private void SetSharingEnabled(bool enabled)
        {
            tbSharingName.Enabled = btAddUser.Enabled = listboxUsers.Enabled = enabled;
            // The remove button is enabled only when a user is selected; this is computed before
            // the selection is cleared below.
            btRemoveUser.Enabled = enabled && listboxUsers.SelectedItem != null;
            
            // Clearing the selection shows no user's rights, so checkbox changes have no user to
            // write into.
            listboxUsers.SelectedIndex = -1;
        }

        /// <summary>
        /// Rebuilds the list from dataBoxSharing, so it needs a non-null sharing.
        /// </summary>
        private void FillUsers()
        {
            listboxUsers.Items.Clear();
            
            foreach (SharedForUser user in dataBoxSharing.SharingForUsers)
            {
                AddUserToListBox(user);
            }
        }

        private ListItem AddUserToListBox(SharedForUser sharedForUser)
        {
            // Value holds the same SharedForUser instance, so edits made through the list item
            // reach the sharing object.
            ListItem item = new ListItem(sharedForUser.ToString(), sharedForUser);
            listboxUsers.Items.Add(item);
            
            return item;
        }

        private void FillRights(SharedForUser sharedForUser)
        {
            if (sharedForUser != null)
            {
                lbRightsForUser.Text = String.Format("Oprávnění pro uživatele {0}:", sharedForUser.Login);
                // Saved before the checkboxes are set, because each assignment fires a handler
                // that calls SetEnableToDeleteIntoScrap. For example, setting cbDelivered while
                // cbScrap still shows the previous user's state can clear cbDeleteIntoScrap and
                // write false into this user. Assigning the saved value last restores it.
                bool deleteIntoScrap = sharedForUser.SharingRights.DeleteIntoScrap;
                cbDelivered.Checked = sharedForUser.SharingRights.Delivered;
                cbSent.Checked = sharedForUser.SharingRights.Sent;
                cbNew.Checked = sharedForUser.SharingRights.New;
                cbPersonally.Checked = sharedForUser.SharingRights.Personally;
                cbConcepts.Checked = sharedForUser.SharingRights.Concepts;
                cbScrap.Checked = sharedForUser.SharingRights.Scrapped;
                cbDeleteIntoScrap.Checked = deleteIntoScrap;
            }
            else
            {
                lbRightsForUser.Text = "Oprávnění pro uživatele:";
                cbDelivered.Checked = cbSent.Checked = cbNew.Checked = cbPersonally.Checked = false;
            }

            // Applied after all values are set, so the enabled states match the final combination
            // and any disallowed dependent right is cleared.
            SetEnableToPersonally();
            SetEnableToDeleteIntoScrap();
        }

        private void btAddUser_Click(object sender, EventArgs e)
        {
            ChooseUser chooseUser = new ChooseUser(possibleSharingUsers);
            DialogResult dialogResult = chooseUser.ShowDialog();
            
            if (dialogResult != DialogResult.OK)
            {
                return;
            }
            
            // Users whose Login is already in the list are skipped, so adding the same user twice
            // has no effect.
            foreach (PossibleSharingUser possibleSharingUser in chooseUser.GetSelectedUsers())
            {
                bool userAlreadyPresent = false;
                
                foreach (ListItem item in listboxUsers.Items)
                {
                    if ((item.Value as SharedForUser).Login == possibleSharingUser.Login)
                    {
                        userAlreadyPresent = true;
                        break;
                    }
                }
                
                if (!userAlreadyPresent)
                {
                    SharedForUser sharedForUser = new SharedForUser();

                    sharedForUser.Login = possibleSharingUser.Login;
                    sharedForUser.Name = possibleSharingUser.Name;

                    // The sharing model and the list are updated together, and both hold the same
                    // object.
                    dataBoxSharing.SharingForUsers.Add(sharedForUser);

                    ListItem listItem = AddUserToListBox(sharedForUser);
                    // The list is Sorted, so the new item is not necessarily last; IndexOf finds
                    // it. When several users are added, the last one added ends up selected.
                    listboxUsers.SelectedIndex = listboxUsers.Items.IndexOf(listItem);
                }
            }
        }

        private void btRemoveUser_Click(object sender, EventArgs e)
        {
            if (listboxUsers.SelectedItem != null)
            {
                ListItem listItem = listboxUsers.SelectedItem as ListItem;
                SharedForUser sharedForUser = listItem.Value as SharedForUser;

                // The user is removed from both the list and the sharing model, then the first
                // remaining user, if any, is selected.
                listboxUsers.Items.Remove(listItem);
                dataBoxSharing.SharingForUsers.Remove(sharedForUser);
                
                if (listboxUsers.Items.Count > 0)
                {
                    listboxUsers.SelectedIndex = 0;
                }
            }
        }

        private void listboxUsers_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillRights(GetSelectedUser());
            // The rights group and the remove button are usable only while a user is selected.
            groupRights.Enabled = btRemoveUser.Enabled = listboxUsers.SelectedItem != null;
        }

        private void cbDelivered_CheckedChanged(object sender, EventArgs e)
        {
            // With no selection, for example while FillRights clears the boxes, nothing is
            // written. Delivered controls both dependent rights, so it re-evaluates both.
            if (GetSelectedUser() != null)
            {
                GetSelectedUser().SharingRights.Delivered = cbDelivered.Checked;
            }
            SetEnableToPersonally();
            SetEnableToDeleteIntoScrap();
        }

        private void cbSent_CheckedChanged(object sender, EventArgs e)
        {
            if (GetSelectedUser() != null)
            {
                GetSelectedUser().SharingRights.Sent = cbSent.Checked;
            }
            SetEnableToDeleteIntoScrap();
        }

        private void cbNew_CheckedChanged(object sender, EventArgs e)
        {
            if (GetSelectedUser() != null)
            {
                GetSelectedUser().SharingRights.New = cbNew.Checked;
            }
        }

        private void cbPersonally_CheckedChanged(object sender, EventArgs e)
        {
            if (GetSelectedUser() != null)
            {
                GetSelectedUser().SharingRights.Personally = cbPersonally.Checked;
            }
        }

        private void cbScrap_CheckedChanged(object sender, EventArgs e)
        {
            if (GetSelectedUser() != null)
            {
                GetSelectedUser().SharingRights.Scrapped = cbScrap.Checked;
            }
            SetEnableToDeleteIntoScrap();
        }

        private void cbConcepts_CheckedChanged(object sender, EventArgs e)
        {
            if (GetSelectedUser() != null)
            {
                GetSelectedUser().SharingRights.Concepts = cbConcepts.Checked;
            }
            SetEnableToDeleteIntoScrap();
        }

        private void cbDeleteIntoScrap_CheckedChanged(object sender, EventArgs e)
        {
            if (GetSelectedUser() != null)
            {
                GetSelectedUser().SharingRights.DeleteIntoScrap = cbDeleteIntoScrap.Checked;
            }
        }

        /// <summary>
        /// Unwraps the selected ListItem back into the SharedForUser stored by AddUserToListBox.
        /// </summary>
        private SharedForUser GetSelectedUser()
        {
            if (listboxUsers.SelectedItem != null)
            {
                return (SharedForUser)((ListItem)listboxUsers.SelectedItem).Value;
            }
            return null;
        }

        /// <summary>
        /// Example: unticking Delivered disables and clears Personally. Personally's handler then
        /// writes false into the selected user's rights.
        /// </summary>
        private void SetEnableToPersonally()
        {
            bool enabled = cbDelivered.Checked;
            cbPersonally.Enabled = enabled;
            
            if (!enabled)
            {
                cbPersonally.Checked = false;
            }
        }

        private void SetEnableToDeleteIntoScrap()
        {
            // Example: with Scrap and Sent ticked, the option is enabled. If Sent is then unticked
            // while Delivered and Concepts are unticked, it is disabled and cleared, and the
            // selected user's DeleteIntoScrap becomes false.
            bool enabled = (cbDelivered.Checked || cbSent.Checked || cbConcepts.Checked) && cbScrap.Checked;
            cbDeleteIntoScrap.Enabled = enabled;
            
            if (!enabled)
            {
                cbDeleteIntoScrap.Checked = false;
            }
        }
    }
}
