using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using ISDSLibrary;
using ISDS;
using ISDSWindowsClient.Message.New;
using System.Drawing;
using System.Xml.Serialization;
using System.Net.Mail;
using ISDSLibrary.SharedForms;

namespace ISDSWindowsClient
{
    public partial class MainForm : KryptonForm
    {
        /// <summary>
        /// Bundles the state passed to and returned from a background operation shown with an
        /// hourglass dialog.
        /// </summary>
        private struct HourglassDialogParams
        {
            public Hourglass hourglass;
            public ClientMessageInfo cmi;
            public Boolean success;
            public DataBoxException exception;
        }

        /// <summary>
        /// Numeric values may be used as indexes or stored, so reordering members changes their
        /// meaning.
        /// </summary>
        private enum MessageServerFilter
        {
            ACCEPTED = 0,
            SENT = 1,
            SCRAPPED = 2,
            SERVINGROOM = 3,
            TOACCEPT = 4,
            UNSELECTED = 5,
        }

        private System.ComponentModel.IContainer components = null;
        public MainForm()
        {
            InitializeComponent();
            this.Text = this.Text + " v. " + Application.ProductVersion;
            this.toolStripStatusLabel1.Text = "Verze aplikace: " + Application.ProductVersion;
        }

        #region delegates
        /// <summary>
        /// Each helper below follows one pattern: when called off the UI thread it re-invokes
        /// itself on the control's thread via Invoke, which blocks until done; otherwise it changes
        /// the control directly.
        /// </summary>
#if CLIENT_MESSAGE_INFO_CLASS
        // SetListViewItemAsRead, SetCircleLabel and SetListViewItemFromCmi are written for list rows
        // holding a ClientMessageInfo class (Read, Subject, ...) and for a circle label, neither of
        // which this program has (its ClientMessageInfo is the ISDSLibrary struct). Nothing calls
        // them, so they stay out of the build.
        private delegate void SetListViewItemAsReadCallback(ListView lv, ListViewItem lvi);
        private void SetListViewItemAsRead(ListView lv, ListViewItem lvi)
        {
            if (lv.InvokeRequired)
            {
                SetListViewItemAsReadCallback d = new SetListViewItemAsReadCallback(SetListViewItemAsRead);
                lv.Invoke(d, new object[] { lv, lvi });
            }
            else
            {
                // Image 12 in the list view's image list marks a read message.
                lvi.ImageIndex = 12;
                SetListViewItemFonts(lv, lvi, false);

                ClientMessageInfo cmi = lvi.Tag as ClientMessageInfo;
                if (cmi != null) cmi.Read = true;
                // Runs even when the tag is not a ClientMessageInfo, so cmi may be null here.
                SetCmiIgnored(cmi);
                SetListViewItemFontsReadUnread();
            }
        }


#endif

        private delegate void RemoveListViewItemCallback(ListView lv, ListViewItem lvi);
        private void RemoveListViewItem(ListView lv, ListViewItem lvi)
        {
            if (lv.InvokeRequired)
            {
                RemoveListViewItemCallback d = new RemoveListViewItemCallback(RemoveListViewItem);
                lv.Invoke(d, new object[] { lv, lvi });
            }
            else
            {
                lv.Items.Remove(lvi);
            }
        }

        private delegate void RemoveTreeNodeCallback(TreeNode tn);
        private void RemoveTreeNode(TreeNode tn)
        {
            if (tvLeftPanel.InvokeRequired)
            {
                RemoveTreeNodeCallback d = new RemoveTreeNodeCallback(RemoveTreeNode);
                tvLeftPanel.Invoke(d, new object[] { tn });
            }
            else
            {
                tvLeftPanel.Nodes.Remove(tn);
            }
        }

        private delegate void SetToolStripStatusLabelCallback(string text);

        private void SetStatusLabel(string text)
        {
            if (this.InvokeRequired)
            {
                SetToolStripStatusLabelCallback d = new SetToolStripStatusLabelCallback(SetStatusLabel);
                // Invoke goes through the form, not the label, because a ToolStripStatusLabel is
                // not a Control and has no Invoke of its own.
                this.Invoke(d, new object[] { text });
            }
            else
            {
                toolStripStatusLabel1.Text = text;
                // Tag keeps a copy of the text so it can be restored after being replaced
                // temporarily.
                toolStripStatusLabel1.Tag = text;
            }
        }

