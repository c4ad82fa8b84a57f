using System;
using System.Drawing;
using System.Windows.Forms;
using ISDSLibrary;

namespace ISDSWindowsClient
{
    /// <summary>
    /// List of the messages saved in the local database: one row a message, newest first, unread
    /// received messages in bold. Each row's Tag holds its ClientMessageInfo.
    /// </summary>
    public class MessageListView : ListView
    {
        public enum MessageFilter
        {
            Inbox,
            Outbox,
            Scrapped,
            Drafts,
            /// <summary>
            /// Every message of the box downloaded from ISDS (received and sent, no drafts), the
            /// ones that have a signed copy.
            /// </summary>
            SIGNED
        }

        /// <summary>
        /// Search in the messages of the given boxes (ISDSDBDataSet.GetSavedMessages): which
        /// folders, which fields the text is looked for in, and the delivery time range.
        /// </summary>
        public class SearchOptions
        {
            public Guid[] databoxesGuids;
            public string searchText;
            public bool received, sent, draft, trash;
            public bool id_isds, subject, recipient, sender, ident, attachment, note;
            public DateTime? from, until;
        }

        private static readonly Font boldFont = new Font("Helvetica", 9, FontStyle.Bold);

        public MessageListView()
        {
            View = View.Details;
            OwnerDraw = true;
            Columns.Add("", 24);
            Columns.Add("Věc", 220);
            Columns.Add("Odesílatel", 160);
            Columns.Add("Příjemce", 160);
            Columns.Add("Dodáno", 110);
            Columns.Add("Doručeno", 110);
            Columns.Add("ID zprávy", 80);
        }

        /// <summary>
        /// Lists the box's messages of one folder; customFolder null lists the folder itself, not
        /// its custom subfolders. A null box empties the list.
        /// </summary>
        public void FillMessages(DataBox dataBox, MessageFilter filter, Guid? customFolder = null)
        {
            if (dataBox == null)
            {
                Fill(new ClientMessageInfo[0]);
                return;
            }
            Guid guid = dataBox.DataBoxGuid;
            switch (filter)
            {
                case MessageFilter.Inbox:
                    Fill(ISDSDBDataSet.GetSavedMessages(guid, true, customFolder));
                    break;
                case MessageFilter.Outbox:
                    Fill(ISDSDBDataSet.GetSavedMessages(guid, false, customFolder));
                    break;
                case MessageFilter.Scrapped:
                    Fill(ISDSDBDataSet.GetScrappedMessages(guid, customFolder));
                    break;
                case MessageFilter.Drafts:
                    Fill(ISDSDBDataSet.GetConceptMessages(guid, customFolder));
                    break;
                case MessageFilter.SIGNED:
                    Fill(ISDSDBDataSet.GetSignedMessages(guid));
                    break;
            }
        }

        public void SearchForMessages(SearchOptions o)
        {
            Fill(ISDSDBDataSet.GetSavedMessages(o.databoxesGuids, o.searchText, o.received, o.sent, o.draft, o.trash,
                o.id_isds, o.subject, o.recipient, o.sender, o.ident, o.attachment, o.note, o.from, o.until));
        }

        private void Fill(ClientMessageInfo[] messages)
        {
            // Newest first; drafts, which have no delivery time, come first.
            Array.Sort(messages, (a, b) => Nullable.Compare(b.messageInfo.EnvelopeInfo.DeliveryTime, a.messageInfo.EnvelopeInfo.DeliveryTime));
            BeginUpdate();
            Items.Clear();
            foreach (ClientMessageInfo cmi in messages)
            {
                bool unread = cmi.otherInfo.isReceivedNotSent && !cmi.otherInfo.isMarkedAsRead;
                ISDS.ISDSMessageEnvelopeInfo envelope = cmi.messageInfo.EnvelopeInfo;
                ListViewItem item = new ListViewItem("", unread ? 0 : 1);
                item.Tag = cmi;
                item.SubItems.Add(cmi.messageInfo.DM.Annotation);
                item.SubItems.Add(cmi.messageInfo.DM.Sender);
                item.SubItems.Add(cmi.messageInfo.DM.Recipient);
                item.SubItems.Add(envelope.DeliveryTime.HasValue ? envelope.DeliveryTime.Value.ToString("g") : "");
                item.SubItems.Add(envelope.AcceptanceTime.HasValue ? envelope.AcceptanceTime.Value.ToString("g") : "");
                // Drafts carry the id "CONCEPT" until they are sent.
                item.SubItems.Add(cmi.otherInfo.isConcept ? "" : cmi.messageInfo.DM.ID);
                if (unread)
                    item.Font = boldFont;
                Items.Add(item);
            }
            EndUpdate();
        }

        protected override void OnDrawColumnHeader(DrawListViewColumnHeaderEventArgs e)
        {
            e.DrawDefault = true;
            base.OnDrawColumnHeader(e);
        }

        protected override void OnDrawItem(DrawListViewItemEventArgs e)
        {
            e.DrawDefault = true;
            base.OnDrawItem(e);
        }

        protected override void OnDrawSubItem(DrawListViewSubItemEventArgs e)
        {
            e.DrawDefault = true;
            base.OnDrawSubItem(e);
        }
    }
}
