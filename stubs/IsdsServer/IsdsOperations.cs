// Stand-in for the ISDS web services: the operations the client calls, one method per operation with the
// request and response types of the client proxies in ISDS, computed from ServerState for the
// logged-in user and data box.
using System;
using System.Collections.Generic;
using System.Linq;
using ISDS;

namespace IsdsServer
{
    /// <summary>
    /// Each call works on the shared ServerState for one logged-in user and box. A created message
    /// goes into ServerState.Messages and into every server box of the recipient. Later calls move
    /// its status on through Accept and MarkMessageAsDownloaded, and a recipient's signed download
    /// can move it too. A refusal comes back as a tStatus carrying a code and message. Unlike ISDS,
    /// where a submitted message passes through statuses 1 to 3 first, a message here is at status
    /// 4 as soon as it is created.
    /// </summary>
    public class IsdsOperations
    {
        private const long PRIVIL_READ_NON_PERSONAL = 0x1;
        private const long PRIVIL_READ_ALL = 0x2;
        private const long PRIVIL_CREATE_DM = 0x4;
        private const long PRIVIL_OWNER_ADM = 0x20;

        private static readonly tStatus Ok = new tStatus { dmStatusCode = "0000", dmStatusMessage = "Provedeno úspěšně." };

        private readonly ServerState state;
        private readonly BoxData box;
        private readonly UserData user;
        private readonly Lazy<CmsSigner> signer;

        public IsdsOperations(ServerState state, BoxData box, UserData user, Lazy<CmsSigner> signer)
        {
            this.state = state;
            this.box = box;
            this.user = user;
            this.signer = signer;
        }

        #region dz
        public tMessageCreateOutput CreateMessage(tMessageCreateInput input)
        {
            tMessageEnvelopeSub env = input.dmEnvelope;
            // ISDS also checks a message's documents before accepting it, for example that there
            // is at least one and that they are within its size limit. Here only the sender's
            // privilege and the recipient's existence are checked.
            if (!user.HasPrivilege(PRIVIL_CREATE_DM))
                return new tMessageCreateOutput { dmStatus = Error("1208", "Uživatel nemá oprávnění odesílat datové zprávy.") };
            BoxData recipient = state.FindBox(env.dbIDRecipient);
            if (recipient == null)
                return new tMessageCreateOutput { dmStatus = Error("1214", "Datová schránka adresáta " + env.dbIDRecipient + " neexistuje.") };

            DateTime now = DateTime.Now;
            var m = new StoredMessage
            {
                Id = state.NewMessageId(),
                Type = string.IsNullOrEmpty(env.dmType) ? "V" : env.dmType,
                SenderBoxId = box.dbID,
                RecipientBoxId = recipient.dbID,
                Annotation = env.dmAnnotation,
                ToHands = env.dmToHands,
                SenderRefNumber = env.dmSenderRefNumber,
                RecipientRefNumber = env.dmRecipientRefNumber,
                SenderIdent = env.dmSenderIdent,
                RecipientIdent = env.dmRecipientIdent,
                LegalTitleLaw = env.dmLegalTitleLaw.HasValue ? env.dmLegalTitleLaw.ToString() : null,
                LegalTitleYear = env.dmLegalTitleYear.HasValue ? env.dmLegalTitleYear.ToString() : null,
                LegalTitleSect = env.dmLegalTitleSect,
                LegalTitlePar = env.dmLegalTitlePar,
                LegalTitlePoint = env.dmLegalTitlePoint,
                PersonalDelivery = env.dmPersonalDelivery,
                AllowSubstDelivery = env.dmAllowSubstDelivery,
                AuthorName = user.FullName,
                AuthorUserType = user.userType,
                Files = (input.dmFiles ?? new tFilesArrayDmFile[0]).Select(f => new StoredFile
                {
                    fileGuid = Guid.NewGuid().ToString(),
                    descr = f.dmFileDescr,
                    mimeType = f.dmMimeType,
                    metaType = f.dmFileMetaType.ToString(),
                    format = f.dmFormat,
                    Content = (byte[])f.Item
                }).ToList()
            };
            m.AddEvent(now, "Zpráva byla podána do ISDS.");
            // Delivered into the recipient's box at once.
            m.Status = 4;
            m.DeliveryTime = now;
            m.AddEvent(now, "Zpráva byla dodána do datové schránky adresáta.");
            state.Messages.Add(m);

            foreach (ServerBoxData serverBox in state.ServerBoxes.Where(sb => sb.dbID == recipient.dbID))
            {
                serverBox.Messages.Add(new ServerBoxMessageData
                {
                    ID = state.NewServerBoxMessageId(),
                    idIsds = m.Id,
                    annotation = m.Annotation,
                    idSender = box.dbID,
                    sender = box.Name,
                    senderAddress = box.Address,
                    idRecipient = recipient.dbID,
                    recipient = recipient.Name,
                    recipientAddress = recipient.Address,
                    toHands = m.ToHands,
                    senderRefNumber = m.SenderRefNumber,
                    recipientRefNumber = m.RecipientRefNumber,
                    deliveryTime = now,
                    Files = m.Files.Select(f => new StoredFile { fileGuid = Guid.NewGuid().ToString(), descr = f.descr, mimeType = f.mimeType, metaType = f.metaType, format = f.format, Content = f.Content }).ToList()
                });
            }
            return new tMessageCreateOutput { dmID = m.Id, dmStatus = Ok };
        }

