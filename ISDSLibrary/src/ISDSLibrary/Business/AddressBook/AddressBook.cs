/*
 * Maps an address book of contacts, grouped per login, onto two OLE DB tables,
 * ISDSAddressBookGroups and ISDSAddressBookContacts, using the select, insert, update and delete
 * helpers inherited from ISDSDBDataSet. Group.SelectGroups loads a login's groups in OrderIndex
 * order and fills each one with Contact.SelectContacts, creating a default group when the login
 * has none. A contact belongs to a group by IdGroup and may link to a data box by DataBoxGuid,
 * which is kept as text and cleared by RemoveDataBox. The SaveNewContactIfPossible overloads add a
 * sender or box owner to the login's automatic group, which GetAutomaticContactGroupId finds or
 * creates through OrderIndex 9999, unless ExistsDataBoxId finds a matching contact.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data;
using System.Security;
using ISDS;

namespace ISDSLibrary.Business.AddressBook
{
    /// <summary>
    /// A row of ISDSAddressBookContacts; instances come from SelectContacts or are built by callers
    /// and written with InsertContact, Save and Delete.
    /// </summary>
    public class Contact : ISDSDBDataSet
    {
        /// <summary>
        /// Key of the row; InsertContact fills it through SqlInsert, and Save and Delete locate the
        /// row by it, so it must be set before either is called.
        /// </summary>
        public int IdContact;
        public int IdGroup;
        /// <summary>
        /// Optional link to a data box, written as its text form, or as an empty string when
        /// absent.
        /// </summary>
        public Guid? DataBoxGuid;
        public string DisplayName;
        public string Email;
        public string Phone;
        public string Person;
        public string Note;
        public string FirmName;
        /// <summary>
        /// Written as the enum member name and read back with Enum.Parse, so renaming a tDbType
        /// member makes SelectContacts throw on rows stored under the old name.
        /// </summary>
        public tDbType? TypeDataBox;
        public string IdDataBox;
        public string Address_Street;
        public string Address_NumberInMunicipality;
        public string Address_NumberInStreet;
        public string Address_City;
        public string Address_ZipCode;
        public string Address_State;

        public Contact()
        {

        }

        public Contact(string displayName)
        {
            DisplayName = displayName;
        }

        /// <summary>
        /// Takes every column value; SelectContacts uses it to build one contact per row.
        /// </summary>
        public Contact(
            int IdContact,
            int IdGroup,
            Guid? DataBoxGuid,
            string DisplayName,
            string Email,
            string Phone,
            string Person,
            string Note,
            string FirmName,
            tDbType? TypeDataBox,
            string IdDataBox,
            string Address_Street,
            string Address_NumberInMunicipality,
            string Address_NumberInStreet,
            string Address_City,
            string Address_ZipCode,
            string Address_State
            )
        {
            this.IdContact = IdContact;
            this.IdGroup = IdGroup;
            this.DataBoxGuid = DataBoxGuid;
            this.DisplayName = DisplayName;
            this.Email = Email;
            this.Phone = Phone;
            this.Person = Person;
            this.Note = Note;
            this.FirmName = FirmName;
            this.TypeDataBox = TypeDataBox;
            this.IdDataBox = IdDataBox;
            this.Address_Street = Address_Street;
            this.Address_NumberInMunicipality = Address_NumberInMunicipality;
            this.Address_NumberInStreet = Address_NumberInStreet;
            this.Address_City = Address_City;
            this.Address_ZipCode = Address_ZipCode;
            this.Address_State = Address_State;
        }

        /// <summary>
        /// Returns the contacts of one group ordered by DisplayName, or an empty list when the
        /// group has none. Each text column other than DataBoxGuid and TypeDataBox is cast straight
        /// to string, so a NULL in one of them throws InvalidCastException; the id columns must
        /// likewise hold int values.
        /// </summary>
        public static List<Contact> SelectContacts(int IdGroup)
        {
            OleDbCommand cmd = new OleDbCommand("SELECT * FROM ISDSAddressBookContacts WHERE IdGroup = " + IdGroup.ToString()
                + " ORDER BY DisplayName");
            List<Contact> contacts = new List<Contact>();
            foreach (DataRow row in SqlSelect(cmd).Rows)
            {
                int IdContact = (int)row["IdContact"];
                int IdGroup2 = (int)row["IdGroup"];
                // DataBoxGuid is stored as text; a NULL column and the empty string written by
                // InsertContact or Save for a contact without a box both yield no box.
                Guid? DataBoxGuid = (row["DataBoxGuid"] != DBNull.Value && (string)row["DataBoxGuid"] != "" ? new Guid?(new Guid((string)row["DataBoxGuid"])) : new Guid?());
                string DisplayName = (string)row["DisplayName"];
                string Email = (string)row["Email"];
                string Phone = (string)row["Phone"];
                string Person = (string)row["Person"];
                string Note = (string)row["Note"];
                string FirmName = (string)row["FirmName"];
                // A NULL or empty TypeDataBox yields no type; otherwise the stored name, as
                // written by InsertContact or Save from TypeDataBox.ToString(), is parsed back
                // into the enum.
                tDbType? TypeDataBox = (row["TypeDataBox"] != DBNull.Value && !string.IsNullOrEmpty((string)row["TypeDataBox"])
                    ? (tDbType?)Enum.Parse(typeof(tDbType), (string)row["TypeDataBox"])
                    : new tDbType?());                
                string IdDataBox = (string)row["IdDataBox"];
                string Address_Street = (string)row["Address_Street"];
                string Address_NumberInMunicipality = (string)row["Address_NumberInMunicipality"];
                string Address_NumberInStreet = (string)row["Address_NumberInStreet"];
                string Address_City = (string)row["Address_City"];
                string Address_ZipCode = (string)row["Address_ZipCode"];
                string Address_State = (string)row["Address_State"];
                Contact tmp = new Contact(
                    IdContact,
                    IdGroup2,
                    DataBoxGuid,
                    DisplayName,
                    Email,
                    Phone,
                    Person,
                    Note,
                    FirmName,
                    TypeDataBox,
                    IdDataBox,
                    Address_Street,
                    Address_NumberInMunicipality,
                    Address_NumberInStreet,
                    Address_City,
                    Address_ZipCode,
                    Address_State);
                contacts.Add(tmp);
            }
            return contacts;
        }

        /// <summary>
        /// Omits IdContact from the column list, and SqlInsert returns the new key through
        /// c.IdContact; returns true only when exactly one row was reported. Text values go through
        /// SqlInjection.ProtectAgainstSqlInjection before being placed inside quotes, while IdGroup
        /// and the Guid are formatted directly.
        /// </summary>
        public static bool InsertContact(Contact c)
        {
            OleDbCommand cmd = new OleDbCommand("INSERT INTO ISDSAddressBookContacts" +
                " (" +
                "IdGroup," +
                "DataBoxGuid," +
                "DisplayName," +
                "Email," +
                "Phone," +
                "Person," +
                "[Note]," +
                "FirmName," +
                "TypeDataBox," +
                "IdDataBox," +
                "Address_Street," +
                "Address_NumberInMunicipality," +
                "Address_NumberInStreet," +
                "Address_City," +
                "Address_ZipCode," +
                "Address_State" +
                ") VALUES (" +
                c.IdGroup.ToString() + "," +
                "'" + (!c.DataBoxGuid.HasValue ? "" : c.DataBoxGuid.ToString()) + "'," +
                "'" + SqlInjection.ProtectAgainstSqlInjection(c.DisplayName) + "'," +
                "'" + SqlInjection.ProtectAgainstSqlInjection(c.Email) + "'," +
                "'" + SqlInjection.ProtectAgainstSqlInjection(c.Phone) + "'," +
                "'" + SqlInjection.ProtectAgainstSqlInjection(c.Person) + "'," +
                "'" + SqlInjection.ProtectAgainstSqlInjection(c.Note) + "'," +
                "'" + SqlInjection.ProtectAgainstSqlInjection(c.FirmName) + "'," +
                "'" + SqlInjection.ProtectAgainstSqlInjection(!c.TypeDataBox.HasValue ? "" : c.TypeDataBox.ToString()) + "'," +
                "'" + SqlInjection.ProtectAgainstSqlInjection(c.IdDataBox) + "'," +
                "'" + SqlInjection.ProtectAgainstSqlInjection(c.Address_Street) + "'," +
                "'" + SqlInjection.ProtectAgainstSqlInjection(c.Address_NumberInMunicipality) + "'," +
                "'" + SqlInjection.ProtectAgainstSqlInjection(c.Address_NumberInStreet) + "'," +
                "'" + SqlInjection.ProtectAgainstSqlInjection(c.Address_City) + "'," +
                "'" + SqlInjection.ProtectAgainstSqlInjection(c.Address_ZipCode) + "'," +
                "'" + SqlInjection.ProtectAgainstSqlInjection(c.Address_State) + "'" +
                ")"
                );
            return SqlInsert(cmd, out c.IdContact) == 1;
        }

        /// <summary>
        /// Overwrites every column of the row whose key equals IdContact and returns true only when
        /// exactly one row changed, so a contact whose IdContact matches no row yields false. An
        /// absent DataBoxGuid or TypeDataBox is stored as an empty string, which SelectContacts
        /// reads back as absent.
        /// </summary>
        public bool Save()
        {
            OleDbCommand cmd = new OleDbCommand("UPDATE ISDSAddressBookContacts SET"
                + " IdGroup = " + IdGroup.ToString() + ","
                + " DataBoxGuid = '" + (!DataBoxGuid.HasValue ? "" : DataBoxGuid.ToString()) + "',"
                + " DisplayName = '" + SqlInjection.ProtectAgainstSqlInjection(DisplayName) + "',"
                + " Email = '" + SqlInjection.ProtectAgainstSqlInjection(Email) + "',"
                + " Phone = '" + SqlInjection.ProtectAgainstSqlInjection(Phone) + "',"
                + " Person = '" + SqlInjection.ProtectAgainstSqlInjection(Person) + "',"
                + " [Note] = '" + SqlInjection.ProtectAgainstSqlInjection(Note) + "',"
                + " FirmName = '" + SqlInjection.ProtectAgainstSqlInjection(FirmName) + "',"
                + " TypeDataBox = '" + SqlInjection.ProtectAgainstSqlInjection(!TypeDataBox.HasValue ? "" : TypeDataBox.ToString()) + "',"
                + " IdDataBox = '" + SqlInjection.ProtectAgainstSqlInjection(IdDataBox) + "',"
                + " Address_Street = '" + SqlInjection.ProtectAgainstSqlInjection(Address_Street) + "',"
                + " Address_NumberInMunicipality = '" + SqlInjection.ProtectAgainstSqlInjection(Address_NumberInMunicipality) + "',"
                + " Address_NumberInStreet = '" + SqlInjection.ProtectAgainstSqlInjection(Address_NumberInStreet) + "',"
                + " Address_City = '" + SqlInjection.ProtectAgainstSqlInjection(Address_City) + "',"
                + " Address_ZipCode = '" + SqlInjection.ProtectAgainstSqlInjection(Address_ZipCode) + "',"
                + " Address_State = '" + SqlInjection.ProtectAgainstSqlInjection(Address_State) + "'"
                + " WHERE IdContact = " + IdContact.ToString());
            return SqlUpdate(cmd) == 1;
        }

        /// <summary>
        /// Removes the row by IdContact and returns true only when exactly one row was deleted; the
        /// object keeps its field values.
        /// </summary>
        public bool Delete()
        {
            OleDbCommand cmd = new OleDbCommand("DELETE FROM ISDSAddressBookContacts WHERE IdContact = " + IdContact.ToString());
            return SqlDelete(cmd) == 1;
        }

        /// <summary>
        /// Detaches every contact linked to the given box by setting DataBoxGuid to NULL, and the
        /// contacts stay in their groups. The row count is not checked, so zero matches is not an
        /// error.
        /// </summary>
        public static void RemoveDataBox(Guid DataBoxGuid)
        {
            SqlUpdate(new OleDbCommand("UPDATE ISDSAddressBookContacts SET DataBoxGuid = null"
                + " WHERE DataBoxGuid = '" + DataBoxGuid.ToString() + "'"));
        }

        /// <summary>
        /// True when any group of this login holds a contact with this box ID that is also linked
        /// to the given box Guid. A contact with the same box ID under another Guid, under an empty
        /// DataBoxGuid or under another login does not count.
        /// </summary>
        static bool ExistsDataBoxId(string databoxId, string login, Guid dataBoxGuid)
        {
            DataTable dt = SqlSelect(new OleDbCommand("SELECT IdContact FROM ISDSAddressBookContacts WHERE IdDataBox = '" + SqlInjection.ProtectAgainstSqlInjection(databoxId) + "'"
                + " AND DataBoxGuid = '" + dataBoxGuid.ToString() + "'"
                + " AND IdGroup IN (SELECT IdGroup FROM ISDSAddressBookGroups WHERE Login = '" + SqlInjection.ProtectAgainstSqlInjection(login) + "')"));
            return dt.Rows.Count > 0;
        }

        /// <summary>
        /// Adds the sender of a received message to the login's automatic group. Sent messages, the
        /// one fixed sender ID compared here and senders already found by ExistsDataBoxId are
        /// skipped, and the result of the insert is ignored.
        /// </summary>
        public static void SaveNewContactIfPossible(ClientMessageInfo cmi, string login, Guid databoxGuid)
        {
            if (cmi.otherInfo.isReceivedNotSent && cmi.messageInfo.DM.IDSender != "aaaaaaa")
            {
                // Checked before GetAutomaticContactGroupId, so an existing contact never causes
                // the automatic group to be created.
                if (ExistsDataBoxId(cmi.messageInfo.DM.IDSender, login, databoxGuid))
                    return;
                int GroupId = Business.AddressBook.Group.GetAutomaticContactGroupId(login);
                // Only the group, sender name, type, box ID and box link are filled; the other
                // text fields stay null.
                Contact.InsertContact(new Contact()
                {
                    IdGroup = GroupId,
                    DisplayName = cmi.messageInfo.DM.Sender,
                    TypeDataBox = DataBox.SenderType2tDbType(cmi.messageInfo.DM.SenderType),
                    IdDataBox = cmi.messageInfo.DM.IDSender,
                    DataBoxGuid = cmi.otherInfo.dataBoxGuid
                });
            }
        }
        
        /// <summary>
        /// Adds the owner of a box as a contact in the login's automatic group, taking the name,
        /// firm and address from ownerInfo. It does nothing when the owner ID is empty or equals
        /// the fixed excluded ID, or when ExistsDataBoxId finds the same box ID under this login
        /// and Guid.
        /// </summary>
        public static void SaveNewContactIfPossible(ISDSOwnerInfo ownerInfo, string login, Guid databoxGuid)
        {
            if (ownerInfo.dbID != "aaaaaaa" && !string.IsNullOrEmpty(ownerInfo.dbID))
            {
                if (ExistsDataBoxId(ownerInfo.dbID, login, databoxGuid))
                    return;
                int GroupId = Business.AddressBook.Group.GetAutomaticContactGroupId(login);
                Contact.InsertContact(new Contact()
                {
                    DisplayName = ISDSBox.OwnerInfo2SubjectNameAndAddress(ownerInfo),
                    DataBoxGuid = databoxGuid,
                    IdGroup = GroupId,
                    FirmName = ownerInfo.firmName,
                    TypeDataBox = ownerInfo.dbType,
                    IdDataBox = ownerInfo.dbID,
                    Address_Street = ownerInfo.adStreet,
                    Address_NumberInMunicipality = ownerInfo.adNumberInMunicipality,
                    Address_NumberInStreet = ownerInfo.adNumberInStreet,
                    Address_City = ownerInfo.adCity,
                    Address_ZipCode = ownerInfo.adZipCode,
                    Address_State = ownerInfo.adState
                });
            }
        }        
    }

    /// <summary>
    /// A named, ordered group of contacts owned by one login; its Contacts list is an in-memory
    /// copy that SelectGroups fills.
    /// </summary>
    public class Group : ISDSDBDataSet
    {
        public int IdGroup;
        public string Login;
        /// <summary>
        /// Sort key for SelectGroups; the value 9999 marks the login's automatic group for
        /// GetAutomaticContactGroupId, and the default group created by SelectGroups uses 0.
        /// </summary>
        public int OrderIndex;
        public string GroupName;

        /// <summary>
        /// Created by the parameterless constructor, which the other constructors chain to, so it
        /// is never null on a constructed group.
        /// </summary>
        List<Contact> contacts;
        public List<Contact> Contacts
        {
            get { return contacts; }
        }

        public Group()
        {
            contacts = new List<Contact>();
        }

        public Group(string groupName) : this()
        {
            GroupName = groupName;
        }

        public Group(
            int IdGroup,
            string Login,
            int OrderIndex,
            string GroupName
            ) : this()
        {
            this.IdGroup = IdGroup;
            this.Login = Login;
            this.OrderIndex = OrderIndex;
            this.GroupName = GroupName;
        }

        /// <summary>
        /// Changes only the in-memory list; the contact's IdGroup and the database are left as they
        /// are, so moving a contact also needs its IdGroup set and Save called.
        /// </summary>
        public void AddContact(Contact c)
        {
            contacts.Add(c);
        }

        /// <summary>
        /// Like AddContact, this does not touch the database.
        /// </summary>
        public void RemoveContact(Contact c)
        {
            contacts.Remove(c);
        }

        /// <summary>
        /// Loads a login's groups in OrderIndex order and runs one SelectContacts query per group.
        /// When the login has no group at all, a default group at OrderIndex 0 is inserted and
        /// returned alone with an empty contact list; if that insert fails, the result is empty.
        /// </summary>
        public static List<Group> SelectGroups(string login)
        {
            login = SqlInjection.ProtectAgainstSqlInjection(login);
            OleDbCommand cmd = new OleDbCommand("SELECT * FROM ISDSAddressBookGroups"
                + " WHERE Login = '" + login + "'"
                + " ORDER BY OrderIndex");
            List<Group> groups = new List<Group>();
            DataTable dt = SqlSelect(cmd);
            foreach (DataRow row in dt.Rows)
            {
                int IdGroup = (int)row["IdGroup"];
                string Login = (string)row["Login"];
                int OrderIndex = (int)row["OrderIndex"];
                string GroupName = (string)row["GroupName"];                
                Group tmp = new Group(IdGroup, Login, OrderIndex, GroupName);
                groups.Add(tmp);
                tmp.contacts.AddRange(Contact.SelectContacts(IdGroup));
            }
            if (dt.Rows.Count == 0)
            {
                Group g = new Group();
                g.Login = login;
                g.OrderIndex = 0;
                g.GroupName = "Moje kontakty";
                if (InsertGroup(g))
                {
                    groups.Add(g);
                }
            }
            return groups;
        }

        /// <summary>
        /// Inserts the group and writes the new key from SqlInsert into g.IdGroup; true only when
        /// one row was reported. Contacts in g.Contacts are not written.
        /// </summary>
        public static bool InsertGroup(Group g)
        {
            OleDbCommand cmd = new OleDbCommand("INSERT INTO ISDSAddressBookGroups (Login, OrderIndex, GroupName) VALUES (" +
                "'" + SqlInjection.ProtectAgainstSqlInjection(g.Login) + "', " +
                g.OrderIndex.ToString() + ", " +
                "'" + SqlInjection.ProtectAgainstSqlInjection(g.GroupName) + "')");
            return SqlInsert(cmd, out g.IdGroup) == 1;
        }

        /// <summary>
        /// Writes Login, OrderIndex and GroupName to the row keyed by IdGroup and returns true only
        /// when exactly one row changed. Setting OrderIndex to or from 9999 changes which group
        /// GetAutomaticContactGroupId returns.
        /// </summary>
        public bool Save()
        {
            OleDbCommand cmd = new OleDbCommand("UPDATE ISDSAddressBookGroups SET" +
                " Login = '" + SqlInjection.ProtectAgainstSqlInjection(Login) + "'," +
                " OrderIndex = " + OrderIndex + "," +
                " GroupName = '" + SqlInjection.ProtectAgainstSqlInjection(GroupName) + "'" +
                " WHERE IdGroup = " + IdGroup.ToString());
            return SqlUpdate(cmd) == 1;
        }

        /// <summary>
        /// Deletes only the group row; contacts carrying this IdGroup are not removed by this
        /// command.
        /// </summary>
        public bool Delete()
        {
            OleDbCommand cmd = new OleDbCommand("DELETE FROM ISDSAddressBookGroups WHERE IdGroup = " + IdGroup.ToString());
            return SqlDelete(cmd) == 1;
        }

        /// <summary>
        /// Returns the IdGroup of the login's group at OrderIndex 9999, taking the first row if
        /// several match. Otherwise it inserts such a group and returns the key that InsertGroup
        /// assigned, without checking the insert result.
        /// </summary>
        public static int GetAutomaticContactGroupId(string login)
        {
            login = SqlInjection.ProtectAgainstSqlInjection(login);
            DataTable dt = SqlSelect(new OleDbCommand("SELECT * FROM ISDSAddressBookGroups"
                + " WHERE Login = '" + login + "' AND OrderIndex = 9999"));
            if (dt.Rows.Count > 0)
            {
                return (int)dt.Rows[0]["IdGroup"];                
            }
            else
            {
                Group g = new Group();
                g.Login = login;
                g.OrderIndex = 9999;
                g.GroupName = "Automaticky";
                InsertGroup(g);
                return g.IdGroup;
            }
        }

        /// <summary>
        /// OLE DB binds parameters by position, not by name, so the AddWithValue calls must follow
        /// the order of the placeholders in the SQL: the new login first, then the old one.
        /// </summary>
        public static void RenameLogin(string oldLogin, string newLogin)
        {
            OleDbCommand cmd = new OleDbCommand("UPDATE ISDSAddressBookGroups SET Login = @NewLogin WHERE Login = @OldLogin");
            cmd.Parameters.AddWithValue("@NewLogin", newLogin);
            cmd.Parameters.AddWithValue("@OldLogin", oldLogin);
            SqlUpdate(cmd);
        }

        /// <summary>
        /// Removes a login's whole address book. Contacts go first because their DELETE finds them
        /// through the login's groups; deleting the groups first would leave those contacts with no
        /// group to match.
        /// </summary>
        public static void DeleteLogin(string login)
        {
            OleDbCommand cmd1 = new OleDbCommand("DELETE FROM ISDSAddressBookContacts WHERE IdGroup IN " +
                "(SELECT IdGroup FROM ISDSAddressBookGroups WHERE Login = @Login)");
            cmd1.Parameters.AddWithValue("@Login", login);
            SqlDelete(cmd1);
            OleDbCommand cmd2 = new OleDbCommand("DELETE FROM ISDSAddressBookGroups WHERE Login = @Login");
            cmd2.Parameters.AddWithValue("@Login", login);
            SqlDelete(cmd2);
        }
    }
}
