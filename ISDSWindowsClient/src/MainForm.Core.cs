using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Media;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using ISDS;
using ISDSLibrary;
using ISDSLibrary.ServerBoxServiceAPI;
using ISDSLibrary.SharedForms.Configuration.DataBox;

namespace ISDSWindowsClient
{
    /// <summary>
    /// The core of the main window: start and login, the user account commands, the left tree,
    /// the selected boxes and the background synchronisation of the boxes.
    /// </summary>
    public partial class MainForm : KryptonForm
    {
        #region ======  Tree images (ilForLeftPanelTreeView)  ======
        private const int imageUser = 0;
        private const int imageDataBoxes = 1;
        private const int imageDataBox = 2;
        private const int imageInbox = 3;
        private const int imageSent = 4;
        private const int imageScrapped = 5;
        private const int imageServerBoxes = 6;
        private const int imageServerBox = 7;
        private const int imageConcepts = 8;
        private const int imageToAccept = 9;
        private const int imageServingRoom = 10;
        private const int imageCustomFolder = 11;
        #endregion

        private User loggedUser;
        private DataBox selectedDataBox;
        private SharedDataBox selectedSharedDataBox;
        private ServerBox selectedServerBox;

        /// <summary>
        /// The filter and folder the message list was last filled with, so a refresh refills the
        /// same view.
        /// </summary>
        private MessageListView.MessageFilter lastFilledMessages;
        private Guid? lastFilledCustomFolder;
        private MessageServerFilter lastFilledServerMessages;

        /// <summary>
        /// Boxes waiting for the background synchronisation. The box being synchronised stays at
        /// the head until it is done, so Peek gives the running box. Locked on itself.
        /// </summary>
        private readonly Queue<DataBox> dataBoxesToSynchronize = new Queue<DataBox>();
        private readonly Dictionary<object, System.Windows.Forms.Timer> autoSynchronizeTimers = new Dictionary<object, System.Windows.Forms.Timer>();
        /// <summary>
        /// While true, the background synchronisation starts no further box.
        /// </summary>
        private volatile bool pauseAsyncSynchronizing;
        /// <summary>
        /// Set when a close was postponed until the background synchronisation ends.
        /// </summary>
        private bool formCloseAfterThreadIsFinished;
        /// <summary>
        /// The status bar text shown when no background work runs.
        /// </summary>
        private string idleStatusText;

        private ISDSWindowsClient.AddressBook.AddressBookForm addressBookForm;

        /// <summary>
        /// The configuration of the running program (loaded in MainForm_Load).
        /// </summary>
        public static Config Config
        {
            get { return config; }
        }

        #region ======  Start, login, account  ======
        private void MainForm_Load(object sender, EventArgs e)
        {
            try
            {
                ISDSWindowsClient.Update.AutomaticUpdate();
            }
            catch (Exception ex)
            {
                // AutomaticUpdate has already told the user.
                Logs.AddErrorLog(ex);
                Close();
                return;
            }
            try
            {
                ISDSDBDataSet.OpenConnection();
                config = Config.Load();
            }
            catch (Exception ex)
            {
                Logs.AddErrorLog(ex);
                MessageDialogs.ShowError("Aplikaci se nepodařilo spustit: " + ex.Message);
                Close();
                return;
            }

            ISDSWindowsClient.Settings.SettingsForm.ApplyProxy(config.ProxyConn);
            if (!config.TrustedCertificateRequiredToConnect)
                ServicePointManager.ServerCertificateValidationCallback = AcceptServerCertificate;
            // The server list shows its Designer columns, not those MessageListView makes for local messages.
            lvServerBoxMessages.Columns.Clear();
            lvServerBoxMessages.Columns.AddRange(new ColumnHeader[] { columnHeader1, columnHeader2, columnHeader3, columnHeader4,
                columnHeader5, columnHeader6, columnHeader7, columnHeader8 });
            // The Designer hides the server boxes' management; server boxes are no licence feature and the tree offers them.
            správaServerovýchSchránekToolStripMenuItem.Visible = true;
            idleStatusText = toolStripStatusLabel1.Text;
            tvLeftPanel.ImageList = ilForLeftPanelTreeView;
            tvLeftPanel.AfterLabelEdit += tvLeftPanel_AfterLabelEdit;

            License.Load();
            // Maximised only once signed in: Mono's Show reads the handle of a maximised form after Load, disposed by Close.
            if (!LogInUser(true))
                Close();
            else if (config.MaximalizeMainWindowOnStartup)
                WindowState = FormWindowState.Maximized;
        }

        private void MainForm_Shown(object sender, EventArgs e)
        {
            if (loggedUser == null)
                return;
            if (config.CheckNewVersionOnStartup)
                bwCheckForNewVersion.RunWorkerAsync();
            if (loggedUser.synchronizeAllDataBoxesImmediately)
                foreach (DataBox dataBox in loggedUser.DataBoxes.dataBoxesList)
                    EnqueueDataBoxToSynchronize(dataBox);
        }

