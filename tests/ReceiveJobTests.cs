/*
 * Drives the whole Windows Forms client against the local ISDS server: box B sends with
 * DataBox.CreateMessage, and MainForm, started for a local user with box A, receives and shows the
 * messages. The constructor points the config and database paths into a folder for each test,
 * installs a context that posts to this thread, and starts a 50 ms timer. On each tick
 * DriveOpenForms takes every newly visible form: message boxes are answered through answer, and
 * other windows go to onForm. A test sets these two before the click that opens a modal window,
 * waits with WaitFor, and reads private members through Field and reflection. Dispose logs out,
 * closes the windows and restores the saved static settings.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using ISDS;
using ISDSLibrary;
using ISDSLibrary.SharedForms.Configuration.DataBox;
using ISDSWindowsClient;
using ISDSWindowsClient.DataBoxForms;
using ISDSWindowsClient.Message;
using ISDSWindowsClient.Message.New;
using ISDSWindowsClient.Message.View;
using Mono.Data.Sqlite;
using Xunit;
using static Tests.ToolsJobTests;

namespace Tests
{
    /// <summary>
    /// Receiving and reading messages as the main window joins them, against the stand-in server (run under
    /// xvfb-run): box B sends to box A (DataBox.CreateMessage); the main window, started for a local user with box A,
    /// receives, opens the message window (envelope, attachments, delivery history, signed message, print and export),
    /// accepts a commercial message, and shows and changes the box password. Modal windows are driven from a timer.
    /// </summary>
    [Collection("IsdsServer")]
    public class ReceiveJobTests : IDisposable
    {
        /// <summary>
        /// Unique for each instance; Dispose deletes it along with the config, the database, the
        /// attachments and any file a test saved there.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "ReceiveJobTests-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The config file name, the synchronization context and the licence are static, so their
        /// values are saved at construction and Dispose puts them back for the next test in the
        /// process.
        /// </summary>
        private readonly string savedConfigFileName = Config.configFileName;
        private readonly SynchronizationContext savedContext = SynchronizationContext.Current;
        private readonly License savedLicence = License.loadedLicense;
        /// <summary>
        /// A Windows Forms timer ticks on this thread's message loop, so it runs only while a modal
        /// loop, WaitFor or Application.DoEvents pumps messages.
        /// </summary>
        private readonly System.Windows.Forms.Timer driver = new System.Windows.Forms.Timer { Interval = 50 };
        /// <summary>
        /// Forms already taken by the driver. Add returning false skips a form, and a form that
        /// onForm declines is removed again so a later tick retries it.
        /// </summary>
        private readonly HashSet<Form> driven = new HashSet<Form>();
        /// <summary>Caption and text of each message box shown, in order.</summary>
        private readonly List<string> messageBoxes = new List<string>();
        /// <summary>The button to press in a message box (by its text); OK or Yes when it has no such button.</summary>
        private Func<string, string> answer = text => null;
        /// <summary>Drives a window other than a message box; true when done with it.</summary>
        private Func<Form, bool> onForm = f => false;
        /// <summary>
        /// Set by StartProgram; Dispose tears down only what was started.
        /// </summary>
        private MainForm mainForm;
        /// <summary>
        /// Written by the driver's callbacks and checked by WaitFor, which turns it into a failure
        /// of the test that is waiting.
        /// </summary>
        private Exception driverError;

        public ReceiveJobTests()
        {
            Directory.CreateDirectory(folder);
            Config.configFileName = Path.Combine(folder, "config.con");
            ISDSDBDataSet.datadatFile = Path.Combine(folder, "data.dat");
            ISDSDBDataSet.AttachmentDirectory = Path.Combine(folder, "DMAttachments");
            ISDSDBDataSet.SignedMessageDirectory = Path.Combine(folder, "signedMessages");
            ISDSDBDataSet.dbconnectionstring = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + ISDSDBDataSet.datadatFile + ";";
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + ISDSDBDataSet.datadatFile))
            {
                connection.Open();
                using (SqliteCommand command = new SqliteCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql")), connection))
                    command.ExecuteNonQuery();
            }
            // The UI thread of the program: background workers report back to it, as under Application.Run.
            SynchronizationContext.SetSynchronizationContext(new UiThreadContext());
            // The timer starts now, so windows opened by any later step of a test are driven.
            driver.Tick += (sender, e) => DriveOpenForms();
            driver.Start();
        }

        public void Dispose()
        {
            // Logging out applies only when a user got signed in; LogOut is private and is called
            // through reflection.
            if (mainForm != null && Field<User>(mainForm, "loggedUser") != null)
            {
                // Stops the box timers and the background synchronisation, as logging out does.
                typeof(MainForm).GetMethod("LogOut", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(mainForm, null);
                // The wait makes sure the worker no longer touches the database or the forms
                // before they are closed and deleted below.
                WaitFor(() => !Field<System.ComponentModel.BackgroundWorker>(mainForm, "bwProcessDataBoxesToSynchronizeQueue").IsBusy, "the background synchronisation to stop");
            }
            if (mainForm != null)
            {
                // Mono's NotifyIcon ignores the form's component container, so the form's Dispose leaves it shown.
                Field<NotifyIcon>(mainForm, "notifyIcon1").Dispose();
                // Close and then Dispose, so the form's closing handlers run before its resources
                // are released.
                mainForm.Close();
                mainForm.Dispose();
            }
            driver.Dispose();
            // Disposes any window a test left open, such as an unanswered dialog; ToArray takes a
            // copy because disposing changes OpenForms.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                form.Dispose();
            // The connection is closed before the folder that holds data.dat is deleted.
            ISDSDBDataSet.CloseConnection();
            Config.configFileName = savedConfigFileName;
            License.loadedLicense = savedLicence;
            SynchronizationContext.SetSynchronizationContext(savedContext);
            Directory.Delete(folder, true);
        }

        #region Driving the windows
        /// <summary>
        /// Posts to the thread that made it. (Mono's WindowsFormsSynchronizationContext posts to the thread that first
        /// used the class, which under the test runner need not be this test's thread.)
        /// </summary>
        private sealed class UiThreadContext : SynchronizationContext
        {
            /// <summary>
            /// A control created on the constructing thread gives BeginInvoke and Invoke a window
            /// bound to that thread.
            /// </summary>
            private readonly Control control = new Control();

            public UiThreadContext()
            {
                // Creating the handle now binds the control to the current thread; without a
                // handle BeginInvoke has no window to post to.
                control.CreateControl();
            }

            public override void Post(SendOrPostCallback callback, object state)
            {
                // BeginInvoke queues the callback for the message loop, so it runs only when this
                // thread pumps messages, for example in WaitFor.
                control.BeginInvoke(callback, state);
            }

            public override void Send(SendOrPostCallback callback, object state)
            {
                control.Invoke(callback, state);
            }

            /// <summary>
            /// Returns itself: the only state is the control, and any copy would post to the same
            /// thread.
            /// </summary>
            public override SynchronizationContext CreateCopy()
            {
                return this;
            }
        }

        private void DriveOpenForms()
        {
            // A snapshot, since driving a form can open or close others while the loop runs.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
            {
                // Skips forms that are hidden, have no handle yet or are disposed, and any form
                // already claimed by an earlier tick.
                if (!form.Visible || !form.IsHandleCreated || form.IsDisposed || !driven.Add(form))
                    continue;

                // Driven outside the timer's tick: a modal window opened while driving needs the timer again.
                form.BeginInvoke((Action)(() =>
                {
                    // Exceptions are stored instead of thrown, since one thrown from a posted
                    // callback would escape the test's own stack; WaitFor rethrows them.
                    try
                    {
                        // Mono's message box is recognised by its nested type name, and its text
                        // is read from a private field.
                        if (form.GetType().FullName == "System.Windows.Forms.MessageBox+MessageBoxForm")
                        {
                            string text = Field<string>(form, "msgbox_text");
                            messageBoxes.Add(form.Text + ": " + text);
                            // answer gets the message text. If the button it names is missing, or
                            // it returns null, the first OK or Yes button is pressed; a box with
                            // neither makes First throw, and the exception lands in driverError.
                            string button = answer(text);
                            Button[] buttons = All(form).OfType<Button>().ToArray();
                            (buttons.FirstOrDefault(b => b.Text == button) ?? buttons.First(b => b.Text == "OK" || b.Text == "Yes")).PerformClick();
                        }
                        else if (!onForm(form))
                            driven.Remove(form);
                    }
                    catch (Exception e)
                    {
                        driverError = e;
                    }
                }));
            }
        }

        /// <summary>
        /// A depth-first walk over every nested control, each parent before its children, so tests
        /// can find buttons and combo boxes inside panels.
        /// </summary>
        private static IEnumerable<Control> All(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in All(child))
                    yield return grandChild;
            }
        }

        private void WaitFor(Func<bool> condition, string what)
        {
            Stopwatch watch = Stopwatch.StartNew();
            // Polls the condition and pumps messages between tries, so timers, posted callbacks
            // and background-worker completions run on this thread.
            while (!condition())
            {
                // A driver failure ends the wait at once instead of after the timeout.
                if (driverError != null)
                    throw new InvalidOperationException("Driving a window failed", driverError);
                // Each wait has its own 60-second limit, counted from its start.
                if (watch.Elapsed > TimeSpan.FromSeconds(60))
                    throw new TimeoutException("Waiting for " + what);
                Application.DoEvents();
                // The short sleep keeps the loop from spinning at full speed between pumps.
                Thread.Sleep(10);
            }
        }

        /// <summary>Answers the file dialog (Mono's) with this path; the name it proposed is kept in proposed.</summary>
        private Func<Form, bool> SaveAs(string path, Action<string> proposed)
        {
            return f =>
            {
                // Any other window is declined, so the driver tries it again on a later tick.
                if (f.GetType().FullName != "System.Windows.Forms.CommonDialog+DialogForm")
                    return false;
                // The file-name box is the dialog's only plain, editable ComboBox; Single fails if
                // the dialog has another one.
                ComboBox fileName = All(f).OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown && c.GetType() == typeof(ComboBox));
                // The proposed name is recorded before it is overwritten with the path.
                proposed(fileName.Text);
                fileName.Text = path;
                All(f).OfType<Button>().Single(b => b.Text == "Save").PerformClick();
                return true;
            };
        }
        #endregion

        #region The program
        /// <summary>Box B sends a message with two attachments to box A; returns its ID.</summary>
        private static string SendFromBToA(string subject, string type = null)
        {
            ISDSDeliveredMessage message = new ISDSDeliveredMessage();
            message.MessageEnvelope.DM = new ISDSDM { IDRecipient = "abc2def", Annotation = subject };
            // Set to K only by the commercial-message test; otherwise it is left null.
            message.MessageEnvelope.Type = type;
            message.DeliveredFiles.Files = new[]
            {
                new tFilesArrayDmFileExtended { dmFileDescr = "rozhodnuti.txt", dmMimeType = "text/plain", dmFileMetaType = tFilesArrayDmFileDmFileMetaType.main, Item = Encoding.UTF8.GetBytes("Rozhodnutí: " + subject) },
                new tFilesArrayDmFileExtended { dmFileDescr = "priloha.txt", dmMimeType = "text/plain", dmFileMetaType = tFilesArrayDmFileDmFileMetaType.enclosure, Item = Encoding.UTF8.GetBytes("Příloha") }
            };
            // Sent through box B's own DataBox; the server returns the new message's ID.
            return new DataBox(PortalType.Real, "beta01", "BetaHeslo1", true).CreateMessage(message);
        }

        /// <summary>
        /// Appends an 8-character suffix, so each subject is unique on the shared server, whose
        /// boxes keep the messages of earlier tests.
        /// </summary>
        private static string NewSubject(string text)
        {
            // No "ff": the printer's PDF keeps that ligature as one glyph, without its letters in the text.
            return text + " " + Guid.NewGuid().ToString("N").Substring(0, 8).Replace('f', 'x');
        }

        /// <summary>
        /// Starts the main window as the program does (MainForm_Load, MainForm_Shown) for a local user with box A who
        /// signs in automatically (shared: Jana's box A, shared with him with the right to its inbox); returns box A
        /// as the main window holds it.
        /// </summary>
        private DataBox StartProgram(Action<User> setUser = null, bool shared = false)
        {
            // As the box dialog (DataBoxCreate) makes it: the ID is learnt when the box is created.
            DataBox boxA = new DataBox(PortalType.Real, "alfa01", "AlfaHeslo1", "Alfa", true, Guid.NewGuid(), 0, false, null) { DataBoxId = "abc2def" };
            // This user signs in automatically; in the shared case another user owns box A and
            // shares it with him.
            User user = new User { login = "novak", password = "tajne123", name = "Jan Novák" };
            User owner = shared ? new User { login = "jana", password = "heslo2", name = "Jana" } : user;
            // owner is the same object as user unless shared is set, so box A lands either in the
            // signed-in user's own boxes or in the owner's.
            owner.DataBoxes.AddDataBox(boxA);
            if (shared)
            {
                boxA.Sharing = new DataBoxSharing { SharingName = "Alfa od Jany" };
                // The share gives the signed-in login only the Delivered right.
                boxA.Sharing.SharingForUsers.Add(new SharedForUser { Login = "novak", SharingRights = new SharingRights { Delivered = true } });
            }
            // setUser runs before Save, so its changes to the user or their box are written into
            // the config the program reads.
            if (setUser != null)
                setUser(user);
            // Automatic logon under this login, with no new-version check at start.
            Config config = new Config { AutoLogonLogin = "novak", CheckNewVersionOnStartup = false };
            config.users.AddUser(user);
            if (shared)
                config.users.AddUser(owner);
            // Written to the file the constructor pointed into the test folder.
            config.Save();

            mainForm = new MainForm();
            mainForm.Show();
            // A filled tree shows that the start got far enough to sign in and list the boxes.
            WaitFor(() => Field<TreeView>(mainForm, "tvLeftPanel").Nodes.Count > 0, "the tree");
            // The jobs are tried behind the licence gate: the start found no licence (License.Load); the test sets one.
            SetLicence(new License.LicenseFeatures { DataBoxesNumber = null, KDZ = true, PrintExportEmailMessages = true });
            // Returns the DataBox the main window holds rather than the one built here, since the
            // program reads its own from the saved config. For a shared box it is taken from the
            // window's shared boxes.
            return shared ? Field<List<SharedDataBox>>(mainForm, "sharedDataBoxes")[0].DataBox : Field<User>(mainForm, "loggedUser").DataBoxes.dataBoxesList[0];
        }

        private static void SetLicence(License.LicenseFeatures features)
        {
            License.loadedLicense = new License { name = "Zkušební licence testu", features = features };
        }

        /// <summary>"Přijmout" on the toolbar; the download dialog is closed with OK once done. Returns its summary.</summary>
        private string ReceiveFromToolbar()
        {
            string downloaded = null;
            // A download can take several ticks. The dialog is claimed only once its OK button is
            // visible; until then onForm returns false and the driver retries.
            onForm = f =>
            {
                if (!(f is DownloadDialog) || !Field<Control>(f, "btOK").Visible)
                    return false;
                // The dialog's two label rows, joined by a space, make up the summary that the
                // first receive test checks.
                downloaded = Field<Control>(f, "lbFirstRow").Text + " " + Field<Control>(f, "lbSecondRow").Text;
                Field<Button>(f, "btOK").PerformClick();
                return true;
            };
            Field<ToolStripSplitButton>(mainForm, "tssbtSynchronize").PerformButtonClick();
            // onForm is reset after the click, so later windows are not taken for the download
            // dialog.
            onForm = f => false;
            return downloaded;
        }

        private TreeNode Node(string name)
        {
            // Find searches the whole tree by key; keys join a prefix such as DATABOX-INBOX_ with
            // the box's GUID.
            return Field<TreeView>(mainForm, "tvLeftPanel").Nodes.Find(name, true).Single();
        }

        private void Select(string nodeName)
        {
            Field<TreeView>(mainForm, "tvLeftPanel").SelectedNode = Node(nodeName);
        }

        /// <summary>The message's row in the list shown, or null.</summary>
        private ListViewItem Row(string id)
        {
            // Rows are matched through the ClientMessageInfo in their Tag; SingleOrDefault gives
            // null when the message is not listed.
            return Field<ListView>(mainForm, "lvMessages").Items.Cast<ListViewItem>().SingleOrDefault(i => ((ClientMessageInfo)i.Tag).messageInfo.DM.ID == id);
        }

        /// <summary>The rows of the list shown and the count in the status bar.</summary>
        private void AssertCountShown()
        {
            // The status bar's count is compared as text with the number of rows in the list.
            Assert.Equal(Field<ListView>(mainForm, "lvMessages").Items.Count.ToString(), Field<ToolStripStatusLabel>(mainForm, "tsslbSumCount").Text);
        }

        /// <summary>Selects the message in A's inbox (or the shared box's) and opens it with "Zobrazit" on the toolbar; the window opened, or null.</summary>
        private ViewMessageForm OpenFromInbox(DataBox boxA, string id, string inbox = "DATABOX-INBOX_")
        {
            Select(inbox + boxA.DataBoxGuid);
            Row(id).Selected = true;
            // Viewing can be refused, for example for a commercial message without the licence
            // feature or without acceptance; then no window opens and null is returned.
            Field<ToolStripButton>(mainForm, "tsbtViewMessage").PerformClick();
            // Matched by message ID, since windows for other messages may be open.
            ViewMessageForm view = Application.OpenForms.OfType<ViewMessageForm>().SingleOrDefault(v => v.Message.MessageEnvelope.DM.ID == id);
            if (view != null)
                WaitFor(() => view.Visible, "the message window");
            return view;
        }

        /// <summary>Receives a new message of B into A and opens it; the message's ID in id.</summary>
        private ViewMessageForm ReceiveAndOpen(string subject, out string id)
        {
            // Sent before the program starts, so the first receive downloads it.
            id = SendFromBToA(subject);
            DataBox boxA = StartProgram();
            ReceiveFromToolbar();
            return OpenFromInbox(boxA, id);
        }

        private static Control Detail(ViewMessageForm view, string name)
        {
            // The view's fields sit on its messageDetail1 control, so lookups go through that
            // control.
            return Field<Control>(Field<Control>(view, "messageDetail1"), name);
        }
        #endregion

        #region Receive
        [Fact]
        public void Receive_MessagesFromBArriveUnreadInAsInboxWithTheirSignedCopies()
        {
            string subject = NewSubject("Rozhodnutí");
            // Two messages with the same prefix and the suffixes 1 and 2, so that once sorted by
            // ID they can be matched to their subjects.
            string first = SendFromBToA(subject + " 1"), second = SendFromBToA(subject + " 2");
            DataBox boxA = StartProgram();

            string downloaded = ReceiveFromToolbar();

            ClientMessageInfo[] inbox = ISDSDBDataSet.GetSavedMessages(boxA.DataBoxGuid, true, null);
            int sent = ISDSDBDataSet.GetSavedMessages(boxA.DataBoxGuid, false, null).Length;
            // Received and sent messages of A (other tests send from A), all new to this database.
            Assert.Equal("Stahování zpráv bylo úspěšně dokončeno. Počet stáhnutých zpráv: " + (inbox.Length + sent), downloaded);
            // Only the two messages sent here are taken from the inbox, sorted by ID to line up
            // with subjects 1 and 2.
            ClientMessageInfo[] mine = inbox.Where(m => m.messageInfo.DM.ID == first || m.messageInfo.DM.ID == second).OrderBy(m => m.messageInfo.DM.ID).ToArray();
            Assert.Equal(new[] { subject + " 1", subject + " 2" }, mine.Select(m => m.messageInfo.DM.Annotation));
            Assert.All(mine, m => Assert.False(m.otherInfo.isMarkedAsRead));
            // Each signed copy is a file named by its signedMessageGuid inside the signed-message
            // folder.
            Assert.All(mine, m => Assert.True(File.Exists(Path.Combine(ISDSDBDataSet.SignedMessageDirectory, m.otherInfo.signedMessageGuid.ToString()))));
            int unread = ISDSDBDataSet.GetNumOfUnreadMessages(boxA.DataBoxGuid);
            // At least two, because the inbox can also hold unread messages from other tests.
            Assert.True(unread >= 2);
            // The box node and its inbox node both show the unread count in brackets; five unread
            // gives "Alfa (5)".
            Assert.Equal("Alfa (" + unread + ")", Node("DATABOX_" + boxA.DataBoxGuid).Text);
            Assert.Equal("Přijaté (" + unread + ")", Node("DATABOX-INBOX_" + boxA.DataBoxGuid).Text);
        }

        [Fact]
        public void Receive_SavesEnvelopeAndAttachmentsIntoTheBoxsFolderOverLongerFilesLeftThere()
        {
            string id = SendFromBToA(NewSubject("Rozhodnutí"));
            // The expected layout: the configured folder, then the current year and month as
            // yyyy-MM, then the received-messages folder.
            string saved = Path.Combine(folder, "přílohy", DateTime.Today.ToString("yyyy-MM"), "doručené");
            // The envelope is saved as ID.txt and each attachment as ID_name; here the second
            // attachment is used.
            string envelope = Path.Combine(saved, id + ".txt"), attachment = Path.Combine(saved, id + "_priloha.txt");
            Directory.CreateDirectory(saved);
            // Both files already exist and are longer than what the download writes, so the checks
            // below show the old content was replaced, with no leftover tail.
            File.WriteAllText(envelope, new string('x', 10000));
            File.WriteAllText(attachment, "Dřívější a delší příloha");
            StartProgram(user =>
            {
                user.DataBoxes.dataBoxesList[0].SaveAttachmentsToFolderWhenDownloaded = true;
                user.DataBoxes.dataBoxesList[0].SaveAttachmentsFolderPath = Path.Combine(folder, "přílohy");
            });

            ReceiveFromToolbar();

            Assert.Equal("Příloha", File.ReadAllText(attachment));
            Assert.EndsWith("Uloženo automaticky aplikací Recomando." + Environment.NewLine, File.ReadAllText(envelope));
        }

        [Fact]
        public void BackgroundSynchronization_AtStartAndByTimer_ReceivesAndWarnsOnceOfPasswordExpiry()
        {
            string atStart = SendFromBToA(NewSubject("Při startu"));
            DataBox boxA = StartProgram(user =>
            {
                user.synchronizeAllDataBoxesImmediately = true;
                // The stand-in's password expiry (years ahead) falls within the warning period.
                user.checkDataBoxPasswordExpirationShowWarningDays = 100000;
                // 0.02 minutes is 1.2 seconds, so the timer fires again while the test runs.
                user.DataBoxes.dataBoxesList[0].AutoSynchronizeIntervalInMinutes = 0.02m;
            });
            Func<string, bool> received = id => ISDSDBDataSet.GetSavedMessages(boxA.DataBoxGuid, true, null).Any(m => m.messageInfo.DM.ID == id);

            // This message comes in through the immediate synchronisation at start.
            WaitFor(() => received(atStart), "the message at start");
            WaitFor(() => messageBoxes.Any(m => m.Contains("Brzy vyprší platnost hesla")), "the password expiry warning");
            // Sent after the start, so only a later timer tick can bring it in.
            string byTimer = SendFromBToA(NewSubject("Časovač"));
            WaitFor(() => received(byTimer), "the message by the timer");
            WaitFor(() => !Field<System.ComponentModel.BackgroundWorker>(mainForm, "bwProcessDataBoxesToSynchronizeQueue").IsBusy, "the synchronisation's end");

            // Only one message box despite several synchronisations, so the expiry warning is not
            // repeated.
            Assert.Single(messageBoxes);
            Assert.Equal("Alfa (" + ISDSDBDataSet.GetNumOfUnreadMessages(boxA.DataBoxGuid) + ")", Node("DATABOX_" + boxA.DataBoxGuid).Text);
            // The tray bubble about the unread messages (the user's setting) shows the tray icon.
            Assert.True(Field<NotifyIcon>(mainForm, "notifyIcon1").Visible);
        }
        #endregion

        #region Receiving again, the list after receiving and opening, the bubble
        [Fact]
        public void Receive_ThreeTimesInARowShowsEachNewMessageInTheOpenFolder_OpenedRowIsNoLongerBold()
        {
            DataBox boxA = StartProgram();
            Select("DATABOX-INBOX_" + boxA.DataBoxGuid);
            // An error box (Retry/Cancel for the last box) is cancelled.
            answer = text => "Cancel";
            string last = null;
            for (int i = 0; i < 3; i++)
            {
                last = SendFromBToA(NewSubject("Znovu"));
                ReceiveFromToolbar();
                Assert.Empty(messageBoxes);
                // The new message is bold, that is unread, in the list already shown, without the
                // folder being selected again; when the row is missing, ?. yields null and the
                // assert fails.
                Assert.True(Row(last)?.Font.Bold);
                AssertCountShown();
            }

            OpenFromInbox(boxA, last);

            // Opening marks the message read, and its row is no longer bold.
            Assert.False(Row(last).Font.Bold);
        }

        [Fact]
        public void Receive_SharedBoxShowsTheNewMessageInItsOpenFolder_OpenedRowIsNoLongerBold()
        {
            DataBox boxA = StartProgram(shared: true);
            // The shared inbox node's key uses its own prefix with the same box GUID.
            Select("SHAREDDATABOX-INBOX_" + boxA.DataBoxGuid);
            // Sent after the folder is shown, so the list must pick it up while it stays open.
            string id = SendFromBToA(NewSubject("Sdílená"));

            ReceiveFromToolbar();

            Assert.True(Row(id)?.Font.Bold);
            AssertCountShown();
            OpenFromInbox(boxA, id, "SHAREDDATABOX-INBOX_");
            Assert.False(Row(id).Font.Bold);
        }

        [Fact]
        public void BackgroundSynchronization_BubbleCountsOnlyTheMessagesDownloaded()
        {
            DataBox boxA = StartProgram();
            Func<string> synchronize = () =>
            {
                // A tick of the box's timer; the bubble shown when the synchronisation ends, closed.
                typeof(MainForm).GetMethod("EnqueueDataBoxToSynchronize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(mainForm, new object[] { boxA });
                WaitFor(() => !Field<System.ComponentModel.BackgroundWorker>(mainForm, "bwProcessDataBoxesToSynchronizeQueue").IsBusy, "the synchronisation's end");
                // The balloon is found among the open forms by its Mono type name; if none is
                // visible the result is null.
                Form bubble = Application.OpenForms.Cast<Form>().SingleOrDefault(f => f.GetType().FullName == "System.Windows.Forms.NotifyIcon+BalloonWindow" && f.Visible);
                bubble?.Close();
                return bubble?.Text;
            };
            // A first round downloads whatever earlier tests left, so the next round counts only
            // the one new message.
            synchronize();
            SendFromBToA(NewSubject("Bublina"));

            Assert.Equal("Počet nových nepřečtených zpráv: 1", synchronize());
            // A round with nothing new shows no bubble, so null.
            Assert.Null(synchronize());
        }
        #endregion

        #region The message window
        [Fact]
        public void Open_ShowsEnvelopeAndAttachmentsMarksReadAndSavesAnAttachment()
        {
            string subject = NewSubject("Výzva");
            string id = SendFromBToA(subject);
            DataBox boxA = StartProgram();
            ReceiveFromToolbar();
            // Taken after receiving, so opening should lower it by exactly one.
            int unreadBefore = ISDSDBDataSet.GetNumOfUnreadMessages(boxA.DataBoxGuid);

            ViewMessageForm view = OpenFromInbox(boxA, id);

            Assert.Equal((subject, "xyz7uvw"), (Detail(view, "tbSubject").Text, Detail(view, "lbSenderId").Text));
            Assert.StartsWith("Městský úřad Beta", Detail(view, "lbSender").Text);
            Assert.Equal(new[] { "rozhodnuti.txt", "priloha.txt" }, ((ListView)Detail(view, "lvAttachments")).Items.Cast<ListViewItem>().Select(i => i.Text));
            Assert.True(ISDSDBDataSet.GetSavedMessages(boxA.DataBoxGuid, true, null).Single(m => m.messageInfo.DM.ID == id).otherInfo.isMarkedAsRead);
            Assert.Equal(unreadBefore - 1, ISDSDBDataSet.GetNumOfUnreadMessages(boxA.DataBoxGuid));
            // The server's status is checked through a separate DataBox that uses the box's
            // current password.
            Assert.Equal("7", new DataBox(PortalType.Real, "alfa01", boxA.Password, true).GetDeliveryInfo(id).MessageEnvelope.EnvelopeInfo.MessageStatus);

            string saved = Path.Combine(folder, "ulozena-priloha.txt"), proposed = null;
            // Set before the click, since the save dialog is modal and is driven while the click
            // is still running.
            onForm = SaveAs(saved, name => proposed = name);
            ((ListView)Detail(view, "lvAttachments")).Items[0].Selected = true;
            ((Button)Detail(view, "btSaveFile")).PerformClick();
            // The dialog proposes the attachment's own name.
            Assert.Equal("rozhodnuti.txt", proposed);
            Assert.Equal("Rozhodnutí: " + subject, File.ReadAllText(saved));
            // Opening hands a copy in the temp folder to the application registered for its type; this machine has none.
            ((Button)Detail(view, "btOpenFile")).PerformClick();
            Assert.Equal("Upozornění: Soubor rozhodnuti.txt nelze otevřít, protože k jeho typu není přiřazena žádná aplikace.", messageBoxes.Last());
        }

        [Fact]
        public void DeliveryHistory_ListsTheServersEvents()
        {
            string id = SendFromBToA(NewSubject("Historie"));
            DataBox boxA = StartProgram();
            ReceiveFromToolbar();
            // The events as the server had them when the message was received.
            ISDSEvent[] events = new DataBox(PortalType.Real, "alfa01", boxA.Password, true).GetDeliveryInfo(id).Events;
            ViewMessageForm view = OpenFromInbox(boxA, id);

            // The delivery history opens as a separate DeliveryInfoForm.
            Field<ToolStripButton>(view, "tsbtDeliveryInfo").PerformClick();

            DeliveryInfoForm history = Application.OpenForms.OfType<DeliveryInfoForm>().Single();
            WaitFor(() => history.Visible, "the delivery history");
            // Each row's time text is built as MessageDetailDate builds it, then joined with the
            // event description, in the server's order.
            Assert.Equal(events.Select(e => MessageDetailDate(e.Time.Value) + " " + e.Descr),
                Field<ListView>(history, "lvEvents").Items.Cast<ListViewItem>().Select(i => i.Text + " " + i.SubItems[1].Text));
            Assert.Contains("Zpráva byla dodána do datové schránky adresáta.", events.Select(e => e.Descr));
        }

        /// <summary>
        /// Short date and short time in the current culture, joined by a space: the form the
        /// history list is expected to use for each event time.
        /// </summary>
        private static string MessageDetailDate(DateTime time)
        {
            return time.ToShortDateString() + " " + time.ToShortTimeString();
        }

        [Fact]
        public void SignedMessage_SavedAsZfoReopensOpensAndGoesByMail()
        {
            string subject = NewSubject("Podepsaná");
            string id;
            ViewMessageForm view = ReceiveAndOpen(subject, out id);
            string zfo = Path.Combine(folder, "zprava.zfo"), proposed = null;
            onForm = SaveAs(zfo, name => proposed = name);

            Field<ToolStripMenuItem>(view, "uložitToolStripMenuItem").PerformClick();

            // The proposed name is DS_MSGID, then the message ID, then .zfo.
            Assert.Equal("DS_MSGID" + id + ".zfo", proposed);
            Assert.Equal("Informace: Podepsaná zpráva byla uložena.", messageBoxes.Last());
            bool invalid, error;
            // The saved file is decoded and parsed back, showing that it holds the whole message
            // with its attachments.
            ISDSDeliveredMessage reopened = CertUtils.XmlDoc2Message(CertUtils.DecodeSignedMessage(File.ReadAllBytes(zfo)), true, out invalid, out error).Value;
            Assert.Equal((id, subject, "xyz7uvw"), (reopened.MessageEnvelope.DM.ID, reopened.MessageEnvelope.DM.Annotation, reopened.MessageEnvelope.DM.IDSender));
            Assert.Equal(new[] { "rozhodnuti.txt", "priloha.txt" }, reopened.DeliveredFiles.Files.Select(f => f.dmFileDescr));

            // Opening hands the decrypted file to the application registered for .zfo; this machine has none.
            Field<ToolStripMenuItem>(view, "otevřítToolStripMenuItem").PerformClick();
            Assert.Contains("602XML Filler", messageBoxes.Last());
            // A copy is written to the temp folder under the proposed name, byte for byte the same
            // as the saved file.
            Assert.Equal(File.ReadAllBytes(zfo), File.ReadAllBytes(Path.Combine(Path.GetTempPath(), "DS_MSGID" + id + ".zfo")));

            // The mail is expected as an .eml file in this temp subfolder; only files written
            // since a second before the click count.
            string mailFolder = Path.Combine(Path.GetTempPath(), "mail");
            DateTime before = DateTime.Now.AddSeconds(-1);
            Field<ToolStripMenuItem>(view, "poslatEmailemToolStripMenuItem").PerformClick();
            string mail = Directory.GetFiles(mailFolder, "*.eml").Where(f => File.GetLastWriteTime(f) >= before)
                .Select(File.ReadAllText).Single(m => m.Contains("filename=\"DS_MSGID" + id + ".zfo\""));
            // The first 60 Base64 characters of the file must appear in the mail once line breaks
            // are removed, which ties the attachment to the saved file.
            Assert.Contains(Convert.ToBase64String(File.ReadAllBytes(zfo)).Substring(0, 60), mail.Replace("\r\n", ""));
        }

        [Fact]
        public void Reply_OpensANewMessageToTheSender()
        {
            string subject = NewSubject("Dotaz");
            string id;
            ViewMessageForm view = ReceiveAndOpen(subject, out id);

            // Reply opens a NewMessageForm; Single fails if none is open or more than one.
            Field<ToolStripButton>(view, "tsbtReply").PerformClick();

            NewMessageForm reply = Application.OpenForms.OfType<NewMessageForm>().Single();
            Control detail = Field<Control>(reply, "messageDetail1");
            Assert.Equal(("xyz7uvw", "Re: " + subject), (Field<Control>(detail, "tbRecipientId").Text, Field<Control>(detail, "tbSubject").Text));
        }

        [Fact]
        public void PrintAndExport_PdfAndPrintsHoldSubjectSenderAttachmentsAndTimeStamp_WithTheLicenceFeature()
        {
            string subject = NewSubject("Tisk");
            string id;
            // Taken before receiving: the time-stamp is made at download, so its time must fall
            // between this moment and the end of the export.
            DateTime sent = DateTime.Now;
            ViewMessageForm view = ReceiveAndOpen(subject, out id);
            // Enabled under the licence StartProgram set, which includes PrintExportEmailMessages.
            Assert.True(Field<ToolStripSplitButton>(view, "tssbtPrintAndExport").Enabled);
            string pdf = Path.Combine(folder, "zprava.pdf"), proposed = null;
            onForm = SaveAs(pdf, name => proposed = name);

            Field<ToolStripMenuItem>(view, "exportDoPDFToolStripMenuItem").PerformClick();

            Assert.Equal("DS_MSGID" + id + ".pdf", proposed);
            string text = PrintMessageTests.PdfText(pdf);
            Assert.Contains(subject, text);
            Assert.Contains("Městský úřad Beta", text);
            Assert.Contains("rozhodnuti.txt", text);
            Assert.Contains("priloha.txt", text);
            // The server's time-stamp over the message: its time (made at the download), serial number and authority.
            Match stamp = Regex.Match(text, "Časové razítko:\\s+(.+), [0-9A-F]+, ISDS stand-in time-stamping authority");
            Assert.True(stamp.Success, text);
            Assert.InRange(DateTime.Parse(stamp.Groups[1].Value), sent.AddSeconds(-1), DateTime.Now);

            // Tisk, and the preview's own print button, print through the print dialog to the printer PDF (cups-pdf).
            string printerFolder = Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF")).FullName;
            // Both menu items go through the same steps, and each must produce a new PDF in the
            // printer's folder.
            foreach (ToolStripMenuItem print in new[] { Field<ToolStripMenuItem>(view, "tiskToolStripMenuItem"), Field<ToolStripMenuItem>(view, "náhledTiskuToolStripMenuItem") })
            {
                // Files already there are excluded, so the new one is the print just made.
                string[] before = Directory.GetFiles(printerFolder);
                onForm = f =>
                {
                    if (f is PrintPreviewDialog)
                    {
                        ToolBar toolBar = All(f).OfType<ToolBar>().First();
                        // The preview's print button is pressed by raising the toolbar's
                        // OnButtonClick with its first button; the preview is then closed.
                        typeof(ToolBar).GetMethod("OnButtonClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(toolBar, new object[] { new ToolBarButtonClickEventArgs(toolBar.Buttons[0]) });
                        f.Close();
                    }
                    else if (f.GetType().FullName == "System.Windows.Forms.CommonDialog+DialogForm")
                        All(f).OfType<Button>().Single(b => b.Text == "OK").PerformClick();
                    return f is PrintPreviewDialog; // Mono shows the print dialog's one form again on each print
                };
                print.PerformClick();
                string printed = null;
                // A print counts as done only once the file ends with the %%EOF marker, since the
                // printer may still be writing it.
                WaitFor(() => (printed = Directory.GetFiles(printerFolder).Except(before).FirstOrDefault()) != null && File.ReadAllText(printed).TrimEnd().EndsWith("%%EOF"), "the printed PDF");
                string printedText = PrintMessageTests.PdfText(printed);
                Assert.Contains(subject, printedText);
                Assert.Contains("xyz7uvw", printedText);
                Assert.Contains("rozhodnuti.txt", printedText);
                Assert.Contains("priloha.txt", printedText);
            }

            // Closed first, so OpenFromInbox finds a single window for this message.
            view.Close();
            // Without PrintExportEmailMessages, the print and export button of a newly opened
            // window is disabled.
            SetLicence(new License.LicenseFeatures { DataBoxesNumber = null });
            Assert.False(Field<ToolStripSplitButton>(OpenFromInbox(Field<User>(mainForm, "loggedUser").DataBoxes.dataBoxesList[0], id), "tssbtPrintAndExport").Enabled);
        }
        #endregion

        #region Commercial messages
        [Fact]
        public void CommercialMessage_ReceiptAllowedThenAcceptedBeforeOpening_BehindTheKdzFeature()
        {
            DataBox boxA = StartProgram();
            Select("DATABOX_" + boxA.DataBoxGuid);
            // Enabling the receipt of commercial messages acts on the selected box node.
            Field<ToolStripMenuItem>(mainForm, "tsmiDataBoxKDZEnable").PerformClick();
            Assert.Equal("Informace: Schránka \"Alfa\" byla úspěšně nastavena do režimu přijímání poštovních datových zpráv.", messageBoxes.Last());
            string subject = NewSubject("Nabídka");
            // Sent with type K, the commercial kind this test is about.
            string id = SendFromBToA(subject, "K");
            ReceiveFromToolbar();

            // Without the KDZ feature, opening is refused with a licence message box and no window
            // opens.
            SetLicence(new License.LicenseFeatures { DataBoxesNumber = null });
            Assert.Null(OpenFromInbox(boxA, id));
            Assert.Equal("Licence: Zvolená licence neumožňuje doručovat, zobrazovat a odesílat poštovní (komerční) datové zprávy.", messageBoxes.Last());

            SetLicence(new License.LicenseFeatures { DataBoxesNumber = null, KDZ = true });
            // Declining the acceptance question leaves the message unopened and its status on the
            // server unchanged.
            answer = text => "No";
            Assert.Null(OpenFromInbox(boxA, id));
            Assert.Equal("4", new DataBox(PortalType.Real, "alfa01", boxA.Password, true).GetDeliveryInfo(id).MessageEnvelope.EnvelopeInfo.MessageStatus);
            answer = text => "Yes";
            // Answering Yes accepts the message on the server and opens the window.
            ViewMessageForm view = OpenFromInbox(boxA, id);

            Assert.Equal(subject + ": Poštovní datová zpráva nebyla dosud doručena. Chcete potvrdit doručení této zprávy?", messageBoxes.Last());
            Assert.Equal(subject, Detail(view, "tbSubject").Text);
            ISDSDeliveryInfo onServer = new DataBox(PortalType.Real, "alfa01", boxA.Password, true).GetDeliveryInfo(id);
            Assert.Contains("Doručení zprávy bylo potvrzeno adresátem.", onServer.Events.Select(e => e.Descr));
            Assert.Equal("7", onServer.MessageEnvelope.EnvelopeInfo.MessageStatus);
            // The local copy gets an acceptance time once the message is accepted.
            Assert.NotNull(ISDSDBDataSet.GetSavedMessage(ISDSDBDataSet.GetSavedMessages(boxA.DataBoxGuid, true, null).Single(m => m.messageInfo.DM.ID == id).otherInfo.id).MessageEnvelope.EnvelopeInfo.AcceptanceTime);

            // Disabled again, so box A is left in ordinary mode for the other tests on the same
            // server.
            Field<ToolStripMenuItem>(mainForm, "tsmiDataBoxKDZDisable").PerformClick();
            Assert.Equal("Informace: Na schránce \"Alfa\" bylo úspěšně zrušeno přijímání poštovních datových zpráv.", messageBoxes.Last());
        }
        #endregion

        #region Box password
        [Fact]
        public void PasswordExpiry_IsShownFromTheBoxMenu()
        {
            DataBox boxA = StartProgram();
            // The expiry is fetched straight from the server to compare with what the menu shows.
            DateTime expires = new DataBox(PortalType.Real, "alfa01", boxA.Password, true).GetPasswordInfo().Value;
            Select("DATABOX_" + boxA.DataBoxGuid);

            Field<ToolStripMenuItem>(mainForm, "tsmiGetPasswordInfo").PerformClick();

            string shown = expires.ToShortDateString() + " " + expires.ToShortTimeString();
            Assert.Equal("Datová schránka abc2def: Vaše heslo platí do: " + shown, messageBoxes.Single());
            // The same text also fills the main window's expiry label.
            Assert.Equal(shown, Field<Control>(mainForm, "lbPasswordExpirationDate").Text);
        }

        [Fact]
        public void ChangePassword_RefusedWithAWrongOldPasswordWorksWithTheRightOneAndIsKeptForTheNextLogin()
        {
            DataBox boxA = StartProgram();
            Select("DATABOX_" + boxA.DataBoxGuid);
            // One pass over the dialog submits twice: the wrong old password brings an error box,
            // then the right one succeeds.
            onForm = f =>
            {
                if (!(f is ChangePassword))
                    return false;
                Field<TextBox>(f, "tbNewPassword").Text = Field<TextBox>(f, "tbNewPasswordAgain").Text = "AlfaNove22";
                Field<TextBox>(f, "tbOldPassword").Text = "Spatne1";
                Field<Button>(f, "btOk").PerformClick();
                Field<TextBox>(f, "tbOldPassword").Text = "AlfaHeslo1";
                Field<Button>(f, "btOk").PerformClick();
                return true;
            };
            // The finally block restores the server password whatever the asserts do, since other
            // tests sign in as alfa01 with AlfaHeslo1.
            try
            {
                Field<ToolStripMenuItem>(mainForm, "tsmiDataBoxChangePassword").PerformClick();

                Assert.Equal(new[] { "Chyba: Heslo se nepodařilo změnit. Původní heslo není správné.", "Informace: Heslo k datové schránce \"Alfa\" bylo změněno." }, messageBoxes);
                // Loading the config afresh shows the new password was saved for the next login.
                DataBox saved = Config.Load().users.FindUser("novak").DataBoxes.dataBoxesList[0];
                string message;
                Assert.True(saved.TestConnection(out message));
                Assert.False(new DataBox(PortalType.Real, "alfa01", "AlfaHeslo1", true).TestConnection(out message));
            }
            finally
            {
                string errmessage;
                // Changes the password back from the new one; the result is not checked.
                new DataBox(PortalType.Real, "alfa01", "AlfaNove22", true).ChangePassword("AlfaNove22", "AlfaHeslo1", out errmessage);
            }
        }
        #endregion
    }
}
