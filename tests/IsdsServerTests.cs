/*
 * Runs the library's DataBox against the local ISDS server shared by the IsdsServer collection,
 * with a throwaway local database for each test. Each test instance gets its own temp folder.
 * MakeDatabase points ISDSDBDataSet's static paths at that folder and builds data.dat from
 * schema.sql. OpenDatabase then opens the program's connection on it, and Dispose closes the
 * connection and deletes the folder. One test sends as one box and synchronizes as the other into
 * the database; the other test changes a box password on the server.
 */
using System;
using System.IO;
using System.Text;
using ISDS;
using ISDSLibrary;
using Mono.Data.Sqlite;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The library's DataBox against the stand-in ISDS server (stubs/IsdsServer, data.xml): box A (alfa01) sends,
    /// box B (beta01) synchronizes into the local database.
    /// </summary>
    [Collection("IsdsServer")]
    public class IsdsServerTests : IDisposable
    {
        /// <summary>
        /// A new GUID for each instance keeps this test's database and attachment folders apart
        /// from every other test and run.
        /// </summary>
        private readonly string userFolder = Path.Combine(Path.GetTempPath(), "IsdsServerTests-" + Guid.NewGuid().ToString("N"));

        /// <summary>An empty local database made from schema.sql, opened as the program opens it.</summary>
        internal static void OpenDatabase(string userFolder)
        {
            // The file is built first, so the connection opens onto a database that already has
            // the schema's tables.
            MakeDatabase(userFolder);
            ISDSDBDataSet.OpenConnection();
        }

        /// <summary>The user's folder with an empty data.dat made from schema.sql, where the program looks for it.</summary>
        internal static void MakeDatabase(string userFolder)
        {
            Directory.CreateDirectory(userFolder);
            // These ISDSDBDataSet members are static, so the last test to set them decides where
            // the program reads and writes; all of them are set before anything is opened.
            ISDSDBDataSet.datadatFile = Path.Combine(userFolder, "data.dat");
            ISDSDBDataSet.AttachmentDirectory = Path.Combine(userFolder, "DMAttachments");
            ISDSDBDataSet.SignedMessageDirectory = Path.Combine(userFolder, "signedMessages");
            ISDSDBDataSet.dbconnectionstring = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + ISDSDBDataSet.datadatFile + ";";
            // The schema runs through a separate SQLite connection, which the using block closes
            // before the program opens its own.
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + ISDSDBDataSet.datadatFile))
            {
                connection.Open();
                new SqliteCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql")), connection).ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
            // The connection is closed before the delete, because the open data.dat lives inside
            // the folder being removed.
            ISDSDBDataSet.CloseConnection();
            if (Directory.Exists(userFolder))
                Directory.Delete(userFolder, true);
        }

        [Fact]
        public void MessageWithAttachmentSentByBoxAIsReceivedByBoxB()
        {
            OpenDatabase(userFolder);
            byte[] content = Encoding.UTF8.GetBytes("Smlouva o dílo č. 17/2024");
            ISDSDeliveredMessage message = new ISDSDeliveredMessage();
            message.MessageEnvelope.DM = new ISDSDM { IDRecipient = "xyz7uvw", Annotation = "Smlouva o dílo" };
            message.DeliveredFiles.Files = new[] { new tFilesArrayDmFileExtended { dmFileDescr = "smlouva.txt", dmMimeType = "text/plain", dmFileMetaType = tFilesArrayDmFileDmFileMetaType.main, Item = content } };
            // CreateMessage returns the ID the server gave the message, and that ID identifies it
            // in box B's database below.
            string id = new DataBox(PortalType.Real, "alfa01", "AlfaHeslo1", true).CreateMessage(message);

            DataBox boxB = new DataBox(PortalType.Real, "beta01", "BetaHeslo1", "Beta", Guid.NewGuid(), true);
            int peeked, received, sent, unread, updated, sentUnread, sentUpdated;
            bool invalid, error, hasRight;
            // Only the first flag is set; of the out values, only received is checked, and it must
            // not be zero.
            boxB.SynchronizeMessages(true, false, false, out peeked, out received, out sent, out unread, out updated, out sentUnread, out sentUpdated, out invalid, out error, out hasRight, null);

            Assert.NotEqual(0, received);
            // Box B's inbox may also hold messages from other tests, so the one sent here is
            // picked out by its ID; Assert.Single also fails if the ID appears twice.
            ClientMessageInfo saved = Assert.Single(ISDSDBDataSet.GetSavedMessages(boxB.DataBoxGuid, true, null), m => m.messageInfo.DM.ID == id);
            Assert.Equal((id, "Smlouva o dílo", "abc2def", "Alfa Technika s.r.o."),
                (saved.messageInfo.DM.ID, saved.messageInfo.DM.Annotation, saved.messageInfo.DM.IDSender, saved.messageInfo.DM.Sender));
            // The saved message is loaded back by its local database id, and its only attachment
            // is written to a temp file so its bytes can be compared with what was sent.
            tFilesArrayDmFileExtended file = Assert.Single(ISDSDBDataSet.GetSavedMessage(saved.otherInfo.id).DeliveredFiles.Files);
            Assert.Equal(content, File.ReadAllBytes(FileUtils.CreateTempAttachmentFile(file)));
        }

        [Fact]
        public void ChangedPasswordReplacesTheOldOne()
        {
            // gama01 is used by no other test.
            DataBox box = new DataBox(PortalType.Real, "gama01", "GamaHeslo1", true);
            string errmessage, message;

            // The wrong old password is refused first, so the second call still changes the
            // original password.
            Assert.False(box.ChangePassword("Spatne1", "NoveHeslo7", out errmessage));
            Assert.True(box.ChangePassword("GamaHeslo1", "NoveHeslo7", out errmessage));

            Assert.True(box.TestConnection(out message));
            // After the change, the box object that holds the new password connects, and a new box
            // given the old password does not.
            Assert.False(new DataBox(PortalType.Real, "gama01", "GamaHeslo1", true).TestConnection(out message));
        }
    }
}