        /// <summary>
        /// Used when the settings let the ISDS connection trust any server certificate.
        /// </summary>
        private static bool AcceptServerCertificate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            return true;
        }

        /// <summary>
        /// Signs a user in: at start (automatic) the user chosen for automatic login, otherwise
        /// through the login window, shown again after a wrong login or password. False when the
        /// window is closed.
        /// </summary>
        private bool LogInUser(bool automatic)
        {
            User user = automatic && config.AutoLogonLogin != null ? config.users.FindUser(config.AutoLogonLogin) : null;
            while (user == null)
            {
                using (LoginForm loginForm = new LoginForm(this))
                {
                    if (loginForm.ShowDialog() != DialogResult.OK)
                        return false;
                    user = CheckLogin(config.users, loginForm.login, loginForm.password);
                    if (user == null)
                        MessageDialogs.ShowError("Nesprávné přihlašovací jméno nebo heslo.");
                    else if (loginForm.autologon != (config.AutoLogonLogin == user.login))
                    {
                        config.AutoLogonLogin = loginForm.autologon ? user.login : null;
                        SaveConfig();
                    }
                }
            }
            LogIn(user);
            return true;
        }

        /// <summary>
        /// The local user with this login and password, or null.
        /// </summary>
        public static User CheckLogin(Users users, string login, string password)
        {
            User user = users.FindUser(login);
            return user != null && user.password == password ? user : null;
        }

        private void LogIn(User user)
        {
            loggedUser = user;
            sharedDataBoxes = GetSharedDataBoxes();
            foreach (DataBox dataBox in loggedUser.DataBoxes.dataBoxesList)
            {
                BindDataBoxEvents(dataBox);
                CreateAndRunAutoSynchronizeTimer(dataBox);
            }
            foreach (ServerBox serverBox in loggedUser.ServerBoxes.serverBoxesList)
                CreateAndRunAutoSynchronizeTimer(serverBox);
            SetWindowTitle();
            LoadLeftPanelTreeView();
            CheckLicense();
        }

        private void LogOut()
        {
            foreach (DataBox dataBox in loggedUser.DataBoxes.dataBoxesList)
            {
                UnbindDataBoxEvents(dataBox);
                StopAutoSynchronizeTimer(dataBox);
            }
            foreach (ServerBox serverBox in loggedUser.ServerBoxes.serverBoxesList)
                StopAutoSynchronizeTimer(serverBox);
            lock (dataBoxesToSynchronize)
            {
                // A box being synchronised stays at the head until the worker is done with it.
                DataBox running = bwProcessDataBoxesToSynchronizeQueue.IsBusy && dataBoxesToSynchronize.Count > 0 ?
                    dataBoxesToSynchronize.Peek() : null;
                dataBoxesToSynchronize.Clear();
                if (running != null)
                {
                    running.cancelSynchronizing = true;
                    dataBoxesToSynchronize.Enqueue(running);
                    bwProcessDataBoxesToSynchronizeQueue.CancelAsync();
                }
            }
            if (addressBookForm != null)
            {
                addressBookForm.Close();
                addressBookForm = null;
            }
            loggedUser = null;
            selectedDataBox = null;
            selectedSharedDataBox = null;
            selectedServerBox = null;
            selectedNodeName = "";
            tvLeftPanel.Nodes.Clear();
        }

        /// <summary>
        /// After a logout: the login window again; closing it ends the program.
        /// </summary>
        private void LogInAgain()
        {
            Hide();
            if (LogInUser(false))
                Show();
            else
                Close();
        }