        public tSignedMessDownOutput SignedMessageDownload(tIDMessInput input)
        {
            return SignedDownload(input.dmID, true);
        }

        public tSignedMessDownOutput SignedSentMessageDownload(tIDMessInput input)
        {
            return SignedDownload(input.dmID, false);
        }

        public tSignedMessDownOutput SignedBigMessageDownload(tIDMessInput input)
        {
            return SignedDownload(input.dmID, true);
        }

        public tSignedMessDownOutput SignedSentBigMessageDownload(tIDMessInput input)
        {
            return SignedDownload(input.dmID, false);
        }

        public void DummyOperation()
        {
        }

        private tSignedMessDownOutput SignedDownload(string dmID, bool received)
        {
            StoredMessage m = Message(dmID, received, !received);
            if (m == null)
                return new tSignedMessDownOutput { dmStatus = UnknownMessage(dmID) };
            // Downloading by the recipient delivers the message by login; a commercial message (K)
            // is delivered only by ConfirmDelivery.
            if (received && m.Status == 4 && m.Type != "K")
                Accept(m, "Zpráva byla doručena přihlášením.");
            return new tSignedMessDownOutput { dmSignature = signer.Value.Sign(MessageXml.Build(m, state, received, signer.Value)), dmStatus = Ok };
        }
        #endregion

        #region dx
        public tListOfMessOutput GetListOfReceivedMessages(tListOfFReceivedInput input)
        {
            return ListOfMessages(m => m.RecipientBoxId == box.dbID, input.dmFromTime, input.dmToTime, input.dmStatusFilter, input.dmOffset, input.dmLimit);
        }

        public tListOfMessOutput GetListOfSentMessages(tListOfSentInput input)
        {
            return ListOfMessages(m => m.SenderBoxId == box.dbID, input.dmFromTime, input.dmToTime, input.dmStatusFilter, input.dmOffset, input.dmLimit);
        }

        private tListOfMessOutput ListOfMessages(Func<StoredMessage, bool> ofBox, DateTime from, DateTime to, string statusFilter, int offset, int limit)
        {
            if (!user.HasPrivilege(PRIVIL_READ_NON_PERSONAL | PRIVIL_READ_ALL))
                return new tListOfMessOutput { dmStatus = Error("1208", "Uživatel nemá oprávnění číst datové zprávy.") };
            // The status filter is a bit mask of statuses (bit n = status n); -1 means every status.
            int filter;
            if (!int.TryParse(statusFilter, out filter))
                filter = -1;
            IEnumerable<StoredMessage> list = state.Messages
                .Where(ofBox)
                .Where(m => m.DeliveryTime >= from && m.DeliveryTime <= to)
                .Where(m => filter == -1 || (filter & (1 << m.Status)) != 0)
                .Skip(Math.Max(offset - 1, 0));
            if (limit > 0)
                list = list.Take(limit);
            return new tListOfMessOutput
            {
                dmRecords = list.Select((m, i) => Fill(new tRecord(), m, i + 1)).ToArray(),
                dmStatus = Ok
            };
        }

        public tDeliveryMessageOutput GetDeliveryInfo(tIDMessInput input)
        {
            StoredMessage m = Message(input.dmID, true, true);
            if (m == null)
                return new tDeliveryMessageOutput { dmStatus = UnknownMessage(input.dmID) };
            tDelivery delivery = Fill(new tDelivery(), m, 1);
            delivery.dmEvents = m.Events.Select(e => new tEvent { dmEventTime = e.Key, dmEventDescr = e.Value }).ToArray();
            return new tDeliveryMessageOutput { dmDelivery = delivery, dmStatus = Ok };
        }

        public tMessEnvelDownOutput MessageEnvelopeDownload(tIDMessInput input)
        {
            StoredMessage m = Message(input.dmID, true, true);
            if (m == null)
                return new tMessEnvelDownOutput { dmStatus = UnknownMessage(input.dmID) };
            return new tMessEnvelDownOutput { dmReturnedMessageEnvelope = Fill(new tReturnedMessageEnvelope(), m, 1), dmStatus = Ok };
        }

