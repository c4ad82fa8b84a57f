/*
 * Lets the user check messages in a list filled with the SIGNED filter, pick a destination folder
 * and export the checked ones. Each list item's Tag holds a ClientMessageInfo, which the handlers
 * cast to tell received from sent messages and to find the id. Two select-all boxes check whole
 * groups, and checking a single item by hand clears its group's box. The doUncheck flag stops that
 * rule during a bulk check.
 */
using System;
using System.Windows.Forms;
using System.IO;
using ComponentFactory.Krypton.Toolkit;
using ISDSLibrary;

namespace ISDSWindowsClient.MessageMassExport
{
    public partial class MessageMassExportForm : KryptonForm
    {
        private DataBox dataBox;
        /// <summary>
        /// While false, ItemChecked leaves the select-all boxes alone; CheckMessages sets it false
        /// only for the length of its loop.
        /// </summary>
        private bool doUncheck = true;

        public MessageMassExportForm(DataBox dataBox)
        {
            InitializeComponent();
            this.dataBox = dataBox;
            mlvSignedMessages.FillMessages(dataBox, MessageListView.MessageFilter.SIGNED);
        }

        private void btBrowse_Click(object sender, EventArgs e)
        {
            switch (folderBrowserDialog1.ShowDialog())
            {
                case DialogResult.OK:
                    tbDestinyFolder.Text = folderBrowserDialog1.SelectedPath;
                    break;
                case DialogResult.Cancel:
                    break;
            }
        }

        /// <returns>true, pokud je validace ok</returns>
        private bool ValidateForm()
        {
            // The error is cleared first so an earlier failure does not stay shown; a
            // whitespace-only path is not empty and passes.
            errorProvider1.SetError(btBrowse, null);
            if (String.IsNullOrEmpty(tbDestinyFolder.Text)) errorProvider1.SetError(btBrowse, "Vyberte prosím cílový adresář.");
            return String.IsNullOrEmpty(errorProvider1.GetError(btBrowse));
        }

        private void btExecuteExport_Click(object sender, EventArgs e)
        {
            if (ValidateForm())
            {
                if (!Directory.Exists(tbDestinyFolder.Text)) Directory.CreateDirectory(tbDestinyFolder.Text);
                ListView.CheckedListViewItemCollection checkedItems = mlvSignedMessages.CheckedItems;
                // Messages are collected in checked-list order; with nothing checked an empty
                // array is passed to the dialog.
                ClientMessageInfo[] messageInfo = new ClientMessageInfo[checkedItems.Count];
                int i = 0;
                foreach (ListViewItem item in checkedItems) messageInfo[i++] = (ClientMessageInfo)item.Tag;
                new MessageMassExportProgressDialog(messageInfo, tbDestinyFolder.Text).ShowDialog();
            }
        }

        private void mlvSignedMessages_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // Without this guard, checking the accepted box would check a received item, fire this
            // handler and at once clear that same box.
            if (!doUncheck) return;
            // Clearing a box never unchecks items, since the CheckedChanged handlers act only when
            // a box becomes checked.
            if (((ClientMessageInfo)e.Item.Tag).otherInfo.isReceivedNotSent) chbSelectAllAccepted.Checked = false;
            else chbSelectAllSent.Checked = false;
        }

        private void CheckMessages(bool receivedNotSent)
        {
            doUncheck = false;
            foreach (ListViewItem item in mlvSignedMessages.Items)
            {
                if (((ClientMessageInfo)item.Tag).otherInfo.isReceivedNotSent == receivedNotSent) item.Checked = true;
            }
            doUncheck = true;
        }

        private void chbSelectAllAccepted_CheckedChanged(object sender, EventArgs e)
        {
            if (chbSelectAllAccepted.Checked) CheckMessages(true);
        }

        private void chbSelectAllSent_CheckedChanged(object sender, EventArgs e)
        {
            if (chbSelectAllSent.Checked) CheckMessages(false);
        }

        private void mlvSignedMessages_DoubleClick(object sender, EventArgs e)
        {
            // MultiSelect is off, so the count is 0 or 1; with nothing selected a warning is shown
            // instead.
            if (mlvSignedMessages.SelectedItems.Count == 1)
            {
                ClientMessageInfo messageInfo = (ClientMessageInfo)mlvSignedMessages.SelectedItems[0].Tag;
                int id = messageInfo.otherInfo.id;
                // The message is reloaded by its id from the saved data and opened in a modeless
                // view window.
                ISDS.ISDSDeliveredMessage savedMessage = ISDSDBDataSet.GetSavedMessage(id);
                ISDSOtherInfo otherInfo = messageInfo.otherInfo;
                new Message.View.ViewMessageForm(dataBox, savedMessage, otherInfo.signedMessageGuid, otherInfo.isReceivedNotSent, id).Show();
            }
            else MessageDialogs.ShowHand("Nejdříve vyberte zprávu, kterou chcete zobrazit.");
        }

        private void MassMessageExportForm_Load(object sender, EventArgs e)
        {
            mlvSignedMessages.Columns[0].Width = 42;        //tohle je tu kvuli tomu, ze je to kloninovano z messageviewform designeru a nechce se mu to resize-nout
        }
    }
}
