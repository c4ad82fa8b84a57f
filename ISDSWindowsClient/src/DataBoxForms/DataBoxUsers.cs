/*
 * Shows the users of one data box and the rights of whichever user is selected. The constructor
 * fills the name and ID labels. The Shown handler fetches the user list once under a wait cursor,
 * adding one list row per user and storing that user's privilege mask in rights under the same
 * isdsID shown in the row's first column. Selecting a row looks that mask up and shows each right
 * as ANO or NE; clearing the selection resets the labels to "-".
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using ISDSLibrary;

namespace ISDSWindowsClient.DataBoxForms
{
    public partial class DataBoxUsers : KryptonForm
    {
        private readonly DataBox databox;
        /// <summary>
        /// Keyed by isdsID and filled only in FillDataBoxUsers; a null value means the service
        /// returned no privileges for that user.
        /// </summary>
        private Dictionary<string, long?> rights = new Dictionary<string, long?>();

        public DataBoxUsers(DataBox databox)
        {
            InitializeComponent();
            this.databox = databox;
            lbDataBoxName.Text = databox.DataBoxName;
            lbDataBoxId.Text = databox.GetDataBoxId();
        }

        /// <summary>
        /// Runs once the form is on screen, so the user list is fetched while the form is visible,
        /// and the cursor is restored when the using block ends, even if the call throws.
        /// </summary>
        private void DataBoxUsers_Shown(object sender, EventArgs e)
        {
            using (new CursorKeeper(Cursors.WaitCursor))
            {
                FillDataBoxUsers(databox.GetDataBoxId());
            }
        }

        private void FillDataBoxUsers(string databoxId)
        {
            tDbUsersArray2DbUserInfo[] userInfos;
            try
            {
                string statusMessage;
                userInfos = databox.GetDataBoxUsers(databoxId, out statusMessage, null);
            }
            catch (ISDS.StatusCodeException ex)
            {
                // Status 1004 gets its own no-permission message, and any other status shows the
                // exception text. Either way the form closes and nothing is listed.
                if (ex.StatusCode == 1004)
                {
                    MessageDialogs.ShowError("Nemáte oprávnění do seznamu s uživateli této datové schránky nahlížet.");
                }
                else
                {
                    MessageDialogs.ShowError(ex.Message);
                }
                Close();
                return;
            }
            
            // Sestavení položek pro listview.
            foreach (var userInfo in userInfos)
            {
                ListViewItem item = new ListViewItem();

                item.Text = userInfo.isdsID;

                item.SubItems.Add(userInfo.pnGivenNames + " " + userInfo.pnLastName);

                // Stays empty when userType is null or matches none of the cases below.
                string userType = "";
                if (userInfo.userType != null)
                {
                    switch ((tUserType)userInfo.userType)
                    {
                        case tUserType.PRIMARY_USER:
                            userType = "oprávněná osoba";
                            break;
                        case tUserType.ENTRUSTED_USER:
                            userType = "pověřená osoba";
                            break;
                        case tUserType.ADMINISTRATOR:
                            userType = "administrátor";
                            break;
                        case tUserType.OFFICIAL:
                            userType = "OFFICIAL";
                            break;
                    }
                }

                // Pokud jde o přihlášeného uživatele, zvýrazníme to.
                if (databox.LoginName == userInfo.isdsID)
                {
                    Font oldFont = item.Font;
                    Font newFont = new Font(oldFont.FontFamily, oldFont.Size, FontStyle.Bold);
                    item.Font = newFont;
                }                    
                item.SubItems.Add(userType);

                lvDataBoxUsers.Items.Add(item);

                // Uložení práv uživatele.
                rights.Add(userInfo.isdsID, userInfo.userPrivils);
            }
        }

        private void btClose_Click(Object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Metoda naplní seznam práv.
        /// </summary>
        private void FillRights(long? userRights)
        {
            // Null sets every label to "-", the same text the designer starts with, so the
            // no-selection state looks like the initial one.
            if (userRights != null)
            {
                long r = (long)userRights;

                lb1.Text = AnoNe(DataBox.HasRight(r, DataBox.Privilegies.PRIVIL_READ_NON_PERSONAL));
                lb2.Text = AnoNe(DataBox.HasRight(r, DataBox.Privilegies.PRIVIL_READ_ALL));
                lb4.Text = AnoNe(DataBox.HasRight(r, DataBox.Privilegies.PRIVIL_CREATE_DM));
                lb8.Text = AnoNe(DataBox.HasRight(r, DataBox.Privilegies.PRIVIL_VIEW_INFO));
                lb16.Text = AnoNe(DataBox.HasRight(r, DataBox.Privilegies.PRIVIL_SEARCH_DB));
                lb32.Text = AnoNe(DataBox.HasRight(r, DataBox.Privilegies.PRIVIL_OWNER_ADM));
                lb128.Text = AnoNe(DataBox.HasRight(r, DataBox.Privilegies.PRIVIL_ERASE_VAULT));
            }
            else
            {
                lb1.Text = "-";
                lb2.Text = "-";
                lb4.Text = "-";
                lb8.Text = "-";
                lb16.Text = "-";
                lb32.Text = "-";
                lb128.Text = "-";
            }
        }

        private string AnoNe(bool selected)
        {
            return (selected) ? "ANO" : "NE";
        }       

        private void lvDataBoxUsers_SelectedIndexChanged(object sender, EventArgs e)
        {
            // MultiSelect is off, so the count is 0 or 1. It is 0 while the selection moves
            // between rows or is cleared, and then the panel is disabled and the labels are reset.
            panelRights.Enabled = (lvDataBoxUsers.SelectedItems.Count == 1);
            long? userRights = null;
            if (lvDataBoxUsers.SelectedItems.Count == 1)
            {
                // SubItems[0] is the item's own text, which was set to isdsID, so it matches the
                // dictionary key.
                string isdsID = lvDataBoxUsers.SelectedItems[0].SubItems[0].Text;
                userRights = rights[isdsID];
            }

            FillRights(userRights);
        }
    }
}
