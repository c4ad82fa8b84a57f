/*
 * Declares the state of the main window, a Krypton-themed form. It holds fields for the menus,
 * toolbar, status bar, tree and message list views, context menus with their commands, and two
 * background workers. It also holds fields for the current selection, the version-check result,
 * shared data boxes and tree drag-and-drop highlighting, followed by the Dispose override. These
 * fields start at null, false, an empty string or Color.Empty. Dispose frees the components
 * container before handing off to the base form, so anything placed in that container is released
 * with the window.
 */
using ComponentFactory.Krypton.Toolkit;
using ICSharpCode.SharpZipLib.GZip;
using ICSharpCode.SharpZipLib.Tar;
using ISDSLibrary;
using static ISDSLibrary.DataBox;
using ISDSWebServices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace ISDSWindowsClient
{
    public partial class MainForm : KryptonForm
    {
        #region ======  Controls  ======
        /// <summary>
        /// Control fields are plain private references; declaring one does not create the control,
        /// so each stays null until an instance is assigned to it.
        /// </summary>
        private System.Windows.Forms.ToolStrip mainToolStrip;
        private System.Windows.Forms.StatusStrip mainStatusStrip;
        /// <summary>
        /// LeftTreeView and MessageListView are control types of this program; lvMessages and
        /// lvServerBoxMessages are two separate list fields that share the MessageListView type.
        /// </summary>
        private LeftTreeView tvLeftPanel;
        private MessageListView lvMessages;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem nástrojeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmiDataBoxConfiguration;
        private System.Windows.Forms.ToolStripMenuItem účetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem změnitHesloToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem upravitProfilToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem smazatÚčetToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem odhlásitSeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ukončitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vytvořitNovýÚčetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem správaServerovýchSchránekToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton tsbtNew;
        private System.Windows.Forms.ToolStripButton tsbtReply;
        private System.Windows.Forms.ToolStripMenuItem zprávaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nováZprávaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stáhnoutZprávyToolStripMenuItem;
        /// <summary>
        /// A BackgroundWorker runs its DoWork handler on a thread-pool thread and raises
        /// ProgressChanged and RunWorkerCompleted on the starting thread when that thread has a UI
        /// synchronization context; calling RunWorkerAsync while IsBusy is true throws
        /// InvalidOperationException, and the same holds for bwCheckForNewVersion.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bwProcessDataBoxesToSynchronizeQueue;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem možnostiToolStripMenuItem;
        /// <summary>
        /// A NotifyIcon shows an icon in the Windows notification area for as long as its Visible
        /// property is true.
        /// </summary>
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ToolStripMenuItem vyhoditDoKošeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nápovědaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem oAplikaciToolStripMenuItem;
        /// <summary>
        /// KryptonManager holds the global palette that Krypton controls on the form draw with,
        /// unless a control sets its own palette.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager1;
        private ComponentFactory.Krypton.Toolkit.KryptonSplitContainer splitContainer1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel3;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge1;
        /// <summary>
        /// Image lists supply icons to tree nodes and list items by index or key;
        /// ilForLeftPanelTreeView and ilMessageStates are separate lists, so an index is only
        /// meaningful within the list it was taken from.
        /// </summary>
        private System.Windows.Forms.ImageList ilForLeftPanelTreeView;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.ImageList ilMessageStates;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel panelUser;
        private ComponentFactory.Krypton.Toolkit.KryptonHeader khUser;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lbtNewDataBoxConnection1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel panelDataBox;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel5;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lbtNewMessage;
        private ComponentFactory.Krypton.Toolkit.KryptonHeader khDataBox;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel panelServerBox;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel7;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lbtServerBoxShowMessages;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel kryptonLinkLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonHeader khServerBox;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lbtShowMessages;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel panelDataBoxes;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel6;
        private ComponentFactory.Krypton.Toolkit.KryptonHeader kryptonHeader1;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lbtNewDataBoxConnection2;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel panelServerBoxes;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel8;
        private ComponentFactory.Krypton.Toolkit.KryptonHeader kryptonHeader3;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem zobrazitZprávuToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton tsbtViewMessage;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel panelMessages;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lbtNewServerBoxConnection2;
        private System.Windows.Forms.ToolStripMenuItem odpovědětToolStripMenuItem;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lbtNewServerBoxConnection1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel panelServerBoxMessages;
        private MessageListView lvServerBoxMessages;
        /// <summary>
        /// Eight column headers are declared as fields; the order in which they are added to a list
        /// view decides the column order shown.
        /// </summary>
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ToolStripButton tsbtAddressBook;
        private System.Windows.Forms.ToolStripMenuItem tsmiAddressBook;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Panel panelRight;
        /// <summary>
        /// cmMessage, cmDataBox, cmDataBoxRootFolder, cmDataBoxCustomFolder and cmDataBoxes are
        /// separate KryptonContextMenu instances, each with its own item collection, shown on
        /// demand rather than being permanently visible.
        /// </summary>
        private KryptonContextMenu cmMessage;
        private KryptonContextMenuItems kryptonContextMenuItems1;
        private KryptonContextMenuItem kryptonContextMenuItem1;
        private KryptonContextMenuItems kryptonContextMenuItems2;
        private KryptonContextMenuItem kryptonContextMenuItem2;
        private KryptonContextMenuItem kryptonContextMenuItem3;
        private KryptonContextMenuItem kryptonContextMenuItem4;
        private KryptonContextMenuColorColumns kryptonContextMenuColorColumns1;
        /// <summary>
        /// A KryptonCommand can be attached to several controls and menu items at once, so setting
        /// its Enabled or Text updates every attached item and its Execute event serves all of
        /// them.
        /// </summary>
        private KryptonCommand cmdOpenMessage;
        private KryptonCommand cmdReplyMessage;
        private KryptonCommand cmdScrappMessage;
        private KryptonContextMenu cmDataBox;
        private KryptonContextMenuItems kryptonContextMenuItems3;
        private KryptonContextMenuItem kryptonContextMenuItem5;
        private KryptonContextMenuItem kryptonContextMenuItem6;
        private KryptonContextMenuItem kryptonContextMenuItem7;
        private KryptonContextMenuItems kryptonContextMenuItems4;
        private KryptonCommand cmdNewDataBox;
        private KryptonCommand cmdChangeDataBox;
        private KryptonCommand cmdDeleteDataBox;
        private System.Windows.Forms.ToolStripMenuItem tsmiMassMessageExport;
        private KryptonContextMenuItem kryptonContextMenuItem8;
        private KryptonCommand cmdViewDataBoxID;
        /// <summary>
        /// A ToolStripSplitButton raises ButtonClick for its main part and opens its DropDownItems
        /// from the arrow, so this button has one default action plus a separate drop-down list.
        /// </summary>
        private System.Windows.Forms.ToolStripSplitButton tssbtSynchronize;
        private System.Windows.Forms.ToolStripMenuItem příjmoutVšeToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem stáhnoutVšechnyZprávyToolStripMenuItem;
        private KryptonLinkLabel lbtSynchronizeDataBoxes2;
        private KryptonLinkLabel lbtSynchronizeDataBoxes1;
        private KryptonLinkLabel lbtSynchronizeDataBox;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem zálohováníToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vytvořitZálohuToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem obnovitZeZálohyToolStripMenuItem1;
        private PictureBox pictureBox1;
        private KryptonPanel kryptonPanel1;
        private Label lbReklama;
        private System.Windows.Forms.ToolStripMenuItem zkontrolovatAktualizaceToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.ComponentModel.BackgroundWorker bwCheckForNewVersion;
        private KryptonPanel panelSharedDataBox;
        private KryptonPanel kryptonPanel9;
        private KryptonLinkLabel lbtSynchronizeSharedDataBox;
        private KryptonLinkLabel lbtSharedDataBoxShowMessages;
        private KryptonLinkLabel lbtSharedDataBoxNewMessage;
        private KryptonHeader khSharedDataBox;
        private KryptonPanel panelSharedDataBoxNoRight;
        private KryptonWrapLabel lbSharedDataBoxNoRight;
        private System.Windows.Forms.ToolStripStatusLabel tsslbSumCountSeparator;
        private System.Windows.Forms.ToolStripStatusLabel tsslbSumCountLabel;
        private System.Windows.Forms.ToolStripStatusLabel tsslbSumCount;
        private System.Windows.Forms.ToolStripMenuItem licenceToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem zobrazitProtokolChybToolStripMenuItem;
        private KryptonContextMenu cmDataBoxRootFolder;
        private KryptonContextMenuItems kryptonContextMenuItems5;
        private KryptonContextMenuItem kryptonContextMenuItem9;
        private KryptonContextMenuHeading kryptonContextMenuHeading1;
        private KryptonCommand cmdDataBoxCustomFolderNew;
        private KryptonCommand cmdDataBoxCustomFolderDelete;
        private KryptonContextMenu cmDataBoxCustomFolder;
        private KryptonContextMenuItems kryptonContextMenuItems6;
        private KryptonContextMenuItem kryptonContextMenuItem11;
        private KryptonContextMenuItem kryptonContextMenuItem12;
        private KryptonContextMenuItem kryptonContextMenuItem10;
        private KryptonCommand cmdDataBoxCustomFolderEdit;
        private System.Windows.Forms.ToolStripMenuItem tsmiCustomFolder;
        private System.Windows.Forms.ToolStripMenuItem tsmiCustomFolderNew;
        private System.Windows.Forms.ToolStripMenuItem tsmiCustomFolderRename;
        private System.Windows.Forms.ToolStripMenuItem tsmiCustomFolderDelete;
        private System.Windows.Forms.ToolStripMenuItem tsmiDataBox;
        private System.Windows.Forms.ToolStripMenuItem tsmiGetPasswordInfo;
        private KryptonLabel lbPasswordExpirationDate;
        private KryptonLabel lbPasswordExpirationDateLabel;
        private System.Windows.Forms.ToolStripMenuItem tsmiDataBoxChangePassword;
        private KryptonContextMenuSeparator kryptonContextMenuSeparator2;
        private KryptonContextMenuItem kryptonContextMenuItem13;
        private KryptonContextMenuItem kryptonContextMenuItem14;
        private KryptonContextMenuSeparator kryptonContextMenuSeparator1;
        private KryptonCommand cmdViewPasswordExpiration;
        private KryptonCommand cmdChangeDataBoxPassword;
        private KryptonContextMenuSeparator kryptonContextMenuSeparator3;
        private KryptonContextMenu cmDataBoxes;
        private KryptonContextMenuItems kryptonContextMenuItems7;
        private KryptonContextMenuItem kryptonContextMenuItem15;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem tsmiDataBoxKDZ;
        private System.Windows.Forms.ToolStripMenuItem tsmiDataBoxKDZEnable;
        private System.Windows.Forms.ToolStripMenuItem tsmiDataBoxKDZDisable;
        #endregion

        #region ======  Variables  ======
        /// <summary>
        /// Starts false, so no row counts as selected until this flag is set.
        /// </summary>
        private bool rowIsSelected = false;
        /// <summary>
        /// Cached tree nodes for a root and two branches; they start null, so code reading them
        /// before assignment gets null.
        /// </summary>
        private TreeNode tnRoot = null;
        private TreeNode tnDataBoxes = null;
        private TreeNode tnServerBoxes = null;
        /// <summary>
        /// selectedNode and selectedNodeName are independent fields that both start as empty
        /// strings; changing one leaves the other as it was.
        /// </summary>
        private string selectedNode = "";
        /// <summary>
        /// MessageDownloadedEvent is a public delegate field rather than an event, so any code
        /// holding the form can invoke it or overwrite it with =, which drops every handler
        /// combined into it earlier. It is null until a handler is assigned, so invoking it without
        /// a null check throws NullReferenceException.
        /// </summary>
        public MessageDownloadedHandler MessageDownloadedEvent;

        private string selectedNodeName = "";
        /// <summary>
        /// version starts null and isNewerVersion starts false, so until they are set the form
        /// holds no version and no newer version is indicated.
        /// </summary>
        private Version version;
        private bool isNewerVersion;

        /// <summary>
        /// The list starts null rather than empty, so adding to it or iterating it before a list is
        /// assigned throws NullReferenceException.
        /// </summary>
        private List<SharedDataBox> sharedDataBoxes;    //for SharedDataBox
        #endregion

        #region ======  Tree drag & drop  ======
        /// <summary>
        /// targetNode and lastColoredNode start null, meaning no node is referenced.
        /// </summary>
        private TreeNode targetNode;
        private TreeNode lastColoredNode;
        /// <summary>
        /// Color.Empty is the WinForms value for an unset color; assigning it to a TreeNode's
        /// BackColor or ForeColor makes the node fall back to the TreeView's own colors, so these
        /// fields can hold either a saved color or that fallback.
        /// </summary>
        private Color lastColoredNodeBackColor = Color.Empty;
        private Color lastColoredNodeForeColor = Color.Empty;
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // disposing is true for an explicit Dispose call and false when run from a finalizer,
            // where managed objects such as the container may no longer be touched. The null check
            // covers a form whose container was never created.
            if (disposing && (components != null))
            {
                // Disposing the container disposes each component that was added to it.
                components.Dispose();
            }
            // Runs in every case, whether or not disposing is true, and lets the base form release
            // its window handle and the child controls in its Controls collection.
            base.Dispose(disposing);
        }
    }
}