        public tReqStatusOutput MarkMessageAsDownloaded(tIDMessInput input)
        {
            StoredMessage m = Message(input.dmID, true, false);
            if (m == null)
                return new tReqStatusOutput { dmStatus = UnknownMessage(input.dmID) };
            if (m.Status < 5)
                return new tReqStatusOutput { dmStatus = Error("1219", "Zpráva " + m.Id + " dosud nebyla doručena.") };
            if (m.Status < 7)
            {
                m.Status = 7;
                m.AddEvent(DateTime.Now, "Zpráva byla označena jako stažená.");
            }
            return new tReqStatusOutput { dmStatus = Ok };
        }

        public tReqStatusOutput ConfirmDelivery(tIDMessInput input)
        {
            StoredMessage m = Message(input.dmID, true, false);
            if (m == null)
                return new tReqStatusOutput { dmStatus = UnknownMessage(input.dmID) };
            if (m.Status == 4)
                Accept(m, "Doručení zprávy bylo potvrzeno adresátem.");
            return new tReqStatusOutput { dmStatus = Ok };
        }

        public tGetMessageAuthorOutput GetMessageAuthor(tIDMessInput input)
        {
            StoredMessage m = Message(input.dmID, true, true);
            if (m == null)
                return new tGetMessageAuthorOutput { dmStatus = UnknownMessage(input.dmID) };
            return new tGetMessageAuthorOutput { userType = m.AuthorUserType, authorName = m.AuthorName, dmStatus = Ok };
        }
        #endregion

        #region df, DsManage
        public tFindDBOuput FindDataBox(tFindDBInput input)
        {
            ISDSOwnerInfo q = input.dbOwnerInfo ?? new ISDSOwnerInfo();
            ISDSOwnerInfo[] found = state.DataBoxes.Where(b =>
                    (string.IsNullOrEmpty(q.dbID) || b.dbID == q.dbID) &&
                    Contains(b.firmName, q.firmName) &&
                    Contains(b.pnFirstName, q.pnFirstName) &&
                    Contains(b.pnLastName, q.pnLastName))
                .Select(OwnerInfo).ToArray();
            if (found.Length == 0)
                return new tFindDBOuput { dbResults = found, dmStatus = Error("0002", "Nenalezena žádná datová schránka.") };
            return new tFindDBOuput { dbResults = found, dmStatus = Ok };
        }

        public tGetOwnInfoOutput GetOwnerInfoFromLogin(tDummyInput input)
        {
            return new tGetOwnInfoOutput { dbOwnerInfo = OwnerInfo(box), dmStatus = Ok };
        }

        public tGetUserInfoOutput GetUserInfoFromLogin(tDummyInput input)
        {
            tUserType userType;
            return new tGetUserInfoOutput
            {
                dbUserInfo = new tDbUserInfo
                {
                    userID = user.isdsID,
                    userType = Enum.TryParse(user.userType, out userType) ? userType : (tUserType?)null,
                    userPrivils = user.privileges,
                    pnFirstName = user.pnFirstName,
                    pnLastName = user.pnLastName,
                    ic = box.ic,
                    firmName = box.firmName,
                    adStreet = box.adStreet,
                    adNumberInStreet = box.adNumberInStreet,
                    adNumberInMunicipality = box.adNumberInMunicipality,
                    adCity = box.adCity,
                    adZipCode = box.adZipCode,
                    adState = box.adState
                },
                dmStatus = Ok
            };
        }

        public tGetPasswInfoOutput GetPasswordInfo(tDummyInput input)
        {
            return new tGetPasswInfoOutput { pswExpDate = user.passwordExpires, dmStatus = Ok };
        }

        public tReqStatusOutput ChangeISDSPassword(tChngPasswInput input)
        {
            // Unlike ISDS, the new password is not checked against any password rules before it
            // replaces the old one.
            if (input.dbOldPassword != user.password)
                return new tReqStatusOutput { dmStatus = Error("1066", "Původní heslo není správné.") };
            user.password = input.dbNewPassword;
            user.passwordExpires = DateTime.Today.AddDays(90);
            return new tReqStatusOutput { dmStatus = Ok };
        }

        public tGetDBUsers2Output GetDataBoxUsers2(tIdDbInput input)
        {
            tStatus denied = OwnBoxAdministration(input.dbID);
            if (denied != null)
                return new tGetDBUsers2Output { dmStatus = denied };
            return new tGetDBUsers2Output
            {
                dbUsers = box.Users.Select(u =>
                {
                    tUserType userType;
                    return new tDbUsersArray2DbUserInfo
                    {
                        isdsID = u.isdsID,
                        pnGivenNames = u.pnFirstName,
                        pnLastName = u.pnLastName,
                        userType = Enum.TryParse(u.userType, out userType) ? userType : (tUserType?)null,
                        userPrivils = u.privileges
                    };
                }).ToArray(),
                dmStatus = Ok
            };
        }

