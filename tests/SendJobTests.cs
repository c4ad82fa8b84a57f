/*
 * Drives the real main window and its child windows through their toolbars to check sending. Each
 * test selects a tree node, clicks a toolbar item, fills the NewMessageForm that opens and sends
 * it. It then checks the main window's lists and synchronizes the recipient box to read what
 * arrived. The constructor saves a config with two users into a per-test temporary folder and
 * shows MainForm, while a 100 ms timer scans the open forms: it answers message boxes with Yes and
 * runs the one-shot handlers registered in dialogs for other modal forms. Dispose restores the
 * static config and log paths and deletes the folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ISDS;
using ISDSLibrary;
using ISDSLibrary.SharedForms.Configuration.DataBox;
using ISDSWindowsClient;
using ISDSWindowsClient.AddressBook;
using ISDSWindowsClient.Message;
using ISDSWindowsClient.Message.New;
using ISDSWindowsClient.Message.View;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Sending as the main window joins it (run under xvfb-run): the local user "pepa" has boxes A (alfa01) and
    /// B (beta01) and is logged in automatically; the main window opens NewMessageForm, the drafts, the replies and
    /// the address book, against the stand-in server. The messages are told apart by their subjects, because the
    /// server's boxes are shared by the tests of the collection.
    /// </summary>
    [Collection("IsdsServer")]
    public class SendJobTests : IDisposable
    {
        /// <summary>
        /// A new folder for each test instance, so the database, config and attachment files of one
        /// test never meet another's; Dispose deletes it with everything in it.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "SendJobTests-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Config.configFileName and Logs.logDirectory are static, so their earlier values are kept
        /// here and put back in Dispose; otherwise later tests would point at a deleted folder.
        /// </summary>
        private readonly string savedConfigFileName = Config.configFileName, savedLogDirectory = Logs.logDirectory;
        /// <summary>
        /// Each box gets a new Guid, so the tree node keys built from DataBoxGuid differ for every
        /// test instance.
        /// </summary>
        private readonly DataBox boxA = new DataBox(PortalType.Real, "alfa01", "AlfaHeslo1", "Alfa", Guid.NewGuid(), true);
        private readonly DataBox boxB = new DataBox(PortalType.Real, "beta01", "BetaHeslo1", "Beta", Guid.NewGuid(), true);
        /// <summary>Jana's connection to box A, shared with Pepa with the right to write new messages.</summary>
        private readonly DataBox sharedA = new DataBox(PortalType.Real, "alfa01", "AlfaHeslo1", "Alfa (Jana)", Guid.NewGuid(), true);
        /// <summary>
        /// The first 8 hex characters of a new Guid make the subject unique, which lets each test
        /// filter its own messages out of boxes shared by the collection.
        /// </summary>
        private readonly string subject = "Zkouška " + Guid.NewGuid().ToString("N").Substring(0, 8);
        private readonly MainForm mainForm;

        /// <summary>The texts of the message boxes shown, which the timer closes (questions answered Yes).</summary>
        private readonly List<string> messages = new List<string>();
        /// <summary>What to do with a modal dialog of the given type when it shows.</summary>
        private readonly Dictionary<Type, Action<Form>> dialogs = new Dictionary<Type, Action<Form>>();
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread even while a modal dialog's loop runs, so
        /// it can close dialogs that would otherwise block a synchronous click.
        /// </summary>
        private readonly Timer modalTimer = new Timer { Interval = 100 };

        /// <summary>
        /// Order matters here: the folder and paths are set before the config is saved, and the
        /// timer runs before the window shows, so a dialog raised during startup is already
        /// answered.
        /// </summary>
        public SendJobTests()
        {
            IsdsServerTests.OpenDatabase(folder);
            Logs.logDirectory = folder;
            Config.configFileName = Path.Combine(folder, "config.con");
            // AutoLogonLogin names the user the main window logs in on start, and the check for a
            // new version is switched off.
            Config config = new Config { AutoLogonLogin = "pepa", CheckNewVersionOnStartup = false };
            User user = new User { login = "pepa", name = "Pepa", password = "heslo" };
            user.DataBoxes.AddDataBox(boxA);
            user.DataBoxes.AddDataBox(boxB);
            config.users.AddUser(user);
            User jana = new User { login = "jana", name = "Jana", password = "heslo2" };
            sharedA.Sharing = new DataBoxSharing { SharingName = "Alfa od Jany" };
            // This sharing grants only the New right, and it is granted to the login that the main
            // window logs in with; the shared-box test relies on it to find the link enabled.
            sharedA.Sharing.SharingForUsers.Add(new SharedForUser { Login = "pepa", SharingRights = new SharingRights { New = true } });
            jana.DataBoxes.AddDataBox(sharedA);
            config.users.AddUser(jana);
            // Saved before MainForm is constructed, so the form reads this configuration when it
            // loads.
            config.Save();

            modalTimer.Tick += DriveModalDialogs;
            modalTimer.Start();
            mainForm = new MainForm();
            // MainForm_Load loads this machine's licence, which allows no data box; the test's own one is put in
            // force right after it.
            mainForm.Load += delegate
            {
                License.loadedLicense = new License { name = "Test" };
                License.loadedLicense.features.DataBoxesNumber = null;
            };
            // Show is not modal, so the constructor returns with the window open, and the tests
            // then click it on this same thread.
            mainForm.Show();
        }

        /// <summary>
        /// The other open forms are disposed first; the list is copied to an array because
        /// disposing a form changes Application.OpenForms while it is enumerated.
        /// </summary>
        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f != mainForm).ToArray())
                form.Dispose();
            mainForm.Close();
            mainForm.Dispose();
            modalTimer.Dispose();
            // Reloads the machine's licence, so the test licence set in the Load handler does not
            // stay in the static License.loadedLicense.
            License.Load(false);
            Config.configFileName = savedConfigFileName;
            Logs.logDirectory = savedLogDirectory;
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Message boxes are recognised by their type name, and their text is read from the field
        /// msgbox_text; other forms are matched by exact type. A handler is removed before it runs,
        /// so each registration drives one dialog only, even if that dialog is still open at the
        /// next tick.
        /// </summary>
        private void DriveModalDialogs(object sender, EventArgs e)
        {
            // Takes a snapshot, since answering or driving a dialog can open or close forms.
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToArray())
            {
                Action<Form> drive;
                if (form.GetType().Name == "MessageBoxForm")
                {
                    messages.Add(ToolsJobTests.Field<string>(form, "msgbox_text"));
                    // Setting DialogResult on a modal form ends its ShowDialog, so every question
                    // is answered Yes and every shown text is counted in messages.
                    form.DialogResult = DialogResult.Yes;
                }
                else if (dialogs.TryGetValue(form.GetType(), out drive))
                {
                    dialogs.Remove(form.GetType());
                    drive(form);
                }
            }
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            // Passing true to Controls.Find searches all descendants; Single throws when the name
            // is missing or used twice, so a renamed control fails the test at once.
            return (T)parent.Controls.Find(name, true).Single();
        }

        private static void Click(Form form, string toolStripItem)
        {
            // Only ToolStrips that are direct children of the form are searched. PerformClick runs
            // the handler synchronously, so any modal dialog it opened has already been closed by
            // the timer when it returns.
            form.Controls.OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).Single(i => i.Name == toolStripItem).PerformClick();
        }

        private static T OpenedForm<T>() where T : Form
        {
            // Takes the last of the open forms of that type, so the window opened most recently is
            // returned.
            return Application.OpenForms.OfType<T>().Last();
        }

        /// <summary>Selects the node of the tree as a click does, e.g. Select("DATABOX-SENT_", boxA).</summary>
        private void Select(string prefix, DataBox box)
        {
            TreeView tree = Find<TreeView>(mainForm, "tvLeftPanel");
            // Node keys are the prefix followed by the box's Guid, for example "DATABOX_" plus
            // boxA.DataBoxGuid; setting SelectedNode raises the tree's selection events as a click
            // would.
            tree.SelectedNode = tree.Nodes.Find(prefix + box.DataBoxGuid, true).Single();
        }

        /// <summary>The main window's message list, by subject.</summary>
        private ListViewItem[] ListedMessages(string annotation)
        {
            // Each item's Tag is cast to ClientMessageInfo and matched on the envelope's
            // Annotation, that is, the subject.
            return Find<ListView>(mainForm, "lvMessages").Items.Cast<ListViewItem>()
                .Where(i => ((ClientMessageInfo)i.Tag).messageInfo.DM.Annotation == annotation).ToArray();
        }

        /// <summary>Fills recipient and subject of the new message window as the user types them.</summary>
        private static void Fill(NewMessageForm form, string recipientId, string annotation)
        {
            Find<TextBox>(form, "tbRecipientId").Text = recipientId;
            Find<TextBox>(form, "tbSubject").Text = annotation;
        }

        /// <summary>The box's messages received from ISDS into the local database, with this subject.</summary>
        private static ISDSDeliveredMessage[] Receive(DataBox box, string annotation)
        {
            int peeked, received, sent, unread, updated, sentUnread, sentUpdated;
            bool invalid, error, hasRight;
            // Fetches the box's messages from the server into the local database; the counters and
            // flags it reports out are ignored, and only what ends up saved is used.
            box.SynchronizeMessages(true, false, false, out peeked, out received, out sent, out unread, out updated, out sentUnread, out sentUpdated, out invalid, out error, out hasRight, null);
            // Each saved entry with the subject is loaded again by its id to get the whole
            // message, whose attachments the tests compare.
            return ISDSDBDataSet.GetSavedMessages(box.DataBoxGuid, true, null).Where(m => m.messageInfo.DM.Annotation == annotation)
                .Select(m => ISDSDBDataSet.GetSavedMessage(m.otherInfo.id)).ToArray();
        }

        [Fact]
        public void NewMessageWithTwoAttachmentsIsSentAndBReceivesBothFiles()
        {
            // One binary and one text file with non-ASCII characters, written into the test folder
            // so that Dispose removes them.
            string pdf = Path.Combine(folder, "faktura.pdf"), txt = Path.Combine(folder, "rozpis.txt");
            File.WriteAllBytes(pdf, new byte[] { 37, 80, 68, 70, 0, 255, 1, 2 });
            File.WriteAllText(txt, "Rozpis položek: 3 × šroub");
            // Box A is selected first, so the New button opens a message sent from box A.
            Select("DATABOX_", boxA);

            Click(mainForm, "tsbtNew");
            NewMessageForm form = OpenedForm<NewMessageForm>();
            Fill(form, "xyz7uvw", subject);
            Find<MessageDetail>(form, "messageDetail1").AddFiles(new[] { pdf, txt });
            Click(form, "tsbtSend");

            // A successful send closes and disposes the window.
            Assert.True(form.IsDisposed);
            // Exactly one message box appears in the whole test, and it confirms the send.
            Assert.StartsWith("Datová zpráva byla odeslána", Assert.Single(messages));
            Select("DATABOX-SENT_", boxA);
            Assert.Single(ListedMessages(subject));
            ISDSDeliveredMessage received = Assert.Single(Receive(boxB, subject));
            // The asserts tie the ID abc2def to box A and xyz7uvw to box B.
            Assert.Equal(("abc2def", "xyz7uvw"), (received.MessageEnvelope.DM.IDSender, received.MessageEnvelope.DM.IDRecipient));
            // The attachments keep their file names and the order in which they were added.
            Assert.Equal(new[] { "faktura.pdf", "rozpis.txt" }, received.DeliveredFiles.Files.Select(f => f.dmFileDescr));
            Assert.Equal(File.ReadAllBytes(pdf), File.ReadAllBytes(FileUtils.CreateTempAttachmentFile(received.DeliveredFiles.Files[0])));
            Assert.Equal(File.ReadAllBytes(txt), File.ReadAllBytes(FileUtils.CreateTempAttachmentFile(received.DeliveredFiles.Files[1])));
        }

        [Fact]
        public void SharedBoxWithTheRightToWriteSendsThroughItsLink()
        {
            // A shared box's node key uses the shared connection's Guid, not boxA's.
            Select("SHAREDDATABOX_", sharedA);
            LinkLabel link = Find<LinkLabel>(mainForm, "lbtSharedDataBoxNewMessage");
            Assert.True(link.Enabled);

            // LinkLabel has no PerformClick, so the protected Control.OnClick is invoked by
            // reflection to raise its Click event.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(link, new object[] { EventArgs.Empty });
            NewMessageForm form = OpenedForm<NewMessageForm>();
            Fill(form, "xyz7uvw", subject);
            Click(form, "tsbtSend");

            Assert.True(form.IsDisposed);
            // The sender is box A's ID, since the shared connection logs in to box A.
            Assert.Equal("abc2def", Assert.Single(Receive(boxB, subject)).MessageEnvelope.DM.IDSender);
        }

        [Fact]
        public void DraftIsSavedTwiceAsOneReopenedFromDraftsAndSent()
        {
            string pdf = Path.Combine(folder, "smlouva.pdf");
            File.WriteAllBytes(pdf, new byte[] { 37, 80, 68, 70, 9, 8, 7 });
            Select("DATABOX_", boxA);
            Click(mainForm, "tsbtNew");
            NewMessageForm form = OpenedForm<NewMessageForm>();
            Fill(form, "xyz7uvw", "Rozepsáno");
            Find<MessageDetail>(form, "messageDetail1").AddFiles(new[] { pdf });
            // The first save makes a draft with a temporary subject; the subject is then changed,
            // and the second save must update the same draft rather than add another.
            Click(form, "tsbtSaveAsConcept");
            Find<TextBox>(form, "tbSubject").Text = subject;
            Click(form, "tsbtSaveAsConcept");
            Click(form, "tsbtCancel");

            Select("DATABOX-CONCEPTS_", boxA);
            // A single draft carrying the final subject shows that the second save replaced the
            // first.
            ListViewItem draft = Assert.Single(Find<ListView>(mainForm, "lvMessages").Items.Cast<ListViewItem>());
            Assert.Equal(subject, ((ClientMessageInfo)draft.Tag).messageInfo.DM.Annotation);
            draft.Selected = true;
            // Viewing a draft reopens it in a NewMessageForm with the saved recipient.
            Click(mainForm, "tsbtViewMessage");
            NewMessageForm reopened = OpenedForm<NewMessageForm>();
            Assert.Equal("xyz7uvw", Find<TextBox>(reopened, "tbRecipientId").Text);
            Click(reopened, "tsbtSend");

            // The list is still the drafts folder, and after sending it is empty.
            Assert.Empty(Find<ListView>(mainForm, "lvMessages").Items);
            Select("DATABOX-SENT_", boxA);
            Assert.Single(ListedMessages(subject));
            ISDSDeliveredMessage received = Assert.Single(Receive(boxB, subject));
            Assert.Equal(File.ReadAllBytes(pdf), File.ReadAllBytes(FileUtils.CreateTempAttachmentFile(Assert.Single(received.DeliveredFiles.Files))));
        }

        [Fact]
        public void ReplyFromMainWindowAndFromMessageWindowGoesBackToA()
        {
            ISDSDeliveredMessage message = new ISDSDeliveredMessage();
            message.MessageEnvelope.DM = new ISDSDM { IDRecipient = "xyz7uvw", Annotation = subject, SenderRefNumber = "A-17" };
            message.DeliveredFiles.Files = new[] { new tFilesArrayDmFileExtended { dmFileDescr = "a.txt", dmMimeType = "txt", dmFileMetaType = tFilesArrayDmFileDmFileMetaType.main, Item = new byte[] { 65 } } };
            // Box A's message is created directly through the data box, without the UI, with one
            // main text attachment; B then receives it into its inbox.
            boxA.CreateMessage(message);
            Receive(boxB, subject);
            Select("DATABOX-INBOX_", boxB);
            ListedMessages(subject).Single().Selected = true;

            Click(mainForm, "tsbtReply");
            NewMessageForm reply = OpenedForm<NewMessageForm>();
            // The reply fills in the original sender's ID as recipient and the original
            // SenderRefNumber, "A-17", as the recipient's reference number.
            Assert.Equal(("abc2def", "A-17"), (Find<TextBox>(reply, "tbRecipientId").Text, Find<TextBox>(reply, "tbRecipientRefNumber").Text));
            Click(reply, "tsbtSend");
            // Sending refills the list, so the message is selected again to open it.
            ListedMessages(subject).Single().Selected = true;
            Click(mainForm, "tsbtViewMessage");
            Click(OpenedForm<ViewMessageForm>(), "tsbtReply");
            NewMessageForm replyFromView = OpenedForm<NewMessageForm>();
            // The reply from the message window is a new form, not the earlier one.
            Assert.NotSame(reply, replyFromView);
            Assert.Equal("abc2def", Find<TextBox>(replyFromView, "tbRecipientId").Text);
            Click(replyFromView, "tsbtSend");

            // Both replies arrive in box A with the subject prefixed "Re: ", each one sent from B
            // to A.
            ISDSDeliveredMessage[] replies = Receive(boxA, "Re: " + subject);
            Assert.Equal(2, replies.Length);
            Assert.All(replies, r => Assert.Equal(("xyz7uvw", "abc2def"), (r.MessageEnvelope.DM.IDSender, r.MessageEnvelope.DM.IDRecipient)));
        }

        [Fact]
        public void ContactSavedInAddressBookIsPickedAsRecipientOfNextMessage()
        {
            Select("DATABOX_", boxA);
            Click(mainForm, "tsbtAddressBook");
            AddressBookForm book = OpenedForm<AddressBookForm>();
            // Registered before the click because ContactDialog opens modally inside it, and only
            // the timer can fill it in; the handler looks up the ID and saves, which ends the
            // dialog.
            dialogs[typeof(ContactDialog)] = dialog =>
            {
                Find<TextBox>(dialog, "tbFindId").Text = "xyz7uvw";
                Find<Button>(dialog, "btFind").PerformClick();
                Find<Button>(dialog, "btSave").PerformClick();
            };
            Click(book, "tsbtNewContact");
            // Closing hides the window; the toolbar shows it again, loaded from the database.
            Click(book, "tsbtClose");
            Click(mainForm, "tsbtAddressBook");

            // The same book instance is read again, since closing only hid it.
            ListViewItem contact = Assert.Single(Find<ListView>(book, "lvContacts").Items.Cast<ListViewItem>());
            Assert.StartsWith("Městský úřad Beta", contact.Text);
            contact.Selected = true;
            // A new message started from the address book takes the selected contact's ID as its
            // recipient.
            Click(book, "tsbtNewMessage");
            NewMessageForm form = OpenedForm<NewMessageForm>();
            Assert.Equal("xyz7uvw", Find<TextBox>(form, "tbRecipientId").Text);
            Find<TextBox>(form, "tbSubject").Text = subject;
            Click(form, "tsbtSend");

            Assert.Single(Receive(boxB, subject));
        }
    }
}