        /// <summary>
        /// The dialog for a new local user account, from the login window and the Účet menu.
        /// </summary>
        public DialogResult CreateNewUserDialog()
        {
            NewUserDialog dialog = new NewUserDialog(config.users);
            DialogResult result = dialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                config.users.AddUser(dialog.NewUser);
                if (SaveConfig())
                    MessageDialogs.ShowInfo("Uživatelský účet " + dialog.NewUser.login + " byl vytvořen.");
            }
            return result;
        }

        private void vytvořitNovýÚčetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CreateNewUserDialog();
        }

        private void smazatÚčetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageDialogs.ShowQuestion("Opravdu chcete zrušit účet " + loggedUser.login +
                "? Odstraní se i připojení jeho datových schránek a jejich uložené zprávy.") != DialogResult.Yes)
                return;

            User user = loggedUser;
            LogOut();
            foreach (DataBox dataBox in user.DataBoxes.dataBoxesList)
                ISDSDBDataSet.DeleteISDSMessages(dataBox.DataBoxGuid);
            config.users.RemoveUser(user.login);
            if (config.AutoLogonLogin == user.login)
                config.AutoLogonLogin = null;
            SaveConfig();
            LogInAgain();
        }

        private void odhlásitSeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LogOut();
            LogInAgain();
        }

        private void ukončitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// A second start of the program brings this window forward.
        /// </summary>
        public void RunAgainWithArgs(ReadOnlyCollection<string> commandLine)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<ReadOnlyCollection<string>>(RunAgainWithArgs), commandLine);
                return;
            }
            if (WindowState == FormWindowState.Minimized)
                WindowState = FormWindowState.Normal;
            BringToFront();
            Activate();
        }

        /// <summary>
        /// Saves the configuration; on failure tells the user and returns false.
        /// </summary>
        private bool SaveConfig()
        {
            try
            {
                config.Save();
                return true;
            }
            catch (Exception ex)
            {
                Logs.AddErrorLog(ex);
                MessageDialogs.ShowError("Nepodařilo se uložit konfiguraci do souboru " + Config.configFileName + ": " + ex.Message);
                return false;
            }
        }

        private void SetWindowTitle()
        {
            string user = loggedUser == null ? "" :
                " - " + (!string.IsNullOrEmpty(loggedUser.name) ? loggedUser.name + " [" + loggedUser.login + "]" : loggedUser.login);
            string license = License.loadedLicense.name != null ? " (licence: " + License.loadedLicense.name + ")" : " (bez licence)";
            Text = AppName.Name + " v. " + Version.thisVersionString + user + license;
        }

        /// <summary>
        /// Applies the loaded licence to the commands it gates.
        /// </summary>
        private void CheckLicense()
        {
            SetButtonsAvailability();
        }

        /// <summary>
        /// False, after telling the user, when the logged user has more data boxes than the licence
        /// allows; without a licence no data box is allowed.
        /// </summary>
        private bool CheckLicenseDataBoxNumber()
        {
            int? allowed = License.loadedLicense.features.DataBoxesNumber;
            if (allowed == null || loggedUser.DataBoxes.dataBoxesList.Count <= allowed.Value)
                return true;
            MessageDialogs.ShowLicenseError("Počet datových schránek (" + loggedUser.DataBoxes.dataBoxesList.Count +
                ") překračuje počet povolený licencí: " + allowed.Value);
            return false;
        }

        /// <summary>
        /// The build time of the program, read from the linker time stamp of its file.
        /// </summary>
        public static DateTime RetrieveLinkerTimestamp()
        {
            byte[] header = new byte[2048];
            using (FileStream fs = File.OpenRead(typeof(MainForm).Assembly.Location))
            {
                fs.Read(header, 0, header.Length);
            }
            int peHeaderOffset = BitConverter.ToInt32(header, 60);
            int secondsSince1970 = BitConverter.ToInt32(header, peHeaderOffset + 8);
            return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(secondsSince1970).ToLocalTime();
        }
        #endregion

        #region ======  Menu commands  ======
        private void tsmiDataBoxConfiguration_Click(object sender, EventArgs e)
        {
            CreateDataBoxDialog();
        }

        private void správaServerovýchSchránekToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ServerBoxesList serverBoxesList = new ServerBoxesList(loggedUser.ServerBoxes);
            serverBoxesList.ServerBoxCreatedEvent += serverBoxesList_ServerBoxesChanged;
            serverBoxesList.ServerBoxSetEvent += serverBoxesList_ServerBoxesChanged;
            serverBoxesList.ServerBoxRemovedEvent += serverBoxesList_ServerBoxesChanged;
            serverBoxesList.ServerBoxReorderedEvent += serverBoxesList_ServerBoxesChanged;
            serverBoxesList.ShowDialog();
        }

        private void serverBoxesList_ServerBoxesChanged(object source, EventArgsServerBox e)
        {
            // A reorder carries no box; a removed box is no longer in the list.
            if (e != null && loggedUser.ServerBoxes.serverBoxesList.Contains(e.serverBox))
                CreateAndRunAutoSynchronizeTimer(e.serverBox);
            else if (e != null)
                StopAutoSynchronizeTimer(e.serverBox);
            SaveConfig();
            LoadLeftPanelTreeView();
        }

        private void tsmiMassMessageExport_Click(object sender, EventArgs e)
        {
            if (selectedDataBox != null)
                new ISDSWindowsClient.MessageMassExport.MessageMassExportForm(selectedDataBox).ShowDialog();
            else
                MessageDialogs.ShowHand("Nejdříve vyberte datovou schránku, jejíž zprávy chcete exportovat.");
        }
        #endregion

        #region ======  Data box events  ======
        private void dataBoxesList_DataBoxRemovedEvent(object source, EventArgsDataBox e)
        {
            UnbindDataBoxEvents(e.dataBox);
            StopAutoSynchronizeTimer(e.dataBox);
            ISDSDBDataSet.DeleteISDSMessages(e.dataBox.DataBoxGuid);
            SaveConfig();
            LoadLeftPanelTreeView();
        }

        private void dataBoxesList_DataBoxSetEvent(object source, EventArgsDataBox e)
        {
            SaveConfig();
            CreateAndRunAutoSynchronizeTimer(e.dataBox);
        }

        private void BindDataBoxEvents(DataBox dataBox)
        {
            dataBox.MessageDownloadedEvent += dataBox_MessageDownloadedEvent;
            dataBox.MessageSetEvent += dataBox_MessageSetEvent;
            dataBox.LoadDataBoxIDEvent += SaveConfigAsync;
            dataBox.LoadPasswordExpirationEvent += dataBox_LoadPasswordExpirationEvent;
            dataBox.PasswordRequiringEvent += dataBox_PasswordRequiringEvent;
        }

        private void UnbindDataBoxEvents(DataBox dataBox)
        {
            dataBox.MessageDownloadedEvent -= dataBox_MessageDownloadedEvent;
            dataBox.MessageSetEvent -= dataBox_MessageSetEvent;
            dataBox.LoadDataBoxIDEvent -= SaveConfigAsync;
            dataBox.LoadPasswordExpirationEvent -= dataBox_LoadPasswordExpirationEvent;
            dataBox.PasswordRequiringEvent -= dataBox_PasswordRequiringEvent;
        }

        /// <summary>
        /// Raised on the thread that downloads; the tree is updated on the UI thread and the
        /// message is passed on to MessageDownloadedEvent.
        /// </summary>
        private void dataBox_MessageDownloadedEvent(object source, DataBox.EventArgsMessageDownloaded e)
        {
            UpdateTreeViewDataBoxAsync((DataBox)source);
            DataBox.MessageDownloadedHandler handler = MessageDownloadedEvent;
            if (handler != null)
                handler(source, e);
        }

        private void dataBox_MessageSetEvent(object source, DataBox.EventArgsMessageSet e)
        {
            UpdateTreeViewDataBoxAsync((DataBox)source);
        }

        /// <summary>
        /// A box whose password is not kept asks for it when it connects, from whichever thread connects; the user may
        /// have it kept from now on.
        /// </summary>
        private void dataBox_PasswordRequiringEvent(ISDSBox sender, ISDSBox.PasswordRequiringEventArgs e)
        {
            if (InvokeRequired)
            {
                Invoke(new ISDSBox.PasswordRequiringEventHandler(dataBox_PasswordRequiringEvent), sender, e);
                return;
            }
            using (RequiringPasswordForm form = new RequiringPasswordForm(sender.DataBoxName, true))
            {
                if (form.ShowDialog() != DialogResult.OK)
                {
                    e.Canceled = true;
                    return;
                }
                sender.Password = form.Password;
                if (form.SavePassword)
                {
                    sender.EnteredPass = true;
                    SaveConfig();
                }
            }
        }

        private void dataBox_LoadPasswordExpirationEvent(object sender, EventArgs e)
        {
            SaveConfigAsync();
        }

        /// <summary>
        /// Saves the configuration on the UI thread, from whichever thread learnt a box value
        /// (its ID, its password expiry) that is stored in it.
        /// </summary>
        private void SaveConfigAsync()
        {
            if (InvokeRequired)
                BeginInvoke(new Action(SaveConfigAsync));
            else
                SaveConfig();
        }
        #endregion

        #region ======  Background synchronisation  ======
        /// <summary>
        /// Starts the box's own timer, which queues the box for the background synchronisation
        /// every AutoSynchronizeIntervalInMinutes; 0 means no automatic synchronisation.
        /// </summary>
        private void CreateAndRunAutoSynchronizeTimer(DataBox dataBox)
        {
            CreateAndRunAutoSynchronizeTimer(dataBox, dataBox.AutoSynchronizeIntervalInMinutes, delegate { EnqueueDataBoxToSynchronize(dataBox); });
        }

        /// <summary>
        /// A server box's timer refreshes it as a manual refresh does, unless the box is deactivated.
        /// </summary>
        private void CreateAndRunAutoSynchronizeTimer(ServerBox serverBox)
        {
            CreateAndRunAutoSynchronizeTimer(serverBox, serverBox.AutoSynchronizeIntervalInMinutes, delegate { if (!serverBox.Deactivated) Refresh(serverBox); });
        }

        /// <summary>
        /// The timers belong to the window's components, so they end with it.
        /// </summary>
        private void CreateAndRunAutoSynchronizeTimer(object box, decimal intervalInMinutes, EventHandler tick)
        {
            StopAutoSynchronizeTimer(box);
            if (intervalInMinutes <= 0)
                return;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer(components);
            timer.Interval = (int)(intervalInMinutes * 60000);
            timer.Tick += tick;
            autoSynchronizeTimers[box] = timer;
            timer.Start();
        }

        private void StopAutoSynchronizeTimer(object box)
        {
            System.Windows.Forms.Timer timer;
            if (autoSynchronizeTimers.TryGetValue(box, out timer))
            {
                timer.Dispose();
                autoSynchronizeTimers.Remove(box);
            }
        }

        private void EnqueueDataBoxToSynchronize(DataBox dataBox)
        {
            lock (dataBoxesToSynchronize)
            {
                if (!dataBoxesToSynchronize.Contains(dataBox))
                    dataBoxesToSynchronize.Enqueue(dataBox);
            }
            if (!bwProcessDataBoxesToSynchronizeQueue.IsBusy)
                bwProcessDataBoxesToSynchronizeQueue.RunWorkerAsync();
        }

        /// <summary>
        /// Synchronises the queued boxes one by one; the result is the number of received messages
        /// downloaded.
        /// </summary>
        private void bwProcessDataBoxesToSynchronizeQueue_DoWork(object sender, DoWorkEventArgs e)
        {
            int receivedUnread = 0;
            while (!bwProcessDataBoxesToSynchronizeQueue.CancellationPending)
            {
                DataBox dataBox;
                lock (dataBoxesToSynchronize)
                {
                    if (dataBoxesToSynchronize.Count == 0)
                        break;
                    dataBox = dataBoxesToSynchronize.Peek();
                }
                if (pauseAsyncSynchronizing)
                {
                    Thread.Sleep(500);
                    continue;
                }
                if (!dataBox.Synchronizing && !dataBox.Deactivated)
                {
                    SetStatusLabel("Přijímání zpráv datové schránky " + dataBox.DataBoxName + " ...");
                    try
                    {
                        int peeked, downloadedReceived, downloadedSent, unread, receivedUpdated, sentUnread, sentUpdated;
                        bool invalid, error, hasRight;
                        dataBox.SynchronizeMessages(null, true, false, out peeked, out downloadedReceived, out downloadedSent,
                            out unread, out receivedUpdated, out sentUnread, out sentUpdated, out invalid, out error, out hasRight, null);
                        receivedUnread += downloadedReceived;
                    }
                    catch (Exception ex)
                    {
                        Logs.AddErrorLog(ex);
                    }
                    dataBox.cancelSynchronizing = false;
                    // The expiry date the synchronisation loaded, and the warning when it is near.
                    if (!bwProcessDataBoxesToSynchronizeQueue.CancellationPending)
                        SetPasswordExpirationDateAsync(dataBox);
                }
                lock (dataBoxesToSynchronize)
                {
                    if (dataBoxesToSynchronize.Count > 0 && dataBoxesToSynchronize.Peek() == dataBox)
                        dataBoxesToSynchronize.Dequeue();
                }
            }
            e.Result = receivedUnread;
        }

        private void bwProcessDataBoxesToSynchronizeQueue_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (formCloseAfterThreadIsFinished)
            {
                Close();
                return;
            }
            SetStatusLabel(idleStatusText);
            if (e.Error != null)
                Logs.AddErrorLog(e.Error);
            if (loggedUser == null)
                return;

            foreach (DataBox dataBox in loggedUser.DataBoxes.dataBoxesList)
                UpdateTreeViewDataBox(dataBox);
            if (e.Error == null && (int)e.Result > 0)
                NotifyUnreadMessages((int)e.Result);

            lock (dataBoxesToSynchronize)
            {
                if (dataBoxesToSynchronize.Count == 0)
                    return;
            }
            bwProcessDataBoxesToSynchronizeQueue.RunWorkerAsync();
        }

        /// <summary>
        /// The tray bubble and the sound, as the logged user has set them.
        /// </summary>
        private void NotifyUnreadMessages(int count)
        {
            if (loggedUser.showBubbleWhenUnreadMessageIsDownloaded)
            {
                notifyIcon1.Text = AppName.Name;
                notifyIcon1.Visible = true;
                notifyIcon1.ShowBalloonTip(10000, AppName.Name, "Počet nových nepřečtených zpráv: " + count, ToolTipIcon.Info);
            }
            if (loggedUser.playSoundWhenUnreadMessageIsDownloaded)
                new SoundPlayer(Properties.Resources.button_3).Play();
        }

        private void bwCheckForNewVersion_DoWork(object sender, DoWorkEventArgs e)
        {
            Exception ex;
            isNewerVersion = Version.IsThereNewVersion(out version, out ex);
        }

        private void bwCheckForNewVersion_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null && isNewerVersion &&
                MessageDialogs.ShowQuestion("Je k dispozici nová verze aplikace (" + version.CurrentVersion + "). Chcete zobrazit podrobnosti?") == DialogResult.Yes)
                new Help.CheckForNewVersionDialog().ShowDialog();
        }
        #endregion

        #region ======  Left tree  ======
        /// <summary>
        /// Builds the tree of the logged user: the user, the data boxes (own and shared with the
        /// user) with their folders, the server boxes with theirs. The node selected before is
        /// selected again when it still exists.
        /// </summary>
        private void LoadLeftPanelTreeView()
        {
            string reselect = selectedNodeName;
            tvLeftPanel.BeginUpdate();
            tvLeftPanel.Nodes.Clear();

            tnRoot = NewNode("ROOT", !string.IsNullOrEmpty(loggedUser.name) ? loggedUser.name : loggedUser.login, imageUser);
            tnDataBoxes = NewNode("DATABOXES", "Datové schránky", imageDataBoxes);
            tnServerBoxes = NewNode("SERVERBOXES", "Serverové schránky", imageServerBoxes);
            tnRoot.Nodes.Add(tnDataBoxes);
            tnRoot.Nodes.Add(tnServerBoxes);

            foreach (DataBox dataBox in loggedUser.DataBoxes.dataBoxesList)
                tnDataBoxes.Nodes.Add(NewDataBoxNode("DATABOX", dataBox, dataBox.DataBoxName));
            foreach (SharedDataBox sharedDataBox in sharedDataBoxes)
                tnDataBoxes.Nodes.Add(NewDataBoxNode("SHAREDDATABOX", sharedDataBox.DataBox, sharedDataBox.SharingName));
            foreach (ServerBox serverBox in loggedUser.ServerBoxes.serverBoxesList)
                tnServerBoxes.Nodes.Add(NewServerBoxNode(serverBox));

            tvLeftPanel.Nodes.Add(tnRoot);
            tnRoot.Expand();
            if (loggedUser.DataBoxes.nodeExpanded)
                tnDataBoxes.Expand();
            tnServerBoxes.Expand();
            tvLeftPanel.EndUpdate();

            foreach (DataBox dataBox in loggedUser.DataBoxes.dataBoxesList)
                UpdateTreeViewDataBox(dataBox);
            foreach (SharedDataBox sharedDataBox in sharedDataBoxes)
                UpdateTreeViewSharedDataBox(sharedDataBox);
            foreach (ServerBox serverBox in loggedUser.ServerBoxes.serverBoxesList)
                UpdateTreeViewServerBox(serverBox);

            TreeNode[] found = tvLeftPanel.Nodes.Find(reselect, true);
            tvLeftPanel.SelectedNode = found.Length > 0 ? found[0] : tnRoot;
        }

        private static TreeNode NewNode(string name, string text, int image)
        {
            TreeNode node = new TreeNode(text, image, image);
            node.Name = name;
            // The text without the counts that UpdateTreeView* append.
            node.Tag = text;
            return node;
        }

        /// <summary>
        /// A data box node ("DATABOX_guid" or "SHAREDDATABOX_guid") with its folders.
        /// </summary>
        private TreeNode NewDataBoxNode(string prefix, DataBox dataBox, string text)
        {
            string guid = dataBox.DataBoxGuid.ToString();
            TreeNode node = NewNode(prefix + "_" + guid, text, imageDataBox);
            AddFolderNode(node, NewNode(prefix + "-INBOX_" + guid, "Přijaté", imageInbox), dataBox.InboxRootCustomFolder, dataBox.InboxNodeExpanded);
            AddFolderNode(node, NewNode(prefix + "-SENT_" + guid, "Odeslané", imageSent), dataBox.SentRootCustomFolder, dataBox.SentNodeExpanded);
            AddFolderNode(node, NewNode(prefix + "-CONCEPTS_" + guid, "Koncepty", imageConcepts), dataBox.ConceptRootCustomFolder, dataBox.ConceptNodeExpanded);
            AddFolderNode(node, NewNode(prefix + "-SCRAPPED_" + guid, "Koš", imageScrapped), dataBox.ScrappedRootCustomFolder, dataBox.ScrappedNodeExpanded);
            if (dataBox.DataboxNodeExpanded)
                node.Expand();
            return node;
        }

        private void AddFolderNode(TreeNode dataBoxNode, TreeNode folderNode, CustomFolder rootFolder, bool expanded)
        {
            dataBoxNode.Nodes.Add(folderNode);
            foreach (CustomFolder customFolder in rootFolder.SubFolders)
                AddCustomFolderNodeWithSubnodesRecursively(folderNode, customFolder);
            if (expanded)
                folderNode.Expand();
        }

        /// <summary>
        /// Adds the node of a custom folder ("TYPE_boxGuid_CUSTOMFOLDER:folderGuid", TYPE and box
        /// from the parent node) and the nodes of its subfolders; returns the folder's node.
        /// </summary>
        private TreeNode AddCustomFolderNodeWithSubnodesRecursively(TreeNode parent, CustomFolder customFolder)
        {
            string[] parentName = parent.Name.Split('_');
            TreeNode node = NewNode(parentName[0] + "_" + parentName[1] + "_CUSTOMFOLDER:" + customFolder.CustomFolderGuid,
                customFolder.Name, imageCustomFolder);
            parent.Nodes.Add(node);
            foreach (CustomFolder subFolder in customFolder.SubFolders)
                AddCustomFolderNodeWithSubnodesRecursively(node, subFolder);
            return node;
        }

        private TreeNode NewServerBoxNode(ServerBox serverBox)
        {
            string guid = serverBox.ServerBoxGuid.ToString();
            TreeNode node = NewNode("SERVERBOX_" + guid, serverBox.Name, imageServerBox);
            node.Nodes.Add(NewNode("SERVERBOX-INBOX_" + guid, "Přijaté", imageInbox));
            node.Nodes.Add(NewNode("SERVERBOX-SENT_" + guid, "Odeslané", imageSent));
            node.Nodes.Add(NewNode("SERVERBOX-SCRAPPED_" + guid, "Koš", imageScrapped));
            node.Nodes.Add(NewNode("SERVERBOX-TOACCEPT_" + guid, "K převzetí", imageToAccept));
            node.Nodes.Add(NewNode("SERVERBOX-SERVINGROOM_" + guid, "Podatelna", imageServingRoom));
            node.Expand();
            return node;
        }

        /// <summary>
        /// Writes the unread counts of the box into its node and the nodes of its received
        /// folders: "Přijaté (2)", the box node in bold while it has unread messages. The list of
        /// the (shared) box's folder shown is refilled, though not for each message while the box
        /// is synchronising: the synchronisation's end refills it.
        /// </summary>
        private void UpdateTreeViewDataBox(DataBox dataBox)
        {
            UpdateTreeViewDataBox("DATABOX", dataBox);
            if (selectedDataBox == dataBox && !dataBox.Synchronizing && selectedNodeName.StartsWith("DATABOX-"))
                RefillMessages(dataBox);
        }

        private void UpdateTreeViewSharedDataBox(SharedDataBox sharedDataBox)
        {
            UpdateTreeViewDataBox("SHAREDDATABOX", sharedDataBox.DataBox);
            if (selectedSharedDataBox == sharedDataBox && !sharedDataBox.DataBox.Synchronizing && selectedNodeName.StartsWith("SHAREDDATABOX-"))
                RefillMessages(sharedDataBox.DataBox);
        }

        /// <summary>
        /// Refills the list with the last filter and folder. The count follows the rows; whether
        /// it is shown stays as the folder's selection set it.
        /// </summary>
        private void RefillMessages(DataBox dataBox)
        {
            lvMessages.FillMessages(dataBox, lastFilledMessages, lastFilledCustomFolder);
            tsslbSumCount.Text = lvMessages.Items.Count.ToString();
        }

        private void UpdateTreeViewDataBox(string prefix, DataBox dataBox)
        {
            if (tnDataBoxes == null)
                return;
            TreeNode[] found = tnDataBoxes.Nodes.Find(prefix + "_" + dataBox.DataBoxGuid, false);
            if (found.Length == 0)
                return;
            int unread = ISDSDBDataSet.GetNumOfUnreadMessages(dataBox.DataBoxGuid);
            SetNodeCount(found[0], unread);
            found[0].NodeFont = unread > 0 ? bold : null;
            foreach (TreeNode folder in found[0].Nodes)
                if (folder.Name.StartsWith(prefix + "-INBOX_"))
                    UpdateTreeViewInboxFolder(dataBox, folder);
        }

        private void UpdateTreeViewInboxFolder(DataBox dataBox, TreeNode folder)
        {
            string[] name = folder.Name.Split('_');
            string customFolder = name.Length > 2 ? name[2].Substring(name[2].IndexOf(':') + 1) : null;
            SetNodeCount(folder, ISDSDBDataSet.GetNumOfMessages(dataBox.DataBoxGuid, true, false, false, customFolder));
            foreach (TreeNode subFolder in folder.Nodes)
                UpdateTreeViewInboxFolder(dataBox, subFolder);
        }

        private static void SetNodeCount(TreeNode node, int count)
        {
            node.Text = count > 0 ? node.Tag + " (" + count + ")" : (string)node.Tag;
        }

        /// <summary>
        /// UpdateTreeViewDataBox from any thread: runs it on the UI thread.
        /// </summary>
        private void UpdateTreeViewDataBoxAsync(DataBox dataBox)
        {
            if (tvLeftPanel.InvokeRequired)
                tvLeftPanel.Invoke(new Action<DataBox>(UpdateTreeViewDataBox), dataBox);
            else
                UpdateTreeViewDataBox(dataBox);
        }

        private void UpdateTreeViewSharedDataBoxAsync(SharedDataBox sharedDataBox)
        {
            if (tvLeftPanel.InvokeRequired)
                tvLeftPanel.Invoke(new Action<SharedDataBox>(UpdateTreeViewSharedDataBox), sharedDataBox);
            else
                UpdateTreeViewSharedDataBox(sharedDataBox);
        }

        /// <summary>
        /// Writes the server's counts into the server box's folders: unread received, unread in the
        /// trash, messages to accept and messages in the serving room (the last two for acceptors and serving
        /// workers only).
        /// </summary>
        private void UpdateTreeViewServerBox(ServerBox serverBox)
        {
            if (tnServerBoxes == null)
                return;
            TreeNode[] found = tnServerBoxes.Nodes.Find("SERVERBOX_" + serverBox.ServerBoxGuid, false);
            if (found.Length == 0)
                return;
            bool isAcceptor, isServingWorker;
            int servingRoom, toAccept, unread, unreadScrapped;
            try
            {
                serverBox.GetValuesForUpdateTreeViewServerBox(out isAcceptor, out isServingWorker, out servingRoom, out toAccept, out unread, out unreadScrapped);
            }
            catch (Exception ex)
            {
                Logs.AddErrorLog(ex);
                return;
            }
            foreach (TreeNode folder in found[0].Nodes)
            {
                if (folder.Name.StartsWith("SERVERBOX-INBOX_"))
                    SetNodeCount(folder, unread);
                else if (folder.Name.StartsWith("SERVERBOX-SCRAPPED_"))
                    SetNodeCount(folder, unreadScrapped);
                else if (folder.Name.StartsWith("SERVERBOX-TOACCEPT_"))
                    SetNodeCount(folder, isAcceptor ? toAccept : 0);
                else if (folder.Name.StartsWith("SERVERBOX-SERVINGROOM_"))
                    SetNodeCount(folder, isServingWorker ? servingRoom : 0);
            }
            found[0].NodeFont = unread > 0 ? bold : null;
        }

        /// <summary>
        /// Only custom folder nodes can be renamed (LeftTreeView); the new name is saved.
        /// </summary>
        private void tvLeftPanel_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            string[] name = e.Node.Name.Split('_');
            if (e.Label == null || e.Label.Trim().Length == 0 || selectedDataBox == null || name.Length < 3)
            {
                e.CancelEdit = true;
                return;
            }
            Guid customFolderGuid = new Guid(name[2].Substring(name[2].IndexOf(':') + 1));
            CustomFolder customFolder = selectedDataBox.FindInboxCustomFolder(customFolderGuid) ??
                selectedDataBox.FindSentCustomFolder(customFolderGuid) ??
                selectedDataBox.FindScrappedCustomFolder(customFolderGuid) ??
                selectedDataBox.FindConceptCustomFolder(customFolderGuid);
            if (customFolder == null)
            {
                e.CancelEdit = true;
                return;
            }
            customFolder.Name = e.Label.Trim();
            e.Node.Tag = customFolder.Name;
            SaveConfig();
        }

        private void SwitchRightPanel(Control panel)
        {
            foreach (Control control in panelRight.Controls)
                if (control != panel)
                    control.Visible = false;
            panel.Dock = DockStyle.Fill;
            panel.Visible = true;
        }
        #endregion

        #region ======  Message lists  ======
        /// <summary>
        /// The message selected in the shown message list, or null.
        /// </summary>
        private ClientMessageInfo? GetSelectedClientMessage()
        {
            if (panelMessages.Visible && lvMessages.SelectedItems.Count > 0)
                return (ClientMessageInfo)lvMessages.SelectedItems[0].Tag;
            return null;
        }

        private ISDSMessageInfo? GetSelectedMessage()
        {
            ClientMessageInfo? cmi = GetSelectedClientMessage();
            return cmi.HasValue ? cmi.Value.messageInfo : (ISDSMessageInfo?)null;
        }

        /// <summary>
        /// Lists the server box's messages of one folder, as the server gives them.
        /// </summary>
        private void FillServerMessages(ServerBox serverBox, MessageServerFilter filter)
        {
            lvServerBoxMessages.Items.Clear();
            if (serverBox == null)
                return;
            List<ServerBoxMessage> messages;
            try
            {
                switch (filter)
                {
                    case MessageServerFilter.ACCEPTED:
                        messages = serverBox.GetServerBoxMessagesAccepted();
                        break;
                    case MessageServerFilter.TOACCEPT:
                        messages = serverBox.GetServerBoxMessagesToAccept();
                        break;
                    case MessageServerFilter.SERVINGROOM:
                        messages = serverBox.GetServerBoxMessagesInServingRoom();
                        break;
                    default:
                        // The service lists no sent or scrapped messages: those folders stay empty.
                        return;
                }
            }
            catch (Exception ex)
            {
                Logs.AddErrorLog(ex);
                MessageDialogs.ShowError("Nepodařilo se načíst zprávy serverové schránky " + serverBox.Name + ": " + ex.Message);
                return;
            }

            lvServerBoxMessages.BeginUpdate();
            foreach (ServerBoxMessage message in messages)
            {
                ListViewItem item = new ListViewItem("");
                item.Tag = message;
                // Unread received messages (delivered or accepted, not yet read) get the first image.
                item.ImageIndex = message.IsReceivedNotSent &&
                    (DataBox.MessageIsDelivered(message.MessageStatus) || DataBox.MessageIsAccepted(message.MessageStatus)) ? 0 : 1;
                item.SubItems.Add(message.DeliveryTime.HasValue ? message.DeliveryTime.Value.ToString("g") : "");
                item.SubItems.Add(message.AcceptanceTime.HasValue ? message.AcceptanceTime.Value.ToString("g") : "");
                item.SubItems.Add(message.Recipient);
                item.SubItems.Add(message.Sender);
                item.SubItems.Add(message.Annotation);
                item.SubItems.Add(message.IsReceivedNotSent ? message.RecipientRefNumber : message.SenderRefNumber);
                item.SubItems.Add(message.IsReceivedNotSent ? message.SenderRefNumber : message.RecipientRefNumber);
                lvServerBoxMessages.Items.Add(item);
            }
            lvServerBoxMessages.EndUpdate();
        }
        #endregion
    }
}
