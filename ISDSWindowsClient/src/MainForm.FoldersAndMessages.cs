/*
 * Handles selection in the left tree of the main form and opening of messages. A node name is
 * parsed into a prefix, a box GUID and an optional custom-folder GUID. The matching right panel is
 * shown and the message list is filled. The selection is stored in shared fields
 * (selectedNodeName, selectedDataBox, selectedSharedDataBox, selectedServerBox,
 * lastFilledMessages, lastFilledCustomFolder, lastFilledServerMessages), and the Refresh overloads
 * read them to refill the same view later. Opening a message checks the rights of a shared box and
 * the license, and may confirm delivery or mark the message read on a BackgroundWorker while a
 * modal hourglass blocks the form. Drafts open in NewMessageForm and other messages in
 * ViewMessageForm.
 */
using System;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.ComponentModel;

using ComponentFactory.Krypton.Toolkit;

using ISDS;
using ISDSLibrary;
using ISDSWebServices;
using ISDSWindowsClient.Message;
using ISDSWindowsClient.Message.New;
using ISDSWindowsClient.Message.View;
using ISDSWindowsClient.Settings;

namespace ISDSWindowsClient
{
    public partial class MainForm : KryptonForm
    {
        /// <summary>
        /// Clears all selection fields first, so that only the branch taken sets one of them. The
        /// fixed names ROOT, DATABOXES and SERVERBOXES return early, so they skip
        /// SetButtonsAvailability at the end. Any other name is read as prefix_boxGuid with an
        /// optional third part, for example "DATABOX-INBOX_&lt;guid&gt;_X:&lt;guid&gt;".
        /// </summary>
        private void tvLeftPanel_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Refresh(DataBox), Refresh(SharedDataBox) and Refresh(ServerBox) test this name with
            // StartsWith to decide whether the shown list belongs to the refreshed box.
            selectedNodeName = e.Node.Name;
            // NewMessageForm, ViewMessageForm and the worker handlers pick their box from these
            // fields. Clearing them keeps a box from a previously selected node from leaking into
            // the current one.
            selectedDataBox = null;
            selectedSharedDataBox = null;
            selectedServerBox = null;

