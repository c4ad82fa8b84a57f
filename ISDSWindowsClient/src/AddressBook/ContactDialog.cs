/*
 * Edits one address-book contact in a dialog. The constructor copies the contact into the
 * ContactDetail control. The find button looks up an ID in ISDS through the dialog's box and fills
 * in the box ID, type, owner name and address. The save button validates and writes every field
 * back into the same Contact object, then closes with OK. The box ID and type are kept in fields,
 * because the detail control only displays them.
 */
using System;
using System.Windows.Forms;
using ISDS;
using ISDSLibrary;
using ISDSLibrary.Business.AddressBook;

namespace ISDSWindowsClient.AddressBook
{
    /// <summary>
    /// Nový nebo upravovaný kontakt adresáře. The data box of the contact is found by its ID in
    /// ISDS (FindDataBox) through the given box, which the contact is then tied to.
    /// </summary>
    public partial class ContactDialog : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        /// <summary>
        /// May be null; then no box GUID is taken from it and btFind refuses to search.
        /// </summary>
        private ISDSLibrary.DataBox dataBox;
        private Contact contact;
        /// <summary>
        /// The box ID and type that btSave writes. They are kept here because the detail control
        /// shows "-" for an empty ID instead of the value.
        /// </summary>
        private string idDataBox;
        private tDbType? typeDataBox;
        /// <summary>
        /// The box the contact is tied to; null when neither the contact nor the dialog's box
        /// supplies one.
        /// </summary>
        private Guid? dataBoxGuid;

        public ContactDialog(ISDSLibrary.DataBox dataBox, ListView.ListViewItemCollection groups, ListViewItem selectedGroup, Contact contact)
        {
            InitializeComponent();
            this.dataBox = dataBox;
            // An edited contact is the caller's own object, so a successful save changes it in
            // place. A null one becomes a fresh Contact, which the caller reads back through
            // Contact.
            this.contact = contact ?? new Contact();
            this.Text = contact == null ? "Nový kontakt" : "Upravit kontakt";

            contactDetail1.FillGroups(groups, selectedGroup);
            contactDetail1.DisplayName = this.contact.DisplayName;
            contactDetail1.Email = this.contact.Email;
            contactDetail1.Phone = this.contact.Phone;
            contactDetail1.Person = this.contact.Person;
            contactDetail1.Note = this.contact.Note;
            contactDetail1.FirmName = this.contact.FirmName;
            contactDetail1.Address_Street = this.contact.Address_Street;
            contactDetail1.Address_NumberInMunicipality = this.contact.Address_NumberInMunicipality;
            contactDetail1.Address_NumberInStreet = this.contact.Address_NumberInStreet;
            contactDetail1.Address_City = this.contact.Address_City;
            contactDetail1.Address_ZipCode = this.contact.Address_ZipCode;
            contactDetail1.Address_State = this.contact.Address_State;
            SetDataBox(this.contact.IdDataBox, this.contact.TypeDataBox);
            // Prefills the search box with the stored ID so the lookup can be run again; the
            // designer limits this box to 7 characters.
            tbFindId.Text = this.contact.IdDataBox;
            // A contact is stored with the box it belongs to; a new one gets the box it is made in.
            dataBoxGuid = this.contact.DataBoxGuid ?? (dataBox != null ? dataBox.DataBoxGuid : (Guid?)null);
        }

        /// <summary>
        /// The contact with the values entered, once the dialog was closed with OK.
        /// </summary>
        public Contact Contact
        {
            get { return contact; }
        }

        private void SetDataBox(string id, tDbType? type)
        {
            // Null becomes an empty string, so a contact without a box is saved with IdDataBox ""
            // rather than null.
            idDataBox = id ?? "";
            typeDataBox = type;
            contactDetail1.IdDataBox = String.IsNullOrEmpty(idDataBox) ? "-" : idDataBox;
            contactDetail1.TypeDataBox = type;
        }

        private void btFind_Click(object sender, EventArgs e)
        {
            // Surrounding spaces are dropped; an empty ID does nothing and shows no message.
            string id = tbFindId.Text.Trim();
            if (String.IsNullOrEmpty(id))
                return;
            if (dataBox == null)
            {
                MessageDialogs.ShowHand("Nejdříve vyberte datovou schránku, přes kterou se má ID vyhledat.");
                return;
            }

            // A null owner returns at once and leaves every field as it was.
            ISDSOwnerInfo owner = ISDSWindowsClient.Message.MessageDetail.FindOwner(dataBox, id);
            if (owner == null)
                return;
            SetDataBox(owner.dbID, owner.dbType);
            // The contact is tied to the box it was found through, replacing any GUID that came
            // from the edited contact.
            dataBoxGuid = dataBox.DataBoxGuid;
            // Only the name and address fields are overwritten; email, phone, person and note keep
            // what the user entered.
            contactDetail1.DisplayName = ISDSBox.OwnerInfo2SubjectNameAndAddress(owner);
            contactDetail1.FirmName = owner.firmName;
            contactDetail1.Address_Street = owner.adStreet;
            contactDetail1.Address_NumberInMunicipality = owner.adNumberInMunicipality;
            contactDetail1.Address_NumberInStreet = owner.adNumberInStreet;
            contactDetail1.Address_City = owner.adCity;
            contactDetail1.Address_ZipCode = owner.adZipCode;
            contactDetail1.Address_State = owner.adState;
        }

        private void btSave_Click(object sender, EventArgs e)
        {
            // Failed validation keeps the dialog open.
            if (!contactDetail1.ValidateForm())
                return;

            // Nothing is written before validation passes, so a rejected save leaves an edited
            // contact untouched.
            contact.IdGroup = contactDetail1.GroupParent.IdGroup;
            contact.DataBoxGuid = dataBoxGuid;
            contact.DisplayName = contactDetail1.DisplayName;
            contact.Email = contactDetail1.Email;
            contact.Phone = contactDetail1.Phone;
            contact.Person = contactDetail1.Person;
            contact.Note = contactDetail1.Note;
            contact.FirmName = contactDetail1.FirmName;
            contact.TypeDataBox = typeDataBox;
            contact.IdDataBox = idDataBox;
            contact.Address_Street = contactDetail1.Address_Street;
            contact.Address_NumberInMunicipality = contactDetail1.Address_NumberInMunicipality;
            contact.Address_NumberInStreet = contactDetail1.Address_NumberInStreet;
            contact.Address_City = contactDetail1.Address_City;
            contact.Address_ZipCode = contactDetail1.Address_ZipCode;
            contact.Address_State = contactDetail1.Address_State;
            // Setting DialogResult closes the modally shown dialog with OK.
            DialogResult = DialogResult.OK;
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            // btCancel is also the form's CancelButton and carries DialogResult.Cancel, so Esc
            // gives the same result without saving.
            DialogResult = DialogResult.Cancel;
        }
    }
}