        private delegate void SetLabelCallback(string text);
#if CLIENT_MESSAGE_INFO_CLASS
        private void SetCircleLabel(string text)
        {
            if (circleLabel1.InvokeRequired)
            {
                SetLabelCallback d = new SetLabelCallback(SetCircleLabel);
                circleLabel1.Invoke(d, new object[] { text });
            }
            else
            {
                circleLabel1.Text = text;
                circleLabel1.Tag = text;
            }
        }
        private delegate void SetListViewItemCallback(ListView lv, ListViewItem lvi, ClientMessageInfo cmi);
        private void SetListViewItemFromCmi(ListView lv, ListViewItem lvi, ClientMessageInfo cmi)
        {
            if (lv.InvokeRequired)
            {
                SetListViewItemCallback d = new SetListViewItemCallback(SetListViewItemFromCmi);
                lv.Invoke(d, new object[] { lv, lvi, cmi });
            }
            else
            {
                // Sub-item order must match the list view's column order; the first entry is the
                // main text column, the subject.
                List<String> lvisubitems = new List<string>();
                lvi.Tag = cmi;
                lvi.Text = cmi.Subject;
                lvisubitems.Add(cmi.Subject);
                // DateTime.MinValue means the time is unknown and is shown as empty.
                lvisubitems.Add(cmi.DeliveryTime == DateTime.MinValue ? "" : cmi.DeliveryTime.ToString("g"));
                lvisubitems.Add(cmi.Sender);
                // Not yet accepted (MinValue or MaxValue): shows "- do" with the expiry date when
                // one exists, e.g. "- do 5.3.", else just "-".
                lvisubitems.Add(cmi.AcceptanceTime == DateTime.MinValue || cmi.AcceptanceTime == DateTime.MaxValue ? (cmi.ExpiryDate != DateTime.MaxValue ? "- do " + cmi.ExpiryDate.ToString("d") : "-") : cmi.AcceptanceTime.ToString("d"));
                lvisubitems.Add(cmi.LegalTitleLaw != 0 ? "§"+cmi.LegalTitleLaw : "-");
                lvisubitems.Add(cmi.LegalTitleYear != 0 ? cmi.LegalTitleYear.ToString() : "-");
                // The counterparty columns show the sender for received messages and the recipient
                // for sent ones.
                lvisubitems.Add(cmi.Type == ClientMessageInfo.MessageType.Received ? cmi.Sender : cmi.Recipient);
                lvisubitems.Add(cmi.Type == ClientMessageInfo.MessageType.Received ? cmi.SenderIdent : cmi.RecipientIdent);
                lvisubitems.Add(cmi.Type == ClientMessageInfo.MessageType.Received ? cmi.SenderAddress : cmi.RecipientAddress);
                lvisubitems.Add(cmi.MessageType == ClientMessageInfo.MessageTypeType.Inital ? "Počáteční" : cmi.MessageType == ClientMessageInfo.MessageTypeType.Commercial ? "Obchodní": cmi.MessageType == ClientMessageInfo.MessageTypeType.System ? "Systémová" :  "");
                lvisubitems.Add(ClientMessageInfo.DecodeMessageAttachmentSize(cmi));
                
                // Sub-items are cleared first so refreshing an existing item replaces its columns
                // instead of appending.
                lvi.SubItems.Clear();
                lvi.SubItems.AddRange(lvisubitems.ToArray());

                lvi.ImageIndex = lvitemimageindex(cmi);
                lvi.ToolTipText = cmi.DeliveryTime == DateTime.MinValue ? "" : cmi.DeliveryTime.ToString("g");
                SetListViewItemFonts(lv, lvi, cmi.Read);
                SetListViewItemFontsReadUnread();
            }
        }

#endif

        private delegate void InsertTreeNodeCallback(TreeNode wheretn, int index, TreeNode addtn);
        private void InsertTreeNode(TreeNode wheretn, int index, TreeNode addtn)
        {
            if (tvLeftPanel.InvokeRequired)
            {
                InsertTreeNodeCallback d = new InsertTreeNodeCallback(InsertTreeNode);
                tvLeftPanel.Invoke(d, new object[] { wheretn, index, addtn });
            }
            else
            {
                wheretn.Nodes.Insert(index, addtn);
            }
        }

        private delegate void SetTreeNodeTextCallback(TreeNode tn, String text);
        private void SetTreeNodeText(TreeNode tn, String text)
        {
            if (tvLeftPanel.InvokeRequired)
            {
                SetTreeNodeTextCallback d = new SetTreeNodeTextCallback(SetTreeNodeText);
                tvLeftPanel.Invoke(d, new object[] { tn, text });
            }
            else
            {
                tn.Text = text;
            }
        }

        private delegate void SetTreeNodeFontCallback(TreeNode tn,Font font);
        private void SetTreeNodeTextFont(TreeNode tn, Font font)
        {
            if (tvLeftPanel.InvokeRequired)
            {
                SetTreeNodeFontCallback d = new SetTreeNodeFontCallback(SetTreeNodeTextFont);
                tvLeftPanel.Invoke(d, new object[] { tn,font });
            }
            else
            {
                tn.NodeFont = font;
            }
        }

        private delegate DialogResult ShowMessagemCallback(String text, String caption, MessageBoxButtons mbb, MessageBoxIcon mbi);
        /// <summary>
        /// Returns the user's choice even when called from a worker thread, because Invoke passes
        /// back the delegate's return value.
        /// </summary>
        private DialogResult ShowMessage(String text, String caption, MessageBoxButtons mbb, MessageBoxIcon mbi)
        {
            DialogResult dr = new DialogResult();
            if (this.InvokeRequired)
            {
                ShowMessagemCallback d = new ShowMessagemCallback(ShowMessage);
                dr = (DialogResult)this.Invoke(d, new object[] { text, caption, mbb, mbi });
            }
            else
            {
                dr = MessageBox.Show(text, caption, mbb, mbi);
            }
            return dr;
        }
        #endregion

    }
}