            if (e.Node.Name == "ROOT")
            {
                // Shows the login followed by the user name in brackets on the user panel header.
                khUser.Text = loggedUser.login + " [" + loggedUser.name + "]";
                SwitchRightPanel(panelUser);

                // Panels without a message list hide the item count in the status bar.
                SetToolStripStatusLabelInfosVisibility(false);
                return;
            }
            if (e.Node.Name == "DATABOXES")
            {
                SwitchRightPanel(panelDataBoxes);

                SetToolStripStatusLabelInfosVisibility(false);
                return;
            }
            if (e.Node.Name == "SERVERBOXES")
            {
                SwitchRightPanel(panelServerBoxes);

                SetToolStripStatusLabelInfosVisibility(false);
                return;
            }
            // A name that has no underscore and is none of the fixed names changes no panel. It
            // only leaves the selection cleared and re-evaluates the buttons.
            if (e.Node.Name.Contains("_"))
            {
                // split[1] must be a valid GUID text, because every case below passes it to new
                // Guid, which throws FormatException otherwise.
                string[] split = e.Node.Name.Split('_');
                string prefix = split[0];
                string boxId = split[1];
                // Keeps the text after the first ':' of the third part, so "X:abc" gives "abc". If
                // there is no ':', IndexOf returns -1 and Substring(0) keeps the whole part. With
                // only two parts the value is null.
                string customFolderText = split.Length > 2 ? split[2].Substring(split[2].IndexOf(':') + 1) : null;
                // Null or empty text gives no custom folder. Otherwise the text must parse as a
                // GUID.
                Guid? customFolder = string.IsNullOrEmpty(customFolderText) ? (Guid?)null : new Guid(customFolderText);

                switch (prefix)
                {
                    case "DATABOX":
                        // When the license check fails, the switch exits with selectedDataBox
                        // still null and the right panel unchanged.
                        if (!CheckLicenseDataBoxNumber())
                            break;
                        // FindDataBox may return null. The header then shows a not-found text and
                        // selectedDataBox stays null.
                        DataBox dataBox = loggedUser.DataBoxes.FindDataBox(new Guid(boxId));
                        khDataBox.Text = (dataBox != null) ? dataBox.DataBoxName : "DATABOX NENALEZEN";
                        SwitchRightPanel(panelDataBox);

                        SetToolStripStatusLabelInfosVisibility(false);
                        selectedDataBox = dataBox;
                        // Refreshes the password expiration display for the box just selected.
                        SetPasswordExpirationDateAsync(dataBox);
                        break;
                    case "DATABOX-INBOX":
                        if (!CheckLicenseDataBoxNumber())
                            break;
                        dataBox = loggedUser.DataBoxes.FindDataBox(new Guid(boxId));

                        // HOURGLASS ON
                        using (CursorKeeper hourglass = new CursorKeeper(Cursors.WaitCursor))
                        {
                            // The assignments inside the arguments store the filter and folder
                            // used, so that Refresh(DataBox) can later refill the list with
                            // exactly the same view. CursorKeeper shows the wait cursor until it
                            // is disposed.
                            lvMessages.FillMessages(dataBox, lastFilledMessages = MessageListView.MessageFilter.Inbox,
                                lastFilledCustomFolder = customFolder);
                        }
                        // HOURGLASS OFF

                        SwitchRightPanel(panelMessages);
                        // Reads lvMessages.Items.Count, so it must run after FillMessages has
                        // filled the list.
                        SetToolStripStatusLabelInfosDataBox();
                        selectedDataBox = dataBox;
                        break;
                    // Same steps as the inbox case, with the Outbox filter. The SCRAPPED and
                    // CONCEPTS cases below use Scrapped and Drafts.
                    case "DATABOX-SENT":
                        if (!CheckLicenseDataBoxNumber())
                            break;
                        dataBox = loggedUser.DataBoxes.FindDataBox(new Guid(boxId));

                        // HOURGLASS ON
                        using (CursorKeeper hourglass = new CursorKeeper(Cursors.WaitCursor))
                        {
                            lvMessages.FillMessages(dataBox, lastFilledMessages = MessageListView.MessageFilter.Outbox,
                                lastFilledCustomFolder = customFolder);
                        }
                        // HOURGLASS OFF

                        SwitchRightPanel(panelMessages);
                        SetToolStripStatusLabelInfosDataBox();
                        selectedDataBox = dataBox;
                        break;
                    case "DATABOX-SCRAPPED":
                        if (!CheckLicenseDataBoxNumber())
                            break;
                        dataBox = loggedUser.DataBoxes.FindDataBox(new Guid(boxId));

                        // HOURGLASS ON
                        using (CursorKeeper hourglass = new CursorKeeper(Cursors.WaitCursor))
                        {
                            lvMessages.FillMessages(dataBox, lastFilledMessages = MessageListView.MessageFilter.Scrapped,
                                lastFilledCustomFolder = customFolder);
                        }
                        // HOURGLASS OFF

                        SwitchRightPanel(panelMessages);
                        SetToolStripStatusLabelInfosDataBox();
                        selectedDataBox = dataBox;
                        break;
                    case "DATABOX-CONCEPTS":
                        if (!CheckLicenseDataBoxNumber())
                            break;
                        dataBox = loggedUser.DataBoxes.FindDataBox(new Guid(boxId));

                        // HOURGLASS ON
                        using (CursorKeeper hourglass = new CursorKeeper(Cursors.WaitCursor))
                        {
                            lvMessages.FillMessages(dataBox, lastFilledMessages = MessageListView.MessageFilter.Drafts,
                                lastFilledCustomFolder = customFolder);
                        }
                        // HOURGLASS OFF

                        SwitchRightPanel(panelMessages);
                        SetToolStripStatusLabelInfosDataBox();
                        selectedDataBox = dataBox;
                        break;

                    // Shared boxes are matched by the DataBoxGuid of their underlying DataBox, not by
                    // the sharing entry.
                    case "SHAREDDATABOX":
                        // List.Find returns null when no shared box wraps the data box with this
                        // GUID. The boxId text is parsed again for each element checked.
                        SharedDataBox sharedDataBox = sharedDataBoxes.Find(delegate(SharedDataBox sdb)
                        {
                            return sdb.DataBox.DataBoxGuid == new Guid(boxId); });

                        // Falls back to a not-found header text when no shared box matched.
                        khSharedDataBox.Text = (sharedDataBox != null) ? sharedDataBox.SharingName : "SHAREDDATABOX NENALEZEN";
                        SwitchRightPanel(panelSharedDataBox);

                        SetToolStripStatusLabelInfosVisibility(false);
                        selectedSharedDataBox = sharedDataBox;
                        break;
                    case "SHAREDDATABOX-INBOX":
                        sharedDataBox = sharedDataBoxes.Find(delegate(SharedDataBox sdb)
                        {
                            return sdb.DataBox.DataBoxGuid == new Guid(boxId);
                        });

                        // The Delivered right gates the inbox of a shared box. Without it, a
                        // no-right panel with an explanatory text is shown instead, and the
                        // status-bar count keeps its previous state.
                        if (sharedDataBox.Rights.Delivered)
                        {
                            // HOURGLASS ON
                            using (CursorKeeper hourglass = new CursorKeeper(Cursors.WaitCursor))
                            {
                                lvMessages.FillMessages(sharedDataBox.DataBox, 
                                    lastFilledMessages = MessageListView.MessageFilter.Inbox, 
                                    lastFilledCustomFolder = customFolder);
                            }
                            // HOURGLASS OFF

                            SwitchRightPanel(panelMessages);
                            SetToolStripStatusLabelInfosDataBox();
                        }
                        else
                        {
                            lbSharedDataBoxNoRight.Text = "Nemáte oprávnění nahlížet do doručených zpráv této sdílené datové schránky.";
                            SwitchRightPanel(panelSharedDataBoxNoRight);
                        }
                        // Stored in both branches, so that NewMessageForm can still offer a new
                        // message through Rights.New when the list is hidden.
                        selectedSharedDataBox = sharedDataBox;
                        break;
                    case "SHAREDDATABOX-SENT":
                        sharedDataBox = sharedDataBoxes.Find(delegate(SharedDataBox sdb)
                        {
                            return sdb.DataBox.DataBoxGuid == new Guid(boxId);
                        });

                        // The Sent right gates the Outbox filter in the same way as Delivered
                        // gates the inbox.
                        if (sharedDataBox.Rights.Sent)
                        {
                            // HOURGLASS ON
                            using (CursorKeeper hourglass = new CursorKeeper(Cursors.WaitCursor))
                            {
                                lvMessages.FillMessages(sharedDataBox.DataBox, 
                                    lastFilledMessages = MessageListView.MessageFilter.Outbox, 
                                    lastFilledCustomFolder = customFolder);
                            }
                            // HOURGLASS OFF

                            SwitchRightPanel(panelMessages);
                            SetToolStripStatusLabelInfosDataBox();
                        }
                        else
                        {
                            lbSharedDataBoxNoRight.Text = "Nemáte oprávnění nahlížet do odeslaných zpráv této sdílené datové schránky.";
                            SwitchRightPanel(panelSharedDataBoxNoRight);
                        }
                        selectedSharedDataBox = sharedDataBox;
                        break;
                    case "SHAREDDATABOX-SCRAPPED":
                        sharedDataBox = sharedDataBoxes.Find(delegate(SharedDataBox sdb)
                        {
                            return sdb.DataBox.DataBoxGuid == new Guid(boxId);
                        });

                        // The Scrapped right gates the Scrapped filter.
                        if (sharedDataBox.Rights.Scrapped)
                        {
                            // HOURGLASS ON
                            using (CursorKeeper hourglass = new CursorKeeper(Cursors.WaitCursor))
                            {
                                lvMessages.FillMessages(sharedDataBox.DataBox,
                                    lastFilledMessages = MessageListView.MessageFilter.Scrapped, 
                                    lastFilledCustomFolder = customFolder);
                            }
                            // HOURGLASS OFF

                            SwitchRightPanel(panelMessages);
                            SetToolStripStatusLabelInfosDataBox();
                        }
                        else
                        {
                            lbSharedDataBoxNoRight.Text = "Nemáte oprávnění nahlížet do koše této sdílené datové schránky.";
                            SwitchRightPanel(panelSharedDataBoxNoRight);
                        }
                        selectedSharedDataBox = sharedDataBox;
                        break;
                    case "SHAREDDATABOX-CONCEPTS":
                        sharedDataBox = sharedDataBoxes.Find(delegate(SharedDataBox sdb)
                        {
                            return sdb.DataBox.DataBoxGuid == new Guid(boxId);
                        });

                        // The Concepts right gates the Drafts filter. ViewMessageForm checks the
                        // same right again before it opens a draft for editing.
                        if (sharedDataBox.Rights.Concepts)
                        {
                            // HOURGLASS ON
                            using (CursorKeeper hourglass = new CursorKeeper(Cursors.WaitCursor))
                            {
                                lvMessages.FillMessages(sharedDataBox.DataBox, 
                                    lastFilledMessages = MessageListView.MessageFilter.Drafts,
                                    lastFilledCustomFolder = customFolder);
                            }
                            // HOURGLASS OFF

                            SwitchRightPanel(panelMessages);
                            SetToolStripStatusLabelInfosDataBox();
                        }
                        else
                        {
                            lbSharedDataBoxNoRight.Text = "Nemáte oprávnění nahlížet do konceptů této sdílené datové schránky.";
                            SwitchRightPanel(panelSharedDataBoxNoRight);
                        }
                        selectedSharedDataBox = sharedDataBox;
                        break;

                    case "SERVERBOX":
                        // FindServerBox may return null. The header then shows a not-found text
                        // and selectedServerBox stays null.
                        ServerBox serverBox = loggedUser.ServerBoxes.FindServerBox(new Guid(boxId));
                        khServerBox.Text = (serverBox != null) ? serverBox.Name : "SERVERBOX NENALEZEN";
                        SwitchRightPanel(panelServerBox);

                        SetToolStripStatusLabelInfosVisibility(false);
                        selectedServerBox = serverBox;
                        break;
                    case "SERVERBOX-INBOX":
                        serverBox = loggedUser.ServerBoxes.FindServerBox(new Guid(boxId));

                        // HOURGLASS ON
                        using (CursorKeeper hourglass = new CursorKeeper(Cursors.WaitCursor))
                        {
                            // The filter is stored in lastFilledServerMessages, so that
                            // Refresh(ServerBox) reuses it. The count shown afterwards is read
                            // from lvServerBoxMessages.
                            FillServerMessages(serverBox, lastFilledServerMessages = MessageServerFilter.ACCEPTED);
                        }
                        // HOURGLASS OFF
                        SwitchRightPanel(panelServerBoxMessages);
                        SetToolStripStatusLabelInfosServerBox();
                        selectedServerBox = serverBox;
                        break;
                    case "SERVERBOX-SENT":
                        serverBox = loggedUser.ServerBoxes.FindServerBox(new Guid(boxId));

                        // HOURGLASS ON
                        using (CursorKeeper hourglass = new CursorKeeper(Cursors.WaitCursor))
                        {
                            // Same steps with the SENT filter. The next three cases use SCRAPPED,
                            // TOACCEPT and SERVINGROOM.
                            FillServerMessages(serverBox, lastFilledServerMessages = MessageServerFilter.SENT);
                        }
                        // HOURGLASS OFF
                        SwitchRightPanel(panelServerBoxMessages);
                        SetToolStripStatusLabelInfosServerBox();
                        selectedServerBox = serverBox;
                        break;
                    case "SERVERBOX-SCRAPPED":
                        serverBox = loggedUser.ServerBoxes.FindServerBox(new Guid(boxId));

                        // HOURGLASS ON
                        using (CursorKeeper hourglass = new CursorKeeper(Cursors.WaitCursor))
                        {
                            FillServerMessages(serverBox, lastFilledServerMessages = MessageServerFilter.SCRAPPED);
                        }
                        // HOURGLASS OFF
                        SwitchRightPanel(panelServerBoxMessages);
                        SetToolStripStatusLabelInfosServerBox();
                        selectedServerBox = serverBox;
                        break;
                    case "SERVERBOX-TOACCEPT":
                        serverBox = loggedUser.ServerBoxes.FindServerBox(new Guid(boxId));

                        // HOURGLASS ON
                        using (CursorKeeper hourglass = new CursorKeeper(Cursors.WaitCursor))
                        {
                            FillServerMessages(serverBox, lastFilledServerMessages = MessageServerFilter.TOACCEPT);
                        }
                        // HOURGLASS OFF
                        SwitchRightPanel(panelServerBoxMessages);
                        SetToolStripStatusLabelInfosServerBox();
                        selectedServerBox = serverBox;
                        break;
                    case "SERVERBOX-SERVINGROOM":
                        serverBox = loggedUser.ServerBoxes.FindServerBox(new Guid(boxId));

                        // HOURGLASS ON
                        using (CursorKeeper hourglass = new CursorKeeper(Cursors.WaitCursor))
                        {
                            FillServerMessages(serverBox, lastFilledServerMessages = MessageServerFilter.SERVINGROOM);
                        }
                        // HOURGLASS OFF
                        SwitchRightPanel(panelServerBoxMessages);
                        SetToolStripStatusLabelInfosServerBox();
                        selectedServerBox = serverBox;
                        break;

                    default:
                        // A prefix with no case throws out of the event handler, so each new node
                        // prefix needs a case here.
                        throw new NotImplementedException("prefix_box - uknown prefix");
                }
            }
            // Also runs when a license check failed, so the buttons always reflect the cleared or
            // newly set selection.
            SetButtonsAvailability();
        }
        
