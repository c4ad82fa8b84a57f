using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using ISDS;
using ISDSLibrary;
using ISDSLibrary.ServerBoxServiceAPI;
using Win32Mapi;

namespace ISDSWindowsClient.Message
{
    /// <summary>
    /// Obálka a přílohy datové zprávy. Jeden prvek pro novou zprávu (úpravy, odeslání) i pro
    /// zobrazení zprávy datové nebo serverové schránky.
    /// </summary>
    public partial class MessageDetail : UserControl
    {
        public enum UsedForInit
        {
            NewMessage,
            ViewMessage
        }

        /// <summary>
        /// Set during setup when the hosting form cannot be used; the form closes itself on Load.
        /// </summary>
        public bool shouldBeClosed = false;

        public event EventHandler SubjectTextChanged;

        private UsedForInit usedFor = UsedForInit.NewMessage;
        private ISDSLibrary.DataBox dataBox = null;
        private ServerBox serverBox = null;

        /// <summary>
        /// Envelope fields the control has no box for (org units) are kept here and sent back as
        /// they were given.
        /// </summary>
        private ISDSDM dm = new ISDSDM();

        /// <summary>
        /// The recipient box ID whose name and address are known (found through FindDataBox or
        /// taken from a message); any other ID is looked up before sending.
        /// </summary>
        private string foundRecipientId = null;

        private bool attachmentsSigned = false;

        public MessageDetail()
        {
            InitializeComponent();
            UsedFor = UsedForInit.NewMessage;
        }

        #region Properties
        public UsedForInit UsedFor
        {
            get { return usedFor; }
            set
            {
                usedFor = value;
                bool newMessage = value == UsedForInit.NewMessage;

                foreach (TextBox tb in new TextBox[] { tbRecipientId, tbSubject, tbSenderRefNumber, tbSenderIdent,
                    tbRecipientRefNumber, tbRecipientIdent, tbToHands, tbLegalTitleLaw, tbLegalTitleYear,
                    tbLegalTitleSect, tbLegalTitlePar, tbLegalTitlePoint })
                {
                    tb.ReadOnly = !newMessage;
                }
                cbPersonalDelivery.Enabled = cbForbidSubstDelivery.Enabled = newMessage;
                btFindRecipient.Visible = newMessage;
                btAddFile.Visible = btRemoveFile.Visible = newMessage;
                btSaveFile.Visible = btSaveAllFiles.Visible = !newMessage;
                lbStatusCaption.Visible = lbStatus.Visible =
                    lbDeliveryTimeCaption.Visible = lbDeliveryTime.Visible =
                    lbAcceptanceTimeCaption.Visible = lbAcceptanceTime.Visible = !newMessage;
            }
        }

        /// <summary>
        /// The box the message belongs to; in a new message it is the sender and the box that
        /// searches for and sends to the recipient.
        /// </summary>
        public ISDSLibrary.DataBox DataBox
        {
            get { return dataBox; }
            set
            {
                dataBox = value;
                if (dataBox != null && usedFor == UsedForInit.NewMessage)
                {
                    lbSender.Text = dataBox.DataBoxName;
                    lbSenderId.Text = dataBox.DataBoxId;
                }
            }
        }

        public ServerBox ServerBox
        {
            get { return serverBox; }
            set { serverBox = value; }
        }

        public string Subject
        {
            get { return tbSubject.Text; }
        }
        #endregion

        private void tbSubject_TextChanged(object sender, EventArgs e)
        {
            if (SubjectTextChanged != null)
                SubjectTextChanged(this, e);
        }

