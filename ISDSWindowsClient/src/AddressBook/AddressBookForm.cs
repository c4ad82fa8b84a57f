/*
 * Shows the logged-in user's address book as a list of groups beside the contacts of the selected
 * group, and opens a new message to a contact. Init loads the groups from the store, while contact
 * edits update both the store and the in-memory Contacts list of each Group. FillContacts redraws
 * the contact list from that in-memory list. The window is created once with the main form, Init
 * must run before each use, and user closing only hides it so its state survives until the next
 * Init.
 */
using System;
using System.Windows.Forms;
using ISDS;
using ISDSLibrary;
using ISDSLibrary.Business.AddressBook;
using ISDSWindowsClient.Message.New;

namespace ISDSWindowsClient.AddressBook
{
    /// <summary>
    /// Adresář přihlášeného uživatele: skupiny a jejich kontakty, a nová zpráva vybranému kontaktu.
    /// One window serves the whole session: closing only hides it, Init reloads it on each open.
    /// </summary>
    public partial class AddressBookForm : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        /// <summary>
        /// Kept so each new message window can be created with the main form.
        /// </summary>
        private MainForm mainForm;
        /// <summary>
        /// Set only by Init; null until the first Init call, so groups and contacts depend on Init
        /// running first.
        /// </summary>
        private string login;
        private DataBoxes dataBoxes;
        private ISDSLibrary.DataBox selectedDataBox;

        /// <summary>
        /// Builds the controls only; no groups are loaded until Init is called.
        /// </summary>
        public AddressBookForm(MainForm mainForm)
        {
            InitializeComponent();
            this.mainForm = mainForm;
        }

        /// <summary>
        /// Loads the groups of the login; the given box is the one new contacts are looked up
        /// through and new messages are sent from when the contact has no box of its own.
        /// </summary>
        public void Init(string login, DataBoxes dataBoxes, ISDSLibrary.DataBox selectedDataBox)
        {
            this.login = login;
            this.dataBoxes = dataBoxes;
            this.selectedDataBox = selectedDataBox;

            // Remembers the selected group's id before the list is cleared so the same group can
            // be reselected after the reload. A null id matches no loaded group, so nothing is
            // reselected.
            int? selectedIdGroup = SelectedGroup != null ? SelectedGroup.IdGroup : (int?)null;
            lvGroups.Items.Clear();
            foreach (Group group in Group.SelectGroups(login))
            {
                ListViewItem item = new ListViewItem(group.GroupName, 0);
                item.Tag = group;
                lvGroups.Items.Add(item);
                if (group.IdGroup == selectedIdGroup)
                    item.Selected = true;
            }
            // Falls back to the first group when the remembered group is gone. With no groups at
            // all, nothing is selected and FillContacts leaves the contact list empty.
            if (lvGroups.SelectedItems.Count == 0 && lvGroups.Items.Count > 0)
                lvGroups.Items[0].Selected = true;
            FillContacts();
        }

        private Group SelectedGroup
        {
            // The designer sets MultiSelect to false, so at most one group is selected and the
            // first selected item is the only one.
            get { return lvGroups.SelectedItems.Count > 0 ? (Group)lvGroups.SelectedItems[0].Tag : null; }
        }

        private Contact SelectedContact
        {
            get { return lvContacts.SelectedItems.Count > 0 ? (Contact)lvContacts.SelectedItems[0].Tag : null; }
        }

        /// <summary>
        /// Rebuilds the rows from the group's in-memory Contacts rather than reloading, so every
        /// change must also be applied to that list.
        /// </summary>
        private void FillContacts()
        {
            lvContacts.Items.Clear();
            if (SelectedGroup == null)
                return;
            foreach (Contact contact in SelectedGroup.Contacts)
            {
                // Cell order must match the designer columns: name, box ID, e-mail, phone.
                ListViewItem item = new ListViewItem(new string[] { contact.DisplayName, contact.IdDataBox, contact.Email, contact.Phone });
                item.Tag = contact;
                lvContacts.Items.Add(item);
            }
        }

