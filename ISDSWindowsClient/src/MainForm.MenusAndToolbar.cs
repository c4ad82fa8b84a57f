/*
 * Handles the main window's menus, toolbar, context menus, tray icon and left tree panel. These
 * handlers open message viewers and reply forms, move messages to the scrap folder, edit settings,
 * password and profile, and manage data boxes and server boxes. Most of them read shared form
 * state: selectedDataBox, selectedSharedDataBox, selectedNodeName, loggedUser, config and the
 * synchronization worker with its queue. Tree node names carry a type prefix and a GUID joined by
 * underscores, and several handlers split these names to find the box. Edits are written into
 * loggedUser or config and then persisted with SaveConfig. The server-box list is owner-drawn by
 * pairing DrawItem, which records the selection, with DrawSubItem, which paints each cell.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Resources;
using ISDSWebServices;
using ISDS;
using ISDSLibrary;
using ServerBoxServiceAPI = ISDSLibrary.ServerBoxServiceAPI;
using ISDSLibrary.SharedForms.Configuration.DataBox;
using ISDSWindowsClient.AddressBook;
using ISDSWindowsClient.Message.New;
using ISDSWindowsClient.Message.View;
using ComponentFactory.Krypton.Toolkit;
using System.Drawing;
using System.Security.Cryptography.X509Certificates;
using ISDSWindowsClient.Help;
using System.Security.Cryptography;
using System.Net.Security;

namespace ISDSWindowsClient
{
    public partial class MainForm : KryptonForm
    {
        
        /// <summary>
        /// Opens a viewer only when the server panel is visible and exactly one row is selected;
        /// with zero or several rows it shows a hint instead. A row whose ID_ISDS is "CONCEPT"
        /// matches neither branch's action, so nothing opens for it. The viewer's accept, deny and
        /// for-acceptor events refresh the box, and its reply event routes to ReplyMessage.
        /// </summary>
        private void ViewServerBoxMessageForm()
        {
            if (panelServerBoxMessages.Visible && lvServerBoxMessages.SelectedItems.Count == 1)
            {
                ServerBoxServiceAPI.ServerBoxMessage smi = (ServerBoxServiceAPI.ServerBoxMessage)lvServerBoxMessages.SelectedItems[0].Tag;

                if (smi.ID_ISDS != "CONCEPT")
                {
                    ViewMessageForm viewMessageForm;
                    // The wait cursor covers the mark-as-downloaded call and the form
                    // construction; Show is called after the using block, so the cursor is
                    // restored before the viewer appears.
                    using (new CursorKeeper(Cursors.WaitCursor))
                    {
                        // Only a node under the inbox prefix marks the message as downloaded. A
                        // message opened from any other folder keeps its state.
                        if (tvLeftPanel.SelectedNode != null && tvLeftPanel.SelectedNode.Name.StartsWith("SERVERBOX-INBOX"))
                        {
                            // Any exception from the mark call is swallowed, so a failed server
                            // round trip still lets the message open; the box is refreshed only
                            // when the call returns true.
                            try
                            {
                                if (selectedServerBox.SynchronizedMarkMessageAsDownloaded(smi.ID, smi.ID_ISDS))
                                    Refresh(selectedServerBox);
                            }
                            catch (System.Exception)
                            {
                            }
                        }
                        viewMessageForm = new ViewMessageForm(selectedServerBox, smi);
                        viewMessageForm.MessageForAcceptorEvent += new ViewMessageForm.MessageForAcceptorHandler(viewMessageForm_MessageForAcceptorEvent);
                        viewMessageForm.MessageAcceptedEvent += new ViewMessageForm.MessageAcceptedHandler(viewMessageForm_MessageAcceptedEvent);
                        viewMessageForm.MessageDeniedEvent += new ViewMessageForm.MessageDeniedHandler(viewMessageForm_MessageDeniedEvent); 
                        viewMessageForm.ReplyMessageHandler += new EventHandler(viewServerBoxMessageForm_ReplyMessageHandler);
                    }
                    viewMessageForm.Show();
                }
                else
                {
                }
            }
            else MessageDialogs.ShowHand("Nejdříve vyberte serverovou zprávu, kterou chcete otevřít.");
        }

        /// <summary>
        /// This handler and the two below all refresh the server box carried in the event args, so
        /// the list shows the status the viewer just changed.
        /// </summary>
        void viewMessageForm_MessageDeniedEvent(object source, EventArgsServerBox e)
        {
            Refresh(e.serverBox);
        }

        void viewMessageForm_MessageAcceptedEvent(object source, EventArgsServerBox e)
        {
            Refresh(e.serverBox);
        }

        void viewMessageForm_MessageForAcceptorEvent(object source, EventArgsServerBox e)
        {
            Refresh(e.serverBox);
        }

        /// <summary>
        /// The sender must be a ViewMessageForm or the cast throws. The envelope is passed on
        /// unchanged; unlike the parameterless ReplyMessage, no sender and recipient fields are
        /// swapped here.
        /// </summary>
        private void viewServerBoxMessageForm_ReplyMessageHandler(object sender, EventArgs e)
        {
            ViewMessageForm sbMsgForm = (ViewMessageForm)sender;
            ReplyMessage(sbMsgForm.Message.MessageEnvelope.DM);
        }

        private void lvMessages_DoubleClick(object sender, EventArgs e)
        {
            ViewMessageForm();
        }

        /// <summary>
        /// Closing is postponed while the synchronization worker runs. The close is cancelled, the
        /// worker is asked to stop, and the box at the head of the queue is flagged to abort.
        /// formCloseAfterThreadIsFinished records that a close was requested.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            toolStripStatusLabel1.Text = "Aplikace se ukončuje ...";

            if (bwProcessDataBoxesToSynchronizeQueue.IsBusy)
            {
                bwProcessDataBoxesToSynchronizeQueue.CancelAsync();
                DataBox db = dataBoxesToSynchronize.Peek();
                if (db != null)
                    db.cancelSynchronizing = true;
                e.Cancel = true;
                formCloseAfterThreadIsFinished = true;
            }
        }

        /// <summary>
        /// Runs only when closing was not cancelled above, so the database connection is not closed
        /// under a running synchronization.
        /// </summary>
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ISDSDBDataSet.CloseConnection();
        }

        /// <summary>
        /// The current user and config values are copied into the dialog, and on OK every field is
        /// written back and saved in one SaveConfig call. Cancel leaves loggedUser and config
        /// untouched.
        /// </summary>
        private void možnostiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ISDSWindowsClient.Settings.SettingsForm settingsForm = new ISDSWindowsClient.Settings.SettingsForm(kryptonManager1);
            settingsForm.SynchronizeAllDataBoxesImmediately = loggedUser.synchronizeAllDataBoxesImmediately;
            settingsForm.ShowBubbleWhenUnreadMessageIsDownloaded = loggedUser.showBubbleWhenUnreadMessageIsDownloaded;
            settingsForm.PlaySoundWhenUnreadMessageIsDownloaded = loggedUser.playSoundWhenUnreadMessageIsDownloaded;
            settingsForm.CheckDataBoxPasswordExpiration = loggedUser.checkDataBoxPasswordExpiration;
            settingsForm.CheckDataBoxPasswordExpirationShowWarningDays = loggedUser.checkDataBoxPasswordExpirationShowWarningDays;
            settingsForm.ProxyConnectionSettings = config.ProxyConn;
            settingsForm.GlobalSignConf = config.globalSignConf;
            settingsForm.CheckNewVersionOnStartup = config.CheckNewVersionOnStartup;
            settingsForm.MaximalizeMainWindowOnStartup = config.MaximalizeMainWindowOnStartup;
            settingsForm.TrustedCertificateRequiredToConnect = config.TrustedCertificateRequiredToConnect;
            settingsForm.SelectSkin(config.Skin);

            switch (settingsForm.ShowDialog())
            {
                case DialogResult.OK:
                    // This must be computed before config.TrustedCertificateRequiredToConnect is
                    // overwritten below; afterwards the two values would always be equal and the
                    // restart prompt would never show.
                    bool tryUntrustedConnectionChanged = config.TrustedCertificateRequiredToConnect != settingsForm.TrustedCertificateRequiredToConnect;

                    loggedUser.synchronizeAllDataBoxesImmediately = settingsForm.SynchronizeAllDataBoxesImmediately;
                    loggedUser.showBubbleWhenUnreadMessageIsDownloaded = settingsForm.ShowBubbleWhenUnreadMessageIsDownloaded;
                    loggedUser.playSoundWhenUnreadMessageIsDownloaded = settingsForm.PlaySoundWhenUnreadMessageIsDownloaded;
                    loggedUser.checkDataBoxPasswordExpiration = settingsForm.CheckDataBoxPasswordExpiration;
                    loggedUser.checkDataBoxPasswordExpirationShowWarningDays = settingsForm.CheckDataBoxPasswordExpirationShowWarningDays;
                    config.ProxyConn = settingsForm.ProxyConnectionSettings;
                    config.globalSignConf = settingsForm.GlobalSignConf;
                    config.CheckNewVersionOnStartup = settingsForm.CheckNewVersionOnStartup;
                    config.MaximalizeMainWindowOnStartup = settingsForm.MaximalizeMainWindowOnStartup;
                    config.TrustedCertificateRequiredToConnect = settingsForm.TrustedCertificateRequiredToConnect;
                    config.Skin = settingsForm.Skin;
                    SaveConfig();

                    // While the user answers the restart question, asynchronous synchronization is
                    // paused and the box currently being synchronized is flagged to cancel.
                    if (tryUntrustedConnectionChanged)
                    {
                        pauseAsyncSynchronizing = true;
                        DataBox dataBoxUntrustedCertificateRequiredNow = null;
                        if (bwProcessDataBoxesToSynchronizeQueue.IsBusy)
                        {
                            dataBoxUntrustedCertificateRequiredNow = dataBoxesToSynchronize.Peek();
                            if (dataBoxUntrustedCertificateRequiredNow != null)
                                dataBoxUntrustedCertificateRequiredNow.cancelSynchronizing = true;
                        }

                        DialogResult dr = MessageDialogs.ShowQuestion("Změna důvěryhodnosti v připojení k ISDS serveru se projeví až při dalším spuštěním aplikace. Přejete si aplikaci restartovat?");
                        switch (dr)
                        {
                            case DialogResult.Yes:
                                // Application.Restart shuts the application down and relaunches
                                // it, so the FormClosing handler above still runs against the
                                // worker state set here.
                                Application.Restart();
                                break;
                            case DialogResult.No:
                                break;
                        }

                        // On No, the cancel flag is cleared only if it is still set, and the pause
                        // is lifted, so synchronization continues as before the dialog.
                        if (dataBoxUntrustedCertificateRequiredNow != null &&
                            dataBoxUntrustedCertificateRequiredNow.cancelSynchronizing)
                            dataBoxUntrustedCertificateRequiredNow.cancelSynchronizing = false;
                        pauseAsyncSynchronizing = false;
                    }


                    break;
                case DialogResult.Cancel:
                    break;
            }
        }


        /// <summary>
        /// This handler and the next two do the same thing: a minimized window is restored to
        /// normal size, then the form is raised and focused. A maximized window keeps its state.
        /// </summary>
        private void notifyIcon1_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized)
                this.WindowState = FormWindowState.Normal;
            this.BringToFront();
            this.Activate();
        }

        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized)
                this.WindowState = FormWindowState.Normal;
            this.BringToFront();
            this.Activate();
        }

        private void notifyIcon1_BalloonTipClicked(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized)
                this.WindowState = FormWindowState.Normal;
            this.BringToFront();
            this.Activate();
        }

        /// <summary>
        /// Marks the first selected message as scrapped in the database by its id, then refills the
        /// list from lastFilledMessages and lastFilledCustomFolder. It returns false when nothing
        /// is selected, or when neither an own box nor a shared box with the DeleteIntoScrap right
        /// is selected. The tree reload updates folder contents after a successful refill.
        /// </summary>
        bool ScrapMessage()
        {
            if (lvMessages.SelectedIndices.Count > 0)
            {
                int id = ((ClientMessageInfo)lvMessages.SelectedItems[0].Tag).otherInfo.id;
                ISDSDBDataSet.SetMessageScrappState(id, true);
                if (selectedDataBox != null)
                    lvMessages.FillMessages(selectedDataBox, lastFilledMessages, lastFilledCustomFolder);
                else if (selectedSharedDataBox != null && selectedSharedDataBox.Rights.DeleteIntoScrap)
                    lvMessages.FillMessages(selectedSharedDataBox.DataBox, lastFilledMessages, lastFilledCustomFolder);
                else
                    return false;
                LoadLeftPanelTreeView();
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// The hint is shown only when ScrapMessage reports false; the context-menu command below
        /// ignores the result and stays silent.
        /// </summary>
        private void vyhoditDoKošeToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (!ScrapMessage())
                MessageBox.Show(this, "Nejdříve vyberte zprávu.", "Koš", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Both dialog results are ignored, so this only shows the about box modally.
        /// </summary>
        private void oAplikaciToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form frmAbout = new AboutDialog();
            switch (frmAbout.ShowDialog())
            {
                case DialogResult.OK:
                    break;
                case DialogResult.Cancel:
                    break;
            }
        }

        private void tsbtNew_Click(object sender, EventArgs e)
        {
            NewMessageForm();
        }

        private void tsbtViewMessage_Click(object sender, EventArgs e)
        {
            ViewMessageForm();
        }

        /// <summary>
        /// For an own box the reply form opens directly. For a shared box, a message whose
        /// PersonalDelivery is true is refused unless the share grants Rights.Personally. Example:
        /// PersonalDelivery null or false opens the form; true without Personally shows the notice
        /// and returns. With no box selected, nothing opens.
        /// </summary>
        void ReplyMessage(ISDS.ISDSDM dm)
        {
            using (new CursorKeeper(Cursors.WaitCursor))
            {
                if (selectedDataBox != null)
                    new NewMessageForm(selectedDataBox, dm, this).Show();
                else if (selectedSharedDataBox != null)
                {
                    if (!selectedSharedDataBox.Rights.Personally && dm.PersonalDelivery.HasValue)
                    {
                        if (dm.PersonalDelivery.Value)
                        {
                            MessageDialogs.ShowInfo("Zpráva je určena pouze do vlastních rukou. " +
                                "K tomuto druhu zpráv Vám nebylo uděleno právo ke čtení, proto nemáte ani právo na takovou zprávu odpovídat.");
                            return;
                        }
                    }

                    new NewMessageForm(selectedSharedDataBox, dm, this).Show();
                }
            }
        }

        /// <summary>
        /// Builds the reply from the selected message. For messages in a sent folder, every sender
        /// and recipient field is swapped first. Example: IDSender "aaa" and IDRecipient "bbb"
        /// become IDSender "bbb" and IDRecipient "aaa", so the reply is built as if the message had
        /// come from "bbb". Without a selection nothing happens.
        /// </summary>
        void ReplyMessage()
        {
            ISDSMessageInfo? nmi = GetSelectedMessage();
            if (nmi.HasValue)
            {
                ISDSMessageInfo nmi2 = nmi.Value;
                if (!string.IsNullOrEmpty(selectedNodeName))
                {
                    if (selectedNodeName.StartsWith("DATABOX-SENT_")
                        || selectedNodeName.StartsWith("SHAREDDATABOX-SENT_"))
                    {
                        // ref can bind only to fields or array elements, so these DM members are
                        // passed as fields; each pair is swapped in place on nmi2.
                        SwitchStrings(ref nmi2.DM.IDRecipient, ref nmi2.DM.IDSender);
                        SwitchStrings(ref nmi2.DM.Recipient, ref nmi2.DM.Sender);
                        SwitchStrings(ref nmi2.DM.RecipientAddress, ref nmi2.DM.SenderAddress);
                        SwitchStrings(ref nmi2.DM.RecipientIdent, ref nmi2.DM.SenderIdent);
                        SwitchStrings(ref nmi2.DM.RecipientOrgUnit, ref nmi2.DM.SenderOrgUnit);
                        SwitchIntegers(ref nmi2.DM.RecipientOrgUnitNum, ref nmi2.DM.SenderOrgUnitNum);
                        SwitchStrings(ref nmi2.DM.RecipientRefNumber, ref nmi2.DM.SenderRefNumber);
                    }
                }
                ReplyMessage(nmi2.DM);
            }
        }

        private void odpovědětToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ReplyMessage();
        }

        private void tsbtReply_Click(object sender, EventArgs e)
        {
            ReplyMessage();
        }

        /// <summary>
        /// Exchanges two strings through ref parameters; SwitchIntegers below does the same for int
        /// fields such as the org unit numbers.
        /// </summary>
        void SwitchStrings(ref string a, ref string b)
        {
            string tmp = a;
            a = b;
            b = tmp;
        }

        void SwitchIntegers(ref int a, ref int b)
        {
            int tmp = a;
            a = b;
            b = tmp;
        }

        /// <summary>
        /// The dialog is prefilled with the stored password. On OK the new password is stored in
        /// memory before saving, so it stays changed even if SaveConfig returns false; the
        /// confirmation shows only on a successful save.
        /// </summary>
        private void změnitHesloToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangePasswordDialog dialog = new ChangePasswordDialog();
            dialog.OldPassword = loggedUser.password;
            switch (dialog.ShowDialog())
            {
                case DialogResult.OK:
                    loggedUser.password = dialog.NewPassword;
                    if (SaveConfig())
                    {
                        MessageDialogs.ShowInfo("Heslo uživatele bylo změněno.");
                    }
                    break;
                case DialogResult.Cancel:
                    break;
            }
        }

        /// <summary>
        /// Only the display name is written back; the login is shown but never taken from the
        /// dialog. The title and root node update only when SaveConfig succeeds, and the root falls
        /// back to the login when the name is empty.
        /// </summary>
        private void upravitProfilToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeProfileDialog dialog = new ChangeProfileDialog();
            dialog.Login = loggedUser.login;
            dialog.UserName = loggedUser.name;
            switch (dialog.ShowDialog())
            {
                case DialogResult.OK:
                    loggedUser.name = dialog.UserName;
                    if (SaveConfig())
                    {
                        SetWindowTitle();
                        this.tnRoot.Text = !string.IsNullOrEmpty(loggedUser.name) ? loggedUser.name : loggedUser.login;
                    }
                    break;
                case DialogResult.Cancel:
                    break;
            }
        }

        /// <summary>
        /// A null DataBoxesNumber in the license means no limit. Otherwise the count must stay
        /// below it: with a limit of 3, two boxes allow a new one and three show the license error
        /// quoting 3.
        /// </summary>
        void CreateDataBoxDialog()
        {
            if (License.loadedLicense.features.DataBoxesNumber == null ||
                loggedUser.DataBoxes.dataBoxesList.Count < License.loadedLicense.features.DataBoxesNumber.Value)
            {
                DataBoxCreate dbCreate = new DataBoxCreate(loggedUser.DataBoxes, License.loadedLicense.features.CertificateLogin);
                // The created event saves, binds events and starts the auto-synchronize timer for
                // the new box. OK then saves again and reloads the tree.
                dbCreate.DataBoxCreatedEvent += new DataBoxCreate.DataBoxCreatedHandler(dataBoxCreate_DataBoxCreatedEvent);
                switch (dbCreate.ShowDialog())
                {
                    case DialogResult.OK:
                        SaveConfig();
                        LoadLeftPanelTreeView();
                        break;
                    case DialogResult.Cancel:
                        break;
                }
            }
            else
                MessageDialogs.ShowLicenseError("Maximální počet datových schránek pro Vaší licenci: " +
                    License.loadedLicense.features.DataBoxesNumber.Value);
        }

        void dataBoxCreate_DataBoxCreatedEvent(object source, EventArgsDataBox e)
        {
            SaveConfig();
            BindDataBoxEvents(e.dataBox);
            CreateAndRunAutoSynchronizeTimer(e.dataBox);
        }

        private void lbtNewDataBoxConnection1_LinkClicked(object sender, EventArgs e)
        {
            CreateDataBoxDialog();
        }

        private void lbtNewDataBoxConnection2_LinkClicked(object sender, EventArgs e)
        {
            CreateDataBoxDialog();
        }


        /// <summary>
        /// Selects the inbox child of the selected node. If several children match the prefix, the
        /// last one in order stays selected.
        /// </summary>
        private void lbtShowMessages_LinkClicked(object sender, EventArgs e)
        {
            if (tvLeftPanel.SelectedNode != null)
            {
                foreach (TreeNode node in tvLeftPanel.SelectedNode.Nodes)
                {
                    if (node.Name.StartsWith("DATABOX-INBOX"))
                        tvLeftPanel.SelectedNode = node;
                }
            }
        }

        private void lbtNewMessage_LinkClicked(object sender, EventArgs e)
        {
            NewMessageForm();
        }

        /// <summary>
        /// Each chained assignment gives one boolean to several menu items, toolbar buttons, links
        /// and commands so they never disagree. New and reply need an own box or a shared box with
        /// the New right; scrap needs DeleteIntoScrap instead.
        /// </summary>
        private void SetButtonsAvailability()
        {
            nováZprávaToolStripMenuItem.Enabled = tsbtNew.Enabled = lbtNewMessage.Enabled = selectedDataBox != null || (selectedSharedDataBox != null && selectedSharedDataBox.Rights.New);
            // GetSelectedMessage returns a nullable, so comparing it with null tests whether a
            // message is selected; it is evaluated separately for each of these three lines.
            zobrazitZprávuToolStripMenuItem.Enabled = tsbtViewMessage.Enabled = cmdOpenMessage.Enabled = GetSelectedMessage() != null;
            odpovědětToolStripMenuItem.Enabled = tsbtReply.Enabled = cmdReplyMessage.Enabled = GetSelectedMessage() != null &&
                (selectedDataBox != null || (selectedSharedDataBox != null && selectedSharedDataBox.Rights.New));
            vyhoditDoKošeToolStripMenuItem.Enabled = cmdScrappMessage.Enabled = GetSelectedMessage() != null &&
                (selectedDataBox != null || (selectedSharedDataBox != null && selectedSharedDataBox.Rights.DeleteIntoScrap));
            
            // Synchronizing is offered whenever at least one own or shared box exists, regardless
            // of what is selected.
            tssbtSynchronize.Enabled = lbtSynchronizeDataBoxes1.Enabled = lbtSynchronizeDataBoxes2.Enabled =
                stáhnoutVšechnyZprávyToolStripMenuItem.Enabled = loggedUser.DataBoxes.dataBoxesList.Count > 0 || sharedDataBoxes.Count > 0;

            lbtSharedDataBoxShowMessages.Enabled = selectedSharedDataBox != null && selectedSharedDataBox.Rights.Delivered;
            lbtSharedDataBoxNewMessage.Enabled = selectedSharedDataBox != null && selectedSharedDataBox.Rights.New;

            // Custom folders need the licence feature, an own box and a selected node with the
            // DATABOX- prefix; rename and delete additionally need CUSTOMFOLDER in the node name.
            // License.loadedLicense is null-checked here before its features are read.
            tsmiCustomFolder.Enabled = tsmiCustomFolderNew.Enabled = cmdDataBoxCustomFolderNew.Enabled =
                License.loadedLicense != null && License.loadedLicense.features.CustomFolders && selectedDataBox != null &&
                tvLeftPanel.SelectedNode != null && tvLeftPanel.SelectedNode.Name.StartsWith("DATABOX-");

            tsmiCustomFolderRename.Enabled = tsmiCustomFolderDelete.Enabled = cmdDataBoxCustomFolderEdit.Enabled = cmdDataBoxCustomFolderDelete.Enabled =
                License.loadedLicense != null && License.loadedLicense.features.CustomFolders && selectedDataBox != null &&
                tvLeftPanel.SelectedNode != null && tvLeftPanel.SelectedNode.Name.StartsWith("DATABOX-") &&
                tvLeftPanel.SelectedNode.Name.Contains("CUSTOMFOLDER");

            tsmiDataBox.Enabled = tsmiDataBoxChangePassword.Enabled = tsmiDataBoxKDZ.Enabled = selectedDataBox != null;
        }

        private void lvMessages_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            SetButtonsAvailability();
        }

        /// <summary>
        /// Unlike data boxes, server boxes are created without a license limit check. On OK the box
        /// is added, its timer started, the config saved and the tree rebuilt.
        /// </summary>
        void CreateServerBoxDialog()
        {
            ServerBoxCreate sbCreate = new ServerBoxCreate();
            switch (sbCreate.ShowDialog())
            {
                case DialogResult.OK:
                    loggedUser.ServerBoxes.AddServerBox(sbCreate.newServerBox);
                    CreateAndRunAutoSynchronizeTimer(sbCreate.newServerBox);
                    SaveConfig();
                    LoadLeftPanelTreeView();
                    break;
                case DialogResult.Cancel:
                    break;
            }
        }

        private void lbtNewServerBoxConnection1_LinkClicked(object sender, EventArgs e)
        {
            CreateServerBoxDialog();
        }

        private void lbtNewServerBoxConnection2_LinkClicked(object sender, EventArgs e)
        {
            CreateServerBoxDialog();
        }

        /// <summary>
        /// Same selection logic as lbtShowMessages, but for the server-box inbox prefix.
        /// </summary>
        private void lbtServerBoxShowMessages_LinkClicked(object sender, EventArgs e)
        {
            if (tvLeftPanel.SelectedNode != null)
            {
                foreach (TreeNode node in tvLeftPanel.SelectedNode.Nodes)
                {
                    if (node.Name.StartsWith("SERVERBOX-INBOX"))
                        tvLeftPanel.SelectedNode = node;
                }
            }
        }

        private void tsmiAddressBook_Click(object sender, EventArgs e)
        {
            AddressBookForm();
        }

        private void tsbtAddressBook_Click(object sender, EventArgs e)
        {
            AddressBookForm();
        }

        /// <summary>
        /// The address book form is created once and then reused. Init runs after Show on every
        /// call, so the form is reloaded with the current user, boxes and selected box each time it
        /// is brought forward.
        /// </summary>
        private void AddressBookForm()
        {
            if (addressBookForm == null)
                addressBookForm = new ISDSWindowsClient.AddressBook.AddressBookForm(this);
            addressBookForm.Show();
            addressBookForm.Init(loggedUser.login, loggedUser.DataBoxes, selectedDataBox);
            addressBookForm.BringToFront();
            addressBookForm.Activate();
        }

        /// <summary>
        /// Only the right button opens the message context menu; left clicks are left to normal
        /// selection.
        /// </summary>
        private void lvMessages_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                cmMessage.Show();
            }
        }

        private void cmdOpenMessage_Execute(object sender, EventArgs e)
        {
            ViewMessageForm();
        }

        private void cmdReplyMessage_Execute(object sender, EventArgs e)
        {
            ReplyMessage();
        }

        private void cmdScrappMessage_Execute(object sender, EventArgs e)
        {
            ScrapMessage();
        }

        /// <summary>
        /// The menu layout is fixed: the first group holds open, reply and scrap at positions 0, 1
        /// and 2. A selected list item is required, as SelectedItems[0] is read. Reply shows only
        /// for received messages, and scrap is hidden for messages already scrapped.
        /// </summary>
        private void cmMessage_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            KryptonContextMenuItem cmiOpen = cmMessage.Items[0][0] as KryptonContextMenuItem;
            KryptonContextMenuItem cmiReply = cmMessage.Items[0][1] as KryptonContextMenuItem;
            KryptonContextMenuItem cmiScrappMessage = cmMessage.Items[0][2] as KryptonContextMenuItem;
            cmiOpen.Visible = true;

            ClientMessageInfo cmi = (ClientMessageInfo)lvMessages.SelectedItems[0].Tag;
            cmiReply.Visible = cmi.otherInfo.isReceivedNotSent;
            cmiScrappMessage.Visible = !cmi.otherInfo.scrapped;
        }

        private void cmdNewDataBox_Execute(object sender, EventArgs e)
        {
            CreateDataBoxDialog();
        }

        /// <summary>
        /// The GUID is taken from the second underscore-separated part of the node name; new Guid
        /// throws FormatException if that part is not a GUID. The removal handler is called
        /// directly after RemoveDataBox to update the UI.
        /// </summary>
        private void cmdDeleteDataBox_Execute(object sender, EventArgs e)
        {
            if (MessageDialogs.ShowReallyDeleteDataBox(tvLeftPanel.SelectedNode.Text) == DialogResult.Yes)
            {
                DataBox dataBox = loggedUser.DataBoxes.FindDataBox(new Guid(tvLeftPanel.SelectedNode.Name.Split(new char[] { '_' })[1]));
                loggedUser.DataBoxes.RemoveDataBox(dataBox);
                dataBoxesList_DataBoxRemovedEvent(this, new EventArgsDataBox(dataBox));
            }
        }

        /// <summary>
        /// Uses the same name-to-GUID lookup as delete. The dialog receives the other users as
        /// share candidates plus the certificate-login and sharing licence features. The tree
        /// reloads whatever the dialog result.
        /// </summary>
        private void cmdChangeDataBox_Execute(object sender, EventArgs e)
        {
            DataBox dataBox = loggedUser.DataBoxes.FindDataBox(new Guid(tvLeftPanel.SelectedNode.Name.Split(new char[] { '_' })[1]));
            DataBoxSet dbSet = new DataBoxSet(dataBox, GetPossibleSharingUsers(), License.loadedLicense.features.CertificateLogin,
                License.loadedLicense.features.DataBoxesSharing);
            dbSet.DataBoxSetEvent += new DataBoxSet.DataBoxSetHandler(dataBoxesList_DataBoxSetEvent);
            dbSet.ShowDialog();
            LoadLeftPanelTreeView();
        }

        /// <summary>
        /// Every configured user except the logged-in one, matched by login, is offered for
        /// sharing; with one user the list is empty.
        /// </summary>
        List<PossibleSharingUser> GetPossibleSharingUsers()
        {
            List<PossibleSharingUser> users = new List<PossibleSharingUser>();
            foreach (User user in config.users.usersList)
                if (user.login != loggedUser.login)
                    users.Add(new PossibleSharingUser(user.login, user.name));
            return users;
        }

        /// <summary>
        /// DataBoxId is read under the wait cursor before the modal dialog opens, so the cursor
        /// covers only the lookup and not the time the dialog stays open.
        /// </summary>
        private void cmdViewDataBoxID_Execute(object sender, EventArgs e)
        {
            DataBox dataBox = loggedUser.DataBoxes.FindDataBox(new Guid(tvLeftPanel.SelectedNode.Name.Split(new char[] { '_' })[1]));
            string dataBoxID;
            using (new CursorKeeper(Cursors.WaitCursor))
            {
                dataBoxID = dataBox.DataBoxId;
            }
            new DataBoxIdForm(dataBox.DataBoxName, dataBoxID).ShowDialog();
        }

        /// <summary>
        /// A right click first selects the clicked node, then picks a context menu from its name.
        /// ROOT and SERVERBOXES get no menu.
        /// </summary>
        private void tvLeftPanel_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                tvLeftPanel.SelectedNode = e.Node;
                if (e.Node.Name == "ROOT")
                {
                }
                else if (e.Node.Name == "DATABOXES")
                {
                    cmDataBoxes.Show();
                }
                else if (e.Node.Name == "SERVERBOXES")
                {
                }
                else if (e.Node.Name.Contains("_"))
                {
                    string[] tmp = e.Node.Name.Split('_');
                    string nodeType = tmp[0];
                    string nodeId = tmp[1];
                    // Example: a node whose third part is "F:12" gives folderId "12". Without a
                    // colon, IndexOf returns -1 and the whole part is kept. With only two parts
                    // folderId is null, which selects the root-folder menu.
                    string folderId = tmp.Length > 2 ? tmp[2].Substring(tmp[2].IndexOf(':') + 1) : null;

                    if (nodeType == "DATABOX")
                        cmDataBox.Show();
                    else if (nodeType.StartsWith("DATABOX-"))
                    {
                        if (folderId == null)
                            cmDataBoxRootFolder.Show();
                        else
                            cmDataBoxCustomFolder.Show();
                    }
                }
            }
        }

        private void lvServerBoxMessages_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            // Headers keep the system drawing; only rows and cells are custom-painted.
            e.DrawDefault = true;
        }

        /// <summary>
        /// Received messages use the normal text colour and are bold when delivered or accepted;
        /// sent messages get a colour from their status. A selected row overrides the colours, and
        /// otherwise even and odd rows alternate background colours. rowIsSelected comes from
        /// DrawItem, which the ListView raises for the row before its sub-items.
        /// </summary>
        private void lvServerBoxMessages_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
            Color textColor, backColor;
            ServerBoxServiceAPI.ServerBoxMessage smi = (ServerBoxServiceAPI.ServerBoxMessage)e.Item.Tag;

            if (smi.IsReceivedNotSent)
            {
                textColor = listViewTextColor;

                if (ISDSLibrary.DataBox.MessageIsDelivered(smi.MessageStatus) || ISDSLibrary.DataBox.MessageIsAccepted(smi.MessageStatus))
                {
                    e.SubItem.Font = bold;
                }
            }
            else
            {
                // The status checks run in this order, so a status matching several tests takes
                // the colour of the first (so MessageWasAccepted only catches 7, read).
                if (smi.ID_ISDS == "CONCEPT")
                    textColor = listViewConceptTextColor;
                else if (ISDSLibrary.DataBox.MessageIsSent(smi.MessageStatus))
                    textColor = listViewSentTextColor;
                else if (ISDSLibrary.DataBox.MessageIsAccepted(smi.MessageStatus))
                    textColor = listViewAcceptedTextColor;
                else if (ISDSLibrary.DataBox.MessageIsDelivered(smi.MessageStatus))
                    textColor = listViewDeliveredTextColor;
                else if (ISDSLibrary.DataBox.MessageWasAccepted(smi.MessageStatus))
                    textColor = listViewReadTextColor;
                else
                    textColor = listViewNotDeliveredTextColor;
            }

            if (rowIsSelected)
            {
                textColor = listViewSelectedTextColor;
                backColor = listViewSelectedRowColor;
            }
            else
                backColor = e.ItemIndex % 2 == 0 ? listViewRowColor : listViewAlternatingRowColor;

            e.SubItem.ForeColor = textColor;
            e.SubItem.BackColor = backColor;

            e.DrawBackground();

            // Column 0 shows only the state icon, drawn at its own size from the cell's top-left
            // corner. The item's ImageIndex must be a valid index into ilMessageStates. Other
            // columns draw their text.
            if (e.ColumnIndex == 0)
            {
                Image image = ilMessageStates.Images[e.Item.ImageIndex];
                Rectangle r = e.Bounds;
                r.Height = image.Height;
                r.Width = image.Width;
                e.Graphics.DrawImage(image, r);
            }
            else
                e.DrawText();
        }

        private void lvServerBoxMessages_DoubleClick(object sender, EventArgs e)
        {
            ViewServerBoxMessageForm();
        }

        private void lvServerBoxMessages_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
        }

        private void lvServerBoxMessages_MouseClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Draws nothing itself; it only stores the row's selection state for the DrawSubItem calls
        /// that follow.
        /// </summary>
        private void lvServerBoxMessages_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
            rowIsSelected = e.Item.Selected;
        }

        /// <summary>
        /// The toolbar button and both menu items below synchronize every own and shared box, while
        /// the link in lbtSynchronizeDataBox_LinkClicked synchronizes only selectedDataBox.
        /// </summary>
        private void tssbtSynchronize_ButtonClick(object sender, EventArgs e)
        {
            SynchronizeMessagesDialog(loggedUser.DataBoxes.dataBoxesList, sharedDataBoxes);
        }

        private void stáhnoutVšechnyZprávyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SynchronizeMessagesDialog(loggedUser.DataBoxes.dataBoxesList, sharedDataBoxes);
        }

        private void příjmoutVšeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SynchronizeMessagesDialog(loggedUser.DataBoxes.dataBoxesList, sharedDataBoxes);
        }

        private void lbtSynchronizeDataBox_LinkClicked(object sender, EventArgs e)
        {
            SynchronizeMessagesDialog(selectedDataBox);
        }
    }
}
