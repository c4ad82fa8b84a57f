/*
 * Runs the client's main window against the server-box service of an in-process server fixture.
 * The constructor builds a database in a fresh temp folder and points the static
 * Config.configFileName at it. Start then writes an auto-logon user with the given server boxes
 * and shows MainForm, and AddMessage puts messages straight into the server's state under its
 * lock. Private controls are reached through Field, and private handlers are run through Call.
 * Each modal dialog is handled by a WhenShown handler that must be registered before the click
 * that opens the dialog, because that click blocks until the dialog closes. Dispose closes all
 * windows, restores the config path and deletes the folder.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using ISDSLibrary;
using ISDSWindowsClient;
using ISDSWindowsClient.Message.View;
using IsdsServer;
using Mono.Data.Sqlite;
using Xunit;
using static Tests.ToolsJobTests;

namespace Tests
{
    /// <summary>
    /// Server boxes as the main window joins them, against the stand-in's server-box service (SB-BETA: podatelna is
    /// the serving worker, novak an acceptor), without a licence: connect, manage the list, folders and their lists,
    /// open, forward, accept and deny a message (run under xvfb-run).
    /// </summary>
    [Collection("IsdsServer")]
    public class ServerBoxJobTests : IDisposable
    {
        /// <summary>
        /// The id the server gives the novak login. Messages whose idUser holds it appear in
        /// Novák's folders, and forwarding to novak is expected to set it.
        /// </summary>
        private const string NovakId = "0b7c1b8e-3d52-4a8e-9a43-5d2f8a0c1e02";
        private readonly IsdsServerFixture fixture;
        /// <summary>
        /// A unique folder per test instance, so tests never share a database or config file.
        /// Dispose deletes it recursively.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "ServerBoxJobTests-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Config.configFileName is static and shared with other test classes, so its value is
        /// restored in Dispose.
        /// </summary>
        private readonly string savedConfigFileName = Config.configFileName;
        /// <summary>
        /// Read from the test executable's app settings. Every server box and dialog in this class
        /// connects to this address.
        /// </summary>
        private readonly string address = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings["ISDSServiceAddress"].Value;
        /// <summary>
        /// Stays null until Start runs, which is why Dispose checks it.
        /// </summary>
        private MainForm mainForm;

        public ServerBoxJobTests(IsdsServerFixture fixture)
        {
            this.fixture = fixture;
            IsdsServerTests.MakeDatabase(folder);
            // Redirects both the tests' and MainForm's Config.Load and Save calls to the temp
            // file.
            Config.configFileName = Path.Combine(folder, "config.con");
        }

        public void Dispose()
        {
            // ToList takes a copy first, because disposing a viewer removes it from
            // Application.OpenForms and would change the collection during enumeration.
            foreach (ViewMessageForm view in Application.OpenForms.OfType<ViewMessageForm>().ToList())
                view.Dispose();
            if (mainForm != null)
            {
                mainForm.Close();
                mainForm.Dispose();
            }
            Config.configFileName = savedConfigFileName;
            Directory.Delete(folder, true);
        }

        private ServerBox Box(string name, string login, string password)
        {
            // A fresh guid for each box. The 5 is the automatic check interval in minutes, long
            // enough not to fire during a test, and false means not deactivated.
            return new ServerBox(Guid.NewGuid(), name, address, "SB-BETA", login, password, 5, false);
        }

        /// <summary>The main window of a local user with these server boxes, signed in automatically.</summary>
        private void Start(params ServerBox[] serverBoxes)
        {
            // Loads from the temp file, so each test starts from its own configuration.
            Config config = Config.Load();
            User user = new User { login = "petra", name = "Petra", password = "Heslo123" };
            foreach (ServerBox serverBox in serverBoxes)
                user.ServerBoxes.AddServerBox(serverBox);
            config.users.AddUser(user);
            // Auto-logon signs petra in without the login window, and turning off the version
            // check keeps startup off the network.
            config.AutoLogonLogin = user.login;
            config.CheckNewVersionOnStartup = false;
            // Saved before MainForm is built, since the window reads its users and boxes from the
            // file.
            config.Save();
            mainForm = new MainForm();
            mainForm.Show();
            // Lets the messages queued by Show run before the test inspects the tree and lists.
            Application.DoEvents();
        }

        /// <summary>A message of SB-BETA made for this test; idUser empty: in the serving room.</summary>
        private ServerBoxMessageData AddMessage(string idUser, bool accepted)
        {
            ServerState state = fixture.Server.State;
            // The server handles client requests on other threads, so its state is changed only
            // under its Sync lock.
            lock (state.Sync)
            {
                int id = state.NewServerBoxMessageId();
                // The server keeps the returned object itself, so later checks of idUser, accepted
                // or status see what the client's calls did. With id 12, idIsds is "9512".
                ServerBoxMessageData message = new ServerBoxMessageData
                {
                    ID = id, idIsds = "95" + id, idUser = idUser, accepted = accepted,
                    annotation = "Zpráva " + Guid.NewGuid().ToString("N").Substring(0, 6), idSender = "abc2def", sender = "Alfa Technika s.r.o.",
                    idRecipient = "xyz7uvw", recipient = "Městský úřad Beta", deliveryTime = DateTime.Now
                };
                state.FindServerBox("SB-BETA").Messages.Add(message);
                return message;
            }
        }

        /// <summary>A property of the service's types, which the client and the stand-in both compile.</summary>
        private static object Property(object owner, string name)
        {
            return owner.GetType().GetProperty(name).GetValue(owner);
        }

        private void Call(object owner, string name)
        {
            // Runs a private instance handler with this test as sender and EventArgs.Empty. The
            // handler's second parameter must accept that value.
            owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, new object[] { this, EventArgs.Empty });
        }

        private TreeNode Node(string name)
        {
            // Node names look like "SERVERBOX-INBOX_" plus the box guid. Find searches the whole
            // tree, and SingleOrDefault gives null when the node is absent and throws on a
            // duplicate.
            return Field<TreeView>(mainForm, "tvLeftPanel").Nodes.Find(name, true).SingleOrDefault();
        }

        /// <summary>Selects the folder of the server box as a click does; the rows of the list shown.</summary>
        private ListView ShowFolder(string folderName, ServerBox serverBox)
        {
            // Setting SelectedNode raises the tree's selection event as a click would, and the
            // main window fills lvServerBoxMessages from the server.
            Field<TreeView>(mainForm, "tvLeftPanel").SelectedNode = Node(folderName + "_" + serverBox.ServerBoxGuid);
            return Field<ListView>(mainForm, "lvServerBoxMessages");
        }

        private static ListViewItem Row(ListView list, ServerBoxMessageData message)
        {
            // Rows are matched by the ID on their Tag. The result is null when the folder does not
            // list the message.
            return list.Items.Cast<ListViewItem>().SingleOrDefault(item => (int)Property(item.Tag, "ID") == message.ID);
        }

        /// <summary>Opens the message from the list as a double click does; the viewer that the main window shows.</summary>
        private ViewMessageForm Open(ListView list, ServerBoxMessageData message)
        {
            // The double-click handler opens the selected row, so the row must be selected first.
            Row(list, message).Selected = true;
            Call(mainForm, "lvServerBoxMessages_DoubleClick");
            // Single expects exactly one open viewer. Tests that keep a viewer open rely on
            // Dispose to close it.
            return Application.OpenForms.OfType<ViewMessageForm>().Single();
        }

        /// <summary>Acts, once, on a modal window of type T as soon as its message loop is idle.</summary>
        private static void WhenShown<T>(Func<T, bool> match, Action<T> act) where T : Form
        {
            EventHandler idle = null;
            // Runs on every idle pulse until a visible matching form exists, then unhooks itself
            // before acting. A modal that act opens therefore cannot trigger this same handler
            // again.
            idle = (sender, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && match(f));
                if (form == null)
                    return;
                Application.Idle -= idle;
                act(form);
            };
            // Registered before the blocking call, so the handler fires inside the modal window's
            // own message loop.
            Application.Idle += idle;
        }

        /// <summary>Answers the next message box with the given title by its button.</summary>
        private static void AnswerMessageBox(string title, string button)
        {
            // The message box is found among the open forms by its title, and then its button by
            // its caption, such as "Yes" or "OK".
            WhenShown<Form>(f => f.Text == title, f => f.Controls.OfType<Button>().Single(b => b.Text == button).PerformClick());
        }

        private static void Click(Control form, string button)
        {
            ((Button)form.Controls.Find(button, true)[0]).PerformClick();
        }

        /// <summary>Fills the connection to SB-BETA into the create or edit dialog and confirms it.</summary>
        private void FillAndConfirm(ServerBoxSet dialog, string name, string login, string password)
        {
            ServerBoxConfiguration configuration = (ServerBoxConfiguration)dialog.Controls.Find("serverBoxConfiguration1", true)[0];
            configuration.ServerBoxName = name;
            configuration.ServerBoxAddress = address;
            configuration.ServerBoxId = "SB-BETA";
            configuration.LoginName = login;
            configuration.Password = password;
            Click(dialog, "btnOk");
        }

        [Fact]
        public void ServerBoxConnectedFromTheLinkIsSavedAndShowsTheServingRoomCount()
        {
            Start();
            // No licence: server boxes are not behind it.
            Assert.Equal(0, License.loadedLicense.features.DataBoxesNumber);
            // Registered first, because the link handler shows ServerBoxCreate modally and returns
            // only after btnOk closes it.
            WhenShown<ServerBoxCreate>(f => true, dialog => FillAndConfirm(dialog, "Podatelna", "podatelna", "Podatelna1"));

            Call(mainForm, "lbtNewServerBoxConnection1_LinkClicked");

            // Reloading from the file proves that the dialog's box was saved, not only held in
            // memory.
            ServerBox saved = Config.Load().users.FindUser("petra").ServerBoxes.serverBoxesList.Single();
            Assert.Equal(address, saved.Address);
            TreeNode node = Node("SERVERBOX_" + saved.ServerBoxGuid);
            // Each server box gets five child nodes, compared by Tag in this order.
            Assert.Equal(new[] { "Přijaté", "Odeslané", "Koš", "K převzetí", "Podatelna" }, node.Nodes.Cast<TreeNode>().Select(n => (string)n.Tag));
            int servingRoom;
            lock (fixture.Server.State.Sync)
                servingRoom = fixture.Server.State.FindServerBox("SB-BETA").Messages.Count(m => m.receivedNotSent && !m.scrapped && m.idUser == "");
            Assert.Equal("Podatelna (" + servingRoom + ")", Node("SERVERBOX-SERVINGROOM_" + saved.ServerBoxGuid).Text);
        }

        [Fact]
        public void ServerBoxesListAddsEditsReordersAndRemovesConnections()
        {
            ServerBox podatelna = Box("Podatelna", "podatelna", "Podatelna1"), novak = Box("Novák", "novak", "Novak1");
            Start(podatelna, novak);
            // The list dialog blocks inside menuItem.PerformClick, so every step runs in its idle
            // handler. Each nested dialog's handler is registered before the button that opens it.
            WhenShown<ServerBoxesList>(f => true, list =>
            {
                ListView rows = (ListView)list.Controls.Find("lvServerBoxesList", true)[0];
                WhenShown<ServerBoxCreate>(f => true, dialog => FillAndConfirm(dialog, "Svobodová", "svoboda", "Svoboda1"));
                Click(list, "btnNewServerBox");
                // The new box, last, one up: Podatelna, Svobodová, Novák.
                Click(list, "btnUp");
                rows.SelectedItems.Clear();
                // Index 2 is now Novák, who is edited to "Jan Novák".
                rows.Items[2].Selected = true;
                WhenShown<ServerBoxSet>(f => true, dialog => FillAndConfirm(dialog, "Jan Novák", "novak", "Novak1"));
                Click(list, "btnSetServerBox");
                rows.SelectedItems.Clear();
                // Index 0 is Podatelna. Its removal asks for confirmation, answered Yes, which
                // leaves Svobodová and Jan Novák.
                rows.Items[0].Selected = true;
                AnswerMessageBox("Upozornění", "Yes");
                Click(list, "btnRemoveServerBox");
                Click(list, "btnClose");
            });

            ToolStripMenuItem menuItem = Field<ToolStripMenuItem>(mainForm, "správaServerovýchSchránekToolStripMenuItem");
            // The menu item is available even without a licence.
            Assert.True(menuItem.Available);
            menuItem.PerformClick();

            string[] names = { "Svobodová", "Jan Novák" };
            Assert.Equal(names, Config.Load().users.FindUser("petra").ServerBoxes.serverBoxesList.Select(sb => sb.Name));
            // The tree lists the boxes in the same order as the saved configuration.
            Assert.Equal(names, Node("SERVERBOXES").Nodes.Cast<TreeNode>().Select(n => (string)n.Tag));
        }

        [Fact]
        public void FoldersListTheMessagesTheServerGivesTheUser()
        {
            // One unassigned message, one given to Novák and not yet accepted, and one Novák has
            // accepted.
            ServerBoxMessageData waiting = AddMessage("", false), toAccept = AddMessage(NovakId, false), accepted = AddMessage(NovakId, true);
            ServerBox podatelna = Box("Podatelna", "podatelna", "Podatelna1"), novak = Box("Novák", "novak", "Novak1");
            Start(podatelna, novak);

            ListView list = ShowFolder("SERVERBOX-SERVINGROOM", podatelna);
            // Column 5, headed "Věc", shows the annotation.
            Assert.Equal(waiting.annotation, Row(list, waiting).SubItems[5].Text);
            Assert.Equal("Věc", list.Columns[5].Text);
            // Podatelna's to-accept folder does not show a message given to Novák.
            Assert.Null(Row(ShowFolder("SERVERBOX-TOACCEPT", podatelna), toAccept));
            Assert.NotNull(Row(ShowFolder("SERVERBOX-TOACCEPT", novak), toAccept));
            list = ShowFolder("SERVERBOX-INBOX", novak);
            Assert.NotNull(Row(list, accepted));
            Assert.Null(Row(list, toAccept));
            Assert.Empty(ShowFolder("SERVERBOX-SENT", novak).Items);
        }

        [Fact]
        public void ReceivedMessageOpenedIsReadOnTheServer()
        {
            ServerBoxMessageData message = AddMessage(NovakId, true);
            ServerBox novak = Box("Novák", "novak", "Novak1");
            Start(novak);

            // The title joins the annotation and idIsds, for example "Zpráva a1b2c3 [ID zprávy:
            // 9512]".
            using (ViewMessageForm view = Open(ShowFolder("SERVERBOX-INBOX", novak), message))
                Assert.Equal(message.annotation + " [ID zprávy: " + message.idIsds + "]", view.Text);

            // Opening the message changed the status on the server's own record.
            Assert.Equal(7, message.status);
        }

        [Fact]
        public void ForwardedMessageLeavesTheServingRoomForTheChosenUser()
        {
            ServerBoxMessageData message = AddMessage("", false);
            ServerBox podatelna = Box("Podatelna", "podatelna", "Podatelna1");
            Start(podatelna);
            ViewMessageForm view = Open(ShowFolder("SERVERBOX-SERVINGROOM", podatelna), message);
            // Only the user the message is given to may accept or deny it.
            Assert.False(Field<ToolStripMenuItem>(view, "přijmoutToolStripMenuItem").Enabled);
            // The chooser picks a user by the Login on each row's Tag. The information box that
            // follows the forward is registered before btOK is clicked.
            WhenShown<ChooseServerBoxUser>(f => true, dialog =>
            {
                ListView users = (ListView)dialog.Controls.Find("lvUsers", true)[0];
                users.Items.Cast<ListViewItem>().Single(item => (string)Property(item.Tag, "Login") == "novak").Selected = true;
                AnswerMessageBox("Informace", "OK");
                Click(dialog, "btOK");
            });

            // Blocks until the chooser and the information box have closed.
            Field<ToolStripMenuItem>(view, "předatToolStripMenuItem").PerformClick();

            // After forwarding, the viewer closes itself and the row leaves the serving-room list.
            Assert.True(view.IsDisposed);
            Assert.Equal(NovakId, message.idUser);
            Assert.Null(Row(Field<ListView>(mainForm, "lvServerBoxMessages"), message));
        }

        [Fact]
        public void AcceptedMessageMovesToReceived()
        {
            ServerBoxMessageData message = AddMessage(NovakId, false);
            ServerBox novak = Box("Novák", "novak", "Novak1");
            Start(novak);
            ViewMessageForm view = Open(ShowFolder("SERVERBOX-TOACCEPT", novak), message);
            // The information box after accepting is registered before the click that triggers it.
            AnswerMessageBox("Informace", "OK");

            Field<ToolStripMenuItem>(view, "přijmoutToolStripMenuItem").PerformClick();

            Assert.True(message.accepted);
            Assert.Null(Row(Field<ListView>(mainForm, "lvServerBoxMessages"), message));
            Assert.NotNull(Row(ShowFolder("SERVERBOX-INBOX", novak), message));
        }

        [Fact]
        public void DeniedMessageGoesBackToTheServingRoom()
        {
            ServerBoxMessageData message = AddMessage(NovakId, false);
            ServerBox podatelna = Box("Podatelna", "podatelna", "Podatelna1"), novak = Box("Novák", "novak", "Novak1");
            Start(podatelna, novak);
            ViewMessageForm view = Open(ShowFolder("SERVERBOX-TOACCEPT", novak), message);
            AnswerMessageBox("Informace", "OK");

            Field<ToolStripMenuItem>(view, "odmítnoutToolStripMenuItem").PerformClick();

            // Denying clears the user, which puts the message back in the serving room.
            Assert.Equal("", message.idUser);
            Assert.Null(Row(Field<ListView>(mainForm, "lvServerBoxMessages"), message));
            Assert.NotNull(Row(ShowFolder("SERVERBOX-SERVINGROOM", podatelna), message));
        }

        [Theory, InlineData(false), InlineData(true)]
        public void ServingRoomShownIsCheckedEveryIntervalUnlessDeactivated(bool deactivated)
        {
            // 0.002 minutes: a tick every 120 ms.
            ServerBox podatelna = new ServerBox(Guid.NewGuid(), "Podatelna", address, "SB-BETA", "podatelna", "Podatelna1", 0.002m, deactivated);
            Start(podatelna);
            ListView list = ShowFolder("SERVERBOX-SERVINGROOM", podatelna);
            // Added after the folder is shown, so only a timer refresh can bring it into the list.
            ServerBoxMessageData arrived = AddMessage("", false);

            // One second at 120 ms per tick gives about eight checks.
            Wait();

            // A deactivated box gets no checks, so the row never appears.
            Assert.Equal(!deactivated, Row(list, arrived) != null);
        }

        [Fact]
        public void UntickedAutomaticCheckIsKeptAsZeroAndStopsTheChecks()
        {
            Start(Box("Podatelna", "podatelna", "Podatelna1"));
            bool? tickedWhenReopened = null;
            Func<Form, CheckBox> tick = dialog => (CheckBox)dialog.Controls.Find("cbAutoSynchronize", true)[0];
            WhenShown<ServerBoxesList>(f => true, boxes =>
            {
                ListView rows = (ListView)boxes.Controls.Find("lvServerBoxesList", true)[0];
                rows.Items[0].Selected = true;
                // Unticks the checkbox and confirms, then the box is opened again to see whether
                // the untick was kept.
                WhenShown<ServerBoxSet>(f => true, dialog => { tick(dialog).Checked = false; Click(dialog, "btnOk"); });
                Click(boxes, "btnSetServerBox");
                rows.SelectedItems.Clear();
                rows.Items[0].Selected = true;
                WhenShown<ServerBoxSet>(f => true, dialog => { tickedWhenReopened = tick(dialog).Checked; Click(dialog, "btnCancel"); });
                Click(boxes, "btnSetServerBox");
                Click(boxes, "btnClose");
            });

            Field<ToolStripMenuItem>(mainForm, "správaServerovýchSchránekToolStripMenuItem").PerformClick();

            Assert.Equal(0, Config.Load().users.FindUser("petra").ServerBoxes.serverBoxesList.Single().AutoSynchronizeIntervalInMinutes);
            Assert.False(tickedWhenReopened);
            // No automatic check timer remains for the box.
            Assert.Empty(Field<System.Collections.IDictionary>(mainForm, "autoSynchronizeTimers"));
        }

        /// <summary>Runs the main window's message loop for a second.</summary>
        private static void Wait()
        {
            // Sleeps 10 ms between DoEvents calls so that timer ticks are handled on this thread.
            for (DateTime end = DateTime.Now.AddSeconds(1); DateTime.Now < end; System.Threading.Thread.Sleep(10))
                Application.DoEvents();
        }

        [Fact]
        public void ChangedAddressIsUsedByTheNextCall()
        {
            ServerBox novak = Box("Novák", "novak", "Novak1");
            // Succeeds at the address from the app settings.
            Assert.True(novak.TestConnection());

            // A path where the stand-in has no service.
            novak.Address = address + "/jinde";

            // The WebException shows that the call used the new address and not the one the box
            // started with.
            Assert.Throws<WebException>(() => novak.TestConnection());
        }
    }
}
