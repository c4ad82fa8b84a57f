/*
 * Main-window handlers for backup and restore, update and license checks, shared mailboxes,
 * user-defined message folders, drag-and-drop in the left tree, and mailbox password and
 * posting-mode commands. Tree nodes carry their meaning in their Name, split on '_' into a folder
 * type, a mailbox GUID and, for user folders only, an ID after a colon; creating, deleting,
 * dragging and dropping all parse this format the same way. Every folder change is written to the
 * configured mailbox objects first, then saved through the shared config, and only then mirrored
 * in the tree. Drag feedback uses a single highlighted node, recorded in the lastColoredNode
 * fields, which CancelColorNode restores before each new highlight and after every drop.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Security;
using System.Net.Security;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Security.Cryptography.X509Certificates;

namespace ISDSWindowsClient
{
    public partial class MainForm : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        /// <summary>
        /// Row background colors for the message list, with a separate pair for the selected row,
        /// so alternating rows and the selection stay readable.
        /// </summary>
        private static readonly Color listViewAlternatingRowColor = Color.FromArgb(245, 247, 248);
        private static readonly Color listViewRowColor = Color.White;
        private static readonly Color listViewSelectedRowColor = Color.FromArgb(51, 153, 255);
        private static readonly Color listViewSelectedTextColor = Color.White;

        /// <summary>
        /// Text color per message state: undelivered red, delivered orange, accepted green, sent
        /// blue, and read or draft black.
        /// </summary>
        private static readonly Color listViewTextColor = Color.Black;
        private static readonly Color listViewNotDeliveredTextColor = Color.Red;
        private static readonly Color listViewDeliveredTextColor = Color.Orange;
        private static readonly Color listViewAcceptedTextColor = Color.Green;
        private static readonly Color listViewReadTextColor = Color.Black;
        private static readonly Color listViewSentTextColor = Color.Blue;
        private static readonly Color listViewConceptTextColor = Color.Black;

        /// <summary>
        /// Shared bold and regular fonts of the same face and size, so unread and read rows can
        /// differ in weight only.
        /// </summary>
        private static readonly Font bold = new Font("Helvetica", 9, FontStyle.Bold);
        private static readonly Font normal = new Font("Helvetica", 9, FontStyle.Regular);

        /// <summary>
        /// Static and shared by all form instances; handlers here read the user list from it and
        /// call Save on it after each folder or password change.
        /// </summary>
        private static Config config = null;

        /// <summary>
        /// Delegates that let worker threads marshal list and tree updates onto the UI thread
        /// through Invoke.
        /// </summary>
        private delegate void AddListViewItemCallback(ListView lv, ISDSLibrary.ClientMessageInfo cmi);
        private delegate void AddTreeNodeCallback(TreeNode wheretn, TreeNode addtn);
        private delegate ListViewItem GetListViewItemCallback(ListView lv, int index);

        /// <summary>
        /// Both synchronize links start the same dialog over the logged user's own mailboxes plus
        /// those shared with them.
        /// </summary>
        private void lbtSynchronizeDataBoxes1_LinkClicked(object sender, EventArgs e)
        {
            SynchronizeMessagesDialog(loggedUser.DataBoxes.dataBoxesList, sharedDataBoxes);
        }

        private void lbtSynchronizeDataBoxes2_LinkClicked(object sender, EventArgs e)
        {
            SynchronizeMessagesDialog(loggedUser.DataBoxes.dataBoxesList, sharedDataBoxes);
        }

        /// <summary>
        /// The list constructor copies the user's mailboxes, so adding the shared ones never grows
        /// the user's own list; own mailboxes come first, then shared ones in sharedDataBoxes
        /// order.
        /// </summary>
        private List<ISDSLibrary.DataBox> GetUsersDataBoxesIncludingSharedDataBoxes()
        {
            List<ISDSLibrary.DataBox> ret = new List<ISDSLibrary.DataBox>(loggedUser.DataBoxes.dataBoxesList);
            foreach (SharedDataBox sdb in sharedDataBoxes)
            {
                ret.Add(sdb.DataBox);
            }
            return ret;
        }

        /// <summary>
        /// Pauses background synchronizing and asks the mailbox at the head of the queue to cancel,
        /// so the backup is not taken while messages are being written.
        /// </summary>
        private void vytvořitZálohuToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            pauseAsyncSynchronizing = true;
            ISDSLibrary.DataBox curDataBox = null;
            if (bwProcessDataBoxesToSynchronizeQueue.IsBusy)
            {
                // Peek does not dequeue; the box stays in the queue and only its cancel flag is
                // raised.
                curDataBox = dataBoxesToSynchronize.Peek();
                if (curDataBox != null) curDataBox.cancelSynchronizing = true;
            }
            // The backup holds the messages of all users' boxes, as the dialog says: a restore replaces the
            // attachment and signed-message folders whole.
            List<ISDSLibrary.DataBox> dataBoxes = new List<ISDSLibrary.DataBox>();
            // Every user's mailboxes from the shared config are gathered, not just the logged
            // user's.
            foreach (User user in config.users.usersList)
                dataBoxes.AddRange(user.DataBoxes.dataBoxesList);
            new ISDSWindowsClient.Backup.CreateBackup(dataBoxes).ShowDialog();
            // The cancel flag is cleared only if it is still set, so the interrupted mailbox can
            // be synchronized again after the dialog closes.
            if (curDataBox != null && curDataBox.cancelSynchronizing) curDataBox.cancelSynchronizing = false;
            pauseAsyncSynchronizing = false;
        }

        /// <summary>
        /// Uses the same pause-and-cancel pattern as backup; a successful restore restarts the
        /// application so the restored data is loaded fresh.
        /// </summary>
        private void obnovitZeZálohyToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            pauseAsyncSynchronizing = true;
            ISDSLibrary.DataBox curDataBox = null;
            if (bwProcessDataBoxesToSynchronizeQueue.IsBusy)
            {
                curDataBox = dataBoxesToSynchronize.Peek();
                if (curDataBox != null) curDataBox.cancelSynchronizing = true;
            }

            switch (new ISDSWindowsClient.Backup.RestoreBackup().ShowDialog())
            {
                case DialogResult.OK: Application.Restart(); break;
                case DialogResult.Cancel: break;
                default: break;
            }
            
            if (curDataBox != null && curDataBox.cancelSynchronizing) curDataBox.cancelSynchronizing = false;
            pauseAsyncSynchronizing = false;
            
        }

        private void zkontrolovatAktualizaceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new ISDSWindowsClient.Help.CheckForNewVersionDialog().ShowDialog();            
        }

        /// <summary>
        /// Builds the mailboxes other users have shared with the logged user. The user's own entry
        /// is skipped; then for each mailbox with sharing set, each SharedForUser entry whose login
        /// matches yields one SharedDataBox with that sharing's name and the entry's rights. A
        /// mailbox listed twice for the same login therefore appears twice.
        /// </summary>
        public List<SharedDataBox> GetSharedDataBoxes()
        {
            List<SharedDataBox> shdbs = new List<SharedDataBox>();
            foreach (User user in config.users.usersList)
            {
                if (user.login != loggedUser.login)
                {
                    foreach (ISDSLibrary.DataBox db in user.DataBoxes.dataBoxesList)
                    {
                        if (db.Sharing != null)
                        {
                            foreach (ISDSLibrary.SharedForms.Configuration.DataBox.SharedForUser sdbfu in db.Sharing.SharingForUsers)
                            {
                                if (sdbfu.Login == loggedUser.login)
                                {
                                    SharedDataBox shdb = new SharedDataBox(db, db.Sharing.SharingName, sdbfu.SharingRights);
                                    shdbs.Add(shdb);
                                }
                            }
                        }
                    }
                }
            }
            return shdbs;
        }

        #region SharedDataBox
        /// <summary>
        /// Opens the shared mailbox's inbox by selecting the child node whose name starts with the
        /// shared-inbox prefix; if several match, the last one in child order wins.
        /// </summary>
        private void lbtSharedDataBoxShowMessages_LinkClicked(object sender, EventArgs e)
        {
            if (tvLeftPanel.SelectedNode != null)
            {
                foreach (TreeNode tn in tvLeftPanel.SelectedNode.Nodes)
                {
                    if (tn.Name.StartsWith("SHAREDDATABOX-INBOX")) tvLeftPanel.SelectedNode = tn;
                }
            }
        }

        private void lbtSynchronizeSharedDataBox_LinkClicked(object sender, EventArgs e)
        {
            SynchronizeMessagesDialog(selectedSharedDataBox);            
        }
        #endregion

        private void lbtSharedDataBoxNewMessage_LinkClicked(object sender, EventArgs e)
        {
            NewMessageForm();         
        }

        private void zobrazitZprávuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ViewMessageForm();
        }

        /// <summary>
        /// After the license dialog returns OK, the license is reloaded first, so the window title
        /// and the license check that follow see the new data.
        /// </summary>
        private void licenceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            switch (new Help.LicenseDialog(false).ShowDialog())
            {
                case DialogResult.OK: License.Load();
                                      SetWindowTitle();
                                      CheckLicense();
                                      break;
                case DialogResult.Cancel: break;
                default: break;
            }
        }

        private void zobrazitProtokolChybToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new Help.ErrorLogForm().Show();           
        }

        #region DataBoxCustomFolderMenuItems
        /// <summary>
        /// Ribbon commands and context-menu items both route to the same three folder methods.
        /// </summary>
        private void cmdDataBoxCustomFolderNew_Execute(object sender, EventArgs e)
        {
            CustomFolderNew();
        }

        private void cmdDataBoxCustomFolderDelete_Execute(object sender, EventArgs e)
        {
            CustomFolderDelete();           
        }

        private void cmdDataBoxCustomFolderEdit_Execute(object sender, EventArgs e)
        {
            CustomFolderRename();
        }

        private void tsmiCustomFolderNew_Click(object sender, EventArgs e)
        {
            CustomFolderNew();
        }

        private void tsmiCustomFolderRename_Click(object sender, EventArgs e)
        {
            CustomFolderRename();
        }

        private void tsmiCustomFolderDelete_Click(object sender, EventArgs e)
        {
            CustomFolderDelete();
        }
        #endregion

        /// <summary>
        /// Creates a user folder under the selected tree node. Nothing happens without a selected
        /// node and mailbox, or if the dialog is cancelled.
        /// </summary>
        private void CustomFolderNew()
        {
            if (tvLeftPanel.SelectedNode != null)
            {
                if (selectedDataBox != null)
                {
                    NewFolderDialog dialog = new NewFolderDialog();
                    switch (dialog.ShowDialog())
                    {
                        case DialogResult.OK:
                            {
                                // The new folder gets a fresh GUID; that GUID later becomes the ID
                                // part of its tree node name and is used to find, move and delete
                                // it.
                                ISDSLibrary.SharedForms.Configuration.DataBox.CustomFolder cf = new ISDSLibrary.SharedForms.Configuration.DataBox.CustomFolder(dialog.FolderName, Guid.NewGuid());
                                // Node names look like TYPE_BOXGUID or TYPE_BOXGUID_PREFIX:ID. For
                                // example a name with three parts whose last is X:42 gives cfId
                                // 42; with two parts cfId is null and the type's root folder
                                // becomes the parent. If the last part had no colon, IndexOf would
                                // return -1 and the whole part would be taken.
                                string[] spName = tvLeftPanel.SelectedNode.Name.Split('_');
                                string typeId = spName[0];
                                string dataBoxGuid = spName[1];
                                string cfId = spName.Length > 2 ? spName[2].Substring(spName[2].IndexOf(':') + 1) : null;
                                // Only nodes whose type starts with DATABOX- can receive folders;
                                // shared-mailbox nodes and any other node types are silently
                                // ignored.
                                if (typeId.StartsWith("DATABOX-"))
                                {
                                    ISDSLibrary.SharedForms.Configuration.DataBox.CustomFolder parentCustomFolder = null;
                                    if (typeId == "DATABOX-INBOX") parentCustomFolder = cfId == null ? selectedDataBox.InboxRootCustomFolder : selectedDataBox.FindInboxCustomFolder(new Guid(cfId));
                                    else if (typeId == "DATABOX-SENT") parentCustomFolder = cfId == null ? selectedDataBox.SentRootCustomFolder : selectedDataBox.FindSentCustomFolder(new Guid(cfId));
                                    else if (typeId == "DATABOX-SCRAPPED") parentCustomFolder = cfId == null ? selectedDataBox.ScrappedRootCustomFolder : selectedDataBox.FindScrappedCustomFolder(new Guid(cfId));
                                    else if (typeId == "DATABOX-CONCEPTS") parentCustomFolder = cfId == null ? selectedDataBox.ConceptRootCustomFolder : selectedDataBox.FindConceptCustomFolder(new Guid(cfId));
                                    
                                    // The folder is added to the configuration model and saved
                                    // before the tree is touched, so the tree never shows a folder
                                    // that was not stored.
                                    if (parentCustomFolder != null)
                                    {
                                        parentCustomFolder.SubFolders.Add(cf);
                                        config.Save();
                                        // The new node and any subfolder nodes are built under the
                                        // selected node; expanding everything and then selecting
                                        // the new node makes it visible and current.
                                        TreeNode node = AddCustomFolderNodeWithSubnodesRecursively(tvLeftPanel.SelectedNode, cf);
                                        tvLeftPanel.SelectedNode.ExpandAll();
                                        tvLeftPanel.SelectedNode = node;
                                    }
                                    else MessageDialogs.ShowError("CustomFolder nenalezen! ADD");
                                }
                                break;
                            }
                        case DialogResult.Cancel: break;
                        default: break;
                    }
                }
            }
        }

        /// <summary>
        /// Rename is started as in-place label editing on the selected node; storing the new name
        /// is left to the tree's label-edit handling.
        /// </summary>
        private void CustomFolderRename()
        {
            if (tvLeftPanel.SelectedNode != null)
            {
                tvLeftPanel.SelectedNode.BeginEdit();
            }           
        }

        /// <summary>
        /// Deleting needs a selected node that is not a tree root, a selected mailbox and an ID
        /// part in the node name, so the fixed root type folders can never be deleted.
        /// </summary>
        private void CustomFolderDelete()
        {
            if (tvLeftPanel.SelectedNode != null && tvLeftPanel.SelectedNode.Parent != null && selectedDataBox != null)
            {                
                string[] spName = tvLeftPanel.SelectedNode.Name.Split('_');
                string typeId = spName[0];
                string dataBoxGuid = spName[1];
                string cfId = spName.Length > 2 ? spName[2].Substring(spName[2].IndexOf(':') + 1) : null;
                if (cfId != null)
                {
                    Guid cfGuid = new Guid(cfId);
                    if (typeId.StartsWith("DATABOX-"))
                    {
                        ISDSLibrary.SharedForms.Configuration.DataBox.CustomFolder customFolder = null;
                        if (typeId == "DATABOX-INBOX") customFolder = selectedDataBox.FindInboxCustomFolder(cfGuid);
                        else if (typeId == "DATABOX-SENT") customFolder = selectedDataBox.FindSentCustomFolder(cfGuid);
                        else if (typeId == "DATABOX-SCRAPPED") customFolder = selectedDataBox.FindScrappedCustomFolder(cfGuid);
                        else if (typeId == "DATABOX-CONCEPTS") customFolder = selectedDataBox.FindConceptCustomFolder(cfGuid);

                        if (customFolder != null)
                        {
                            // The question mentions subfolders only when the folder has any, since
                            // the whole subtree is removed with it.
                            switch (MessageDialogs.ShowQuestion("Smazat složku \"" + tvLeftPanel.SelectedNode.Text + "\"" + (customFolder.SubFolders.Count > 0 ? " včetně všech podsložek" : "") + "?"))
                            {
                                case DialogResult.Yes:
                                    {
                                        // Messages are detached from the folder and all its
                                        // subfolders before the folder itself is removed from the
                                        // configuration.
                                        RemoveMessagesFromCustomFolderRecursively(customFolder);

                                        bool success = false;
                                        if (typeId == "DATABOX-INBOX") success = selectedDataBox.RemoveInboxCustomFolder(customFolder.CustomFolderGuid);
                                        else if (typeId == "DATABOX-SENT") success = selectedDataBox.RemoveSentCustomFolder(customFolder.CustomFolderGuid);
                                        else if (typeId == "DATABOX-SCRAPPED") success = selectedDataBox.RemoveScrappedCustomFolder(customFolder.CustomFolderGuid);
                                        else if (typeId == "DATABOX-CONCEPTS") success = selectedDataBox.RemoveConceptCustomFolder(customFolder.CustomFolderGuid);
                                        // The config is saved and the node removed only when the
                                        // mailbox reports that the folder was found and removed.
                                        if (success)
                                        {
                                            config.Save();
                                            tvLeftPanel.SelectedNode.Remove();
                                        }                                        
                                        break;
                                    }
                                case DialogResult.Cancel: break;
                                default: break;
                            }
                        }
                        else MessageDialogs.ShowError("CustomFolder nenalezen! DELETE");
                    }
                }
            }
        }

        /// <summary>
        /// Walks depth-first and handles subfolders before their parent, so every folder in the
        /// subtree has its messages removed through the dataset, one GUID at a time.
        /// </summary>
        private void RemoveMessagesFromCustomFolderRecursively(ISDSLibrary.SharedForms.Configuration.DataBox.CustomFolder customFolder)
        {
            if (customFolder.SubFolders.Count > 0)
            {
                foreach (ISDSLibrary.SharedForms.Configuration.DataBox.CustomFolder cf in customFolder.SubFolders)
                {
                    RemoveMessagesFromCustomFolderRecursively(cf);
                }
            }
            ISDSLibrary.ISDSDBDataSet.RemoveMessagesFromCustomFolder(customFolder.CustomFolderGuid);
        }

        /// <summary>
        /// Only nodes with an ID part in their name start a drag; type roots and nodes without '_'
        /// cannot be moved.
        /// </summary>
        private void tvLeftPanel_ItemDrag(object sender, ItemDragEventArgs e)
        {
            // Set the drag node and initiate the DragDrop
            TreeNode node = (TreeNode)e.Item;
            if (node.Name.Contains("_"))
            {
                string[] spName = node.Name.Split('_');
                string typeId = spName[0];
                string dataBoxGuid = spName[1];
                string customFolderId = spName.Length > 2 ? spName[2].Substring(spName[2].IndexOf(':') + 1) : null;
                if (customFolderId != null) DoDragDrop(e.Item, DragDropEffects.Move);
            }
        }

        /// <summary>
        /// Entering the tree allows Move at first; DragOver then narrows the effect for each
        /// position under the pointer.
        /// </summary>
        private void tvLeftPanel_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// Starts each pass with no effect and no highlight, then allows Move and highlights the
        /// target only if the dragged folder or message may be dropped there. The checks mirror
        /// tvLeftPanel_DragDrop, so a drop is only offered where it will succeed.
        /// </summary>
        private void tvLeftPanel_DragOver(object sender, DragEventArgs e)
        {            
            e.Effect = DragDropEffects.None;
            CancelColorNode();
            TreeNode node = e.Data.GetData(typeof(TreeNode)) as TreeNode;
            if (node != null)
            {
                // Drag coordinates are in screen space and must be converted to client space
                // before looking up the node under the pointer.
                Point pt = tvLeftPanel.PointToClient(new Point(e.X, e.Y));
                TreeNode target = tvLeftPanel.GetNodeAt(pt);
                if (target != null && target != node)
                {
                    if (target.Name.Contains("_"))
                    {
                        string[] spNameA = node.Name.Split('_');
                        string typeIdA = spNameA[0];
                        string dataBoxGuidA = spNameA[1];
                        string customFolderIdA = spNameA.Length > 2 ? spNameA[2].Substring(spNameA[2].IndexOf(':') + 1) : null;

                        string[] spNameT = target.Name.Split('_');
                        string typeIdT = spNameT[0];
                        string dataBoxGuidT = spNameT[1];
                        string customFolderIdT = spNameT.Length > 2 ? spNameT[2].Substring(spNameT[2].IndexOf(':') + 1) : null;

                        // A folder may move only within the same folder type of the same mailbox.
                        // The DATABOX prefix excludes shared-mailbox nodes, whose names start
                        // differently.
                        if (typeIdA == typeIdT && typeIdA.StartsWith("DATABOX"))
                        {
                            if (dataBoxGuidA == dataBoxGuidT)
                            {
                                // Dropping onto the current direct parent would change nothing, so
                                // it is refused.
                                if (!target.Nodes.Contains(node))
                                {
                                    // Refuses targets inside the dragged folder's own subtree,
                                    // which would make a folder its own ancestor.
                                    if (!ContainsSubNode(node, target))
                                    {
                                        e.Effect = DragDropEffects.Move;

                                        if (target != lastColoredNode)
                                        {
                                            ColorNode(target);
                                        }
                                    }
                                }
                            }
                        }
                    }                    
                }
            }
            else
            {
                // Otherwise the data may be a message row dragged from the message list; its Tag
                // holds the ClientMessageInfo.
                ListViewItem listViewItem = e.Data.GetData(typeof(ListViewItem)) as ListViewItem;
                if (listViewItem != null)
                {                    
                    ISDSLibrary.ClientMessageInfo cmi = (ISDSLibrary.ClientMessageInfo)listViewItem.Tag;
                    Point pt = tvLeftPanel.PointToClient(new Point(e.X, e.Y));
                    TreeNode target = tvLeftPanel.GetNodeAt(pt);
                    if (target != null)
                    {
                        if (target.Name.Contains("_"))
                        {
                            string[] spNameT = target.Name.Split('_');
                            string typeIdT = spNameT[0];
                            string dataBoxGuidT = spNameT[1];
                            string customFolderIdT = spNameT.Length > 2 ? spNameT[2].Substring(spNameT[2].IndexOf(':') + 1) : null;

                            // A message can be dropped only into a folder of the mailbox it
                            // belongs to, compared as GUID strings.
                            if (cmi.otherInfo.dataBoxGuid.ToString() == dataBoxGuidT)
                            {
                                // The target's type must match the message state: received
                                // messages that are neither scrapped nor drafts go to the inbox,
                                // other non-scrapped non-drafts go to sent, scrapped ones to the
                                // scrapped folder and drafts to the concepts folder.
                                if ((cmi.otherInfo.isReceivedNotSent && !cmi.otherInfo.scrapped && !cmi.otherInfo.isConcept && typeIdT == "DATABOX-INBOX") ||
                                    (!cmi.otherInfo.isReceivedNotSent && !cmi.otherInfo.scrapped && !cmi.otherInfo.isConcept && typeIdT == "DATABOX-SENT") ||
                                    (cmi.otherInfo.scrapped && typeIdT == "DATABOX-SCRAPPED") ||
                                    (cmi.otherInfo.isConcept && typeIdT == "DATABOX-CONCEPTS"))
                                {
                                    // The target must differ from the message's current folder:
                                    // out of a user folder into the type root, from the root into
                                    // a user folder, or between two different user folders.
                                    // Dropping a message in folder 42 onto folder 42 is refused.
                                    if ((cmi.otherInfo.customFolderGuid.HasValue && customFolderIdT == null) ||
                                        (!cmi.otherInfo.customFolderGuid.HasValue && customFolderIdT != null) ||
                                        (cmi.otherInfo.customFolderGuid.HasValue && customFolderIdT != null && customFolderIdT != cmi.otherInfo.customFolderGuid.ToString()))
                                    {
                                        e.Effect = DragDropEffects.Move;

                                        if (target != lastColoredNode)
                                        {
                                            ColorNode(target);
                                        }
                                    }
                                }
                            }
                        }                        
                    }
                }
            }
        }

        /// <summary>
        /// Leaving the tree removes the highlight, since DragDrop will not run to clear it.
        /// </summary>
        private void tvLeftPanel_DragLeave(object sender, EventArgs e)
        {
            CancelColorNode();
        }

        /// <summary>
        /// Applies the drop with the same checks DragOver used. Folder moves update the mailbox
        /// configuration, and message moves update the dataset and the message list.
        /// </summary>
        private void tvLeftPanel_DragDrop(object sender, DragEventArgs e)
        {
            TreeNode node = e.Data.GetData(typeof(TreeNode)) as TreeNode;
            if (node != null)
            {
                Point pt = tvLeftPanel.PointToClient(new Point(e.X, e.Y));
                TreeNode target = tvLeftPanel.GetNodeAt(pt);
                if (target != null && target != node)
                {
                    if (target.Name.Contains("_"))
                    {
                        string[] spNameA = node.Name.Split('_');
                        string typeIdA = spNameA[0];
                        string dataBoxGuidA = spNameA[1];
                        string customFolderIdA = spNameA.Length > 2 ? spNameA[2].Substring(spNameA[2].IndexOf(':') + 1) : null;

                        string[] spNameT = target.Name.Split('_');
                        string typeIdT = spNameT[0];
                        string dataBoxGuidT = spNameT[1];
                        string customFolderIdT = spNameT.Length > 2 ? spNameT[2].Substring(spNameT[2].IndexOf(':') + 1) : null;

                        if (typeIdA == typeIdT && typeIdA.StartsWith("DATABOX"))
                        {                            
                            if (dataBoxGuidA == dataBoxGuidT)
                            {
                                if (!target.Nodes.Contains(node))
                                {
                                    if (!ContainsSubNode(node, target))
                                    {
                                        if (customFolderIdA != null)
                                        {
                                            // The mailbox is looked up among the logged user's own
                                            // mailboxes by the GUID in the dragged node's name.
                                            ISDSLibrary.DataBox dataBox = loggedUser.DataBoxes.FindDataBox(new Guid(dataBoxGuidA));
                                            Guid customFolderGuidA = new Guid(customFolderIdA);
                                            // A type root as target has no ID part and becomes
                                            // null, which moves the folder to the top level of
                                            // that type.
                                            Guid? customFolderGuidT = customFolderIdT != null ? new Guid(customFolderIdT) : (Guid?)null;
                                            bool success = false;
                                            if (typeIdA == "DATABOX-INBOX") success = dataBox.MoveInboxCustomFolder(customFolderGuidA, customFolderGuidT);
                                            else if (typeIdA == "DATABOX-SENT") success = dataBox.MoveSentCustomFolder(customFolderGuidA, customFolderGuidT);
                                            else if (typeIdA == "DATABOX-SCRAPPED") success = dataBox.MoveScrappedCustomFolder(customFolderGuidA, customFolderGuidT);
                                            else if (typeIdA == "DATABOX-CONCEPTS") success = dataBox.MoveConceptCustomFolder(customFolderGuidA, customFolderGuidT);
                                            // The tree node is moved only after the configuration
                                            // accepted the move and was saved, so the tree mirrors
                                            // stored data. Remove must come before Add because a
                                            // node cannot have two parents.
                                            if (success)
                                            {
                                                config.Save();
                                                node.Remove();
                                                target.Nodes.Add(node);
                                                target.Expand();
                                            }
                                        }
                                    }
                                }
                            }
                        }                        
                    }
                }                
            }
            else
            {
                ListViewItem listViewItem = e.Data.GetData(typeof(ListViewItem)) as ListViewItem;
                if (listViewItem != null)
                {
                    ISDSLibrary.ClientMessageInfo cmi = (ISDSLibrary.ClientMessageInfo)listViewItem.Tag;
                    Point pt = tvLeftPanel.PointToClient(new Point(e.X, e.Y));
                    TreeNode target = tvLeftPanel.GetNodeAt(pt);
                    if (target != null)
                    {
                        if (target.Name.Contains("_"))
                        {
                            string[] spNameT = target.Name.Split('_');
                            string typeIdT = spNameT[0];
                            string dataBoxGuidT = spNameT[1];
                            string customFolderIdT = spNameT.Length > 2 ? spNameT[2].Substring(spNameT[2].IndexOf(':') + 1) : null;

                            if (cmi.otherInfo.dataBoxGuid.ToString() == dataBoxGuidT)
                            {
                                if ((cmi.otherInfo.isReceivedNotSent && !cmi.otherInfo.scrapped && !cmi.otherInfo.isConcept && typeIdT == "DATABOX-INBOX") ||
                                    (!cmi.otherInfo.isReceivedNotSent && !cmi.otherInfo.scrapped && !cmi.otherInfo.isConcept && typeIdT == "DATABOX-SENT") ||
                                    (cmi.otherInfo.scrapped && typeIdT == "DATABOX-SCRAPPED") ||
                                    (cmi.otherInfo.isConcept && typeIdT == "DATABOX-CONCEPTS"))                                    
                                {
                                    if ((cmi.otherInfo.customFolderGuid.HasValue && customFolderIdT == null) ||
                                        (!cmi.otherInfo.customFolderGuid.HasValue && customFolderIdT != null) ||
                                        (cmi.otherInfo.customFolderGuid.HasValue && customFolderIdT != null && customFolderIdT != cmi.otherInfo.customFolderGuid.ToString()))
                                    {
                                        // As with folders, a null GUID means the message goes back
                                        // to the root of its type.
                                        Guid? newCustomFolderGuid = customFolderIdT != null ? new Guid(customFolderIdT) : (Guid?)null;
                                        if (ISDSLibrary.ISDSDBDataSet.MoveMessageIntoCustomFolder(cmi.otherInfo.id, newCustomFolderGuid))
                                        {
                                            // The row leaves the current list once the move
                                            // succeeds, as the message no longer belongs to the
                                            // folder shown.
                                            lvMessages.Items.Remove(listViewItem);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Runs after both kinds of drop, whether or not anything moved, so the highlight never
            // outlives the drag.
            CancelColorNode();
        }

        /// <summary>
        /// Saves the node's current colors before recoloring it, so CancelColorNode can restore
        /// exactly what was there; only one node is tracked at a time.
        /// </summary>
        private void ColorNode(TreeNode node)
        {
            lastColoredNode = node;
            lastColoredNodeForeColor = node.ForeColor;
            lastColoredNodeBackColor = node.BackColor;
            node.BackColor = Color.LightBlue;
            node.ForeColor = Color.Black;
        }

        /// <summary>
        /// Restores the saved colors of the highlighted node, if any, and clears the tracking field
        /// so a second call does nothing.
        /// </summary>
        private void CancelColorNode()
        {
            if (lastColoredNode != null)
            {
                lastColoredNode.ForeColor = lastColoredNodeForeColor;
                lastColoredNode.BackColor = lastColoredNodeBackColor;
            }
            lastColoredNode = null;
        }

        /// <summary>
        /// Returns true when child is parent itself or any node below it, searched depth-first
        /// through all levels.
        /// </summary>
        private bool ContainsSubNode(TreeNode parent, TreeNode child)
        {
            if (parent == child) return true;
            else
            {
                foreach (TreeNode node in parent.Nodes) if (ContainsSubNode(node, child)) return true;
                return false;
            }
        }

        /// <summary>
        /// The ListViewItem itself is the drag data; the tree's drop handlers read it back by type
        /// and take the message from its Tag.
        /// </summary>
        private void lvMessages_ItemDrag(object sender, ItemDragEventArgs e)
        {
            ListViewItem item = (ListViewItem)e.Item;
            DoDragDrop(e.Item, DragDropEffects.Move);
        }

        /// <summary>
        /// Entering the list allows Move.
        /// </summary>
        private void lvMessages_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        

        #region PasswordExpiration
        /// <summary>
        /// Groups a count with invalid and error flags so they can be passed or returned as one
        /// value.
        /// </summary>
        public struct DownloadMessageInfo
        {
            public DownloadMessageInfo(int count, bool invalid, bool error)
            {
                this.count = count;
                this.invalid = invalid;
                this.error = error;
            }
        
            public int count;
            public bool invalid;
            public bool error;
        }

        private void tsmiGetPasswordInfo_Click(object sender, EventArgs e)
        {
            ShowDataBoxPasswordExpirationDialog();
        }

        /// <summary>
        /// Reads the stored expiry date without forcing a fresh request (false), shows it in the
        /// label, and may warn the user once. It can run off the UI thread, so the label and
        /// message box go through the marshalling helpers.
        /// </summary>
        private void SetPasswordExpirationDateAsync(ISDSLibrary.DataBox databox)
        {
            bool loaded, loadedFromXml;
            DateTime? pwdexdate = databox.GetPasswordExpirationDate(false, out loaded, out loadedFromXml);
            // With no date the label gets a fixed placeholder text instead of a date and time.
            string strPwdExpDate = pwdexdate.HasValue ? pwdexdate.Value.ToShortDateString() + " " + pwdexdate.Value.ToShortTimeString() : "nenačteno";
            SetPasswordExpirationDateTextAsync(strPwdExpDate);
            // The warning is shown at most once per mailbox, tracked by the flag. It appears only
            // for mailboxes that are not deactivated, only when the user enabled the check, and only
            // when expiry falls within the configured number of days but has not yet passed. For example, with
            // 7 days and expiry in 5 days it shows; at expiry in 10 days, or already expired, it
            // does not.
            if (loggedUser.checkDataBoxPasswordExpiration && !databox.Deactivated && !databox.PasswordExpirationWarningShown && pwdexdate.HasValue && DateTime.Now.AddDays(loggedUser.checkDataBoxPasswordExpirationShowWarningDays) >= pwdexdate.Value && DateTime.Now < pwdexdate.Value)
            {
                MessageBoxShowAsync("Brzy vyprší platnost hesla u datové schránky: " + strPwdExpDate + ". Změňte si prosím své heslo včas.", "Heslo k datové schránce \"" +  databox.DataBoxName  + "\"", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Set after the message box returns, so the next call for this mailbox skips the
                // warning.
                databox.PasswordExpirationWarningShown = true;
            }
        }

        /// <summary>
        /// When called from a worker thread, the method re-invokes itself on the UI thread through
        /// Invoke, which blocks until the label is set.
        /// </summary>
        private void SetPasswordExpirationDateTextAsync(string text)
        {
            if (lbPasswordExpirationDate.InvokeRequired)
            {
                SetLabelCallback d = new SetLabelCallback(SetPasswordExpirationDateTextAsync);
                Invoke(d, new object[] { text });
            }
            else
            {
                lbPasswordExpirationDate.Text = text;
            }
        }

        private void tsmiDataBoxChangePassword_Click(object sender, EventArgs e)
        {
            ShowDataBoxChangePasswordDialog();
        }               
        #endregion

        /// <summary>
        /// Shows a message box on the UI thread from any thread. From a worker it queues the call
        /// with BeginInvoke, waits on the handle until the box is closed and returns the button
        /// pressed through EndInvoke.
        /// </summary>
        private DialogResult MessageBoxShowAsync(string text, string caption, MessageBoxButtons mbb, MessageBoxIcon mbi)
        {
            if (InvokeRequired)
            {
                ShowMessagemCallback d = new ShowMessagemCallback(MessageBoxShowAsync);
                System.IAsyncResult result = BeginInvoke(d, new object[] { text, caption, mbb, mbi });
                result.AsyncWaitHandle.WaitOne();
                return (DialogResult)EndInvoke(result);
            }
            else
                return MessageBox.Show(text, caption, mbb, mbi);
        }

        #region DataBoxCommands
        private void cmdViewPasswordExpiration_Execute(object sender, EventArgs e)
        {
            ShowDataBoxPasswordExpirationDialog();
        }

        private void cmdChangeDataBoxPassword_Execute(object sender, EventArgs e)
        {
            ShowDataBoxChangePasswordDialog();
        }
               
        /// <summary>
        /// Asks for the selected mailbox's password expiry, shows it, then updates the label and
        /// runs the warning check through SetPasswordExpirationDateAsync. Connection failures
        /// reported as DataBoxException open the connect-error dialog instead.
        /// </summary>
        private void ShowDataBoxPasswordExpirationDialog()
        {
            if (selectedDataBox != null)
            {
                try
                {
                    DateTime? pwdexdate = null;
                    // The wait cursor stays only while the date is being fetched and is restored
                    // when the using block ends.
                    using (new CursorKeeper(Cursors.WaitCursor))
                    {
                       // Passing true is used for the explicit user request; the background path
                       // passes false and reads the stored date.
                       bool loaded, loadedFromXml;
                       pwdexdate = selectedDataBox.GetPasswordExpirationDate(true, out loaded, out loadedFromXml);
                    }
                    // When no date comes back, a dash is shown in place of the date.
                    string message = "Vaše heslo platí do: " + (pwdexdate.HasValue ? pwdexdate.Value.ToShortDateString() + " " + pwdexdate.Value.ToShortTimeString() : "-");
                    MessageBox.Show(this, message, "Datová schránka " + selectedDataBox.DataBoxId, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    SetPasswordExpirationDateAsync(selectedDataBox);
                }
                catch (ISDSLibrary.DataBoxException ex)
                {
                    MessageDialogs.ShowConnectErrorDialog(ex);
                }
            }
        }

        /// <summary>
        /// The config is saved only when the dialog returned OK and the mailbox reports that a
        /// password was entered, so the new password is stored only in that case.
        /// </summary>
        private void ShowDataBoxChangePasswordDialog()
        {
            if (selectedDataBox != null)
            {
                if (new DataBoxForms.ChangePassword(selectedDataBox).ShowDialog() == DialogResult.OK)
                    if (selectedDataBox.EnteredPass)
                        config.Save();                   
            }
        }
        
        /// <summary>
        /// Switches the selected mailbox to receiving postal data messages. On failure, any
        /// explanation returned through the ref parameter is shown with the mailbox ID replaced by
        /// its quoted name; if it is empty, nothing is shown.
        /// </summary>
        private void tsmiDataBoxKDZEnable_Click(object sender, EventArgs e)
        {
            string structuredInfo = null;
            if (selectedDataBox != null)
            {
                try
                {
                    bool success;
                    using (new CursorKeeper(Cursors.WaitCursor))
                    {
                        success = selectedDataBox.SetOpenAddressing(ref structuredInfo);
                    }
                    if (success)
                        MessageDialogs.ShowInfo("Schránka \"" + selectedDataBox.DataBoxName + "\" byla úspěšně nastavena do režimu přijímání poštovních datových zpráv.");
                    else
                    {
                        if (!String.IsNullOrEmpty(structuredInfo))
                            MessageDialogs.ShowInfo(structuredInfo.Replace(selectedDataBox.DataBoxId, "\"" + selectedDataBox.DataBoxName + "\""));
                    }
                }
                catch (ISDSLibrary.DataBoxException ex)
                {
                    MessageDialogs.ShowConnectErrorDialog(ex);
                }               
            }
        }

        /// <summary>
        /// Turns off receiving postal data messages, with the same failure handling as the enable
        /// command.
        /// </summary>
        private void tsmiDataBoxKDZDisable_Click(object sender, EventArgs e)
        {
            string structuredInfo = null;
            if (selectedDataBox != null)
            {
                bool success;
                try
                {
                    using (new CursorKeeper(Cursors.WaitCursor))
                    {
                        success = selectedDataBox.ClearOpenAddressing(ref structuredInfo);
                    }
                    if (success)
                        MessageDialogs.ShowInfo("Na schránce \"" + selectedDataBox.DataBoxName + "\" bylo úspěšně zrušeno přijímání poštovních datových zpráv.");
                    else
                    {
                        if (!String.IsNullOrEmpty(structuredInfo))
                            MessageDialogs.ShowInfo(structuredInfo.Replace(selectedDataBox.DataBoxId, "\"" + selectedDataBox.DataBoxName + "\""));
                    }
                }
                catch (ISDSLibrary.DataBoxException ex)
                {
                    MessageDialogs.ShowConnectErrorDialog(ex);
                }               
            }
        }        
        #endregion

        /// <summary>
        /// Orders tree nodes so that user folders, whose names contain CUSTOMFOLDER, come after all
        /// other nodes and are sorted by text among themselves, while other nodes keep their
        /// current index order. For example, fixed nodes at indexes 0 and 1 stay first, followed by
        /// user folders B and A in the order A, B.
        /// </summary>
        public class NodeSorter : IComparer
        {
            public int Compare(object x, object y)
            {
                TreeNode tx = x as TreeNode;
                TreeNode ty = y as TreeNode;
                
                if (tx.Name.Contains("CUSTOMFOLDER") && ty.Name.Contains("CUSTOMFOLDER"))
                {
                    // String.Compare uses the current culture, so the folder order follows the
                    // system's language rules.
                    return String.Compare(tx.Text, ty.Text);
                }
                else if (!tx.Name.Contains("CUSTOMFOLDER") && !ty.Name.Contains("CUSTOMFOLDER")) return tx.Index.CompareTo(ty.Index);
                else return tx.Name.Contains("CUSTOMFOLDER") ? 1 : -1;                
            }
        }
    }
}
