/*
 * Drives the client's main window through its menu items and the modal dialogs those items open,
 * then checks what reached disk, the database, the clipboard or the window. Each test gets its own
 * temporary user folder and points static settings at it: the config file path, the backup and
 * restore data folders and, in some tests, the log folder, the default web proxy and the loaded
 * licence. Dispose puts them back. The ISDS server of the shared collection fixture supplies the
 * boxes and messages. Tests that receive messages open the database connection first. Dialog
 * handlers are registered with Modals.On before the menu click inside the using block opens the
 * dialog.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using ISDS;
using ISDSLibrary;
using ISDSWindowsClient;
using ISDSWindowsClient.Backup;
using ISDSWindowsClient.Help;
using ISDSWindowsClient.MessageMassExport;
using ISDSWindowsClient.Settings;
using Mono.Data.Sqlite;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace Tests
{
    /// <summary>
    /// The Nástroje and Nápověda jobs of the main window: settings kept over a restart, backup with a password restored
    /// into an emptied user folder, mass export of a box, the update check, the error log, About and the licence window.
    /// The program runs on a user folder of the test's own (config.con with the local user "tester", data.dat from
    /// schema.sql); jobs behind the licence gate set a licence after the program loaded its own. Run under xvfb-run.
    /// </summary>
    [Collection("IsdsServer")]
    public class ToolsJobTests : IDisposable
    {
        /// <summary>
        /// The GUID in "N" format adds 32 hex digits without dashes, so no two test instances share
        /// a folder; Dispose deletes it recursively.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "ToolsJobTests-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Kept because the constructor overwrites the static config path; Dispose restores it so
        /// the program's own config is not left pointing into a deleted folder.
        /// </summary>
        private readonly string savedConfigFileName = Config.configFileName;
        /// <summary>
        /// Kept because the settings test makes the program install its own WebProxy process-wide;
        /// Dispose restores the previous default for later tests.
        /// </summary>
        private readonly IWebProxy savedProxy = WebRequest.DefaultWebProxy;
        /// <summary>
        /// Null until StartProgram runs; each restart and Dispose dispose the previous window.
        /// </summary>
        private MainForm program;

        /// <summary>
        /// xUnit builds a new instance for every test, so this setup runs once per test. The config
        /// path must be set before config.Save, or the file would be written to the program's own
        /// location.
        /// </summary>
        public ToolsJobTests()
        {
            IsdsServerTests.MakeDatabase(folder);
            Config.configFileName = Path.Combine(folder, "config.con");
            // Both wizards take their data folder from these static fields, so backup and restore
            // act on the test folder only.
            CreateBackup.dataDirectory = RestoreBackup.dataDirectory = folder;
            // Start-up version checking is off because that check opens a dialog, and only the
            // update test registers a handler for it.
            Config config = new Config { AutoLogonLogin = "tester", CheckNewVersionOnStartup = false };
            config.users.AddUser(new User { login = "tester", password = "Heslo123" });
            config.Save();
        }

        public void Dispose()
        {
            // Disposed before the connection is closed and the folder deleted, so the window no
            // longer works on the folder's files.
            if (program != null)
                program.Dispose();
            ISDSDBDataSet.CloseConnection();
            // Replaces any licence a test assigned with the one the program loads itself.
            License.Load(false);
            WebRequest.DefaultWebProxy = savedProxy;
            Config.configFileName = savedConfigFileName;
            // Comes last, after everything that might still have files in the folder open is
            // closed.
            Directory.Delete(folder, true);
        }

        /// <summary>Starts the program (again) on the test's user folder; "tester" is logged in automatically.</summary>
        private void StartProgram()
        {
            if (program != null)
            {
                // Close comes before Dispose so the window goes through its normal closing first;
                // the next window then starts from what the earlier run left in the folder.
                program.Close();
                program.Dispose();
            }
            program = new MainForm();
            program.Show();
            // Pumps the queued window messages once, so work the window posts when shown gets
            // under way before the test continues.
            Application.DoEvents();
        }

        /// <summary>
        /// Reads a named instance field, public or not, by reflection; designer-made controls and
        /// menu items are fields. A wrong name makes GetField return null, and the call then fails
        /// with NullReferenceException.
        /// </summary>
        internal static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        private void Menu(string name)
        {
            // PerformClick runs the item's Click handlers as a user click would, so any modal
            // dialog it opens is met by the registered Modals handlers.
            Field<ToolStripMenuItem>(program, name).PerformClick();
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            // The search covers nested containers such as panels and wizard pages; Single throws
            // when the name is missing or appears twice, so a renamed control fails the test at
            // once.
            return (T)parent.Controls.Find(name, true).Single();
        }

        private static void Click(Control parent, string name)
        {
            Find<Button>(parent, name).PerformClick();
        }

        private static void WaitFor(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            // Pumps messages while polling, so background work that reports back on the UI thread
            // can make progress. The limit is 30 seconds.
            while (!done() && watch.Elapsed < TimeSpan.FromSeconds(30))
                Application.DoEvents();
            // Checked once more after the loop, so a timeout fails the test instead of letting it
            // continue.
            Assert.True(done());
        }

        /// <summary>Box A of the stand-in sends a message with a text file to <paramref name="recipient"/>.</summary>
        private static void SendFromBoxA(string recipient, string annotation)
        {
            ISDSDeliveredMessage message = new ISDSDeliveredMessage();
            message.MessageEnvelope.DM = new ISDSDM { IDRecipient = recipient, Annotation = annotation };
            // A single file marked as the main document; dmFileDescr gives its name.
            message.DeliveredFiles.Files = new[] { new tFilesArrayDmFileExtended { dmFileDescr = "p.txt", dmMimeType = "text/plain", dmFileMetaType = tFilesArrayDmFileDmFileMetaType.main, Item = new byte[] { 49, 50 } } };
            // Each call logs in again as alfa01 and sends one message addressed to the recipient's
            // box ID.
            new DataBox(PortalType.Real, "alfa01", "AlfaHeslo1", true).CreateMessage(message);
        }

        /// <summary>
        /// Box A sends two messages to <paramref name="recipient"/>, which receives them (and whatever else the stand-in
        /// holds for it) into data.dat, the signed messages into the user folder.
        /// </summary>
        private static DataBox ReceiveTwoMessages(string recipient, string login, string password)
        {
            SendFromBoxA(recipient, "Nástroje 1");
            SendFromBoxA(recipient, "Nástroje 2");
            // The fourth argument is the name the box is shown under, here the login itself. The
            // fresh Guid is the box's local key, and GetSignedMessages later looks its messages up
            // by it.
            DataBox box = new DataBox(PortalType.Real, login, password, login, Guid.NewGuid(), true);
            int peeked, received, sent, unread, updated, sentUnread, sentUpdated;
            bool invalid, error, hasRight;
            // Writes into data.dat, so callers open the database connection first; the counters
            // and flags are not used.
            box.SynchronizeMessages(true, false, false, out peeked, out received, out sent, out unread, out updated, out sentUnread, out sentUpdated, out invalid, out error, out hasRight, null);
            return box;
        }

        [Fact]
        public void SettingsAreSavedAndInForceAfterARestart()
        {
            StartProgram();
            using (new Modals().On<SettingsForm>(settings =>
            {
                // The controls are filled by name, then btOk saves them; the checks below read the
                // saved file, not the window.
                Find<CheckBox>(settings, "cbMaximalizeMainWindowOnStartup").Checked = true;
                Find<CheckBox>(settings, "cbCheckNewVersionOnStartup").Checked = true;
                Find<NumericUpDown>(settings, "nudWarningDays").Value = 9;
                Find<CheckBox>(settings, "cbDetachedSignature").Checked = false;
                // Index 1 of the skin list is saved as "Office2010White", as the assertion below
                // expects.
                Find<ComboBox>(settings, "cbSkin").SelectedIndex = 1;
                Find<RadioButton>(settings, "rbCustomProxy").Checked = true;
                Find<TextBox>(settings, "tbProxyURL").Text = "http://127.0.0.1:8124";
                Find<RadioButton>(settings, "rbCustomAuthentification").Checked = true;
                Find<TextBox>(settings, "tbName").Text = "proxyuser";
                Find<TextBox>(settings, "tbPass").Text = "proxypass";
                Click(settings, "btOk");
            }))
                Menu("možnostiToolStripMenuItem");

            // Config.Load reads the file at Config.configFileName, so this checks what was written
            // to disk.
            Config saved = Config.Load();
            Assert.True(saved.MaximalizeMainWindowOnStartup && saved.CheckNewVersionOnStartup);
            // The warning-days value is stored per user, here under "tester".
            Assert.Equal(9, saved.users.FindUser("tester").checkDataBoxPasswordExpirationShowWarningDays);
            Assert.False(saved.globalSignConf.fileSignConf.detachedSignature);
            Assert.Equal("Office2010White", saved.Skin);
            Assert.Equal(("http://127.0.0.1:8124", "proxyuser"), (saved.ProxyConn.customProxyURL, saved.ProxyConn.customCredential.name));

            // After a restart the saved proxy carries the program's connections, with its credentials.
            WebRequest.DefaultWebProxy = null;
            // The settings form saved version checking as on; switching it off again keeps the
            // restart from opening the update dialog.
            saved.CheckNewVersionOnStartup = false;
            saved.Save();
            StartProgram();
            // The default proxy was cleared just before, so a WebProxy here must have been set by
            // the restarted program from the saved settings.
            WebProxy proxy = Assert.IsType<WebProxy>(WebRequest.DefaultWebProxy);
            Assert.Equal(new Uri("http://127.0.0.1:8124"), proxy.Address);
            Assert.Equal("proxypass", proxy.Credentials.GetCredential(proxy.Address, "Basic").Password);
        }

        [Fact]
        public void BackupWithPasswordIsRestoredIntoAnEmptiedUserFolder()
        {
            // Opened before the messages are received, since receiving stores them in data.dat.
            ISDSDBDataSet.OpenConnection();
            DataBox boxB = ReceiveTwoMessages("xyz7uvw", "beta01", "BetaHeslo1");
            // A second local user's box: the backup holds every user's messages.
            DataBox boxC = ReceiveTwoMessages("fo3ghij", "gama01", "GamaHeslo1");
            Config config = Config.Load();
            config.users.FindUser("tester").DataBoxes.AddDataBox(boxB);
            config.users.AddUser(new User { login = "kolega", password = "Kolega1" });
            config.users.FindUser("kolega").DataBoxes.AddDataBox(boxC);
            config.Save();
            // Message IDs from before the backup, compared after the restore; the restore must
            // keep both their set and their order.
            ClientMessageInfo[] signed = ISDSDBDataSet.GetSignedMessages(boxB.DataBoxGuid).Concat(ISDSDBDataSet.GetSignedMessages(boxC.DataBoxGuid)).ToArray();
            // At least two per box, plus anything the server already held for them.
            Assert.True(signed.Length >= 4);
            // Relative paths, sorted so the listing order of the file system does not matter; this
            // is the folder content the restore has to bring back.
            string[] files = Directory.GetFiles(folder, "*", SearchOption.AllDirectories).Select(f => f.Substring(folder.Length)).OrderBy(f => f).ToArray();
            // Kept outside the user folder, so emptying that folder leaves the backup file in
            // place; the finally block deletes it.
            string backup = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".bak");
            StartProgram();

            try
            {
                // Zálohování > Vytvořit zálohu: the file and the password (the file is chosen in a save dialog).
                using (Modals modals = new Modals().On<CreateBackup>(wizard =>
                {
                    Click(wizard, "btNext");
                    Find<TextBox>(wizard, "tbBackupFile").Text = backup;
                    Find<CheckBox>(wizard, "cbProtectByPassword").Checked = true;
                    Find<TextBox>(wizard, "tbPassword").Text = "Tajne42";
                    Click(wizard, "btNext");
                    // The backup runs after the second Next; the Close button appears once it
                    // ends.
                    WaitFor(() => Find<Button>(wizard, "btClose").Visible);
                    Click(wizard, "btClose");
                }))
                {
                    Menu("vytvořitZálohuToolStripMenuItem1");
                    // Exactly one message text was shown, and it is the success notice.
                    Assert.Equal("Záloha byla úspěšně vytvořena.", modals.Texts.Single());
                }
                // The window is closed before the folder is emptied.
                program.Close();
                foreach (string entry in Directory.GetFileSystemEntries(folder))
                    if (Directory.Exists(entry)) Directory.Delete(entry, true); else File.Delete(entry);

                // Obnovit ze zálohy (the file chosen in an open dialog enables the password of a protected backup); a
                // wrong password is refused and the wizard asks again. The restart that follows is StartProgram.
                using (Modals modals = new Modals().On<RestoreBackup>(wizard =>
                {
                    Click(wizard, "btNext");
                    Find<TextBox>(wizard, "tbBackupFile").Text = backup;
                    TextBox password = Find<TextBox>(wizard, "tbPassword");
                    // Enabled by hand because the open dialog that would enable it is not used
                    // here.
                    password.Enabled = true;
                    password.Text = "Spatne";
                    Click(wizard, "btNext");
                    // After the refused password, Next shows again on the same page, which lets
                    // the test enter the right password.
                    WaitFor(() => Find<Button>(wizard, "btNext").Visible);
                    password.Text = "Tajne42";
                    Click(wizard, "btNext");
                }))
                using (RestoreBackup restore = new RestoreBackup())
                {
                    // The restore is shown as a dialog of its own, and the RestoreBackup handler
                    // above drives it.
                    Assert.Equal(DialogResult.OK, restore.ShowDialog());
                    // The first text shown is the refusal of the wrong password; later texts are
                    // not checked.
                    Assert.Equal("Bylo zadáno nesprávné heslo.", modals.Texts.First());
                }
            }
            finally
            {
                File.Delete(backup);
            }

            // Starting again loads the restored config.con and data.dat.
            StartProgram();
            Assert.Equal(files, Directory.GetFiles(folder, "*", SearchOption.AllDirectories).Select(f => f.Substring(folder.Length)).OrderBy(f => f).ToArray());
            Assert.Equal(signed.Select(m => m.otherInfo.id), ISDSDBDataSet.GetSignedMessages(boxB.DataBoxGuid).Concat(ISDSDBDataSet.GetSignedMessages(boxC.DataBoxGuid)).Select(m => m.otherInfo.id));
            // The restored config keeps each user's boxes apart: "tester" has only box B, while
            // box C stays with "kolega".
            Assert.Equal(boxB.DataBoxGuid, Config.Load().users.FindUser("tester").DataBoxes.dataBoxesList.Single().DataBoxGuid);
        }

        [Fact]
        public void RestoreWithTheDataFolderNotSetReportsAnErrorAndNoSuccess()
        {
            // With no data folder set, the restore fails. The text shown equals the message of an
            // ArgumentNullException for "path", the null value reaching a path API. Building the
            // expected text the same way keeps the check independent of the runtime's language.
            RestoreBackup.dataDirectory = null;
            using (Modals modals = new Modals().On<RestoreBackup>(wizard =>
            {
                Click(wizard, "btNext");
                Find<TextBox>(wizard, "tbBackupFile").Text = Path.Combine(folder, "zaloha.bak");
                Click(wizard, "btNext");
            }))
            using (RestoreBackup restore = new RestoreBackup())
            {
                // Cancel, not OK, shows that the failed restore is not reported as a success.
                Assert.Equal(DialogResult.Cancel, restore.ShowDialog());
                Assert.Equal(new ArgumentNullException("path").Message, modals.Texts.Single());
            }
        }

        [Fact]
        public void MassExportWritesTheTickedReceivedMessagesOfTheSelectedBox()
        {
            ISDSDBDataSet.OpenConnection();
            DataBox boxB = ReceiveTwoMessages("xyz7uvw", "beta01", "BetaHeslo1");
            Config config = Config.Load();
            config.users.FindUser("tester").DataBoxes.AddDataBox(boxB);
            config.Save();
            StartProgram();
            License.loadedLicense = new License { name = "Zkouška", features = new License.LicenseFeatures { DataBoxesNumber = 1 } };
            TreeView tree = Field<TreeView>(program, "tvLeftPanel");
            // Box nodes are keyed "DATABOX_" plus the box Guid; the search covers every level of
            // the tree.
            tree.SelectedNode = tree.Nodes.Find("DATABOX_" + boxB.DataBoxGuid, true).Single();
            string exportFolder = Path.Combine(folder, "export");

            // Nástroje > Hromadný export zpráv: all received messages ticked, a folder, Exportovat; the progress
            // dialog is closed when it is done.
            using (new Modals()
                .On<MessageMassExportForm>(form =>
                {
                    Find<CheckBox>(form, "chbSelectAllAccepted").Checked = true;
                    Find<TextBox>(form, "tbDestinyFolder").Text = exportFolder;
                    Click(form, "btExecuteExport");
                    form.Close();
                })
                .On<MessageMassExportProgressDialog>(dialog =>
                {
                    // The label starts with "Exportováno" once the export is done; btCancel then
                    // closes the progress dialog.
                    WaitFor(() => Find<Label>(dialog, "lbAction").Text.StartsWith("Exportováno"));
                    Click(dialog, "btCancel");
                }))
                Menu("tsmiMassMessageExport");

            // Only received messages are expected, since only the received list was ticked.
            ClientMessageInfo[] received = ISDSDBDataSet.GetSignedMessages(boxB.DataBoxGuid).Where(m => m.otherInfo.isReceivedNotSent).ToArray();
            Assert.True(received.Length >= 2);
            // Each exported file is named "DS_MSGID" + message ID + ".zfo", for example
            // DS_MSGID123.zfo for ID 123, and the folder holds no other files.
            Assert.Equal(received.Select(m => "DS_MSGID" + m.messageInfo.DM.ID + ".zfo").OrderBy(f => f),
                Directory.GetFiles(exportFolder).Select(Path.GetFileName).OrderBy(f => f));
        }

        [Fact]
        public void UpdateCheckReportsTheNewerVersionAtStartAndThatThisVersionIsUpToDate()
        {
            Config config = Config.Load();
            config.CheckNewVersionOnStartup = true;
            config.Save();
            string versionFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "version.xml");
            // The fixture's server reads this version.xml. The test rewrites it and later restores
            // the saved text, so other tests still see 1.2.1.
            string standInVersion = File.ReadAllText(versionFile);
            List<string> titles = new List<string>();
            Action<CheckForNewVersionDialog> readTitle = dialog =>
            {
                WaitFor(() => Find<Button>(dialog, "btOk").Visible);
                // Each entry is the title plus the offered version, or an empty string when the
                // new-version panel is hidden; this gives "Aktualizace nalezeny 1.2.1" or
                // "Aktualizace nenalezeny " with a trailing space.
                titles.Add(Find<Label>(dialog, "lbTitle").Text + " " + (Find<Control>(dialog, "panelNewVersion").Visible ? Find<Label>(dialog, "lbAvailableVersion").Text : ""));
                Click(dialog, "btOk");
            };
            try
            {
                // The dialog type is taken from readTitle's Action<CheckForNewVersionDialog>.
                using (Modals modals = new Modals().On(readTitle))
                {
                    // At start the stand-in's 1.2.1 is offered; Yes shows the details.
                    StartProgram();
                    // The start-up check runs without blocking the start, so the test waits until
                    // its dialog has been read.
                    WaitFor(() => titles.Count == 1);
                    Assert.Equal("Je k dispozici nová verze aplikace (1.2.1). Chcete zobrazit podrobnosti?", modals.Texts.Single());

                    // The server now reports this very version, so the menu check finds nothing
                    // newer. This needs the exact text "<CurrentVersion>1.2.1<" in the file;
                    // otherwise the file is left unchanged.
                    File.WriteAllText(versionFile, standInVersion.Replace("<CurrentVersion>1.2.1<", "<CurrentVersion>" + ISDSWindowsClient.Version.thisVersionString + "<"));
                    // Nápověda > Zkontrolovat aktualizace.
                    Menu("zkontrolovatAktualizaceToolStripMenuItem");
                }
            }
            finally
            {
                File.WriteAllText(versionFile, standInVersion);
            }
            // The titles come in the order of the two checks: the start-up check first, then the
            // menu check.
            Assert.Equal(new[] { "Aktualizace nalezeny 1.2.1", "Aktualizace nenalezeny " }, titles);
        }

        [Fact]
        public void ErrorLogIsCopiedAndSentByEmailWithTheLogAttached()
        {
            string savedLogDirectory = Logs.logDirectory;
            // Logs.logDirectory is static; pointing it at the test folder keeps the error log
            // there, and the finally block restores it.
            Logs.logDirectory = folder;
            string mailFolder = Path.Combine(Path.GetTempPath(), "mail");
            Directory.CreateDirectory(mailFolder);
            // The mail folder may already hold files, so only a file added after this listing is
            // taken as this test's mail.
            string[] mailsBefore = Directory.GetFiles(mailFolder);
            try
            {
                Logs.AddErrorLog(new InvalidOperationException("Zkušební chyba nástrojů"));
                using (ErrorLogForm form = new ErrorLogForm())
                {
                    form.Show();
                    Click(form, "btCopyToClipboard");
                    Assert.Contains("Zkušební chyba nástrojů", Clipboard.GetText());
                    Click(form, "btSendByEmail");
                }
            }
            finally
            {
                Logs.logDirectory = savedLogDirectory;
            }

            // Exactly one new file must have appeared.
            string mailFile = Directory.GetFiles(mailFolder).Except(mailsBefore).Single();
            string mail = File.ReadAllText(mailFile);
            // Deleted before the checks, so a failing check does not leave it behind.
            File.Delete(mailFile);
            Assert.Contains("To: helpdesk@support.example", mail);
            // The log is attached under the file name Logs.ErrorLogFile.
            Assert.Contains("filename=\"" + Logs.ErrorLogFile + "\"", mail);
        }

        [Fact]
        public void TrayIconTellsOfNewMessagesReceivedAtStart()
        {
            Config config = Config.Load();
            User tester = config.users.FindUser("tester");
            // Every box is synchronized as soon as the program starts; the sound is turned off.
            tester.synchronizeAllDataBoxesImmediately = true;
            tester.playSoundWhenUnreadMessageIsDownloaded = false;
            tester.DataBoxes.AddDataBox(new DataBox(PortalType.Real, "beta01", "BetaHeslo1", "Beta", Guid.NewGuid(), true));
            config.Save();
            // Sent before the start, so the message is waiting unread when the box is
            // synchronized.
            SendFromBoxA("xyz7uvw", "Do lišty");

            // The boxes are received in the background at start; new unread messages show the tray icon. (Its click
            // restores a minimised window: that needs a window manager, which xvfb-run lacks.)
            StartProgram();
            NotifyIcon tray = Field<NotifyIcon>(program, "notifyIcon1");
            // The icon becomes visible only after the background receive has found new unread
            // messages.
            WaitFor(() => tray.Visible);
            // Mono's tray icon must leave the tray before the display connection ends.
            tray.Visible = false;
        }

        [Fact]
        public void AboutAndLicenceWindowsNameTheLicenceInForce()
        {
            // The program's own licence is loaded here, and in this test setup it is not a valid
            // one, so the text starts with the no-licence notice.
            License.Load(false);
            using (LicenseDialog dialog = new LicenseDialog(false))
                Assert.StartsWith("Aplikace nemá platnou licenci", Field<Label>(dialog, "lbLicense").Text);

            // The feature values appear in the licence text as "Počet datových schránek: 2" and,
            // for KDZ, "Poštovní datové zprávy: ano".
            License.loadedLicense = new License { name = "Zkouška", features = new License.LicenseFeatures { DataBoxesNumber = 2, KDZ = true } };
            using (LicenseDialog dialog = new LicenseDialog(false))
                Assert.Contains("Licence: Zkouška\nPočet datových schránek: 2\nPoštovní datové zprávy: ano", Field<Label>(dialog, "lbLicense").Text);
            using (AboutDialog about = new AboutDialog())
            {
                // The About text shows both the program's version and the name of the licence in
                // force.
                string text = Find<Label>(about, "lbVersion").Text;
                Assert.Contains(ISDSWindowsClient.Version.thisVersionString, text);
                Assert.Contains("Zkouška", text);
            }
        }
    }
}
