/*
 * Holds the editable and read-only fields of one address-book contact, each exposed as a property
 * that reads or writes the matching control's text. FillGroups loads the group combo from a list
 * view's items, GroupParent reads back the chosen group, and ValidateForm checks the display name
 * before the caller uses the values.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ISDSLibrary.Business;
using ISDSLibrary.Business.AddressBook;


namespace ISDSWindowsClient.AddressBook
{
public partial class ContactDetail : UserControl
{
    /// <summary>
    /// Holds the raw box type, because the label shows only the text from tDbType2String and cannot
    /// give the enum back.
    /// </summary>
    tDbType? _typeDataBox;

    public ContactDetail()
    {
        InitializeComponent();
    }


    public string DisplayName
    {
        set { tbDisplayName.Text = value; }
        get { return tbDisplayName.Text; }
    }

    public ISDSLibrary.Business.AddressBook.Group GroupParent
    {
        // Needs a selected item whose Value is a Group. FillGroups selects an item only when
        // selectedGroup is one of the passed items.
        get { return (ISDSLibrary.Business.AddressBook.Group)((ISDSLibrary.ListItem)comboGroup.SelectedItem).Value; }
    }

    public string Email
    {
        set { tbEmail.Text = value; }
        get { return tbEmail.Text; }
    }

    public string Phone
    {
        set { tbPhone.Text = value; }
        get { return tbPhone.Text; }
    }

    public string Person
    {
        set { tbPerson.Text = value; }
        get { return tbPerson.Text; }
    }

    public string Note
    {
        set { tbNote.Text = value; }
        get { return tbNote.Text; }
    }


    public string FirmName
    {
        set { tbFirmName.Text = value; }
        get { return tbFirmName.Text; }
    }

    public tDbType? TypeDataBox
    {
        set { _typeDataBox = value; lbTypeDataBox.Text = ISDSLibrary.DataBox.tDbType2String(value); }
        get { return _typeDataBox; }
    }

    public string IdDataBox
    {
        set { lbIdDataBox.Text = value; }
        get { return lbIdDataBox.Text; }
    }

    public string Address_Street
    {
        set { tbStreet.Text = value; }
        get { return tbStreet.Text; }
    }

    public string Address_NumberInMunicipality
    {
        set { tbNumberInMunicipality.Text = value; }
        get { return tbNumberInMunicipality.Text; }
    }

    public string Address_NumberInStreet
    {
        set { tbNumberInStreet.Text = value; }
        get { return tbNumberInStreet.Text; }
    }

    public string Address_City
    {
        set { tbCity.Text = value; }
        get { return tbCity.Text; }
    }

    public string Address_ZipCode
    {
        set { tbZipCode.Text = value; }
        get { return tbZipCode.Text; }
    }

    public string Address_State
    {
        set { tbState.Text = value; }
        get { return tbState.Text; }
    }





    public void FillGroups(System.Windows.Forms.ListView.ListViewItemCollection groups, System.Windows.Forms.ListViewItem selectedGroup)
    {
        ISDSLibrary.ListItem is_selectedGroup=null;

        foreach (System.Windows.Forms.ListViewItem group in groups)
        {
            ISDSLibrary.Business.AddressBook.Group gr = group.Tag as ISDSLibrary.Business.AddressBook.Group;
            // Every item's Tag must be a Group; otherwise gr is null and reading GroupName throws.
            // The combo shows GroupName and keeps the Group as the value.
            ISDSLibrary.ListItem li = new ISDSLibrary.ListItem(gr.GroupName, gr);
            comboGroup.Items.Add(li);

            // Compares references, so selectedGroup must be the same instance as an item in
            // groups.
            if (group==selectedGroup) is_selectedGroup = li;
        }

        if (is_selectedGroup != null) comboGroup.SelectedItem = is_selectedGroup;
    }


    public bool ValidateForm()
    {
        // Clears any earlier error first, so a fixed field loses its error mark on the next check.
        errorProvider1.SetError(tbDisplayName, null);
        if (String.IsNullOrEmpty(tbDisplayName.Text)) errorProvider1.SetError(tbDisplayName, "Zadejte název pro kontakt.");
        // True only when the display name is non-empty, because that is the only field given an
        // error here.
        return String.IsNullOrEmpty( errorProvider1.GetError(tbDisplayName) );
    }




}
}
