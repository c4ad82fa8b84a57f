/*
 * Exercises MessageDetail in new-message mode against a fresh SQLite database in a temp folder for
 * each test, without asking any server. The constructor points ISDSDBDataSet's static paths there,
 * builds data.dat from schema.sql and opens the connection. Dispose closes the connection before
 * deleting the folder. NewMessage gives each test its own control tied to box A, and the results
 * are read back through GetMessage or the database.
 */
using System;
using System.IO;
using ISDS;
using ISDSLibrary;
using ISDSWindowsClient.Message;
using Mono.Data.Sqlite;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The new-message control (MessageDetail in its new-message mode, as NewMessageForm uses it): the form's own
    /// checks, the reply and the saved draft. Sending to the stand-in server is tried by the send/receive test.
    /// </summary>
    [Collection("ISDSDBDataSet")]
    public class MessageTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "MessageTests-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Its DataBoxGuid is the key for every saved message and draft that the tests read back.
        /// </summary>
        private readonly DataBox dataBox = new DataBox(PortalType.Real, "alfa01", "AlfaHeslo1", "Alfa", Guid.NewGuid(), true);

        public MessageTests()
        {
            Directory.CreateDirectory(folder);
            ISDSDBDataSet.datadatFile = Path.Combine(folder, "data.dat");
            ISDSDBDataSet.AttachmentDirectory = Path.Combine(folder, "DMAttachments");
            ISDSDBDataSet.SignedMessageDirectory = Path.Combine(folder, "signedMessages");
            Directory.CreateDirectory(ISDSDBDataSet.AttachmentDirectory);
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + ISDSDBDataSet.datadatFile))
            {
                connection.Open();
                using (SqliteCommand command = new SqliteCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql")), connection))
                    command.ExecuteNonQuery();
            }
            ISDSDBDataSet.dbconnectionstring = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + ISDSDBDataSet.datadatFile + ";";
            // Opened last, once the file has its tables and every static path points into this
            // test's folder.
            ISDSDBDataSet.OpenConnection();
        }

        public void Dispose()
        {
            ISDSDBDataSet.CloseConnection();
            // The recursive delete also removes any files a test wrote under the folder, such as
            // the draft's source file.
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Each call makes an independent control, so one test can hold several forms with
        /// different contents.
        /// </summary>
        private MessageDetail NewMessage()
        {
            MessageDetail detail = new MessageDetail();
            detail.UsedFor = MessageDetail.UsedForInit.NewMessage;
            detail.DataBox = dataBox;
            return detail;
        }

        [Fact]
        public void MessageWithoutRecipientOrSubjectIsRefusedBeforeSending()
        {
            MessageDetail noSubject = NewMessage();
            // This form has a recipient but no subject.
            noSubject.SetRecipient(new ISDSOwnerInfo { dbID = "abc2def", firmName = "Firma Beta s.r.o." });
            MessageDetail noRecipient = NewMessage();
            ISDSDeliveredMessage draft = new ISDSDeliveredMessage();
            draft.MessageEnvelope.DM = new ISDSDM { Annotation = "Faktura" };
            // The draft is marked with the sent-message status and has a subject but no recipient,
            // so loading it gives a form that lacks only the recipient.
            draft.MessageEnvelope.EnvelopeInfo.MessageStatus = DataBox.SENT_MESSAGE.ToString();
            noRecipient.FillFormWithMessageData(draft);

            // Both are refused by the form's own checks, before ISDS is asked anything.
            Assert.False(noSubject.SendNewMessage());
            Assert.False(noRecipient.SendNewMessage());
            // An empty sent list shows that neither refusal got as far as storing a message.
            Assert.Empty(ISDSDBDataSet.GetSavedMessages(dataBox.DataBoxGuid, false, null));
        }

        [Fact]
        public void ReplyGoesToTheSenderWithTheReferenceNumbersSwapped()
        {
            MessageDetail reply = NewMessage();
            // The original's sender fields become the reply's recipient. Its two pairs of
            // reference number and file mark swap sides: the sender's pair becomes the
            // recipient's, and the other way round.
            reply.SetRecipientFromSender(new ISDSDM
            {
                IDSender = "abc2def", Sender = "Firma Beta s.r.o.", SenderAddress = "Dlouhá 12, Praha",
                SenderRefNumber = "B-17/2024", SenderIdent = "SZ-B", RecipientRefNumber = "A-3/2024", RecipientIdent = "SZ-A",
                IDRecipient = "xyz1abc", Recipient = "Alfa a.s.", Annotation = "Objednávka"
            });

            // GetMessage builds the envelope from the form's current contents, so these assertions
            // read what would be sent.
            ISDSDM dm = reply.GetMessage().MessageEnvelope.DM;
            Assert.Equal(("abc2def", "Firma Beta s.r.o.", "Dlouhá 12, Praha"), (dm.IDRecipient, dm.Recipient, dm.RecipientAddress));
            Assert.Equal(("B-17/2024", "SZ-B", "A-3/2024", "SZ-A"), (dm.RecipientRefNumber, dm.RecipientIdent, dm.SenderRefNumber, dm.SenderIdent));
            Assert.Equal("Re: Objednávka", reply.Subject);
        }

        [Fact]
        public void ReopenedDraftKeepsItsAttachmentsForSending()
        {
            string file = Path.Combine(folder, "smlouva.pdf");
            // The bytes are arbitrary; the test only checks that they come back unchanged after a
            // round trip through the database.
            byte[] content = { 37, 80, 68, 70, 1, 2, 3 };
            File.WriteAllBytes(file, content);
            MessageDetail draft = NewMessage();
            draft.SetRecipient(new ISDSOwnerInfo { dbID = "abc2def", firmName = "Firma Beta s.r.o." });
            draft.AddFiles(new[] { file });
            // SaveConceptMessage returns the draft's local id, which GetSavedMessage then uses to
            // load it back.
            int conceptId = ISDSDBDataSet.SaveConceptMessage(draft.GetMessage(), dataBox.DataBoxGuid);

            MessageDetail reopened = NewMessage();
            // A second, independent control loads the saved draft, so the attachment has to come
            // from the database rather than from the first form.
            reopened.FillFormWithMessageData(ISDSDBDataSet.GetSavedMessage(conceptId));
            ISDSDeliveredMessage message = reopened.GetMessage();

            tFilesArrayDmFileExtended attachment = Assert.Single(message.DeliveredFiles.Files);
            // The MIME type comes back as the file's extension, and the only file is marked as the
            // main document.
            Assert.Equal(("smlouva.pdf", "pdf", tFilesArrayDmFileDmFileMetaType.main), (attachment.dmFileDescr, attachment.dmMimeType, attachment.dmFileMetaType));
            Assert.Equal(content, (byte[])attachment.Item);
            Assert.Equal(("abc2def", "Firma Beta s.r.o."), (message.MessageEnvelope.DM.IDRecipient, message.MessageEnvelope.DM.Recipient));
        }
    }
}