        private void tbLegalTitleNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Law number and year are numbers in the envelope.
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar))
                e.Handled = true;
        }

        #region Recipient
        /// <summary>
        /// Name and address of the recipient from the owner info that FindDataBox (or the address
        /// book) gives.
        /// </summary>
        public void SetRecipient(ISDSOwnerInfo ownerInfo)
        {
            tbRecipientId.Text = ownerInfo.dbID;
            dm.Recipient = !String.IsNullOrEmpty(ownerInfo.firmName) ? ownerInfo.firmName
                : ((ownerInfo.pnFirstName ?? "") + " " + (ownerInfo.pnLastName ?? "")).Trim();
            // Without a name the same formatting yields the address alone.
            dm.RecipientAddress = ISDSBox.OwnerInfo2SubjectNameAndAddress(new ISDSOwnerInfo
            {
                adStreet = ownerInfo.adStreet,
                adNumberInMunicipality = ownerInfo.adNumberInMunicipality,
                adNumberInStreet = ownerInfo.adNumberInStreet,
                adZipCode = ownerInfo.adZipCode,
                adCity = ownerInfo.adCity,
                adState = ownerInfo.adState
            });
            foundRecipientId = ownerInfo.dbID;
            lbRecipient.Text = NameAndAddress(dm.Recipient, dm.RecipientAddress);
        }

        /// <summary>
        /// Reply: the sender of the given message becomes the recipient, and the reference numbers
        /// and file marks of both sides change places.
        /// </summary>
        public void SetRecipientFromSender(ISDSDM source)
        {
            // Messages of the ISDS system itself (sender "aaaaaaa") cannot be answered.
            if (source.IDSender == "aaaaaaa")
            {
                MessageDialogs.ShowHand("Na systémovou zprávu ISDS nelze odpovědět.");
                shouldBeClosed = true;
                return;
            }

            dm.RecipientOrgUnit = source.SenderOrgUnit;
            dm.RecipientOrgUnitNum = source.SenderOrgUnitNum;
            dm.SenderOrgUnit = source.RecipientOrgUnit;
            dm.SenderOrgUnitNum = source.RecipientOrgUnitNum;
            dm.Recipient = source.Sender;
            dm.RecipientAddress = source.SenderAddress;

            tbRecipientId.Text = source.IDSender;
            foundRecipientId = source.IDSender;
            lbRecipient.Text = NameAndAddress(source.Sender, source.SenderAddress);

            tbRecipientRefNumber.Text = source.SenderRefNumber;
            tbRecipientIdent.Text = source.SenderIdent;
            tbSenderRefNumber.Text = source.RecipientRefNumber;
            tbSenderIdent.Text = source.RecipientIdent;
            tbSubject.Text = "Re: " + source.Annotation;
        }

        private void btFindRecipient_Click(object sender, EventArgs e)
        {
            FindRecipient();
        }

        /// <summary>
        /// Looks the entered box ID up in ISDS (FindDataBox) and shows the owner found.
        /// </summary>
        private bool FindRecipient()
        {
            string id = tbRecipientId.Text.Trim();
            if (String.IsNullOrEmpty(id))
            {
                errorProvider1.SetError(tbRecipientId, "Zadejte ID datové schránky příjemce.");
                return false;
            }

            ISDSOwnerInfo owner = FindOwner(dataBox, id);
            if (owner == null)
            {
                lbRecipient.Text = "";
                foundRecipientId = null;
                return false;
            }
            SetRecipient(owner);
            errorProvider1.SetError(tbRecipientId, null);
            return true;
        }

        /// <summary>
        /// The owner of the box with the given ID, found in ISDS through the given box; null when
        /// none was found or the connection failed (the user has been told).
        /// </summary>
        internal static ISDSOwnerInfo FindOwner(ISDSLibrary.DataBox dataBox, string id)
        {
            ISDSOwnerInfo[] found;
            int statusCode;
            string statusMessage, refNumber;
            using (new CursorKeeper(Cursors.WaitCursor))
            {
                found = dataBox.FindDataBox(new ISDSOwnerInfo { dbID = id }, out statusCode, out statusMessage, out refNumber,
                    MessageDialogs.ShowConnectErrorDialog);
            }
            // null: the connection failed and the handler has already shown the error.
            if (found == null)
                return null;
            if (found.Length == 0)
            {
                MessageDialogs.ShowHand("Datová schránka s ID \"" + id + "\" nebyla nalezena." +
                    (String.IsNullOrEmpty(statusMessage) ? "" : "\n" + statusMessage));
                return null;
            }
            return found[0];
        }
        #endregion

        #region Filling
        /// <summary>
        /// Shows a saved message: in view mode as it was delivered or sent, in new-message mode a
        /// concept to go on with.
        /// </summary>
        public void FillFormWithMessageData(ISDSDeliveredMessage message)
        {
            dm = message.MessageEnvelope.DM;
            ISDSMessageEnvelopeInfo info = message.MessageEnvelope.EnvelopeInfo;

            if (usedFor == UsedForInit.ViewMessage)
            {
                lbSender.Text = NameAndAddress(dm.Sender, dm.SenderAddress);
                lbSenderId.Text = dm.IDSender;
            }
            tbRecipientId.Text = dm.IDRecipient;
            lbRecipient.Text = NameAndAddress(dm.Recipient, dm.RecipientAddress);
            foundRecipientId = String.IsNullOrEmpty(dm.Recipient) ? null : dm.IDRecipient;

            tbSubject.Text = dm.Annotation;
            tbSenderRefNumber.Text = dm.SenderRefNumber;
            tbSenderIdent.Text = dm.SenderIdent;
            tbRecipientRefNumber.Text = dm.RecipientRefNumber;
            tbRecipientIdent.Text = dm.RecipientIdent;
            tbToHands.Text = dm.ToHands;
            tbLegalTitleLaw.Text = dm.LegalTitleLaw != 0 ? dm.LegalTitleLaw.ToString() : "";
            tbLegalTitleYear.Text = dm.LegalTitleYear != 0 ? dm.LegalTitleYear.ToString() : "";
            tbLegalTitleSect.Text = dm.LegalTitleSect;
            tbLegalTitlePar.Text = dm.LegalTitlePar;
            tbLegalTitlePoint.Text = dm.LegalTitlePoint;
            cbPersonalDelivery.Checked = dm.PersonalDelivery.HasValue && dm.PersonalDelivery.Value;
            // The box asks whether substitute delivery is forbidden, so the flag is inverted.
            cbForbidSubstDelivery.Checked = dm.AllowSubstDelivery.HasValue && !dm.AllowSubstDelivery.Value;

            int status;
            Int32.TryParse(info.MessageStatus, out status);
            FillStatus(lbStatus, lbDeliveryTime, lbAcceptanceTime, status, info.DeliveryTime, info.AcceptanceTime);

            FillFormWithAttachments(message.DeliveredFiles.Files, message.DeliveredFiles.signed);
        }

        /// <summary>
        /// Shows a message of a server box; its attachments are listed from the server.
        /// </summary>
        public void FillFormWithMessageData(ServerBoxMessage message)
        {
            lbSender.Text = NameAndAddress(message.Sender, message.SenderAddress);
            lbSenderId.Text = message.IDSender;
            tbRecipientId.Text = message.IDRecipient;
            lbRecipient.Text = NameAndAddress(message.Recipient, message.RecipientAddress);
            tbSubject.Text = message.Annotation;
            tbSenderRefNumber.Text = message.SenderRefNumber;
            tbRecipientRefNumber.Text = message.RecipientRefNumber;
            tbToHands.Text = message.ToHands;
            FillStatus(lbStatus, lbDeliveryTime, lbAcceptanceTime, message.MessageStatus, message.DeliveryTime, message.AcceptanceTime);

            lvAttachments.Items.Clear();
            try
            {
                foreach (Attachment attachment in serverBox.GetSavedMessageFiles(message.ID))
                {
                    ListViewItem item = new ListViewItem(new string[] { attachment.FileDescr, SizeToString(attachment.Size) });
                    item.Tag = attachment;
                    lvAttachments.Items.Add(item);
                }
            }
            catch (Exception ex)
            {
                MessageDialogs.ShowError("Nelze se spojit se serverem." + ex.Message);
            }
        }

        public void FillFormWithAttachments(tFilesArrayDmFileExtended[] files, bool signed)
        {
            attachmentsSigned = signed;
            lvAttachments.Items.Clear();
            if (files == null)
                return;
            foreach (tFilesArrayDmFileExtended file in files)
                AddAttachmentItem(file);
        }

        private void AddAttachmentItem(tFilesArrayDmFileExtended file)
        {
            ListViewItem item = new ListViewItem(new string[] { file.dmFileDescr, SizeToString(file.size) });
            item.Tag = file;
            lvAttachments.Items.Add(item);
        }

        private static string NameAndAddress(string name, string address)
        {
            return name + (String.IsNullOrEmpty(address) ? "" : ", " + address);
        }

        /// <summary>
        /// Status and delivery times as the message window and the delivery history show them; a
        /// message sent from here and not yet downloaded has no server status and no times.
        /// </summary>
        internal static void FillStatus(Label status, Label deliveryTime, Label acceptanceTime,
            int messageStatus, DateTime? delivery, DateTime? acceptance)
        {
            bool sent = ISDSLibrary.DataBox.MessageIsSent(messageStatus);
            status.Text = sent ? "zpráva byla odeslána" : ISDSLibrary.DataBox.MessageStatus2String(messageStatus);
            deliveryTime.Text = delivery.HasValue ? DateToString(delivery.Value) : sent ? "neurčeno" : "nedodáno";
            acceptanceTime.Text = acceptance.HasValue ? DateToString(acceptance.Value) : sent ? "neurčeno" : "nedoručeno";
        }

        internal static string DateToString(DateTime time)
        {
            return time.ToShortDateString() + " " + time.ToShortTimeString();
        }

        private static string SizeToString(int size)
        {
            return Math.Ceiling(size / 1024.0).ToString() + " kB";
        }
        #endregion

        #region New message
        public void AddFileDialog()
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Multiselect = true;
                dialog.RestoreDirectory = true;
                dialog.Title = "Připojit soubory";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    AddFiles(dialog.FileNames);
            }
        }

        /// <summary>
        /// Reads the files as attachments; the MIME type is the extension, as the library keeps
        /// it for delivered files.
        /// </summary>
        public void AddFiles(string[] fileNames)
        {
            foreach (string fileName in fileNames)
            {
                byte[] content;
                try
                {
                    content = File.ReadAllBytes(fileName);
                }
                catch (Exception ex)
                {
                    MessageDialogs.ShowError("Soubor není možné načíst: " + ex.Message);
                    continue;
                }
                string extension = Path.GetExtension(fileName);
                AddAttachmentItem(new tFilesArrayDmFileExtended
                {
                    dmFileDescr = Path.GetFileName(fileName),
                    dmMimeType = extension.Length > 1 ? extension.Substring(1).ToLowerInvariant() : String.Empty,
                    Item = content,
                    size = content.Length
                });
            }
        }

        private void btAddFile_Click(object sender, EventArgs e)
        {
            AddFileDialog();
        }

        private void btRemoveFile_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in lvAttachments.SelectedItems)
                lvAttachments.Items.Remove(item);
        }

        /// <summary>
        /// The message as the form holds it, attachments with their content: a concept's files are
        /// read back from the attachment folder.
        /// </summary>
        public ISDSDeliveredMessage GetMessage()
        {
            ISDSDM message = dm;
            message.IDSender = dataBox != null ? dataBox.DataBoxId : null;
            message.Sender = dataBox != null ? dataBox.DataBoxName : null;
            message.IDRecipient = tbRecipientId.Text.Trim();
            // The name and address belong to the looked-up ID only.
            if (message.IDRecipient != foundRecipientId)
                message.Recipient = message.RecipientAddress = String.Empty;
            message.Annotation = tbSubject.Text;
            message.SenderRefNumber = tbSenderRefNumber.Text;
            message.SenderIdent = tbSenderIdent.Text;
            message.RecipientRefNumber = tbRecipientRefNumber.Text;
            message.RecipientIdent = tbRecipientIdent.Text;
            message.ToHands = tbToHands.Text;
            int number;
            message.LegalTitleLaw = Int32.TryParse(tbLegalTitleLaw.Text, out number) ? number : 0;
            message.LegalTitleYear = Int32.TryParse(tbLegalTitleYear.Text, out number) ? number : 0;
            message.LegalTitleSect = tbLegalTitleSect.Text;
            message.LegalTitlePar = tbLegalTitlePar.Text;
            message.LegalTitlePoint = tbLegalTitlePoint.Text;
            message.PersonalDelivery = cbPersonalDelivery.Checked;
            message.AllowSubstDelivery = !cbForbidSubstDelivery.Checked;

            List<tFilesArrayDmFileExtended> files = new List<tFilesArrayDmFileExtended>();
            int attachmentSize = 0;
            foreach (ListViewItem item in lvAttachments.Items)
            {
                tFilesArrayDmFileExtended file = (tFilesArrayDmFileExtended)item.Tag;
                if (!(file.Item is byte[]))
                {
                    file.Item = FileUtils.GetDecryptedContent(file.dmFileGuid, ISDSDBDataSet.AttachmentDirectory);
                    file.size = ((byte[])file.Item).Length;
                }
                // ISDS wants exactly one main document: the first file.
                file.dmFileMetaType = files.Count == 0 ? tFilesArrayDmFileDmFileMetaType.main : tFilesArrayDmFileDmFileMetaType.enclosure;
                attachmentSize += file.size;
                files.Add(file);
            }

            ISDSDeliveredMessage result = new ISDSDeliveredMessage();
            result.MessageEnvelope.DM = message;
            // Own messages that are not yet downloaded from ISDS carry the SENT_MESSAGE status.
            result.MessageEnvelope.EnvelopeInfo.MessageStatus = ISDSLibrary.DataBox.SENT_MESSAGE.ToString();
            result.MessageEnvelope.EnvelopeInfo.AttachmentSize = (int)Math.Ceiling(attachmentSize / 1024.0);
            result.DeliveredFiles.Files = files.ToArray();
            result.DeliveredFiles.signed = attachmentsSigned;
            return result;
        }

        /// <summary>
        /// The form's own checks: a recipient box ID and a subject must be filled in.
        /// </summary>
        private bool ValidateNewMessage()
        {
            errorProvider1.SetError(tbRecipientId, null);
            errorProvider1.SetError(tbSubject, null);
            if (String.IsNullOrEmpty(tbRecipientId.Text.Trim()))
                errorProvider1.SetError(tbRecipientId, "Zadejte ID datové schránky příjemce.");
            if (String.IsNullOrEmpty(tbSubject.Text.Trim()))
                errorProvider1.SetError(tbSubject, "Zadejte věc zprávy.");
            return String.IsNullOrEmpty(errorProvider1.GetError(tbRecipientId))
                && String.IsNullOrEmpty(errorProvider1.GetError(tbSubject));
        }

        /// <summary>
        /// Sends the message through ISDS (CreateMessage) and keeps it among the sent messages
        /// until the signed copy is downloaded. False when a check, the lookup or the sending
        /// failed; the user has been told why.
        /// </summary>
        public bool SendNewMessage()
        {
            if (!ValidateNewMessage())
                return false;
            if (tbRecipientId.Text.Trim() != foundRecipientId && !FindRecipient())
                return false;

            ISDSDeliveredMessage message;
            try
            {
                message = GetMessage();
            }
            catch (Exception ex)
            {
                MessageDialogs.ShowError("Přílohy není možné načíst: " + ex.Message);
                return false;
            }

            string messageId;
            using (new CursorKeeper(Cursors.WaitCursor))
            {
                try
                {
                    messageId = dataBox.CreateMessage(message);
                }
                catch (StatusCodeException ex)
                {
                    MessageDialogs.ShowConnectErrorDialog(new DataBoxException(ex, dataBox, ex.StatusCode));
                    return false;
                }
                catch (Exception ex)
                {
                    MessageDialogs.ShowConnectErrorDialog(new DataBoxException(ex, dataBox));
                    return false;
                }
            }

            // Synchronization finds this record by the ISDS ID and replaces it with the signed
            // message.
            message.MessageEnvelope.DM.ID = messageId;
            ClientMessageInfo cmi = new ClientMessageInfo();
            cmi.otherInfo.dataBoxGuid = dataBox.DataBoxGuid;
            cmi.otherInfo.isReceivedNotSent = false;
            Crypting crypting = new Crypting();
            ISDSDBDataSet.SaveMessageToDB(message, false, null, crypting, ref cmi);
            crypting.Clear();

            MessageDialogs.ShowInfo("Datová zpráva byla odeslána (ID zprávy: " + messageId + ").");
            return true;
        }
        #endregion

        #region Attachments: open, save
        private void lvAttachments_DoubleClick(object sender, EventArgs e)
        {
            OpenSelectedAttachment();
        }

        private void btOpenFile_Click(object sender, EventArgs e)
        {
            OpenSelectedAttachment();
        }

        private void OpenSelectedAttachment()
        {
            if (lvAttachments.SelectedItems.Count == 0)
                return;
            ListViewItem item = lvAttachments.SelectedItems[0];
            string tempfile;
            try
            {
                tempfile = FileUtils.MakeUniqueFullName(Path.Combine(Path.GetTempPath(), FileUtils.RemoveInvalidFileNameChars(item.Text)));
                SaveAttachment(item.Tag, tempfile);
            }
            catch (Exception ex)
            {
                MessageDialogs.ShowError("Soubor není možné uložit: " + ex.Message);
                return;
            }
            try
            {
                Process.Start(tempfile);
            }
            catch (Win32Exception)
            {
                MessageDialogs.ShowHand("Soubor " + item.Text + " nelze otevřít, protože k jeho typu není přiřazena žádná aplikace.");
            }
        }

        private void btSaveFile_Click(object sender, EventArgs e)
        {
            if (lvAttachments.SelectedItems.Count == 0)
                return;
            ListViewItem item = lvAttachments.SelectedItems[0];
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.FileName = FileUtils.RemoveInvalidFileNameChars(item.Text);
                dialog.RestoreDirectory = true;
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                try
                {
                    SaveAttachment(item.Tag, dialog.FileName);
                }
                catch (Exception ex)
                {
                    MessageDialogs.ShowError("Soubor není možné uložit: " + ex.Message);
                }
            }
        }

        private void btSaveAllFiles_Click(object sender, EventArgs e)
        {
            if (lvAttachments.Items.Count == 0)
                return;
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                dialog.Description = "Vyberte složku pro uložení příloh";
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                try
                {
                    // Files of the same name are saved as "a (1).pdf" and so on.
                    foreach (ListViewItem item in lvAttachments.Items)
                        SaveAttachment(item.Tag, FileUtils.MakeUniqueFullName(
                            Path.Combine(dialog.SelectedPath, FileUtils.RemoveInvalidFileNameChars(item.Text))));
                    MessageDialogs.ShowInfo("Přílohy byly uloženy.");
                }
                catch (Exception ex)
                {
                    MessageDialogs.ShowError("Soubor není možné uložit: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Writes one attachment: a file just added has its content in hand, a saved one comes from
        /// the database's files, a server-box one from the server.
        /// </summary>
        private void SaveAttachment(object attachment, string destination)
        {
            tFilesArrayDmFileExtended file = attachment as tFilesArrayDmFileExtended;
            if (file == null)
                File.WriteAllBytes(destination, serverBox.GetAttachment(((Attachment)attachment).FileGuid).Content);
            else if (file.Item is byte[])
                File.WriteAllBytes(destination, (byte[])file.Item);
            else
                FileUtils.DecryptAndSaveFile(file, destination);
        }

        /// <summary>
        /// Opens a new e-mail (MAPI) with the attachments of a stored message.
        /// </summary>
        public static void SendMessageByEmail(string subject, string body, tFilesArrayDmFileExtended[] files)
        {
            SimpleMapi mapi = new SimpleMapi();
            try
            {
                foreach (tFilesArrayDmFileExtended file in files)
                    mapi.Attach(FileUtils.CreateTempAttachmentFile(file));
            }
            catch (Exception ex)
            {
                MessageDialogs.ShowError("Soubor není možné uložit: " + ex.Message);
                return;
            }
            mapi.Send(subject, body, true);
        }
        #endregion
    }
}