        private void lvGroups_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillContacts();
        }

        #region Groups
        private void tsbtNewGroup_Click(object sender, EventArgs e)
        {
            // The automatic group keeps OrderIndex 9999; new groups follow the others.
            int orderIndex = 0;
            // Example: groups with OrderIndex 0, 1 and 9999 give orderIndex 2; with no groups it
            // stays 0.
            foreach (ListViewItem item in lvGroups.Items)
            {
                Group g = (Group)item.Tag;
                if (g.OrderIndex != 9999 && g.OrderIndex >= orderIndex)
                    orderIndex = g.OrderIndex + 1;
            }
            Group group = new Group("Nová skupina");
            group.Login = login;
            group.OrderIndex = orderIndex;
            // On failure no list item is added, so the list never shows a group that was not
            // stored.
            if (!Group.InsertGroup(group))
            {
                MessageDialogs.ShowError("Skupinu se nepodařilo vytvořit.");
                return;
            }
            ListViewItem newItem = new ListViewItem(group.GroupName, 0);
            newItem.Tag = group;
            lvGroups.Items.Add(newItem);
            newItem.Selected = true;
            // Opens the label for editing; the new name is stored by lvGroups_AfterLabelEdit.
            newItem.BeginEdit();
        }

        private void tsbtRenameGroup_Click(object sender, EventArgs e)
        {
            if (lvGroups.SelectedItems.Count > 0)
                lvGroups.SelectedItems[0].BeginEdit();
        }

        private void lvGroups_AfterLabelEdit(object sender, LabelEditEventArgs e)
        {
            // Label is null when the edit was left unchanged.
            if (e.Label == null)
                return;
            // A name such as "   " trims to empty, so the edit is cancelled and the old label
            // stays. A non-blank name is stored as typed, untrimmed.
            if (String.IsNullOrEmpty(e.Label.Trim()))
            {
                e.CancelEdit = true;
                return;
            }
            Group group = (Group)lvGroups.Items[e.Item].Tag;
            group.GroupName = e.Label;
            if (!group.Save())
                MessageDialogs.ShowError("Skupinu se nepodařilo přejmenovat.");
        }

        private void tsbtDeleteGroup_Click(object sender, EventArgs e)
        {
            Group group = SelectedGroup;
            if (group == null)
                return;
            if (MessageDialogs.ShowQuestion("Opravdu chcete odstranit skupinu \"" + group.GroupName + "\" i s jejími kontakty?") != DialogResult.Yes)
                return;
            // Deleting a group leaves its contacts in the database, so they go first.
            foreach (Contact contact in group.Contacts)
                contact.Delete();
            group.Delete();
            // Reloads from the store. The deleted group's id is still remembered but matches
            // nothing, so the first remaining group is selected.
            Init(login, dataBoxes, selectedDataBox);
        }
        #endregion

        #region Contacts
        private void tsbtNewContact_Click(object sender, EventArgs e)
        {
            if (lvGroups.SelectedItems.Count == 0)
                return;
            // A group must be selected. The box is the one chosen in the main window, else the
            // first known box, and may be null when there are none.
            using (ContactDialog dialog = new ContactDialog(selectedDataBox ?? FirstDataBox(), lvGroups.Items, lvGroups.SelectedItems[0], null))
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                if (!Contact.InsertContact(dialog.Contact))
                {
                    MessageDialogs.ShowError("Kontakt se nepodařilo uložit.");
                    return;
                }
                // The dialog gets all group items, so the new contact may belong to a group other
                // than the selected one. GroupOf finds the list it joins.
                GroupOf(dialog.Contact).AddContact(dialog.Contact);
            }
            FillContacts();
        }

        private void tsbtEditContact_Click(object sender, EventArgs e)
        {
            EditContact();
        }

        private void lvContacts_DoubleClick(object sender, EventArgs e)
        {
            EditContact();
        }

        private void EditContact()
        {
            Contact contact = SelectedContact;
            if (contact == null)
                return;
            Group oldGroup = SelectedGroup;
            ISDSLibrary.DataBox contactDataBox = ContactDataBox(contact);
            // A contact can only be selected from the selected group's list, so SelectedItems[0]
            // exists here. The box is the contact's own, then the selected one, then the first.
            using (ContactDialog dialog = new ContactDialog(contactDataBox ?? selectedDataBox ?? FirstDataBox(), lvGroups.Items, lvGroups.SelectedItems[0], contact))
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                if (!contact.Save())
                {
                    MessageDialogs.ShowError("Kontakt se nepodařilo uložit.");
                    return;
                }
                // A contact moved to another group leaves the list of this one.
                if (contact.IdGroup != oldGroup.IdGroup)
                {
                    oldGroup.RemoveContact(contact);
                    GroupOf(contact).AddContact(contact);
                }
            }
            FillContacts();
        }

        private void tsbtDeleteContact_Click(object sender, EventArgs e)
        {
            Contact contact = SelectedContact;
            if (contact == null)
                return;
            if (MessageDialogs.ShowQuestion("Opravdu chcete odstranit kontakt \"" + contact.DisplayName + "\"?") != DialogResult.Yes)
                return;
            if (!contact.Delete())
            {
                MessageDialogs.ShowError("Kontakt se nepodařilo odstranit.");
                return;
            }
            // The in-memory list changes only after the store delete succeeds, so the list and the
            // store stay in step.
            SelectedGroup.RemoveContact(contact);
            FillContacts();
        }

        /// <summary>
        /// Linear search over the loaded groups; returns null when none has the contact's IdGroup.
        /// </summary>
        private Group GroupOf(Contact contact)
        {
            foreach (ListViewItem item in lvGroups.Items)
                if (((Group)item.Tag).IdGroup == contact.IdGroup)
                    return (Group)item.Tag;
            return null;
        }
        #endregion

        #region New message
        /// <summary>
        /// A new message to the selected contact, from the box the contact belongs to, else from
        /// the box selected in the main window.
        /// </summary>
        private void tsbtNewMessage_Click(object sender, EventArgs e)
        {
            Contact contact = SelectedContact;
            if (contact == null)
            {
                MessageDialogs.ShowHand("Nejdříve vyberte kontakt, kterému chcete napsat.");
                return;
            }
            // The contact's own box wins; with no box of its own, the box selected in the main
            // window is used.
            ISDSLibrary.DataBox dataBox = ContactDataBox(contact) ?? selectedDataBox;
            if (dataBox == null)
            {
                MessageDialogs.ShowHand("Nejdříve vyberte datovou schránku");
                return;
            }
            // Shown without a modal loop, so the address book stays usable while the message is
            // written.
            NewMessageForm form = new NewMessageForm(dataBox, mainForm);
            form.SetRecipient(ContactToOwnerInfo(contact));
            form.Show();
        }

        /// <summary>
        /// The recipient as the new message takes it: the firm name, or the display name where the
        /// contact has none.
        /// </summary>
        private static ISDSOwnerInfo ContactToOwnerInfo(Contact contact)
        {
            // Example: an empty FirmName with DisplayName "Sklad" gives a recipient firmName of
            // "Sklad".
            return new ISDSOwnerInfo
            {
                dbID = contact.IdDataBox,
                dbType = contact.TypeDataBox,
                firmName = !String.IsNullOrEmpty(contact.FirmName) ? contact.FirmName : contact.DisplayName,
                adStreet = contact.Address_Street,
                adNumberInMunicipality = contact.Address_NumberInMunicipality,
                adNumberInStreet = contact.Address_NumberInStreet,
                adCity = contact.Address_City,
                adZipCode = contact.Address_ZipCode,
                adState = contact.Address_State
            };
        }

        private ISDSLibrary.DataBox ContactDataBox(Contact contact)
        {
            // Null when the contact stores no box GUID or Init has not supplied the boxes.
            return contact.DataBoxGuid.HasValue && dataBoxes != null ? dataBoxes.FindDataBox(contact.DataBoxGuid.Value) : null;
        }

        private ISDSLibrary.DataBox FirstDataBox()
        {
            // Null when there are no boxes, which reaches ContactDialog unchanged.
            return dataBoxes != null && dataBoxes.dataBoxesList.Count > 0 ? dataBoxes.dataBoxesList[0] : null;
        }
        #endregion

        private void tsbtClose_Click(object sender, EventArgs e)
        {
            // Hiding keeps the instance and its selection, so the next Init can restore the
            // selected group.
            Hide();
        }

        private void AddressBookForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The main window keeps this one window and shows it again.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // Only closes started by the user are turned into a hide. Other reasons, such as
                // application exit, let the form really close and be disposed.
                e.Cancel = true;
                Hide();
            }
        }
    }
}