        /// <summary>
        /// Copies the row count of the data box message list into the status bar and shows the
        /// count controls.
        /// </summary>
        private void SetToolStripStatusLabelInfosDataBox()
        {
            tsslbSumCount.Text = lvMessages.Items.Count.ToString();
            SetToolStripStatusLabelInfosVisibility(true);
        }

        /// <summary>
        /// Same as the data box variant, but counts the server box message list.
        /// </summary>
        private void SetToolStripStatusLabelInfosServerBox()
        {
            tsslbSumCount.Text = lvServerBoxMessages.Items.Count.ToString();
            SetToolStripStatusLabelInfosVisibility(true);
        }

        /// <summary>
        /// The chained assignment shows or hides the count, its label and its separator together.
        /// </summary>
        private void SetToolStripStatusLabelInfosVisibility(bool visible)
        {
            tsslbSumCount.Visible =
            tsslbSumCountLabel.Visible =
            tsslbSumCountSeparator.Visible =
                visible;
        }

        private void nováZprávaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewMessageForm();
        }

        /// <summary>
        /// A selected data box takes priority. A shared box is used only if it grants the New
        /// right. In every other case, including a shared box without that right, the same prompt
        /// to choose a box is shown.
        /// </summary>
        private void NewMessageForm()
        {
            if (selectedDataBox != null)
                new NewMessageForm(selectedDataBox, this).Show();
            else if (selectedSharedDataBox != null && selectedSharedDataBox.Rights.New)
                new NewMessageForm(selectedSharedDataBox, this).Show();
            else
                MessageBox.Show(this, "Nejdříve vyberte datovou schránku", "Nová zpráva", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Always updates the tree node of the box. The list is refilled only when this same
        /// instance is selected and a folder node ("DATABOX-...") is shown, not the box node
        /// "DATABOX_...". The stored filter and folder are used for the refill. The status-bar
        /// count is not updated here.
        /// </summary>
        public void Refresh(DataBox dataBox)
        {
            UpdateTreeViewDataBox(dataBox);
            if (selectedDataBox == dataBox && selectedNodeName.StartsWith("DATABOX-"))
                lvMessages.FillMessages(dataBox, lastFilledMessages, lastFilledCustomFolder);
        }

        /// <summary>
        /// The "SHAREDDATABOX-" test cannot match plain data box folders, and "DATABOX-" in the
        /// overload above cannot match shared ones, because both use StartsWith.
        /// </summary>
        public void Refresh(SharedDataBox sharedDataBox)
        {
            UpdateTreeViewSharedDataBox(sharedDataBox);
            if (selectedSharedDataBox == sharedDataBox && selectedNodeName.StartsWith("SHAREDDATABOX-"))
                lvMessages.FillMessages(sharedDataBox.DataBox, lastFilledMessages, lastFilledCustomFolder);
        }

        public void Refresh(ServerBox serverBox)
        {
            UpdateTreeViewServerBox(serverBox);
            // The refill uses lastFilledServerMessages, the filter of the folder shown.
            if (selectedServerBox == serverBox && selectedNodeName.StartsWith("SERVERBOX-"))
            {
                // Unlike the two data box overloads, this one also recounts the status bar after
                // the refill.
                FillServerMessages(serverBox, lastFilledServerMessages);
                SetToolStripStatusLabelInfosServerBox();
            }
        }

        /// <summary>
        /// This overload and the next three wrap their argument into lists and pass null for the
        /// other kind of box.
        /// </summary>
        private void SynchronizeMessagesDialog(DataBox databox)
        {
            SynchronizeMessagesDialog(new List<DataBox> { databox });
        }
        private void SynchronizeMessagesDialog(SharedDataBox sharedDataBox)
        {
            SynchronizeMessagesDialog(new List<SharedDataBox> { sharedDataBox });
        }

        private void SynchronizeMessagesDialog(List<DataBox> databoxes)
        {
            SynchronizeMessagesDialog(databoxes, null);
        }

        private void SynchronizeMessagesDialog(List<SharedDataBox> sharedDataBoxes)
        {
            SynchronizeMessagesDialog(null, sharedDataBoxes);
        }

        /// <summary>
        /// Collects the boxes that can be downloaded. A box that is synchronizing or deactivated is
        /// skipped, and a shared box contributes its underlying DataBox. When nothing is usable, no
        /// dialog opens and the tree is not touched.
        /// </summary>
        private void SynchronizeMessagesDialog(List<DataBox> databoxes, List<SharedDataBox> sharedDataBoxes)
        {
            List<DataBox> usableDataBoxes = new List<DataBox>();
            if (databoxes != null)
            {
                foreach (DataBox databox in databoxes)
                {
                    if (databox.Synchronizing || databox.Deactivated)
                        continue;
                    usableDataBoxes.Add(databox);
                }
            }
            if (sharedDataBoxes != null)
            {
                foreach (SharedDataBox sharedDataBox in sharedDataBoxes)
                {
                    if (sharedDataBox.DataBox.Synchronizing || sharedDataBox.DataBox.Deactivated)
                        continue;
                    usableDataBoxes.Add(sharedDataBox.DataBox);
                }
            }

            // After the dialog closes, every box passed in is updated in the tree, including any
            // box skipped above. Only the own data boxes get their password expiration refreshed.
            if (usableDataBoxes.Count > 0)
            {
                // ShowDialog blocks until the download dialog closes, so the tree updates below
                // see the result of the download.
                DownloadDialog dlg = new DownloadDialog(usableDataBoxes);
                dlg.ShowDialog();
                // Update GUI after DownloadDialog's close.
                if (databoxes != null)
                    foreach (DataBox databox in databoxes)
                    {
                        UpdateTreeViewDataBox(databox);
                        SetPasswordExpirationDateAsync(databox);
                    }
                if (sharedDataBoxes != null)
                    foreach (SharedDataBox sharedDataBox in sharedDataBoxes)
                        UpdateTreeViewSharedDataBox(sharedDataBox);
            }
        }

        /// <summary>
        /// Opens the message selected in the list. Drafts, whose DM.ID is "CONCEPT", open for
        /// editing. Other messages go through the personal-delivery check, the license check, an
        /// optional delivery confirmation and marking as read, and then open in ViewMessageForm.
        /// </summary>
        private void ViewMessageForm()
        {
            ClientMessageInfo? unsyncCmi = GetSelectedClientMessage();

            if (unsyncCmi.HasValue)
            {
                ClientMessageInfo cmi = unsyncCmi.Value;
                ISDS.ISDSDeliveredMessage message;
                // Loads the locally saved full message by its record id.
                message = ISDSDBDataSet.GetSavedMessage(cmi.otherInfo.id);

                // Throws if the envelope status is not numeric. The value is used only to test
                // whether a commercial message was accepted.
                int status = int.Parse(cmi.messageInfo.EnvelopeInfo.MessageStatus);
                // Read before any marking below, so it tells whether the message was unread when
                // it was opened.
                bool viewed = DataBox.MessageIsRead(cmi);
                // A selected shared box is used through its underlying DataBox.
                DataBox currentDataBox = (selectedSharedDataBox != null)
                    ? selectedSharedDataBox.DataBox : selectedDataBox;

                if (cmi.messageInfo.DM.ID != "CONCEPT")
                {
                    if (selectedSharedDataBox != null)
                    {
                        // Applies only to shared boxes without the Personally right. A message
                        // flagged for personal delivery is then refused. When the flag is false or
                        // has no value, the message opens.
                        if (!selectedSharedDataBox.Rights.Personally && message.MessageEnvelope.DM.PersonalDelivery.HasValue)
                        {
                            if (message.MessageEnvelope.DM.PersonalDelivery.Value)
                            {
                                MessageDialogs.ShowInfo("Zpráva je určena pouze do vlastních rukou. K tomuto druhu zpráv Vám nebylo uděleno právo ke čtení.");
                                return;
                            }
                        }
                    }

                    // Messages of type "K" need the KDZ license feature. Without it, only the
                    // license error is shown and nothing opens.
                    if (cmi.messageInfo.Type == "K" && !License.loadedLicense.features.KDZ)
                    {
                        MessageDialogs.ShowLicenseError("Zvolená licence neumožňuje doručovat, zobrazovat a odesílat poštovní (komerční) datové zprávy.");
                    }
                    else
                    {
                        // A received commercial message that is not yet accepted asks the user
                        // first. No returns without opening the message. Yes confirms delivery and
                        // reloads the message before it is viewed.
                        if (cmi.messageInfo.Type == "K" && !DataBox.MessageWasAccepted(status)
                            && cmi.otherInfo.isReceivedNotSent)
                        {
                            switch (MessageBox.Show(this, "Poštovní datová zpráva nebyla dosud doručena. Chcete potvrdit doručení této zprávy?",
                                        cmi.messageInfo.DM.Annotation, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                            {
                                case DialogResult.Yes:
                                    if (currentDataBox != null)
                                    {
                                        // RunWorkerAsync must come before ShowDialog, because
                                        // ShowDialog blocks. RunWorkerCompleted is posted to the
                                        // UI thread and runs inside the hourglass's modal loop,
                                        // where its Dispose closes the dialog and returns control
                                        // here.
                                        BackgroundWorker bwConfirmDelivery = new BackgroundWorker();
                                        bwConfirmDelivery.DoWork += new DoWorkEventHandler(bwConfirmDelivery_DoWork);
                                        bwConfirmDelivery.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bwConfirmDelivery_RunWorkerCompleted);
                                        HourglassDialogParams hourglassDialogParams = new HourglassDialogParams();

                                        hourglassDialogParams.cmi = cmi;

                                        ISDSLibrary.SharedForms.Hourglass hourglass = new ISDSLibrary.SharedForms.Hourglass(currentDataBox.DataBoxName,
                                            "Datová schránka " + currentDataBox.DataBoxName + " - komunikace se serverem.",
                                            "Probíhá označování zprávy za doručenou ...");
                                        hourglassDialogParams.hourglass = hourglass;
                                        bwConfirmDelivery.RunWorkerAsync(hourglassDialogParams);
                                        hourglass.ShowDialog();

                                        try
                                        {
                                            // Runs after the hourglass closes, whatever the
                                            // confirmation returned. DownloadAcceptedKDZ can
                                            // update cmi through ref, and the message is reloaded
                                            // by the id taken from it. An exception is only shown,
                                            // and the message loaded earlier is then opened.
                                            currentDataBox.DownloadAcceptedKDZ(ref cmi);
                                            message = ISDSDBDataSet.GetSavedMessage(cmi.otherInfo.id);
                                        }
                                        catch (Exception ex)
                                        {
                                            MessageDialogs.ShowError(ex.Message);
                                        }
                                    }
                                    break;
                                case DialogResult.No: return;
                            }
                        }

                        // Second worker, which marks the message read. It follows the same
                        // hourglass pattern as the delivery confirmation.
                        BackgroundWorker bwSynchronizedMarkMessageAsDownloaded = new BackgroundWorker();
                        bwSynchronizedMarkMessageAsDownloaded.DoWork += new DoWorkEventHandler(bwSynchronizedMarkMessageAsDownloaded_DoWork);
                        bwSynchronizedMarkMessageAsDownloaded.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bwSynchronizedMarkMessageAsDownloaded_RunWorkerCompleted);
                        HourglassDialogParams hourglassDialogParams2 = new HourglassDialogParams();
                        hourglassDialogParams2.cmi = cmi;

                        ISDSOtherInfo oi = cmi.otherInfo;
                        if (selectedDataBox != null)
                        {
                            // For an own box, only an unread received message is marked. Sent
                            // messages are never marked.
                            if (!viewed
                                && cmi.otherInfo.isReceivedNotSent)
                            {
                                ISDSLibrary.SharedForms.Hourglass hourglass2 = new ISDSLibrary.SharedForms.Hourglass(selectedDataBox.DataBoxName,
                                    "Datová schránka " + selectedDataBox.DataBoxName + " - komunikace se serverem.",
                                    "Probíhá označování zprávy za přečtenou ...");
                                hourglassDialogParams2.hourglass = hourglass2;
                                bwSynchronizedMarkMessageAsDownloaded.RunWorkerAsync(hourglassDialogParams2);
                                hourglass2.ShowDialog();
                            }

                            // Opened modeless, with a reply handler, after the mark has finished.
                            // The signed-message GUID, the received flag and the record id are
                            // passed so the form can work with the stored copy.
                            ViewMessageForm viewMessageForm = new ViewMessageForm(selectedDataBox, message,
                                oi.signedMessageGuid, oi.isReceivedNotSent, cmi.otherInfo.id);
                            viewMessageForm.ReplyMessageHandler += new EventHandler(viewMessageForm_ReplyMessageHandler);
                            viewMessageForm.Show();
                        }
                        else if (selectedSharedDataBox != null)
                        {
                            // For a shared box, any unread message is marked, without checking
                            // isReceivedNotSent as the own-box branch does.
                            if (!viewed)
                            {
                                ISDSLibrary.SharedForms.Hourglass hourglass2 = new ISDSLibrary.SharedForms.Hourglass(selectedSharedDataBox.SharingName,
                                    "Datová schránka " + selectedSharedDataBox.DataBox.DataBoxName + " - komunikace se serverem.",
                                    "Probíhá označování zprávy za přečtenou ...");
                                hourglassDialogParams2.hourglass = hourglass2;
                                bwSynchronizedMarkMessageAsDownloaded.RunWorkerAsync(hourglassDialogParams2);
                                hourglass2.ShowDialog();
                            }

                            ViewMessageForm viewMessageForm = new ViewMessageForm(selectedSharedDataBox, message,
                                oi.signedMessageGuid, oi.isReceivedNotSent, cmi.otherInfo.id);
                            viewMessageForm.ReplyMessageHandler += new EventHandler(viewMessageForm_ReplyMessageHandler);
                            viewMessageForm.Show();
                        }
                    }
                }
                else
                {
                    // A draft opens in NewMessageForm together with its record id, so editing
                    // continues on the saved draft.
                    if (selectedDataBox != null)
                    {
                        NewMessageForm newMessageForm = new NewMessageForm(selectedDataBox,
                            message, unsyncCmi.Value.otherInfo.id, this);
                        newMessageForm.Show();
                    }
                    else if (selectedSharedDataBox != null)
                    {
                        // Editing a draft of a shared box needs the Concepts right. Otherwise an
                        // info message is shown.
                        if (selectedSharedDataBox.Rights.Concepts)
                        {
                            NewMessageForm newMessageForm = new NewMessageForm(selectedSharedDataBox,
                            message, unsyncCmi.Value.otherInfo.id, this);
                            newMessageForm.Show();
                        }
                        else
                        {
                            MessageDialogs.ShowInfo("Nemáte oprávnění pro koncepty v této sdílené datové schránce.");
                            return;
                        }
                    }
                }
            }
            else
                MessageDialogs.ShowHand("Nejdříve vyberte zprávu, kterou chcete otevřít.");
        }

        /// <summary>
        /// Runs on the worker thread. It reads the selected-box fields instead of taking the box as
        /// an argument, so it relies on them staying unchanged while the modal hourglass blocks the
        /// form. The result and any exception travel back in the same params object through
        /// e.Result.
        /// </summary>
        void bwConfirmDelivery_DoWork(object sender, DoWorkEventArgs e)
        {
            HourglassDialogParams hourglassDialogParams = (HourglassDialogParams)e.Argument;
            DataBox currentDataBox = (selectedSharedDataBox != null)
                    ? selectedSharedDataBox.DataBox : selectedDataBox;
            hourglassDialogParams.success = currentDataBox.ConfirmDelivery(hourglassDialogParams.cmi, out hourglassDialogParams.exception);
            e.Result = hourglassDialogParams;
        }

        /// <summary>
        /// Closes the hourglass, which ends its modal loop, and shows a connection error if one was
        /// returned. The success flag is not used here.
        /// </summary>
        void bwConfirmDelivery_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            HourglassDialogParams hourglassDialogParams = (HourglassDialogParams)e.Result;
            hourglassDialogParams.hourglass.Dispose();
            if (hourglassDialogParams.exception != null)
                MessageDialogs.ShowConnectErrorDialog(hourglassDialogParams.exception);
        }

        /// <summary>
        /// Same pattern as bwConfirmDelivery_DoWork, but calls SynchronizedMarkMessageAsDownloaded
        /// on the current box.
        /// </summary>
        void bwSynchronizedMarkMessageAsDownloaded_DoWork(object sender, DoWorkEventArgs e)
        {
            HourglassDialogParams hourglassDialogParams = (HourglassDialogParams)e.Argument;
            DataBox currentDataBox = (selectedSharedDataBox != null)
                    ? selectedSharedDataBox.DataBox : selectedDataBox;
            hourglassDialogParams.success = currentDataBox.SynchronizedMarkMessageAsDownloaded(hourglassDialogParams.cmi,
                out hourglassDialogParams.exception);
            e.Result = hourglassDialogParams;
        }

        /// <summary>
        /// After a successful mark, the tree node of whichever box is selected is updated
        /// asynchronously. An error dialog and the tree update can both happen if an exception came
        /// back together with success.
        /// </summary>
        void bwSynchronizedMarkMessageAsDownloaded_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            HourglassDialogParams hourglassDialogParams = (HourglassDialogParams)e.Result;
            hourglassDialogParams.hourglass.Dispose();
            if (hourglassDialogParams.exception != null)
                MessageDialogs.ShowConnectErrorDialog(hourglassDialogParams.exception);
            if (hourglassDialogParams.success)
            {
                if (selectedDataBox != null)
                    UpdateTreeViewDataBoxAsync(selectedDataBox);
                else if (selectedSharedDataBox != null)
                    UpdateTreeViewSharedDataBoxAsync(selectedSharedDataBox);
            }
        }

        /// <summary>
        /// Casts sender to ViewMessageForm, so this handler may only be attached to that form. It
        /// replies using the DM part of the shown message's envelope.
        /// </summary>
        void viewMessageForm_ReplyMessageHandler(object sender, EventArgs e)
        {
            ViewMessageForm viewMessageForm = (ViewMessageForm)sender;
            ReplyMessage(viewMessageForm.Message.MessageEnvelope.DM);
        }
    }
}
