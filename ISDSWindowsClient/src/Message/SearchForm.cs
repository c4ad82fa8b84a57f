/*
 * Searches stored data messages across the user's data boxes and acts on a single chosen result.
 * The constructor loads the boxes into the checked list, and a set of check boxes picks folders
 * and message fields. Search() validates those choices, passes them to the message list view,
 * appends each hit's box name, then drops hits the user's rights on shared boxes do not cover. The
 * result buttons and context menu act on the selected row: open, reply and forward are handed to
 * subscribers through events, while export and e-mail are done here. A shared init flag stops the
 * check-box handlers from re-triggering each other.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using ISDSLibrary;

using DS = ISDSLibrary.ISDSDBDataSet;
using FileUtils = ISDSLibrary.FileUtils;

using Win32Mapi;
using System.IO;
using ISDS;
using ISDSWindowsClient.Message.View;

#endregion

namespace ISDSWindowsClient.Message
{
    public partial class SearchForm : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        #region Event

        /// <summary>
        /// Signature shared by the open, reply and forward events; the argument carries the message
        /// from the selected result row.
        /// </summary>
        public delegate void MessageHandler(object source, EventArgsMessage e);
        /// <summary>
        /// Event payload wrapping the ClientMessageInfo stored in a result row's Tag.
        /// </summary>
        public class EventArgsMessage : EventArgs
        {
            ClientMessageInfo _message;
            public ClientMessageInfo message { get { return _message; } }

            public EventArgsMessage(ClientMessageInfo message)
            {
                _message = message;
            }
        }

        /// <summary>
        /// Raised by the Open button, the context-menu Open command and a double-click on a result
        /// row.
        /// </summary>
        public event MessageHandler ViewMessageEvent;
        /// <summary>
        /// Raised by the Reply button and the context-menu Reply command.
        /// </summary>
        public event MessageHandler ReplyMessageEvent;
        /// <summary>
        /// Raised only by the Forward button.
        /// </summary>
        public event MessageHandler ForwardMessageEvent;

        #endregion

        #region Priventa

        /// <summary>
        /// Every data box passed in; it fills the checked list and supplies the box name shown for
        /// each hit.
        /// </summary>
        private List<DataBox> allDataBoxes;
        /// <summary>
        /// Mirrors the items currently checked in the data box list, and its GUIDs limit the
        /// search; the check handlers rebuild it rather than reading the list back.
        /// </summary>
        private List<DataBox> checkedDataBoxes = new List<DataBox>();
        /// <summary>
        /// Boxes the user reaches through sharing, each with rights per folder; null or empty turns
        /// off result filtering.
        /// </summary>
        private List<SharedDataBox> sharedDataBoxes;

        /// <summary>
        /// Guard that is true during construction and while a handler changes other check boxes, so
        /// the handlers those changes trigger return at once instead of looping.
        /// </summary>
        private Boolean init;

        /// <summary>
        /// Set after a search finishes and cleared when the search text is edited.
        /// </summary>
        private Boolean alreadySearched = false;

        #endregion

        #region Constructors

        public SearchForm(List<DataBox> allDataBoxes,List<SharedDataBox> sharedDataBoxes)
        {
            // Raised before InitializeComponent so handlers that run while controls and the data
            // box list are being set up do nothing.
            init = true;

            this.allDataBoxes = allDataBoxes;
            this.sharedDataBoxes = sharedDataBoxes;

            InitializeComponent();

            // Moves the data box name column to the second display position; the name itself is
            // appended per row after each search.
            lvcDataBoxName.DisplayIndex = 1;

            tsslblFound.Text = "";

            // With init still true, the ItemCheck events raised by FillDataBoxes are ignored, and
            // the list of checked boxes is filled there directly.
            FillDataBoxes();
            // Rows can be selected only when there are at least two boxes; with one box the list
            // offers just its check mark.
            kryptonCheckedListBoxDataBoxes.SelectionMode = allDataBoxes.Count > 1 ? ComponentFactory.Krypton.Toolkit.CheckedSelectionMode.One : ComponentFactory.Krypton.Toolkit.CheckedSelectionMode.None;

            init = false;

            // No result is selected yet, so this disables all the result action buttons.
            this.SetActionButtonsAvailability();
        }
        #endregion

        #region General

        private void SearchForm_Shown(object sender, EventArgs e)
        {
            tbSearchText.Focus();
        }
        #endregion

        #region DataBoxes

        /// <summary>
        /// Replaces the designer's placeholder items with the real boxes, checks each one and adds
        /// each to checkedDataBoxes, so every box is searched by default; if allDataBoxes is null
        /// the list keeps what the designer put in it.
        /// </summary>
        private void FillDataBoxes()
        {
            if (this.allDataBoxes != null)
            {
                this.kryptonCheckedListBoxDataBoxes.Items.Clear();

                foreach (var item in allDataBoxes)
                {
                    kryptonCheckedListBoxDataBoxes.Items.Add(item);
                    this.checkedDataBoxes.Add(item);
                }

                for (int i = 0; i < kryptonCheckedListBoxDataBoxes.Items.Count; i++ )
                {
                    kryptonCheckedListBoxDataBoxes.SetItemChecked(i, true);
                }
            }
        }

        #endregion

        #region Find

        private void btSearch_Click(object sender, EventArgs e)
        {
            Search();
        }

        private void tbSearchText_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is the carriage return sent by the Enter key.
            if (e.KeyChar == 13)
            {
                Search();
            }
        }

        /// <summary>
        /// Runs one search: validate, clear old results, query through the list view, label each
        /// hit with its box, filter by shared rights, then show the count.
        /// </summary>
        private void Search()
        {
            if (init) { return; }

            // An invalid form leaves the previous results and status text on screen.
            if (!ValidateForm()) { return; }

            // Clearing the rows also clears the selection, so the next call disables the action
            // buttons until the user picks a new result.
            this.lvMessages.Items.Clear();

            this.tsslblFound.Text = "";

            SetActionButtonsAvailability();

            if (String.IsNullOrEmpty(this.tbSearchText.Text)) { return; }

            if (this.allDataBoxes == null) { return; }
            // With no box checked nothing is queried, and the count below reports zero hits.
            if (this.checkedDataBoxes.Count > 0)
            {
                using (new CursorKeeper(Cursors.WaitCursor))
                {
                    List<Guid> ids = new List<Guid>();
                    foreach (var item in checkedDataBoxes)
                    {
                        ids.Add(item.DataBoxGuid);
                    }
                    MessageListView.SearchOptions options = new MessageListView.SearchOptions();
                    options.databoxesGuids = ids.ToArray();
                    // Surrounding spaces are trimmed here, and ValidateForm has already rejected
                    // text that is only whitespace.
                    options.searchText = this.tbSearchText.Text.Trim();
                    options.received = this.cbReceived.Checked;
                    options.sent = this.cbSent.Checked;
                    options.draft = this.cbDraft.Checked;
                    options.trash = this.cbTrash.Checked;
                    options.id_isds = this.cbIdIsds.Checked;
                    options.subject = this.cbSubject.Checked;
                    options.recipient = this.cbRecipient.Checked;
                    options.sender = this.cbSender.Checked;
                    options.ident = this.cbIdent.Checked;
                    options.attachment = this.cbAttachment.Checked;
                    options.note = this.cbNote.Checked;

                    // A date picker whose check box is cleared sends null, so that side of the
                    // delivery interval is left open.
                    options.from = this.dtFrom.Checked ? (DateTime?)this.dtFrom.Value : null;
                    options.until = this.dtUntil.Checked ? (DateTime?)this.dtUntil.Value : null;

                    this.lvMessages.SearchForMessages(options);

                    // Each row's Tag holds the ClientMessageInfo that SearchForMessages put there;
                    // the box name is found by matching the message's data box GUID against
                    // allDataBoxes.
                    foreach (ListViewItem item in lvMessages.Items)
                    {
                        var message = (ClientMessageInfo)item.Tag;

                        item.SubItems.Add(new ListViewItem.ListViewSubItem(item,
                                           (allDataBoxes.Find(findDataBox =>
                                                               (findDataBox.DataBoxGuid == message.otherInfo.dataBoxGuid)) as ISDSBox).DataBoxName));
                    }

                    if (sharedDataBoxes != null && sharedDataBoxes.Count > 0)
                    {
                        // Walks from the end so RemoveAt does not shift rows that have not been
                        // checked yet.
                        for (var index = this.lvMessages.Items.Count - 1; index >= 0; index--)
                        {
                            var message = (ClientMessageInfo)this.lvMessages.Items[index].Tag;
                            SharedDataBox useddataBox = sharedDataBoxes.Find(findSharedDataBox =>
                                                            (findSharedDataBox.DataBox.DataBoxGuid == message.otherInfo.dataBoxGuid));
                            if ((useddataBox != null))
                            {
                                // A hit in a shared box is removed when the user lacks the right
                                // for its folder: received messages need Delivered, sent ones need
                                // Sent, concepts need Concepts, and scrapped non-concepts need
                                // Scrapped. For example, a received, non-concept, non-scrapped
                                // message in a box whose Delivered right is false is removed. A
                                // message that is both concept and scrapped matches none of these
                                // clauses and is kept.
                                if ((!useddataBox.Rights.Delivered && message.otherInfo.isReceivedNotSent && !message.otherInfo.isConcept && !message.otherInfo.scrapped) ||
                                   (!useddataBox.Rights.Sent && !message.otherInfo.isReceivedNotSent && !message.otherInfo.isConcept && !message.otherInfo.scrapped) ||
                                   (!useddataBox.Rights.Concepts && message.otherInfo.isConcept && !message.otherInfo.scrapped) ||
                                   (!useddataBox.Rights.Scrapped && message.otherInfo.scrapped && !message.otherInfo.isConcept))
                                {
                                    this.lvMessages.Items.RemoveAt(index);
                                }
                            }
                        }
                    }
                }
            }

            // Czech uses one noun form for 1, another for 2 to 4 and a third for 0 and 5 or more,
            // so 3 hits use the middle text and 7 hits use the default text.
            switch (this.lvMessages.Items.Count)
            {
                case 0:
                    this.tsslblFound.Text = "Nebyla nalezena žádná datová zpráva";
                    break;

                case 1:
                    this.tsslblFound.Text = "Byla nalezena 1 datová zpráva";
                    break;

                case 2:
                case 3:
                case 4:
                    this.tsslblFound.Text = String.Format("Byly nalezeny {0} datové zprávy", this.lvMessages.Items.Count);
                    break;

                default:
                    this.tsslblFound.Text = String.Format("Bylo nalezeno {0} datových zpráv", this.lvMessages.Items.Count);
                    break;
            }

            this.alreadySearched = true;
        }

        /// <summary>
        /// Checks run in a fixed order and each failure replaces the previous message on the search
        /// button, so only the last failed rule is shown; for example, empty text with no folder
        /// checked shows only the folder message. The form is valid only when no message is left.
        /// </summary>
        private Boolean ValidateForm()
        {
            // Clears the error from the last attempt, since the result is read back from the error
            // provider itself.
            errorProvider1.SetError(btSearch, null);

            if (String.IsNullOrEmpty(this.tbSearchText.Text.Trim()))
            {
                errorProvider1.SetError(btSearch, "Zadejte prosím text k vyhledání.");
            }

            if (this.checkedDataBoxes.Count == 0)
            {
                errorProvider1.SetError(btSearch, "Nebyla vybrána žádná datová schránka k prohledání.");
            }

            if (!this.cbReceived.Checked && !this.cbSent.Checked &&
                !this.cbDraft.Checked && !this.cbTrash.Checked)
            {
                errorProvider1.SetError(btSearch, "Nebyl vybrán žádný typ složky k prohledání.");
            }

            if (!this.cbIdIsds.Checked && !this.cbSubject.Checked && !this.cbRecipient.Checked &&
                !this.cbSender.Checked && !this.cbIdent.Checked && !this.cbAttachment.Checked &&
                !this.cbNote.Checked)
            {
                errorProvider1.SetError(btSearch, "Nebylo vybráno, které atributy u zpráv prohledat.");
            }

            return String.IsNullOrEmpty(errorProvider1.GetError(btSearch));
        }
        #endregion

        #region Krypton Contols

        /// <summary>
        /// Removes only the selection highlight when focus leaves; the check marks and
        /// checkedDataBoxes are untouched.
        /// </summary>
        private void kryptonCheckedListBoxDataBoxes_Leave(object sender, EventArgs e)
        {
            this.kryptonCheckedListBoxDataBoxes.ClearSelected();
        }

        /// <summary>
        /// ItemCheck fires before the item's state changes, so the item being changed is read from
        /// e.NewValue and every other item from its current state. For example, with three boxes
        /// checked, unchecking index 1 rebuilds the list as items 0 and 2, a count of 2 out of 3,
        /// so the "all" box becomes Indeterminate.
        /// </summary>
        private void kryptonCheckedListBoxDataBoxes_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (this.init) { return; }
            // Keeps the "all" box's own change handler from resetting every item when its state is
            // set below.
            this.init = true;

            checkedDataBoxes.Clear();
            for (int i = 0; i < this.kryptonCheckedListBoxDataBoxes.Items.Count; i++)
            {
                if (i == e.Index)
                {
                    if (e.NewValue == CheckState.Checked)
                    {
                        checkedDataBoxes.Add((DataBox)this.kryptonCheckedListBoxDataBoxes.Items[i]);
                    }
                }
                else if (this.kryptonCheckedListBoxDataBoxes.GetItemCheckState(i) == CheckState.Checked)
                {
                    checkedDataBoxes.Add((DataBox)this.kryptonCheckedListBoxDataBoxes.Items[i]);
                }
            }

            // All checked gives Checked, none gives Unchecked, and anything between gives
            // Indeterminate.
            this.cbDataBoxesCheckAll.CheckState = this.kryptonCheckedListBoxDataBoxes.Items.Count == checkedDataBoxes.Count ? CheckState.Checked :
                (checkedDataBoxes.Count == 0 ? CheckState.Unchecked : CheckState.Indeterminate);

            this.init = false;
        }

        private void cbReceived_CheckedChanged(object sender, EventArgs e)
        {
            SetCheckAllFoldersState();
        }

        private void cbSent_CheckedChanged(object sender, EventArgs e)
        {
            SetCheckAllFoldersState();
        }

        private void cbDraft_CheckedChanged(object sender, EventArgs e)
        {
            SetCheckAllFoldersState();
        }

        private void cbTrash_CheckedChanged(object sender, EventArgs e)
        {
            SetCheckAllFoldersState();
        }

        /// <summary>
        /// Sets the folders "all" box to match the four folder boxes: all on gives Checked, all off
        /// gives Unchecked, otherwise Indeterminate; init keeps that change from pushing a value
        /// back to the four boxes.
        /// </summary>
        private void SetCheckAllFoldersState()
        {
            if (init) { return; }
            init = true;

            if (this.cbReceived.Checked && this.cbSent.Checked && this.cbDraft.Checked && this.cbTrash.Checked)
            {
                this.cbFoldersCheckAll.CheckState = CheckState.Checked;
            }
            else if (!this.cbReceived.Checked && !this.cbSent.Checked && !this.cbDraft.Checked && !this.cbTrash.Checked)
            {
                this.cbFoldersCheckAll.CheckState = CheckState.Unchecked;
            }
            else
            {
                this.cbFoldersCheckAll.CheckState = CheckState.Indeterminate;
            }

            init = false;
        }

        private void cbSubject_CheckedChanged(object sender, EventArgs e)
        {
            SetCheckAllFieldsState();
        }

        private void cbIdent_CheckedChanged(object sender, EventArgs e)
        {
            SetCheckAllFieldsState();
        }

        private void cbAttachment_CheckedChanged(object sender, EventArgs e)
        {
            SetCheckAllFieldsState();
        }

        private void cbNote_CheckedChanged(object sender, EventArgs e)
        {
            SetCheckAllFieldsState();
        }

        private void cbIdIsds_CheckedChanged(object sender, EventArgs e)
        {
            SetCheckAllFieldsState();
        }

        private void cbRecipient_CheckedChanged(object sender, EventArgs e)
        {
            SetCheckAllFieldsState();
        }

        private void cbSender_CheckedChanged(object sender, EventArgs e)
        {
            SetCheckAllFieldsState();
        }

        /// <summary>
        /// Same three-state rule as for folders, over the seven message field boxes.
        /// </summary>
        private void SetCheckAllFieldsState()
        {
            if (init) { return; }
            init = true;

            if (this.cbIdIsds.Checked && this.cbSubject.Checked && this.cbRecipient.Checked &&
                this.cbSender.Checked && this.cbIdent.Checked && this.cbAttachment.Checked &&
                this.cbNote.Checked)
            {
                this.cbFieldsCheckAll.CheckState = CheckState.Checked;
            }
            else if (!this.cbIdIsds.Checked && !this.cbSubject.Checked && !this.cbRecipient.Checked &&
                    !this.cbSender.Checked && !this.cbIdent.Checked && !this.cbAttachment.Checked &&
                    !this.cbNote.Checked)
            {
                this.cbFieldsCheckAll.CheckState = CheckState.Unchecked;
            }
            else
            {
                this.cbFieldsCheckAll.CheckState = CheckState.Indeterminate;
            }

            init = false;
        }

        private void dtFrom_ValueChanged(object sender, EventArgs e)
        {
        }

        private void dtUntil_ValueChanged(object sender, EventArgs e)
        {
        }
        #endregion

        #region Event

        private void tbSearchText_TextChanged(object sender, EventArgs e)
        {
            this.alreadySearched = false;
        }

        /// <summary>
        /// Only a right click opens the Open/Reply context menu; a left click just selects the row.
        /// </summary>
        private void lvMessages_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                this.cmMessage.Show(this);
            }
        }

        private void cmdReplyMessage_Execute(object sender, EventArgs e)
        {
            if (ReplyMessageEvent != null)
            {
                // The list allows a single selection, so the first selected item is the one the
                // user chose.
                ReplyMessageEvent(this, new EventArgsMessage((ClientMessageInfo)this.lvMessages.SelectedItems[0].Tag));
            }
        }

        private void cmdOpenMessage_Execute(object sender, EventArgs e)
        {
            if (ViewMessageEvent != null)
            {
                ViewMessageEvent(this, new EventArgsMessage((ClientMessageInfo)this.lvMessages.SelectedItems[0].Tag));
            }
        }

        private void lvMessages_DoubleClick(object sender, EventArgs e)
        {
            if (ViewMessageEvent != null)
            {
                ViewMessageEvent(this, new EventArgsMessage((ClientMessageInfo)this.lvMessages.SelectedItems[0].Tag));
            }
        }

        #region Check Controlls

        /// <summary>
        /// Sets every item to the "all" box's value and rebuilds checkedDataBoxes directly, because
        /// init makes the ItemCheck handler ignore these changes.
        /// </summary>
        private void cbDataBoxesCheckAll_CheckedChanged(object sender, EventArgs e)
        {
            if (init) { return; }
            init = true;

            checkedDataBoxes.Clear();

            for (int i = 0; i < this.kryptonCheckedListBoxDataBoxes.Items.Count; i++)
            {
                this.kryptonCheckedListBoxDataBoxes.SetItemCheckState(i, cbDataBoxesCheckAll.Checked ? CheckState.Checked : CheckState.Unchecked);
                if (cbDataBoxesCheckAll.Checked)
                {
                    checkedDataBoxes.Add((DataBox)this.kryptonCheckedListBoxDataBoxes.Items[i]);
                }
            }
            init = false;
        }

        private void cbFoldersCheckAll_CheckedChanged(object sender, EventArgs e)
        {
            if (init) { return; }
            init = true;

            // Each assignment raises that box's CheckedChanged, and init makes
            // SetCheckAllFoldersState return at once, so the "all" box keeps the value the user
            // gave it.
            this.cbReceived.Checked = this.cbSent.Checked = this.cbDraft.Checked = this.cbTrash.Checked = this.cbFoldersCheckAll.Checked;

            init = false;
        }

        private void cbFieldsCheckAll_CheckedChanged(object sender, EventArgs e)
        {
            if (init) { return; }
            init = true;

            // As with folders, init stops each field box's handler from recomputing the "all"
            // state during this chain.
            cbIdIsds.Checked = cbSubject.Checked = cbRecipient.Checked = cbSender.Checked = cbIdent.Checked = cbAttachment.Checked = cbNote.Checked = cbFieldsCheckAll.Checked;

            init = false;
        }

        #endregion

        /// <summary>
        /// All five result actions work on one selected message, so they are enabled only while a
        /// row is selected.
        /// </summary>
        private void SetActionButtonsAvailability()
        {
            Boolean selected = this.lvMessages.SelectedItems.Count > 0;

            this.dbtSendEmail.Enabled = this.dbtExport.Enabled = this.btForward.Enabled = this.btReply.Enabled = this.btOpen.Enabled = selected;
        }

        private void LvMessages_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetActionButtonsAvailability();
        }

        /// <summary>
        /// Base name for the temporary and exported files; for a message whose ID is 123 it gives
        /// "DS_MSGID123".
        /// </summary>
        private string GetMessageName(ClientMessageInfo m)
        {
            return "DS_MSGID" + m.messageInfo.DM.ID;
        }

        /// <summary>
        /// Also runs when the main part of the send-by-email drop button is clicked. It decrypts
        /// the stored signed message into a file in the temp folder and hands it to the system mail
        /// client through simple MAPI, using the message annotation as the subject.
        /// </summary>
        private void CmdSendEmailZFO_Execute(object sender, EventArgs e)
        {
            if (this.lvMessages.SelectedItems.Count > 0)
            {
                ClientMessageInfo m = ((ClientMessageInfo)this.lvMessages.SelectedItems[0].Tag);

                string path = null;

                try
                {
                    path = Path.Combine(Path.GetTempPath(), this.GetMessageName(m) + ".zfo");
                    FileUtils.DecryptAndSaveFile(m.otherInfo.signedMessageGuid.ToString(), path, DS.SignedMessageDirectory);
                }
                catch (Exception ex)
                {
                    // Clearing the path on failure skips the mail step, so no message is sent
                    // without its attachment.
                    path = null;
                    MessageDialogs.ShowError("Soubor není možné uložit: " + ex.Message);
                }

                if (!String.IsNullOrEmpty(path))
                {
                    SimpleMapi MyMapi = new SimpleMapi();
                    MyMapi.Attach(path);
                    MyMapi.Send(m.messageInfo.DM.Annotation, "", true);
                }
            }
        }

        /// <summary>
        /// Loads the full saved message by its local id, builds a body text from it and passes its
        /// delivered files to the mail helper, with the annotation as the subject.
        /// </summary>
        private void CmdSendEmailAttachments_Execute(object sender, EventArgs e)
        {
            if (this.lvMessages.SelectedItems.Count > 0)
            {
                ClientMessageInfo m = ((ClientMessageInfo)this.lvMessages.SelectedItems[0].Tag);
                Int32 MessageStatus = Convert.ToInt32(m.messageInfo.EnvelopeInfo.MessageStatus);

                ISDSDeliveredMessage message = DS.GetSavedMessage(m.otherInfo.id);

                String body = ViewMessageForm.PrepareEmailBody(message);
                MessageDetail.SendMessageByEmail(m.messageInfo.DM.Annotation, body, message.DeliveredFiles.Files);
            }
        }

        private void BtOpen_Click(object sender, EventArgs e)
        {
            if (ViewMessageEvent != null)
            {
                ViewMessageEvent(this, new EventArgsMessage((ClientMessageInfo)this.lvMessages.SelectedItems[0].Tag));
            }
        }

        private void BtReply_Click(object sender, EventArgs e)
        {
            if (ReplyMessageEvent != null)
            {
                ReplyMessageEvent(this, new EventArgsMessage((ClientMessageInfo)this.lvMessages.SelectedItems[0].Tag));
            }
        }

        /// <summary>
        /// Also runs when the main part of the export drop button is clicked. It builds the
        /// printable message, offers a default file name, writes the PDF and then tries to open it.
        /// </summary>
        private void CmdExportPDF_Execute(object sender, EventArgs e)
        {
            if (this.lvMessages.SelectedItems.Count > 0)
            {
                ClientMessageInfo m = ((ClientMessageInfo)this.lvMessages.SelectedItems[0].Tag);

                ISDSDeliveredMessage message = DS.GetSavedMessage(m.otherInfo.id);

                PrintMessage p = new PrintMessage(
                    new MessageToPrint { Message = message, ReceivedNotSent = m.otherInfo.isReceivedNotSent, SignedMessageGuid = m.otherInfo.signedMessageGuid },
                    "Exportováno:");

                // Vychozi jmeno souboru
                this.savePDFFileDialog.FileName = GetMessageName(m) + ".pdf";

                // Cancelling the dialog ends the command without writing anything.
                DialogResult result = savePDFFileDialog.ShowDialog();

                if (result != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }

                try
                {
                    p.Export(this.savePDFFileDialog.FileName, Infragistics.Documents.Reports.Report.FileFormat.PDF);

                    try
                    {
                        // ... zkusime soubor otevrit
                        System.Diagnostics.Process process = new System.Diagnostics.Process();
                        process.StartInfo.FileName = this.savePDFFileDialog.FileName;
                        // Opens the file with the program the system associates with its
                        // extension.
                        process.Start();
                    }
                    catch (System.Exception)
                    {
                        // An error here means only that the file could not be opened; the export
                        // itself succeeded, so this is an info message, not an error.
                        MessageDialogs.ShowInfo("Zpráva byla exportována do PDF.");
                    }
                }
                catch (System.Exception ex)
                {
                    // Export failures, such as a locked or read-only target, are reported with the
                    // exception text.
                    MessageDialogs.ShowError("Soubor není možné uložit: " + ex.Message);
                    return;
                }
            }
        }

        /// <summary>
        /// Same steps as the PDF export, with the XPS dialog and format; the file is opened through
        /// the static Process.Start shortcut.
        /// </summary>
        private void CmdExportXPS_Execute(object sender, EventArgs e)
        {
            if (this.lvMessages.SelectedItems.Count > 0)
            {
                ClientMessageInfo m = ((ClientMessageInfo)this.lvMessages.SelectedItems[0].Tag);

                ISDSDeliveredMessage message = DS.GetSavedMessage(m.otherInfo.id);

                PrintMessage p = new PrintMessage(
                    new MessageToPrint { Message = message, ReceivedNotSent = m.otherInfo.isReceivedNotSent, SignedMessageGuid = m.otherInfo.signedMessageGuid },
                    "Exportováno:");

                // Vychozi jmeno souboru
                this.saveXPSFileDialog.FileName = GetMessageName(m) + ".xps";

                DialogResult result = saveXPSFileDialog.ShowDialog();

                if (result != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }

                try
                {
                    p.Export(this.saveXPSFileDialog.FileName, Infragistics.Documents.Reports.Report.FileFormat.XPS);

                    try
                    {
                        // ... zkusime soubor otevrit
                        System.Diagnostics.Process.Start(this.saveXPSFileDialog.FileName);
                    }
                    catch (System.Exception)
                    {
                        MessageDialogs.ShowInfo("Zpráva byla exportována do XPS.");
                    }
                }
                catch (System.Exception ex)
                {
                    MessageDialogs.ShowError("Soubor není možné uložit: " + ex.Message);
                    return;
                }
            }
        }

        /// <summary>
        /// Unlike open and reply, forwarding has no context-menu entry; only the button raises this
        /// event.
        /// </summary>
        private void BtForward_Click(object sender, EventArgs e)
        {
            if (ForwardMessageEvent != null)
            {
                ForwardMessageEvent(this, new EventArgsMessage((ClientMessageInfo)this.lvMessages.SelectedItems[0].Tag));
            }
        }
        #endregion
    }
}
