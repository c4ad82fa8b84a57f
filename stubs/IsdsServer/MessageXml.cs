// Stand-in for the ISDS signed message content: the message XML (dmDm in the v20 namespace inside
// dmReturnedMessage of the v20/message or v20/SentMessage namespace) that the signed downloads wrap in CMS.
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Xml;

namespace IsdsServer
{
    /// <summary>
    /// Build writes dmDm to its own byte array first and hashes exactly those bytes. It then
    /// splices their text into the response with WriteRaw, so dmHash covers the dmDm element as
    /// written. The time-stamp token is kept on the message, so every later download repeats the
    /// same token.
    /// </summary>
    public static class MessageXml
    {
        public const string DmNs = "http://isds.czechpoint.cz/v20";
        private const string ReceivedNs = "http://isds.czechpoint.cz/v20/message";
        private const string SentNs = "http://isds.czechpoint.cz/v20/SentMessage";

        /// <summary>Sender type codes (dmSenderType) of the box types, by tDbType member name.</summary>
        private static readonly Dictionary<string, int> senderTypes = new Dictionary<string, int>
        {
            { "OVM", 10 }, { "OVM_NOTAR", 11 }, { "OVM_EXEKUTOR", 12 }, { "OVM_REQ", 13 }, { "OVM_FO", 14 }, { "OVM_PFO", 15 }, { "OVM_PO", 16 },
            { "PO", 20 }, { "PO_ZAK", 21 }, { "PO_REQ", 22 },
            { "PFO", 30 }, { "PFO_ADVOK", 31 }, { "PFO_DANPOR", 32 }, { "PFO_INSSPRAV", 33 }, { "PFO_AUDITOR", 34 }, { "PFO_ZNALEC", 35 },
            { "PFO_TLUMOCNIK", 36 }, { "PFO_ARCHITEKT", 37 }, { "PFO_INZENYR", 38 }, { "PFO_GEODET", 39 },
            { "FO", 40 }, { "PFO_REQ", 50 }
        };

        public static int SenderType(BoxData box)
        {
            int type;
            return senderTypes.TryGetValue(box.dbType, out type) ? type : 0;
        }

        private static readonly XmlWriterSettings settings = new XmlWriterSettings { Encoding = new UTF8Encoding(false), OmitXmlDeclaration = true };

        /// <summary>
        /// UTF-8 bytes of the message XML, without declaration or byte order mark. As in ISDS, dmHash is the hash of
        /// the dmDm element and dmQTimestamp the authority's time-stamp over it, made at the first download.
        /// </summary>
        public static byte[] Build(StoredMessage m, ServerState state, bool received, CmsSigner signer)
        {
            string envNs = received ? ReceivedNs : SentNs;
            byte[] dmDm = DmDm(m, state);
            byte[] hash = SHA256.Create().ComputeHash(dmDm);
            // In ISDS the hash and qualified time stamp are made when the message is submitted
            // (status 2), before any download. Here the token is made only when Build first runs
            // for the message.
            if (m.QTimestamp == null)
                m.QTimestamp = signer.Timestamp(hash);

            var stream = new MemoryStream();
            using (XmlWriter w = XmlWriter.Create(stream, settings))
            {
                w.WriteStartElement("q", "MessageDownloadResponse", envNs);
                w.WriteStartElement("q", "dmReturnedMessage", envNs);
                w.WriteAttributeString("dmType", m.Type);
                w.WriteRaw(Encoding.UTF8.GetString(dmDm));
                w.WriteStartElement("dmHash", envNs);
                w.WriteAttributeString("algorithm", "SHA-256");
                w.WriteBase64(hash, 0, hash.Length);
                w.WriteEndElement();
                w.WriteElementString("dmQTimestamp", envNs, Convert.ToBase64String(m.QTimestamp));
                w.WriteElementString("dmDeliveryTime", envNs, Time(m.DeliveryTime));
                w.WriteElementString("dmAcceptanceTime", envNs, Time(m.AcceptanceTime));
                w.WriteElementString("dmMessageStatus", envNs, m.Status.ToString());
                w.WriteElementString("dmAttachmentSize", envNs, m.AttachmentSize.ToString());
                w.WriteEndElement();
                w.WriteEndElement();
            }
            return stream.ToArray();
        }

        private static byte[] DmDm(StoredMessage m, ServerState state)
        {
            BoxData sender = state.FindBox(m.SenderBoxId);
            BoxData recipient = state.FindBox(m.RecipientBoxId);
            var stream = new MemoryStream();
            using (XmlWriter w = XmlWriter.Create(stream, settings))
            {
                w.WriteStartElement("p", "dmDm", DmNs);
                Dm(w, "dmID", m.Id);
                Dm(w, "dbIDSender", sender.dbID);
                Dm(w, "dmSender", sender.Name);
                Dm(w, "dmSenderAddress", sender.Address);
                Dm(w, "dmSenderType", SenderType(sender).ToString());
                Dm(w, "dmRecipient", recipient.Name);
                Dm(w, "dmRecipientAddress", recipient.Address);
                Dm(w, "dbIDRecipient", recipient.dbID);
                Dm(w, "dmToHands", m.ToHands);
                Dm(w, "dmAnnotation", m.Annotation);
                Dm(w, "dmRecipientRefNumber", m.RecipientRefNumber);
                Dm(w, "dmSenderRefNumber", m.SenderRefNumber);
                Dm(w, "dmRecipientIdent", m.RecipientIdent);
                Dm(w, "dmSenderIdent", m.SenderIdent);
                Dm(w, "dmLegalTitleLaw", m.LegalTitleLaw);
                Dm(w, "dmLegalTitleYear", m.LegalTitleYear);
                Dm(w, "dmLegalTitleSect", m.LegalTitleSect);
                Dm(w, "dmLegalTitlePar", m.LegalTitlePar);
                Dm(w, "dmLegalTitlePoint", m.LegalTitlePoint);
                Dm(w, "dmPersonalDelivery", Bool(m.PersonalDelivery));
                Dm(w, "dmAllowSubstDelivery", Bool(m.AllowSubstDelivery));
                w.WriteStartElement("dmFiles", DmNs);
                foreach (StoredFile f in m.Files)
                {
                    w.WriteStartElement("dmFile", DmNs);
                    w.WriteAttributeString("dmMimeType", f.mimeType);
                    w.WriteAttributeString("dmFileMetaType", f.metaType);
                    if (f.format != null)
                        w.WriteAttributeString("dmFormat", f.format);
                    w.WriteAttributeString("dmFileDescr", f.descr);
                    w.WriteElementString("dmEncodedContent", DmNs, Convert.ToBase64String(f.Content));
                    w.WriteEndElement();
                }
                w.WriteEndElement();
                w.WriteEndElement();
            }
            return stream.ToArray();
        }

        private static void Dm(XmlWriter w, string name, string value)
        {
            w.WriteElementString(name, DmNs, value ?? "");
        }

        private static string Bool(bool? value)
        {
            return value.HasValue ? XmlConvert.ToString(value.Value) : "";
        }

        private static string Time(DateTime? value)
        {
            return value.HasValue ? XmlConvert.ToString(value.Value, XmlDateTimeSerializationMode.Local) : "";
        }
    }
}
