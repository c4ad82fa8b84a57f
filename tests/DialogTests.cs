/*
 * Drives two parts of the client end to end: the mass-export progress dialog and the version
 * check. The dialog is fed signed messages that a box receives by synchronizing with the server.
 * The export test shows the dialog modelessly and pumps the message loop until its status label
 * reports completion, then checks the files written. Dispose closes the database connection and
 * removes the per-test folder if it was created.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ISDS;
using ISDSLibrary;
using ISDSWindowsClient.MessageMassExport;
using Mono.Data.Sqlite;
using Xunit;
using Version = ISDSWindowsClient.Version;

namespace Tests
{
    /// <summary>
    /// The client's dialogs: the mass export of signed messages and the update check.
    /// </summary>
    [Collection("IsdsServer")]
    public class DialogTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "DialogTests-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            ISDSDBDataSet.CloseConnection();
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
        }

        [Fact]
        public void MassExportWritesOneZfoPerSignedMessage()
        {
            // Sets up the database in this test's folder before any box reads or writes messages.
            IsdsServerTests.OpenDatabase(folder);

            // Box A sends two messages to box B, which receives them (signed) into the local database.
            for (int i = 1; i <= 2; i++)
            {
                ISDSDeliveredMessage message = new ISDSDeliveredMessage();
                message.MessageEnvelope.DM = new ISDSDM { IDRecipient = "xyz7uvw", Annotation = "Export " + i };
                message.DeliveredFiles.Files = new[] { new tFilesArrayDmFileExtended { dmFileDescr = "a.txt", dmMimeType = "text/plain", dmFileMetaType = tFilesArrayDmFileDmFileMetaType.main, Item = new byte[] { 65 } } };
                // A new DataBox is made for each message, and only IDRecipient, the annotation and
                // one one-byte file are filled in.
                new DataBox(PortalType.Real, "alfa01", "AlfaHeslo1", true).CreateMessage(message);
            }
            DataBox boxB = new DataBox(PortalType.Real, "beta01", "BetaHeslo1", "Beta", Guid.NewGuid(), true);
            int peeked, received, sent, unread, updated, sentUnread, sentUpdated;
            bool invalid, error, hasRight;
            boxB.SynchronizeMessages(true, false, false, out peeked, out received, out sent, out unread, out updated, out sentUnread, out sentUpdated, out invalid, out error, out hasRight, null);
            ClientMessageInfo[] signed = ISDSDBDataSet.GetSignedMessages(boxB.DataBoxGuid);
            // The check allows more than the two messages sent here, so the later assertions use
            // signed.Length instead of 2.
            Assert.True(signed.Length >= 2);

            string exportFolder = Path.Combine(folder, "export");
            Directory.CreateDirectory(exportFolder);
            using (MessageMassExportProgressDialog dialog = new MessageMassExportProgressDialog(signed, exportFolder))
            {
                // Show returns at once. The loop below keeps the message loop running with
                // DoEvents so the dialog can work and update lbAction on this thread, and it gives
                // up after 30 seconds.
                dialog.Show();
                Control lbAction = dialog.Controls.Find("lbAction", true).Single();
                Stopwatch watch = Stopwatch.StartNew();
                while (!lbAction.Text.StartsWith("Exportováno") && watch.Elapsed < TimeSpan.FromSeconds(30))
                    Application.DoEvents();
                // With two signed messages the expected text begins "Exportováno 2 z 2".
                Assert.StartsWith("Exportováno " + signed.Length + " z " + signed.Length, lbAction.Text);
            }

            string[] files = Directory.GetFiles(exportFolder).Select(Path.GetFileName).OrderBy(f => f).ToArray();
            // One file per message, named DS_MSGID plus the message ID plus .zfo. Both lists are
            // sorted, so the order in which the files were written doesn't matter.
            Assert.Equal(signed.Select(m => "DS_MSGID" + m.messageInfo.DM.ID + ".zfo").OrderBy(f => f), files);
            // Each file is the decrypted signed message (CMS SignedData, a DER SEQUENCE).
            Assert.All(files, f => Assert.Equal(0x30, File.ReadAllBytes(Path.Combine(exportFolder, f))[0]));
        }

        [Fact]
        public void UpdateCheckComparesVersionsByNumberAndFindsTheStandInsNewerVersion()
        {
            // Parts compare as numbers, so 10 beats 9 in the second part; a text comparison would
            // rank 1.10.0 below 1.9.9.
            Assert.True(new Version.Ver("1.10.0").CompareTo(new Version.Ver("1.9.9")) > 0);
            Assert.True(new Version.Ver("2.0.0").CompareTo(new Version.Ver("1.99.99")) > 0);
            Assert.True(new Version.Ver("1.2.0").CompareTo(new Version.Ver("1.2.1")) < 0);
            // The running client's own version compares equal to 1.2.0.
            Assert.Equal(0, new Version.Ver("1.2.0").CompareTo(Version.thisVersion));

            Version version;
            Exception ex;
            // The stand-in's version file (stubs/IsdsServer/version.xml) names 1.2.1; this is 1.2.0.
            bool newer = Version.IsThereNewVersion(out version, out ex);
            Assert.Null(ex);
            // The version found is above thisVersion, so IsThereNewVersion returns true and leaves
            // ex null.
            Assert.True(newer);
            Assert.Equal("1.2.1", version.CurrentVersion);
        }
    }
}
