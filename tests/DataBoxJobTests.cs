using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using ISDS;
using ISDSLibrary;
using ISDSLibrary.SharedForms.Configuration.DataBox;
using ISDSWindowsClient;
using ISDSWindowsClient.Configuration.DataBox;
using Mono.Data.Sqlite;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace Tests
{
    /// <summary>
    /// The data boxes in the main window, behind the licence gate (the licence is set here after the program loaded its
    /// own): box A of the stand-in server connected by name and password, its ID, custom folders, a received message moved
    /// into a folder and to the trash; the program is started again to see what it kept (config.con, data.dat).
    /// Run under xvfb-run.
    /// </summary>
    [Collection("IsdsServer")]
    public class DataBoxJobTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets a folder of its own; Dispose
        /// deletes it with everything in it.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "DataBoxJobTests-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Config.configFileName is static and is changed for this test, so the value in force
        /// before the test is kept here and put back in Dispose.
        /// </summary>
        private readonly string savedConfigFileName = Config.configFileName;
        /// <summary>
        /// This object is what StartProgram assigns to License.loadedLicense, so a test can change
        /// its features before a start, or even after it, and the program sees the change.
        /// </summary>
        private readonly License licence = new License
        {
            name = "Zkouška",
            features = new License.LicenseFeatures { DataBoxesNumber = 1, CustomFolders = true, DataBoxesSharing = true }
        };
        /// <summary>
        /// Null until the first StartProgram; each restart closes and replaces it.
        /// </summary>
        private MainForm program;

        /// <summary>
        /// The user's folder as the program finds it: an empty data.dat made from schema.sql and a config.con with the
        /// local user "tester", logged in automatically.
        /// </summary>
        public DataBoxJobTests()
        {
            IsdsServerTests.MakeDatabase(folder);
            // From here on every Config.Load and Save, by the test and by the program, uses this
            // folder's config.con.
            Config.configFileName = Path.Combine(folder, "config.con");
            Config config = new Config { AutoLogonLogin = "tester", CheckNewVersionOnStartup = false };
            config.users.AddUser(new User { login = "tester", name = "Tomáš Tester", password = "Heslo123" });
            // Written before any MainForm exists, so the first start finds the auto-logon user in
            // the file.
            config.Save();
        }

        public void Dispose()
        {
            // Some tests never start the program, so it may still be null.
            if (program != null)
                program.Dispose();
            // The connection to data.dat is closed before the folder holding it is deleted.
            ISDSDBDataSet.CloseConnection();
            Config.configFileName = savedConfigFileName;
            Directory.Delete(folder, true);
        }

        /// <summary>Starts the program (again): MainForm loads config.con and data.dat and logs "tester" in.</summary>
        private void StartProgram()
        {
            // Closing the previous window first means the new one loads config.con and data.dat
            // again; tests use this to check what was saved.
            if (program != null)
            {
                program.Close();
                program.Dispose();
            }
            program = new MainForm();
            program.Show();
            // Processes the window messages queued by Show, so the form is fully up before the
            // test acts on it.
            Application.DoEvents();
            // Set after the start, so it takes the place of whatever licence the program loaded
            // while starting.
            License.loadedLicense = licence;
        }

        /// <summary>
        /// Reads a private field of the main window by its name, through ToolsJobTests.Field.
        /// </summary>
        private T Member<T>(string name)
        {
            return ToolsJobTests.Field<T>(program, name);
        }

        /// <summary>
        /// Read again on every use, so it follows the current window after a restart.
        /// </summary>
        private TreeView Tree
        {
            get { return Member<TreeView>("tvLeftPanel"); }
        }

        private ListView Messages
        {
            get { return Member<ListView>("lvMessages"); }
        }

        /// <summary>
        /// Searches the whole tree by node name; Single fails the test if the node is missing or
        /// the name occurs twice. Setting SelectedNode acts as the user's selection, and the
        /// message list follows it.
        /// </summary>
        private TreeNode Select(string nodeName)
        {
            TreeNode node = Tree.Nodes.Find(nodeName, true).Single();
            Tree.SelectedNode = node;
            return node;
        }

        /// <summary>
        /// The control must exist exactly once among all descendants of parent, however deep.
        /// </summary>
        private static void Enter(Control parent, string name, string text)
        {
            parent.Controls.Find(name, true).Single().Text = text;
        }

        private static void Click(Control parent, string name)
        {
            ((Button)parent.Controls.Find(name, true).Single()).PerformClick();
        }

        /// <summary>
        /// Wrong password, then right password, in one run of the wizard; then the licence gate,
        /// the ID window and a restart.
        /// </summary>
        [Fact]
        public void BoxAIsConnectedByNameAndPasswordAndItsIdIsShownAndKept()
        {
            StartProgram();
            // Filled in later by the DataBoxIdForm action, when cmdViewDataBoxID opens that
            // window.
            string shownId = null;
            // The actions are registered before the menu click, because the click opens the wizard
            // modally and returns only after it closes.
            using (Modals modals = new Modals()
                .On<DataBoxCreate>(wizard =>
                {
                    // Leaves the first page's default choice, which leads to the name-and-password
                    // page.
                    Click(wizard, "btNext");
                    Control loginPass = wizard.Controls.Find("loginPassConfiguration1", true).Single();
                    Enter(loginPass, "tbDataBoxName", "Alfa");
                    Enter(loginPass, "tbLoginName", "alfa01");
                    Enter(loginPass, "tbPassword", "Spatne1");
                    // The check with the wrong password shows the first error message box.
                    Click(loginPass, "btnDataBoxCheck");
                    // Dokončit refuses a box whose ID can't be had, with the test's error; the wizard stays open.
                    Click(wizard, "btFinish");
                    Assert.Equal(DialogResult.None, wizard.DialogResult);
                    // Nothing has been added to the logged-in user's boxes yet.
                    Assert.Empty(Member<User>("loggedUser").DataBoxes.dataBoxesList);
                    Enter(loginPass, "tbPassword", "AlfaHeslo1");
                    Click(loginPass, "btnDataBoxCheck");
                    Click(wizard, "btFinish");
                })
                .On<DataBoxIdForm>(form =>
                {
                    shownId = form.Controls.Find("tbDataBoxId", true).Single().Text;
                    Click(form, "btClose");
                }))
            {
                Member<ToolStripMenuItem>("tsmiDataBoxConfiguration").PerformClick();

                // Texts[0] is from the failed check, Texts[1] from the refused Dokončit, Texts[2]
                // from the good check; the successful finish shows no message box.
                Assert.Equal(3, modals.Texts.Count);
                Assert.StartsWith("Špatné jméno nebo heslo u datové schránky \"Alfa\".", modals.Texts[0]);
                Assert.Equal(modals.Texts[0], modals.Texts[1]);
                Assert.Equal("Byla indentifikována datová schránka s ID abc2def, kterou se podařilo úspěšně kontaktovat.", modals.Texts[2]);

                // The licence allows one box: the context menu of "Datové schránky" stops at the gate.
                Select("DATABOXES");
                // One box now exists and the licence allows one, so the command shows a fourth
                // message instead of opening the wizard.
                Member<KryptonCommand>("cmdNewDataBox").PerformExecute();
                Assert.Equal("Maximální počet datových schránek pro Vaší licenci: 1", modals.Texts[3]);

                // A box's tree node is named "DATABOX_" followed by the box's Guid.
                Select("DATABOX_" + Member<User>("loggedUser").DataBoxes.dataBoxesList.Single().DataBoxGuid);
                Member<KryptonCommand>("cmdViewDataBoxID").PerformExecute();
                Assert.Equal("abc2def", shownId);

                // The restart reads config.con again, so the assertions below see only what was
                // saved.
                StartProgram();
                DataBox kept = Member<User>("loggedUser").DataBoxes.dataBoxesList.Single();
                // Comparing tuples checks all four kept values in one assertion.
                Assert.Equal(("Alfa", "alfa01", "AlfaHeslo1", "abc2def"), (kept.DataBoxName, kept.LoginName, kept.Password, kept.DataBoxId));
                Assert.Equal("Alfa", Tree.Nodes.Find("DATABOX_" + kept.DataBoxGuid, true).Single().Text);
            }
        }

        /// <summary>
        /// The wizard's certificate step: a certificate the stand-in doesn't know (made as the README says) is refused with
        /// the program's message; user alfa03's certificate file connects box A, which receives and sends.
        /// </summary>
        [Fact]
        public void BoxAIsConnectedByCertificateFileAndAnUnknownCertificateIsRefused()
        {
            using (Process openssl = Process.Start(new ProcessStartInfo("bash", "-c \"openssl req -x509 -newkey rsa:2048 -nodes -subj /CN=Nikdo -keyout k.pem -out c.pem"
                + " && openssl pkcs12 -export -legacy -in c.pem -inkey k.pem -out nikdo.pfx -passout pass:\"") { WorkingDirectory = folder, UseShellExecute = false }))
                openssl.WaitForExit();
            // The stand-in's server certificate is its own, not a trusted one: the user lets the program accept it.
            Config config = Config.Load();
            // Saved before StartProgram, because the program reads config.con when it starts.
            config.TrustedCertificateRequiredToConnect = false;
            config.Save();
            // Certificate login is a licence feature; it is switched on before the start.
            licence.features.CertificateLogin = true;
            StartProgram();
            // The unknown certificate is checked first, then the known one, both in the same
            // wizard.
            using (Modals modals = new Modals().On<DataBoxCreate>(wizard =>
            {
                ((RadioButton)wizard.Controls.Find("rbCertificateConnect", true).Single()).Checked = true;
                Click(wizard, "btNext");
                Control cert = wizard.Controls.Find("certConfiguration1", true).Single();
                Enter(cert, "tbDataBoxName", "Alfa");
                ((RadioButton)cert.Controls.Find("rbFileCert", true).Single()).Checked = true;
                Enter(cert, "tbFileCertPath", Path.Combine(folder, "nikdo.pfx"));
                Click(cert, "btnDataBoxCheck");
                // alfa03.pfx is looked for next to the test binaries.
                Enter(cert, "tbFileCertPath", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "alfa03.pfx"));
                Click(cert, "btnDataBoxCheck");
                Click(wizard, "btFinish");
            }))
            {
                Member<ToolStripMenuItem>("tsmiDataBoxConfiguration").PerformClick();

                // Exactly two texts: the refusal and the success; finishing the wizard shows none.
                Assert.Equal(new[] { "Špatný certifikát u datové schránky \"Alfa\".",
                    "Byla indentifikována datová schránka s ID abc2def, kterou se podařilo úspěšně kontaktovat." }, modals.Texts);
            }
            DataBox boxA = Member<User>("loggedUser").DataBoxes.dataBoxesList.Single();
            Assert.Equal(("abc2def", DataBox.ConnectionType.FileCert), (boxA.DataBoxId, boxA.Connection));
            // A message from box A to another box, so that box A has something sent.
            ISDSDeliveredMessage message = new ISDSDeliveredMessage();
            message.MessageEnvelope.DM = new ISDSDM { IDRecipient = "xyz7uvw", Annotation = "Certifikátem" };
            message.DeliveredFiles.Files = new[] { new tFilesArrayDmFileExtended { dmFileDescr = "a.txt", dmMimeType = "text/plain", dmFileMetaType = tFilesArrayDmFileDmFileMetaType.main, Item = new byte[] { 65 } } };
            boxA.CreateMessage(message);
            // The same message object is reused, now addressed to box A and sent by box B
            // (beta01), so box A has something to receive.
            message.MessageEnvelope.DM.IDRecipient = "abc2def";
            new DataBox(PortalType.Real, "beta01", "BetaHeslo1", true).CreateMessage(message);
            int peeked, received, sent, unread, updated, sentUnread, sentUpdated;
            bool invalid, error, hasRight;
            // Synchronisation reports through out parameters; only the error flag and the two
            // counts are checked.
            boxA.SynchronizeMessages(null, false, false, out peeked, out received, out sent, out unread, out updated, out sentUnread, out sentUpdated, out invalid, out error, out hasRight, null);
            Assert.Equal((false, true, true), (error, received > 0, sent > 0));
        }

        /// <summary>
        /// Box A connected for "tester" (config.con) with a message from box B received into data.dat, before the start.
        /// </summary>
        private DataBox BoxAWithReceivedMessage(string annotation)
        {
            // Box B sends box A a message, and box A downloads it into data.dat before the program
            // starts.
            ISDSDeliveredMessage message = new ISDSDeliveredMessage();
            message.MessageEnvelope.DM = new ISDSDM { IDRecipient = "abc2def", Annotation = annotation };
            message.DeliveredFiles.Files = new[] { new tFilesArrayDmFileExtended { dmFileDescr = "a.txt", dmMimeType = "text/plain", dmFileMetaType = tFilesArrayDmFileDmFileMetaType.main, Item = new byte[] { 65 } } };
            new DataBox(PortalType.Real, "beta01", "BetaHeslo1", true).CreateMessage(message);

            DataBox boxA = new DataBox(PortalType.Real, "alfa01", "AlfaHeslo1", "Alfa", Guid.NewGuid(), true);
            // No program is running at this point, so the test opens data.dat's connection itself
            // around the synchronisation.
            ISDSDBDataSet.OpenConnection();
            int peeked, received, sent, unread, updated, sentUnread, sentUpdated;
            bool invalid, error, hasRight;
            boxA.SynchronizeMessages(true, false, false, out peeked, out received, out sent, out unread, out updated, out sentUnread, out sentUpdated, out invalid, out error, out hasRight, null);
            ISDSDBDataSet.CloseConnection();
            // The box goes into config.con only after it was synchronised, so the next start shows
            // it with the message already in its inbox.
            Config config = Config.Load();
            config.users.FindUser("tester").DataBoxes.AddDataBox(boxA);
            config.Save();
            return boxA;
        }

        /// <summary>
        /// Null when no listed message has this annotation; the assertions use that to see a
        /// message leave the list.
        /// </summary>
        private ListViewItem Listed(string annotation)
        {
            return Messages.Items.Cast<ListViewItem>().SingleOrDefault(item => ((ClientMessageInfo)item.Tag).messageInfo.DM.Annotation == annotation);
        }

        [Fact]
        public void CustomFolderIsMadeRenamedAndDeletedAndAReceivedMessageMovedIntoItAndToTheTrash()
        {
            // A Guid in the annotation keeps it unique, so Listed finds at most one item.
            string annotation = "Faktura " + Guid.NewGuid().ToString("N");
            string box = BoxAWithReceivedMessage(annotation).DataBoxGuid.ToString();
            // Custom folders need their licence feature.
            licence.features.CustomFolders = false;
            StartProgram();
            Select("DATABOX-INBOX_" + box);
            // With the feature off, the new-folder command is disabled on the inbox.
            Assert.False(Member<ToolStripMenuItem>("tsmiCustomFolderNew").Enabled);
            // Switched on without a restart: the licence object is the loaded one. Selecting the
            // sent folder and then the inbox again is a real change of selection, so the menu
            // state is worked out anew.
            licence.features.CustomFolders = true;
            Select("DATABOX-SENT_" + box);
            // The name is entered with spaces around it; the new node's text below shows it
            // trimmed.
            using (Modals modals = new Modals().On<NewFolderDialog>(dialog =>
            {
                Enter(dialog, "tbFolderName", " Smlouvy ");
                Click(dialog, "btOk");
            }))
            {
                TreeNode inbox = Select("DATABOX-INBOX_" + box);
                Assert.StartsWith("Přijaté (", inbox.Text);
                Assert.NotNull(Listed(annotation));

                // The new folder becomes the selected node, under the inbox.
                Member<ToolStripMenuItem>("tsmiCustomFolderNew").PerformClick();
                TreeNode folder = Tree.SelectedNode;
                Assert.Equal((inbox, "Smlouvy"), (folder.Parent, folder.Text));
                Assert.StartsWith("DATABOX-INBOX_" + box + "_CUSTOMFOLDER:", folder.Name);

                // Rename: the label is edited in place and the edit is ended as Enter ends it.
                Member<ToolStripMenuItem>("tsmiCustomFolderRename").PerformClick();
                // The in-place label editor is found as the tree's only TextBox child.
                Tree.Controls.OfType<TextBox>().Single().Text = "Smlouvy 2024";
                // With cancel false the edited label is kept, as when Enter ends the edit.
                folder.EndEdit(false);

                // The message is dragged from the list onto the folder.
                Select(inbox.Name);
                // A point inside the folder's node, in screen coordinates, which is what
                // DragEventArgs carries.
                Point drop = Tree.PointToScreen(new Point(folder.Bounds.X + 5, folder.Bounds.Y + folder.Bounds.Height / 2));
                // OnDragDrop is protected; calling it by reflection runs the tree's DragDrop
                // handling without a real drag.
                typeof(Control).GetMethod("OnDragDrop", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Tree, new object[] {
                    new DragEventArgs(new DataObject(Listed(annotation)), 0, drop.X, drop.Y, DragDropEffects.Move, DragDropEffects.Move) });
                Assert.Null(Listed(annotation));

                // Node names hold the box Guid and the folder's ID, so the same name still finds
                // the folder after the restart.
                StartProgram();
                folder = Select(folder.Name);
                // The new name, with the count of unread messages in the folder.
                Assert.Equal("Smlouvy 2024 (1)", folder.Text);
                Listed(annotation).Selected = true;
                // Moves the selected message to the trash.
                Member<ToolStripMenuItem>("vyhoditDoKošeToolStripMenuItem").PerformClick();
                Assert.Null(Listed(annotation));

                Select(folder.Name);
                Member<ToolStripMenuItem>("tsmiCustomFolderDelete").PerformClick();
                // Single: the delete confirmation is the only message box in this test, and Modals
                // answers it Yes.
                Assert.Equal("Smazat složku \"Smlouvy 2024\"?", modals.Texts.Single());

                StartProgram();
                Assert.Empty(Tree.Nodes.Find(folder.Name, true));
                // After the restart neither the tree nor the kept configuration has the folder.
                Assert.Empty(Member<User>("loggedUser").DataBoxes.dataBoxesList.Single().InboxRootCustomFolder.SubFolders);
                Select("DATABOX-SCRAPPED_" + box);
                // The message deleted from the custom folder is now in the box's trash.
                Assert.NotNull(Listed(annotation));
            }
        }

        [Fact]
        public void BoxConnectionAndSharingAreEditedAndTheBoxIsRemoved()
        {
            // Box A and a second local user are written straight into config.con before the start.
            Config config = Config.Load();
            DataBox boxA = new DataBox(PortalType.Real, "alfa01", "AlfaHeslo1", "Alfa", Guid.NewGuid(), true);
            config.users.FindUser("tester").DataBoxes.AddDataBox(boxA);
            config.users.AddUser(new User { login = "kolega", name = "Karel Kolega", password = "Heslo456" });
            config.Save();
            StartProgram();
            // Read by the LoginForm action each time it runs; they are changed below so the next
            // login is as "tester" again.
            string login = "kolega", password = "Heslo456";
            using (Modals modals = new Modals()
                .On<LoginForm>(form =>
                {
                    Enter(form, "cbLogin", login);
                    Enter(form, "tbPassword", password);
                    Click(form, "btLogin");
                })
                .On<DataBoxSet>(dialog =>
                {
                    Control loginPass = dialog.Controls.Find("loginPassConfiguration1", true).Single();
                    Enter(loginPass, "tbDataBoxName", "Alfa účtárna");
                    // Without a saved password the test asks for it.
                    Enter(loginPass, "tbPassword", "");
                    ((CheckBox)loginPass.Controls.Find("cbDontSavePassword", true).Single()).Checked = true;
                    Click(loginPass, "btnDataBoxCheck");
                    Click(dialog, "btSharing");
                    Click(dialog, "btEyeHole");
                    // Uložit lies inside the window, where it can be clicked.
                    Button save = (Button)dialog.Controls.Find("btnOk", true).Single();
                    Assert.True(dialog.ClientRectangle.Contains(dialog.RectangleToClient(save.RectangleToScreen(save.ClientRectangle))));
                    // A folder for the attachments that doesn't exist is refused and the window stays open.
                    Enter(loginPass, "tbSaveAttachmentsToFolder", Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")));
                    CheckBox saveAttachments = (CheckBox)loginPass.Controls.Find("cbSaveAttachmentsToFolderWhenDownloaded", true).Single();
                    saveAttachments.Checked = true;
                    // The missing folder is refused while the checkbox is ticked; after it is
                    // unticked, the save goes through.
                    save.PerformClick();
                    Assert.Equal(DialogResult.None, dialog.DialogResult);
                    saveAttachments.Checked = false;
                    save.PerformClick();
                })
                .On<RequiringPasswordForm>(dialog =>
                {
                    Enter(dialog, "tbPassword", "AlfaHeslo1");
                    Click(dialog, "btOk");
                })
                .On<SharingDialog>(dialog =>
                {
                    ((CheckBox)dialog.Controls.Find("cbShareDataBox", true).Single()).Checked = true;
                    Enter(dialog, "tbSharingName", "Alfa sdílená");
                    Click(dialog, "btAddUser");
                    ((CheckBox)dialog.Controls.Find("cbDelivered", true).Single()).Checked = true;
                    Click(dialog, "btOK");
                })
                .On<ChooseUser>(dialog =>
                {
                    // Takes the first user offered, then accepts as with Enter.
                    dialog.Controls.OfType<ListBox>().Single().SelectedIndex = 0;
                    dialog.AcceptButton.PerformClick();
                })
                .On<EyeHoleDialog>(dialog =>
                {
                    ((CheckBox)dialog.Controls.Find("cbUseEyeHole", true).Single()).Checked = true;
                    Enter(dialog, "tbLoginName", "alfa02");
                    Enter(dialog, "tbPassword", "AlfaHeslo2");
                    // The test button shows the second success message.
                    Click(dialog, "btTest");
                    Click(dialog, "btOk");
                }))
            {
                Select("DATABOX_" + boxA.DataBoxGuid);
                Member<KryptonCommand>("cmdChangeDataBox").PerformExecute();

                // The texts come in the order the boxes appeared; the second save adds none.
                Assert.Equal(new[] {
                    "Byla indentifikována datová schránka s ID abc2def, kterou se podařilo úspěšně kontaktovat.",
                    "Byla indentifikována datová schránka s ID abc2def, kterou se podařilo úspěšně kontaktovat.",
                    "Varování: Přílohy Vašich datových zpráv budou uloženy do zvolené složky na disku nešifrované a budou tak dostupné i ostatním uživatelům.",
                    "Vybraná složka neexistuje." }, modals.Texts);
                Assert.Equal("Alfa účtárna", Tree.Nodes.Find("DATABOX_" + boxA.DataBoxGuid, true).Single().Text);

                StartProgram();
                DataBox kept = Member<User>("loggedUser").DataBoxes.dataBoxesList.Single();
                // The password was neither saved nor marked as entered, and the second login of
                // the eyehole setting was kept.
                Assert.Equal(("Alfa účtárna", null, false, "alfa02"), (kept.DataBoxName, kept.Password, kept.EnteredPass, kept.EyeHole.LoginName));
                SharedForUser shared = kept.Sharing.SharingForUsers.Single();
                Assert.Equal(("Alfa sdílená", "kolega", true, false), (kept.Sharing.SharingName, shared.Login, shared.SharingRights.Delivered, shared.SharingRights.Sent));

                // The other local user sees the box in the tree under the sharing name, with the given rights only.
                ToolStripMenuItem logOut = Member<ToolStripMenuItem>("odhlásitSeToolStripMenuItem");
                logOut.PerformClick();
                Assert.Equal("Alfa sdílená", Tree.Nodes.Find("SHAREDDATABOX_" + boxA.DataBoxGuid, true).Single().Text);
                Select("SHAREDDATABOX-INBOX_" + boxA.DataBoxGuid);
                // Delivered is allowed, so the inbox shows its message panel.
                Assert.True(Member<Control>("panelMessages").Visible);
                Select("SHAREDDATABOX-SENT_" + boxA.DataBoxGuid);
                // Sent is not allowed, so the sent folder shows this text instead.
                Assert.Equal("Nemáte oprávnění nahlížet do odeslaných zpráv této sdílené datové schránky.", Member<Control>("lbSharedDataBoxNoRight").Text);

                // The next logout logs "tester" back in.
                login = "tester";
                password = "Heslo123";
                logOut.PerformClick();
                Select("DATABOX_" + boxA.DataBoxGuid);
                Member<KryptonCommand>("cmdDeleteDataBox").PerformExecute();
                // The confirmation is answered Yes, so the box is removed from the tree and from
                // config.con.
                Assert.Equal("Opravdu chcete odstranit datovou schránku \"Alfa účtárna\"?", modals.Texts.Last());
                Assert.Empty(Tree.Nodes.Find("DATABOX_" + boxA.DataBoxGuid, true));
                Assert.Empty(Config.Load().users.FindUser("tester").DataBoxes.dataBoxesList);
            }
        }

        [Fact]
        public void BoxWithoutKeptPasswordAsksForItWhenItConnectsAndDoesNotKeepIt()
        {
            Config config = Config.Load();
            // Saved without a password and with EnteredPass false.
            DataBox boxA = new DataBox(PortalType.Real, "alfa01", null, "Alfa", Guid.NewGuid(), false);
            config.users.FindUser("tester").DataBoxes.AddDataBox(boxA);
            config.Save();
            StartProgram();
            using (Modals modals = new Modals().On<RequiringPasswordForm>(dialog =>
            {
                Enter(dialog, "tbPassword", "AlfaHeslo1");
                Click(dialog, "btOk");
            }))
            {
                Select("DATABOX_" + boxA.DataBoxGuid);
                // Schránka > Zjistit platnost hesla connects to ISDS.
                Member<ToolStripMenuItem>("tsmiGetPasswordInfo").PerformClick();

                // The password window is answered by its action and shows no message box, so the
                // expiry notice is the only text.
                Assert.StartsWith("Vaše heslo platí do: ", modals.Texts.Single());
                // The learnt expiry saved the configuration, without the password.
                DataBox kept = Config.Load().users.FindUser("tester").DataBoxes.dataBoxesList.Single();
                Assert.Equal((null, false), (kept.Password, kept.EnteredPass));
            }
        }

        [Fact]
        public void Sharing_SwitchingToAnotherUserKeepsThatUsersRightToDeleteIntoTheTrash()
        {
            // Both users may delete into the trash, with different folder rights.
            DataBoxSharing sharing = new DataBoxSharing { SharingName = "Alfa sdílená" };
            sharing.SharingForUsers.Add(new SharedForUser { Login = "karel", SharingRights = new SharingRights { Delivered = true, Scrapped = true, DeleteIntoScrap = true } });
            sharing.SharingForUsers.Add(new SharedForUser { Login = "lucie", SharingRights = new SharingRights { Sent = true, Scrapped = true, DeleteIntoScrap = true } });
            // Shown on its own, without the main window.
            using (SharingDialog dialog = new SharingDialog(sharing, new List<PossibleSharingUser>()))
            {
                dialog.Show();
                ((ListBox)dialog.Controls.Find("listboxUsers", true).Single()).SelectedIndex = 1;

                // Selecting the second user must neither change that user's stored rights nor show
                // them wrongly in the checkbox.
                Assert.True(sharing.SharingForUsers[1].SharingRights.DeleteIntoScrap);
                Assert.True(((CheckBox)dialog.Controls.Find("cbDeleteIntoScrap", true).Single()).Checked);
            }
        }

        [Fact]
        public void AttachmentFolderCheckLeavesTheFilesThatAreInTheFolder()
        {
            // A file already in the folder, which must still be there after the check.
            File.WriteAllText(Path.Combine(folder, "test.txt"), "Moje poznámky");
            using (UniversalConfiguration universal = new UniversalConfiguration { SaveAttachmentsToFolderWhenDownloaded = true, SaveAttachmentsFolderPath = folder })
                Assert.True(universal.ValidateFolderForSavingAttachments());

            Assert.Equal("Moje poznámky", File.ReadAllText(Path.Combine(folder, "test.txt")));
        }
    }

    /// <summary>
    /// Answers the modal windows the program opens: a message box is read into Texts and answered OK or Yes; another
    /// window gets the action given for its type, once, posted to run in the window's own message loop.
    /// </summary>
    internal sealed class Modals : IDisposable
    {
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, also while a modal dialog runs its own
        /// message loop, so it reaches dialogs opened by a PerformClick that has not returned yet.
        /// </summary>
        private readonly Timer timer = new Timer { Interval = 100 };
        /// <summary>
        /// One action per window type; registering the same type again replaces the earlier action.
        /// </summary>
        private readonly Dictionary<Type, Action<Form>> actions = new Dictionary<Type, Action<Form>>();
        /// <summary>
        /// Each window is answered once; later ticks skip it while it is still open.
        /// </summary>
        private readonly HashSet<Form> handled = new HashSet<Form>();
        /// <summary>
        /// Message box texts in the order shown, plus the type name and error of any window whose
        /// action failed.
        /// </summary>
        public readonly List<string> Texts = new List<string>();

        public Modals()
        {
            timer.Tick += Answer;
            timer.Start();
        }

        /// <summary>
        /// Returns this, so the registrations can be chained.
        /// </summary>
        public Modals On<T>(Action<T> action) where T : Form
        {
            actions[typeof(T)] = form => action((T)form);
            return this;
        }

        private void Answer(object sender, EventArgs e)
        {
            // The modal window opened last is taken as the one on top.
            Form top = Application.OpenForms.Cast<Form>().LastOrDefault(form => form.Modal && form.Visible);
            // HashSet.Add returns false for a window already answered.
            if (top == null || !handled.Add(top))
                return;
            // The message box window is matched by its type name, and its text and buttons are
            // read from its private fields.
            if (top.GetType().Name == "MessageBoxForm")
            {
                Texts.Add(ToolsJobTests.Field<string>(top, "msgbox_text"));
                // Yes for Yes/No confirmations, so deletions go ahead; OK for all other buttons.
                top.DialogResult = ToolsJobTests.Field<MessageBoxButtons>(top, "msgbox_buttons") == MessageBoxButtons.YesNo ? DialogResult.Yes : DialogResult.OK;
            }
            else
                top.BeginInvoke(new Action(() => Run(top)));
        }

        /// <summary>A window without an action, or whose action fails, is closed and named in Texts, so no test hangs.</summary>
        private void Run(Form form)
        {
            try
            {
                // A type without an action throws here and is handled as a failed action.
                actions[form.GetType()](form);
            }
            catch (Exception ex)
            {
                Texts.Add(form.GetType().Name + ": " + ex.Message);
                // Setting DialogResult closes the modal window, so the call that opened it
                // returns.
                form.DialogResult = DialogResult.Cancel;
            }
        }

        public void Dispose()
        {
            // Disposing the timer stops it; windows opened after that are not answered.
            timer.Dispose();
        }
    }
}
