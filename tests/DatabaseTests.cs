/*
 * Tests the local message database through the same start-up path the program takes, steered by
 * the static paths of ISDSDBDataSet. The constructor points data.dat, the attachment folder, the
 * signed-message folder and the connection string into a fresh temp folder for each test.
 * StartProgram then builds data.dat in the base directory from schema.sql with the sqlite3
 * command-line tool, runs Update.AutomaticUpdate and opens the connection, in that order. Dispose
 * closes the connection and deletes both the base-directory data.dat and the temp folder. Each
 * test saves messages or contacts through the library and reads them back through its query
 * methods.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using ISDS;
using ISDSLibrary;
using ISDSLibrary.Business.AddressBook;
using ISDSWindowsClient;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The local database as the program starts it: the install folder's data.dat made from schema.sql (as the client
    /// build does), Update.AutomaticUpdate moving it into the user's folder and running the migrations, then
    /// ISDSDBDataSet.OpenConnection.
    /// </summary>
    [Collection("ISDSDBDataSet")]
    public class DatabaseTests : IDisposable
    {
        /// <summary>
        /// Every test writes and removes this one file, so the tests must not run at the same time
        /// as each other.
        /// </summary>
        private static readonly string installedDataDat = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.dat");
        /// <summary>
        /// xUnit creates one instance per test, so each test gets its own folder, and its user
        /// database and attachments start out empty.
        /// </summary>
        private readonly string userFolder = Path.Combine(Path.GetTempPath(), "DatabaseTests-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The box Guid is new for each test too, so unread counts and message lists see only this
        /// test's messages.
        /// </summary>
        private readonly Guid box = Guid.NewGuid();

        public DatabaseTests()
        {
            Directory.CreateDirectory(userFolder);
            // These statics are set here, before any test calls StartProgram, so the start-up
            // steps find the user folder already configured.
            ISDSDBDataSet.datadatFile = Path.Combine(userFolder, "data.dat");
            ISDSDBDataSet.AttachmentDirectory = Path.Combine(userFolder, "DMAttachments");
            ISDSDBDataSet.SignedMessageDirectory = Path.Combine(userFolder, "signedMessages");
            ISDSDBDataSet.dbconnectionstring = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + ISDSDBDataSet.datadatFile +
                "; Jet OLEDB:Database Password=heslo; Persist Security Info=True;";
        }

        public void Dispose()
        {
            // The connection is closed before the files it uses are deleted.
            ISDSDBDataSet.CloseConnection();
            // File.Delete does not throw when the file is already gone, as it is once
            // AutomaticUpdate has moved it.
            File.Delete(installedDataDat);
            Directory.Delete(userFolder, true);
        }

        private static string Sqlite3(string file, string sql)
        {
            // The path is quoted so that a path with spaces stays one argument. Stdin and stdout
            // are redirected so SQL can be fed in and query results read back.
            ProcessStartInfo start = new ProcessStartInfo("sqlite3", "\"" + file + "\"") { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true };
            using (Process sqlite3 = Process.Start(start))
            {
                sqlite3.StandardInput.Write(sql);
                // Closing stdin gives sqlite3 the end of its input, so it finishes; without this,
                // ReadToEnd would wait forever.
                sqlite3.StandardInput.Close();
                // Output is read to the end before WaitForExit, so a full output pipe cannot block
                // sqlite3 while the test waits for it to exit.
                string output = sqlite3.StandardOutput.ReadToEnd();
                sqlite3.WaitForExit();
                // Trimmed so that a single result such as 9 followed by a newline compares equal
                // to "9".
                return output.Trim();
            }
        }

        private static void StartProgram(string sqlAfterSchema = "")
        {
            // The extra SQL runs in the same sqlite3 session right after the schema, which lets a
            // test turn the fresh schema into an older layout.
            Sqlite3(installedDataDat, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql")) + sqlAfterSchema);
            // The update step runs before the connection opens; the migration test expects it to
            // have moved the base-directory file away by then.
            Update.AutomaticUpdate();
            ISDSDBDataSet.OpenConnection();
        }

        private int SaveReceivedMessage(string annotation, DateTime acceptanceTime)
        {
            ISDSDeliveredMessage message = new ISDSDeliveredMessage();
            message.MessageEnvelope.DM = new ISDSDM { ID = "1234567", Annotation = annotation, IDSender = "abc1234", Sender = "Městský úřad Kocourkov", SenderType = 10, IDRecipient = "xyz9876", Recipient = "Jan Novák", PersonalDelivery = true };
            // Delivery is set five minutes before acceptance: an acceptance at 10:30:15 gives a
            // delivery at 10:25:15.
            message.MessageEnvelope.EnvelopeInfo = new ISDSMessageEnvelopeInfo { AcceptanceTime = acceptanceTime, DeliveryTime = acceptanceTime.AddMinutes(-5), MessageStatus = "4", AttachmentSize = 3 };
            message.MessageEnvelope.Type = "V";
            // One three-byte file, so its size reads back as 3.
            message.DeliveredFiles.Files = new[] { new tFilesArrayDmFileExtended { dmFileDescr = "rozhodnuti.pdf", dmMimeType = "application/pdf", dmFileMetaType = tFilesArrayDmFileDmFileMetaType.main, Item = new byte[] { 1, 2, 3 } } };
            ClientMessageInfo cmi = new ClientMessageInfo();
            cmi.otherInfo.dataBoxGuid = box;
            cmi.otherInfo.isReceivedNotSent = true;
            // cmi is passed by ref, and its otherInfo.id is read after the call as the id of the
            // saved message.
            ISDSDBDataSet.SaveMessageToDB(message, true, null, new Crypting(), ref cmi);
            return cmi.otherInfo.id;
        }

        [Fact]
        public void ReceivedMessageComesBackUnreadUntilReadAndMovesToTrash()
        {
            StartProgram();
            DateTime accepted = new DateTime(2024, 3, 5, 10, 30, 15);
            int id = SaveReceivedMessage("Rozhodnutí o žádosti", accepted);

            // Exactly one message is expected for this test's box.
            ClientMessageInfo listed = Assert.Single(ISDSDBDataSet.GetSavedMessages(box, true, null));
            Assert.Equal(id, listed.otherInfo.id);
            Assert.Equal("Rozhodnutí o žádosti", listed.messageInfo.DM.Annotation);
            Assert.Equal(accepted, listed.messageInfo.EnvelopeInfo.AcceptanceTime);
            ISDSDeliveredMessage saved = ISDSDBDataSet.GetSavedMessage(id);
            Assert.Equal(("abc1234", "Městský úřad Kocourkov", true), (saved.MessageEnvelope.DM.IDSender, saved.MessageEnvelope.DM.Sender, saved.MessageEnvelope.DM.PersonalDelivery));
            Assert.Equal(("4", "V"), (saved.MessageEnvelope.EnvelopeInfo.MessageStatus, saved.MessageEnvelope.Type));
            tFilesArrayDmFileExtended file = Assert.Single(saved.DeliveredFiles.Files);
            Assert.Equal(("rozhodnuti.pdf", "application/pdf", 3), (file.dmFileDescr, file.dmMimeType, file.size));

            // The saved message starts out unread, and marking it read drops the count from 1 to
            // 0.
            Assert.Equal(1, ISDSDBDataSet.GetNumOfUnreadMessages(box));
            ISDSDBDataSet.SetMessageIsRead(id);
            Assert.Equal(0, ISDSDBDataSet.GetNumOfUnreadMessages(box));

            // Scrapping takes the message out of the normal list and puts it into the scrapped
            // list under the same id.
            ISDSDBDataSet.SetMessageScrappState(id, true);
            Assert.Empty(ISDSDBDataSet.GetSavedMessages(box, true, null));
            Assert.Equal(id, Assert.Single(ISDSDBDataSet.GetScrappedMessages(box, null)).otherInfo.id);
        }

        [Fact]
        public void AddressBookContactAndGroupAreSavedAndReadBack()
        {
            StartProgram();
            // A fresh database holds a single group for the user before anything is added.
            Assert.Equal("Moje kontakty", Assert.Single(Group.SelectGroups("jan.novak")).GroupName);
            int automatic = Group.GetAutomaticContactGroupId("jan.novak");
            Contact contact = new Contact("Městský úřad Kocourkov") { IdGroup = automatic, DataBoxGuid = box, TypeDataBox = tDbType.OVM, IdDataBox = "abc1234", Address_City = "Kocourkov" };
            // The tuple compared below uses contact.IdContact, so it relies on the insert having
            // filled in that id.
            Assert.True(Contact.InsertContact(contact));

            List<Group> groups = Group.SelectGroups("jan.novak");
            Assert.Equal(new[] { "Moje kontakty", "Automaticky" }, groups.Select(g => g.GroupName));
            Assert.Empty(groups[0].Contacts);
            Contact read = Assert.Single(groups[1].Contacts);
            Assert.Equal((contact.IdContact, automatic, box, "Městský úřad Kocourkov"), (read.IdContact, read.IdGroup, read.DataBoxGuid.Value, read.DisplayName));
            // Email was never set but is expected back as an empty string, not null.
            Assert.Equal((tDbType.OVM, "abc1234", "Kocourkov", ""), (read.TypeDataBox.Value, read.IdDataBox, read.Address_City, read.Email));
        }

        [Fact]
        public void SearchIgnoresCaseAndBindsTheRepeatedSearchTextOnceAndTheDatesAfterIt()
        {
            StartProgram();
            int march = SaveReceivedMessage("Faktura za březen", new DateTime(2024, 3, 5, 10, 30, 0));
            SaveReceivedMessage("Oprava faktury za březen", new DateTime(2024, 4, 2, 9, 0, 0));
            SaveReceivedMessage("Smlouva", new DateTime(2024, 3, 6, 9, 0, 0));

            // The upper-case search text must match the lower-case "za březen" in two annotations.
            // The date range then drops the one accepted in April, which leaves only the first
            // message; "Smlouva" fails the text test.
            ClientMessageInfo[] found = ISDSDBDataSet.GetSavedMessages(new[] { box }, "ZA BŘEZEN", true, false, false, false,
                true, true, true, true, true, true, true, new DateTime(2024, 3, 1), new DateTime(2024, 3, 31));

            Assert.Equal(march, Assert.Single(found).otherInfo.id);
        }

        [Fact]
        public void OlderDatabaseInInstallFolderIsMovedAndMigratedToTheSchemaVersion()
        {
            // Dropping these columns and the updates table after the schema gives the database an
            // older layout for the migrations to rebuild.
            StartProgram(@"
                ALTER TABLE ISDSOtherInfo DROP COLUMN CustomFolderGuid; ALTER TABLE ISDSOtherInfo DROP COLUMN SentByUser;
                ALTER TABLE ISDSOtherInfo DROP COLUMN ReadByUser; ALTER TABLE ISDSOtherInfo DROP COLUMN MessageAuthorName;
                ALTER TABLE ISDSOtherInfo DROP COLUMN MessageAuthorUserType; ALTER TABLE ISDSOtherInfo DROP COLUMN [Note];
                ALTER TABLE ISDSOtherInfo DROP COLUMN IsMarkedAsRead; ALTER TABLE ISDSOtherInfo DROP COLUMN EyeHole;
                ALTER TABLE ISDSMessageEnvelopeInfo DROP COLUMN [Type]; ALTER TABLE ISDSMessageEnvelopeInfo DROP COLUMN IsVoDZ;
                ALTER TABLE ISDSAttachment DROP COLUMN [Size]; DROP TABLE ISDSDatabaseUpdates;");

            // The base-directory copy is gone once the start-up steps have moved it.
            Assert.False(File.Exists(installedDataDat));
            // Reads the migrated file directly with sqlite3, and the version row must be 9.
            Assert.Equal("9", Sqlite3(ISDSDBDataSet.datadatFile, "SELECT Version FROM ISDSDatabaseUpdates;"));
            int id = SaveReceivedMessage("Rozhodnutí", new DateTime(2024, 3, 5, 10, 30, 0));
            // The note, the unread count and the attachment size below use columns dropped above,
            // so these checks pass only if the migrations restored those columns.
            ISDSDBDataSet.SetMessageNote(id, "vyřídit");
            ISDSDBDataSet.GetMessageOwnAttributes(id, out string readByUser, out string sentByUser, out string note);
            Assert.Equal("vyřídit", note);
            Assert.Equal(1, ISDSDBDataSet.GetNumOfUnreadMessages(box));
            Assert.Equal(3, Assert.Single(ISDSDBDataSet.GetAttachmentFiles(id)).size);
        }
    }
}