        public tReqStatusOutput SetOpenAddressing(tIdDbInput input)
        {
            return OpenAddressing(input.dbID, true);
        }

        public tReqStatusOutput ClearOpenAddressing(tIdDbInput input)
        {
            return OpenAddressing(input.dbID, false);
        }

        private tReqStatusOutput OpenAddressing(string dbID, bool open)
        {
            tStatus denied = OwnBoxAdministration(dbID);
            if (denied != null)
                return new tReqStatusOutput { dmStatus = denied };
            box.openAddressing = open;
            return new tReqStatusOutput { dmStatus = Ok };
        }

        /// <summary>Null when dbID is the user's own box and the user administers it; else the refusal.</summary>
        private tStatus OwnBoxAdministration(string dbID)
        {
            if (state.FindBox(dbID) == null)
                return Error("0002", "Datová schránka " + dbID + " neexistuje.");
            if (dbID != box.dbID || !user.HasPrivilege(PRIVIL_OWNER_ADM))
                return Error("1004", "Uživatel nemá oprávnění ke správě datové schránky " + dbID + ".");
            return null;
        }
        #endregion

        /// <summary>The message if the user's box is its recipient (asRecipient) or sender (asSender).</summary>
        private StoredMessage Message(string dmID, bool asRecipient, bool asSender)
        {
            return state.Messages.FirstOrDefault(m => m.Id == dmID &&
                ((asRecipient && m.RecipientBoxId == box.dbID) || (asSender && m.SenderBoxId == box.dbID)));
        }

        private static void Accept(StoredMessage m, string eventDescr)
        {
            DateTime now = DateTime.Now;
            m.Status = 6;
            m.AcceptanceTime = now;
            m.AddEvent(now, eventDescr);
        }

        private T Fill<T>(T r, StoredMessage m, int ordinal) where T : tRecord
        {
            BoxData sender = state.FindBox(m.SenderBoxId);
            BoxData recipient = state.FindBox(m.RecipientBoxId);
            int number;
            r.dmOrdinal = ordinal;
            r.dmID = m.Id;
            r.dmType = m.Type;
            r.dbIDSender = sender.dbID;
            r.dmSender = sender.Name;
            r.dmSenderAddress = sender.Address;
            r.dmSenderType = MessageXml.SenderType(sender);
            r.dbIDRecipient = recipient.dbID;
            r.dmRecipient = recipient.Name;
            r.dmRecipientAddress = recipient.Address;
            r.dmToHands = m.ToHands;
            r.dmAnnotation = m.Annotation;
            r.dmRecipientRefNumber = m.RecipientRefNumber;
            r.dmSenderRefNumber = m.SenderRefNumber;
            r.dmRecipientIdent = m.RecipientIdent;
            r.dmSenderIdent = m.SenderIdent;
            r.dmLegalTitleLaw = int.TryParse(m.LegalTitleLaw, out number) ? number : (int?)null;
            r.dmLegalTitleYear = int.TryParse(m.LegalTitleYear, out number) ? number : (int?)null;
            r.dmLegalTitleSect = m.LegalTitleSect;
            r.dmLegalTitlePar = m.LegalTitlePar;
            r.dmLegalTitlePoint = m.LegalTitlePoint;
            r.dmPersonalDelivery = m.PersonalDelivery;
            r.dmAllowSubstDelivery = m.AllowSubstDelivery;
            r.dmMessageStatus = m.Status.ToString();
            r.dmAttachmentSize = m.AttachmentSize;
            r.dmDeliveryTime = m.DeliveryTime;
            r.dmAcceptanceTime = m.AcceptanceTime;
            return r;
        }

        private static ISDSOwnerInfo OwnerInfo(BoxData b)
        {
            tDbType dbType;
            return new ISDSOwnerInfo
            {
                dbID = b.dbID,
                dbType = Enum.TryParse(b.dbType, out dbType) ? dbType : (tDbType?)null,
                firmName = b.firmName,
                pnFirstName = b.pnFirstName,
                pnLastName = b.pnLastName,
                adStreet = b.adStreet,
                adNumberInStreet = b.adNumberInStreet,
                adNumberInMunicipality = b.adNumberInMunicipality,
                adCity = b.adCity,
                adZipCode = b.adZipCode,
                adState = b.adState
            };
        }

        private static bool Contains(string value, string wanted)
        {
            return string.IsNullOrEmpty(wanted) || (value != null && value.IndexOf(wanted, StringComparison.CurrentCultureIgnoreCase) >= 0);
        }

        private static tStatus UnknownMessage(string dmID)
        {
            return Error("1219", "Zpráva " + dmID + " neexistuje nebo není určena této datové schránce.");
        }

        private static tStatus Error(string code, string message)
        {
            return new tStatus { dmStatusCode = code, dmStatusMessage = message };
        }
    }
}
