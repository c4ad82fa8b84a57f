/*
 * Wraps the ISDS SOAP services for one data box: logging in by name and password or by client
 * certificate, reading box and user data, searching boxes, listing, downloading, confirming and
 * sending messages. Each public operation passes a proxy from Service<T>(path) into Call, which
 * records it for AbortDownload, reshapes some failures and disposes it. The returned dmStatus then
 * goes through Check, or it is handed to the caller as a code and message. Results are mapped to
 * the client types through ToDM, ToEnvelopeInfo and ToEnvelope. ServiceAddress, OpenAddressing,
 * ConfirmDelivery and DownloadAcceptedKDZ cast this to DataBox, so they throw InvalidCastException
 * on an object of any other type.
 */
using System;
using System.Configuration;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Web.Services.Protocols;
using ISDS;
using ISDSWebServices;

namespace ISDSLibrary
{
    /// <summary>
    /// Přístup k datové schránce v ISDS: přihlášení a operace webových služeb.
    /// </summary>
    /// <remarks>
    /// Each call gets a new proxy, so it always uses the current login, password, certificate and address.
    /// The services' base address is the ISDSServiceAddress setting (a certificate box's: ISDSCertificateServiceAddress),
    /// else "https://" + the box's ConnURI.
    /// A status code other than 0 is thrown as StatusCodeException, except where the caller gets the status.
    /// </remarks>
    public class ISDSBox
    {
        protected PortalType portalType;
        /// <summary>
        /// Chooses two things: which setting key ServiceAddress reads, and whether Service attaches
        /// a NetworkCredential or a client certificate.
        /// </summary>
        protected LoginType loginType;
        /// <summary>
        /// Set only after Connect's dummy request returns without an exception. Disconnect just
        /// clears it, with no call to the service.
        /// </summary>
        protected bool connected;
        /// <summary>
        /// When set, LoadCertificate returns it as is and never opens certFileName.
        /// </summary>
        protected X509Certificate certificate;
        protected string dataBoxName;

        private string loginName;
        /// <summary>
        /// Used as the login password and also as the password of the certificate file in
        /// LoadCertificate.
        /// </summary>
        private string password;
        private bool enteredPass;
        private string certFileName;

        /// <summary>The call running now, which AbortDownload aborts.</summary>
        private SoapHttpClientProtocol runningCall;
        /// <summary>
        /// Set by AbortDownload and reset when each Call starts. A request for abort made while no
        /// call runs is therefore lost when the next call begins.
        /// </summary>
        private bool aborted;

        /// <summary>
        /// The handler may set Password on the sender. Service reads the field again after the
        /// event, so a password supplied there is the one used.
        /// </summary>
        public class PasswordRequiringEventArgs : EventArgs
        {
            /// <summary>The user refused to enter the password; the call is aborted.</summary>
            public bool Canceled;
        }

        public delegate void PasswordRequiringEventHandler(ISDSBox sender, PasswordRequiringEventArgs e);

        /// <summary>Raised before a call when the box logs in by name and has no password.</summary>
        public event PasswordRequiringEventHandler PasswordRequiringEvent;

        /// <summary>
        /// Parameterless, so the box can be built and then filled through its public properties.
        /// loginType then keeps its default value until changed.
        /// </summary>
        public ISDSBox() { }

        /// <summary>
        /// enteredPass decides, through ShouldSerializePassword, whether this password is written
        /// out with the configuration.
        /// </summary>
        public ISDSBox(PortalType PT, string loginName, string password, bool enteredPass)
        {
            portalType = PT;
            loginType = LoginType.LoginPass;
            this.loginName = loginName;
            this.password = password;
            this.enteredPass = enteredPass;
        }

        /// <summary>
        /// The certificate file is opened with the password field, which this constructor leaves
        /// null; set Password first if the file needs one.
        /// </summary>
        public ISDSBox(PortalType PT, string certFileName)
        {
            portalType = PT;
            loginType = LoginType.Cert;
            this.certFileName = certFileName;
        }

        public ISDSBox(PortalType PT, X509Certificate certificate)
        {
            portalType = PT;
            loginType = LoginType.Cert;
            this.certificate = certificate;
        }

        #region Properties
        public string DataBoxName
        {
            get { return dataBoxName; }
            set { dataBoxName = value; }
        }

        public string LoginName
        {
            get { return loginName; }
            set { loginName = value; }
        }

        public string Password
        {
            get { return password; }
            set { password = value; }
        }

        /// <summary>The password was entered to be kept.</summary>
        public bool EnteredPass
        {
            get { return enteredPass; }
            set { enteredPass = value; }
        }

        /// <summary>The configuration keeps the password only when it was entered to be kept (XmlSerializer asks this).</summary>
        public bool ShouldSerializePassword()
        {
            return enteredPass;
        }

        public string CertFileName
        {
            get { return certFileName; }
            set { certFileName = value; }
        }
        #endregion

        #region Connection
        /// <summary>
        /// Succeeds only when the address, the login and the certificate all work. Any failure
        /// propagates and leaves connected as it was.
        /// </summary>
        public void Connect()
        {
            Call(Service<dmOperationsBinding>("dz"), s => { s.SendDummyRequest(); return true; });
            connected = true;
        }

        public void Disconnect()
        {
            connected = false;
        }

        /// <summary>Aborts the call running now; it ends with an exception whose Source is "Abort".</summary>
        public void AbortDownload()
        {
            // Set before Abort so that the filter in Call already sees it when the aborted request
            // throws.
            aborted = true;
            // Copied to a local because Call's finally block may set runningCall to null between
            // the check and the Abort.
            SoapHttpClientProtocol call = runningCall;
            if (call != null)
            {
                call.Abort();
            }
        }

        /// <summary>
        /// Read on every proxy creation, so a changed config file takes effect on the next call. A
        /// trailing "/" is trimmed so that Service's "/DS/" does not produce a double slash.
        /// </summary>
        private string ServiceAddress
        {
            get
            {
                // Read from the program's config file itself: in a second application domain (as under a test runner),
                // Mono's web services, once started, leave ConfigurationManager.AppSettings empty.
                KeyValueConfigurationElement address = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings[loginType == LoginType.Cert ? "ISDSCertificateServiceAddress" : "ISDSServiceAddress"];
                return address == null || String.IsNullOrEmpty(address.Value) ? "https://" + ((DataBox)this).ConnURI : address.Value.TrimEnd('/');
            }
        }

        /// <summary>
        /// T needs a parameterless constructor. The returned proxy belongs to the caller and is
        /// disposed by Call.
        /// </summary>
        private T Service<T>(string path) where T : ISDSService, new()
        {
            T service = new T();
            service.Url = ServiceAddress + "/DS/" + path;
            if (loginType == LoginType.LoginPass)
            {
                // With no handler attached, the request is sent with the empty or null password,
                // and the server decides.
                if (String.IsNullOrEmpty(password) && PasswordRequiringEvent != null)
                {
                    PasswordRequiringEventArgs e = new PasswordRequiringEventArgs();
                    PasswordRequiringEvent(this, e);
                    if (e.Canceled)
                    {
                        // Given the Source "Abort" so that callers treat a refused password prompt
                        // like a user abort through AbortDownload.
                        throw new Exception("Heslo k datové schránce nebylo zadáno.") { Source = "Abort" };
                    }
                }
                service.Credentials = new NetworkCredential(loginName, password);
                service.PreAuthenticate = true;
            }
            else
            {
                // A pooled connection keeps the certificate it was opened with: each certificate gets its own connections.
                X509Certificate cert = LoadCertificate();
                service.ClientCertificates.Add(cert);
                service.ConnectionGroupName = cert.GetCertHashString();
            }
            return service;
        }

        /// <summary>
        /// Opens the file again on each Service call; nothing is cached unless the certificate
        /// field is set.
        /// </summary>
        private X509Certificate LoadCertificate()
        {
            if (certificate != null)
            {
                return certificate;
            }
            try
            {
                return new X509Certificate2(certFileName, password);
            }
            catch (Exception e)
            {
                // The original exception stays as the inner exception, and its message is appended
                // to the Czech text.
                throw new Exception("Certifikát se nepodařilo načíst: " + e.Message, e) { Source = "CertLoadError" };
            }
        }

        /// <summary>
        /// Only one catch clause runs. A WebException that matches the first filter is rewritten
        /// and leaves without the "Abort" mark, even after AbortDownload.
        /// </summary>
        private TResult Call<TService, TResult>(TService service, Func<TService, TResult> call) where TService : SoapHttpClientProtocol
        {
            aborted = false;
            runningCall = service;
            try
            {
                return call(service);
            }
            catch (WebException e) when (e.Response is HttpWebResponse && e.Message.Contains("{0}"))
            {
                // Mono leaves the HTTP status out of the message ("...HTTP status {0}: {1}."), and DataBoxException
                // tells a refused login (401) by the message.
                HttpWebResponse response = (HttpWebResponse)e.Response;
                // Example: message "...HTTP status {0}: {1}." with response 401 Unauthorized gives
                // "...HTTP status 401: Unauthorized.". The old exception becomes the inner one,
                // and Status and Response are kept.
                throw new WebException(String.Format(e.Message, (int)response.StatusCode, response.StatusDescription), e, e.Status, response);
            }
            catch (Exception e) when (aborted)
            {
                e.Source = "Abort";
                // A bare throw keeps the stack trace; only Source on the same exception object
                // changes.
                throw;
            }
            finally
            {
                // Cleared before Dispose so that a later AbortDownload finds no call to abort.
                runningCall = null;
                service.Dispose();
            }
        }

        /// <summary>
        /// Parses the four-digit text as a number, e.g. "0000" gives 0 and "0002" gives 2. Text
        /// that is not numeric throws FormatException.
        /// </summary>
        private static int StatusCode(tStatus status)
        {
            return Int32.Parse(status.dmStatusCode);
        }

        /// <summary>
        /// Returns the status so that callers can chain .dmStatusRefNumber after the check.
        /// </summary>
        private static tStatus Check(tStatus status)
        {
            int code = StatusCode(status);
            if (code != 0)
            {
                throw new StatusCodeException(code, status.dmStatusMessage);
            }
            return status;
        }
        #endregion

        #region Data box and user (DsManage, df)
        public ISDSOwnerInfo GetOwnerInfoFromLogin(out string refNumber)
        {
            tGetOwnInfoOutput output = Call(Service<DataBoxManipulationBinding>("DsManage"), s => s.GetOwnerInfoFromLogin(new tDummyInput()));
            // refNumber is assigned only when the status is 0; otherwise Check throws first.
            refNumber = Check(output.dmStatus).dmStatusRefNumber;
            return output.dbOwnerInfo;
        }

        public ISDSUserInfo GetUserInfoFromLogin(out string refNumber)
        {
            tGetUserInfoOutput output = Call(Service<DataBoxManipulationBinding>("DsManage"), s => s.GetUserInfoFromLogin(new tDummyInput()));
            refNumber = Check(output.dmStatus).dmStatusRefNumber;
            tDbUserInfo u = output.dbUserInfo;
            // Copies field by field into the client type. Note the name change from firmName to
            // firmname.
            ISDSUserInfo info = new ISDSUserInfo();
            info.userID = u.userID;
            info.userType = u.userType;
            info.userPrivils = u.userPrivils;
            info.pnFirstName = u.pnFirstName;
            info.pnMiddleName = u.pnMiddleName;
            info.pnLastName = u.pnLastName;
            info.pnLastNameAtBirth = u.pnLastNameAtBirth;
            info.adCity = u.adCity;
            info.adStreet = u.adStreet;
            info.adNumberInStreet = u.adNumberInStreet;
            info.adNumberInMunicipality = u.adNumberInMunicipality;
            info.adZipCode = u.adZipCode;
            info.adState = u.adState;
            info.biDate = u.biDate;
            info.ic = u.ic;
            info.firmname = u.firmName;
            info.caStreet = u.caStreet;
            info.caCity = u.caCity;
            info.caZipCode = u.caZipCode;
            return info;
        }

        /// <summary>Date the password expires; null when it does not expire.</summary>
        public DateTime? GetPasswordInfo()
        {
            tGetPasswInfoOutput output = Call(Service<DataBoxManipulationBinding>("DsManage"), s => s.GetPasswordInfo(new tDummyInput()));
            Check(output.dmStatus);
            return output.pswExpDate;
        }

        /// <summary>Changes the password in ISDS; on success the box logs in with the new one.</summary>
        public bool ChangePassword(string oldPassword, string newPassword, out string errmessage)
        {
            // A refused change does not throw. A failed request or an unparsable status still
            // throws.
            tReqStatusOutput output = Call(Service<DataBoxManipulationBinding>("DsManage"),
                s => s.ChangeISDSPassword(new tChngPasswInput { dbOldPassword = oldPassword, dbNewPassword = newPassword }));
            // Set even on success, so the caller gets the server's message in both cases.
            errmessage = output.dmStatus.dmStatusMessage;
            if (StatusCode(output.dmStatus) != 0)
            {
                return false;
            }
            // Updated only on success, so proxies built later log in with the new password.
            // EnteredPass is left unchanged.
            password = newPassword;
            return true;
        }

        public tDbUsersArray2DbUserInfo[] GetDataBoxUsers2(string dataBoxID, out string refNumber)
        {
            tGetDBUsers2Output output = Call(Service<DataBoxManipulationBinding>("DsManage"), s => s.GetDataBoxUsers2(new tIdDbInput { dbID = dataBoxID }));
            refNumber = Check(output.dmStatus).dmStatusRefNumber;
            // A missing array becomes an empty one, so callers can loop without a null check.
            return output.dbUsers ?? new tDbUsersArray2DbUserInfo[0];
        }

        /// <summary>
        /// ownerInfo serves as the search criteria. No status is checked here, so the caller must
        /// read statusCode before trusting the results, which are empty when none came back.
        /// </summary>
        public ISDSOwnerInfo[] FindDataBox(ISDSOwnerInfo ownerInfo, out int statusCode, out string statusMessage, out string refNumber)
        {
            tFindDBOuput output = Call(Service<DataBoxSearchBinding>("df"), s => s.FindDataBox(new tFindDBInput { dbOwnerInfo = ownerInfo }));
            statusCode = StatusCode(output.dmStatus);
            statusMessage = output.dmStatus.dmStatusMessage;
            refNumber = output.dmStatus.dmStatusRefNumber;
            return output.dbResults ?? new ISDSOwnerInfo[0];
        }

        /// <summary>Povolí příjem poštovních datových zpráv. On refusal structuredInfo holds the reason.</summary>
        public bool SetOpenAddressing(ref string structuredInfo)
        {
            return OpenAddressing(true, ref structuredInfo);
        }

        /// <summary>Zakáže příjem poštovních datových zpráv. On refusal structuredInfo holds the reason.</summary>
        public bool ClearOpenAddressing(ref string structuredInfo)
        {
            return OpenAddressing(false, ref structuredInfo);
        }

        /// <summary>
        /// A refusal from the server is returned as false with its message. Every exception,
        /// including one from GetDataBoxId, is wrapped in a DataBoxException that carries the box.
        /// structuredInfo is left untouched on success.
        /// </summary>
        private bool OpenAddressing(bool open, ref string structuredInfo)
        {
            DataBox dataBox = (DataBox)this;
            try
            {
                tIdDbInput input = new tIdDbInput { dbID = dataBox.GetDataBoxId() };
                tReqStatusOutput output = Call(Service<DataBoxManipulationBinding>("DsManage"),
                    s => open ? s.SetOpenAddressing(input) : s.ClearOpenAddressing(input));
                if (StatusCode(output.dmStatus) == 0)
                {
                    return true;
                }
                structuredInfo = output.dmStatus.dmStatusMessage;
                return false;
            }
            catch (Exception e)
            {
                throw new DataBoxException(e, dataBox);
            }
        }

        /// <summary>Subject name and address of a data box owner, e.g. "Firma s.r.o., Dlouhá 12/3, 11000 Praha".</summary>
        public static string OwnerInfo2SubjectNameAndAddress(ISDSOwnerInfo ownerInfo)
        {
            // A company name wins over the personal name. Example: street "Dlouhá", municipality
            // number "12", street number "3" give "Dlouhá 12/3"; with only "3" the result is
            // "Dlouhá 3". A missing state is simply dropped.
            string name = !String.IsNullOrEmpty(ownerInfo.firmName) ? ownerInfo.firmName : Join(" ", ownerInfo.pnFirstName, ownerInfo.pnLastName);
            string number = Join("/", ownerInfo.adNumberInMunicipality, ownerInfo.adNumberInStreet);
            return Join(", ", name, Join(" ", ownerInfo.adStreet, number), Join(" ", ownerInfo.adZipCode, ownerInfo.adCity), ownerInfo.adState);
        }

        private static string Join(string separator, params string[] parts)
        {
            // Skips null and empty parts, so no separator is doubled or left hanging. When every
            // part is empty, the result is "".
            return String.Join(separator, Array.FindAll(parts, p => !String.IsNullOrEmpty(p)));
        }
        #endregion

        #region Messages (dz, dx, vodz)
        /// <summary>
        /// offset and limit page through the list as given. statusFilter is sent as its decimal
        /// text.
        /// </summary>
        public ISDSMessageInfo[] GetListOfReceivedMessages(DateTime from, DateTime to, int offset, int limit, int statusFilter, int orgUnitNum)
        {
            tListOfFReceivedInput input = new tListOfFReceivedInput
            {
                dmFromTime = from, dmToTime = to, dmOffset = offset, dmLimit = limit, dmStatusFilter = statusFilter.ToString(),
                dmRecipientOrgUnitNum = orgUnitNum >= 0 ? orgUnitNum : (int?)null
            };
            return MessageList(Call(Service<dmInfoBinding>("dx"), s => s.GetListOfReceivedMessages(input)));
        }

        public ISDSMessageInfo[] GetListOfSentMessages(DateTime from, DateTime to, int offset, int limit, int statusFilter, int orgUnitNum)
        {
            tListOfSentInput input = new tListOfSentInput
            {
                dmFromTime = from, dmToTime = to, dmOffset = offset, dmLimit = limit, dmStatusFilter = statusFilter.ToString(),
                dmSenderOrgUnitNum = orgUnitNum >= 0 ? orgUnitNum : (int?)null
            };
            return MessageList(Call(Service<dmInfoBinding>("dx"), s => s.GetListOfSentMessages(input)));
        }

        private static ISDSMessageInfo[] MessageList(tListOfMessOutput output)
        {
            Check(output.dmStatus);
            // Runs after Check, so a failed listing throws rather than returning an empty array. A
            // null record list becomes an empty one.
            return Array.ConvertAll(output.dmRecords ?? new tRecord[0], r => new ISDSMessageInfo
            {
                Ordinal = r.dmOrdinal,
                DM = ToDM(r),
                EnvelopeInfo = ToEnvelopeInfo(r),
                Type = r.dmType
            });
        }

        public byte[] SignedMessageDownload(string id, out int statusCode)
        {
            // Received messages through "dz"; the VoDZ variants below use the "vodz" service for
            // big messages, and the Sent variants fetch sent ones.
            return Signed(Call(Service<dmOperationsBinding>("dz"), s => s.SignedMessageDownload(new tIDMessInput { dmID = id })), out statusCode);
        }

        public byte[] SignedSentMessageDownload(string id, out int statusCode)
        {
            return Signed(Call(Service<dmOperationsBinding>("dz"), s => s.SignedSentMessageDownload(new tIDMessInput { dmID = id })), out statusCode);
        }

        public byte[] SignedMessageDownloadVoDZ(string id, out int statusCode)
        {
            return Signed(Call(Service<dmVoDZBinding>("vodz"), s => s.SignedBigMessageDownload(new tIDMessInput { dmID = id })), out statusCode);
        }

        public byte[] SignedSentMessageDownloadVoDZ(string id, out int statusCode)
        {
            return Signed(Call(Service<dmVoDZBinding>("vodz"), s => s.SignedSentBigMessageDownload(new tIDMessInput { dmID = id })), out statusCode);
        }

        /// <summary>A status other than 0 that comes with the signed message is a warning, handed to the caller.</summary>
        private static byte[] Signed(tSignedMessDownOutput output, out int statusCode)
        {
            // Assigned before the check, so the caller sees the code even when data comes back.
            statusCode = StatusCode(output.dmStatus);
            // The presence of the signature, not the code, decides failure. A missing signature
            // throws even when the code is 0.
            if (output.dmSignature == null)
            {
                throw new StatusCodeException(statusCode, output.dmStatus.dmStatusMessage);
            }
            return output.dmSignature;
        }

        public ISDSDeliveryInfo GetDeliveryInfo(string id)
        {
            tDeliveryMessageOutput output = Call(Service<dmInfoBinding>("dx"), s => s.GetDeliveryInfo(new tIDMessInput { dmID = id }));
            Check(output.dmStatus);
            ISDSDeliveryInfo info = new ISDSDeliveryInfo();
            info.MessageEnvelope = ToEnvelope(output.dmDelivery);
            // A delivery with no events yields an empty array.
            info.Events = Array.ConvertAll(output.dmDelivery.dmEvents ?? new tEvent[0], e => new ISDSEvent { Time = e.dmEventTime, Descr = e.dmEventDescr });
            return info;
        }

        public ISDSMessageEnvelope MessageEnvelopeDownload(string id)
        {
            tMessEnvelDownOutput output = Call(Service<dmInfoBinding>("dx"), s => s.MessageEnvelopeDownload(new tIDMessInput { dmID = id }));
            Check(output.dmStatus);
            return ToEnvelope(output.dmReturnedMessageEnvelope);
        }

        public void MarkMessageAsDownloaded(string id)
        {
            Check(Call(Service<dmInfoBinding>("dx"), s => s.MarkMessageAsDownloaded(new tIDMessInput { dmID = id })).dmStatus);
        }

        /// <summary>Name and ISDS user type of the one who sent the message.</summary>
        public void GetMessageAuthor(string id, out string authorName, out string userType)
        {
            tGetMessageAuthorOutput output = Call(Service<dmInfoBinding>("dx"), s => s.GetMessageAuthor(new tIDMessInput { dmID = id }));
            Check(output.dmStatus);
            authorName = output.authorName;
            userType = output.userType;
        }

        /// <summary>
        /// Potvrdí doručení (přijetí) poštovní datové zprávy. Errors come back in exception, not thrown.
        /// </summary>
        public bool ConfirmDelivery(ClientMessageInfo cmi, out DataBoxException exception)
        {
            exception = null;
            try
            {
                // The message is identified by its ISDS ID taken from cmi.
                Check(Call(Service<dmInfoBinding>("dx"), s => s.ConfirmDelivery(new tIDMessInput { dmID = cmi.messageInfo.DM.ID })).dmStatus);
                return true;
            }
            catch (StatusCodeException e)
            {
                exception = new DataBoxException(e, (DataBox)this, e.StatusCode);
            }
            catch (Exception e)
            {
                exception = new DataBoxException(e, (DataBox)this);
            }
            return false;
        }

        /// <summary>
        /// Downloads an accepted commercial message again and stores it in place of the saved one, keeping what
        /// the user noted on it; cmi then points at the new record.
        /// </summary>
        public void DownloadAcceptedKDZ(ref ClientMessageInfo cmi)
        {
            // Order matters. The download comes first, so a failure there leaves the database
            // untouched. The user's attributes are read before the old record is deleted, and they
            // are applied to the new record only after it is saved.
            DataBox dataBox = (DataBox)this;
            string id_isds = cmi.messageInfo.DM.ID;
            bool isReceived = cmi.otherInfo.isReceivedNotSent;
            int statusCode;
            byte[] data = dataBox.SignedMessage(id_isds, isReceived, cmi.messageInfo.EnvelopeInfo.VoDZ, out statusCode);

            string readByUser, sentByUser, note;
            // Read now, because DeleteMessageFromDB below removes the record they belong to.
            ISDSDBDataSet.GetMessageOwnAttributes(cmi.otherInfo.id, out readByUser, out sentByUser, out note);
            // Kept because SaveMessageToDB receives cmi by ref and gives otherInfo.id the new
            // record's ID.
            int oldId = cmi.otherInfo.id;
            bool invalid, error;
            ISDSDBDataSet.SaveMessageToDB(data, dataBox, isReceived, ref cmi, out invalid, out error);
            // The saved record goes only once the new one stands.
            ISDSDBDataSet.DeleteMessageFromDB(oldId);
            // Only non-empty values are copied, so attributes the user never set stay unset on the
            // new record.
            if (!String.IsNullOrEmpty(readByUser))
                ISDSDBDataSet.SetMessageReadByUser(cmi.otherInfo.id, readByUser);
            if (!String.IsNullOrEmpty(sentByUser))
                ISDSDBDataSet.SetMessageSentByUser(cmi.otherInfo.id, sentByUser);
            if (!String.IsNullOrEmpty(note))
                ISDSDBDataSet.SetMessageNote(cmi.otherInfo.id, note);
            // These two steps run after the database change. If the author or delivery-info
            // request fails, the new record stays stored.
            dataBox.GetAuthorAndSaveToMessage(cmi.otherInfo.id, id_isds);
            ISDSDBDataSet.SaveDeliveryInfo(cmi.otherInfo.id, GetDeliveryInfo(id_isds).Events);
        }

        /// <summary>Sends the message; returns its ID in ISDS.</summary>
        public string CreateMessage(ISDSDeliveredMessage message)
        {
            ISDSDM dm = message.MessageEnvelope.DM;
            tMessageCreateInput input = new tMessageCreateInput();
            input.dmEnvelope = new tMessageEnvelopeSub
            {
                dmSenderOrgUnit = dm.SenderOrgUnit, dmSenderOrgUnitNum = dm.SenderOrgUnitNum,
                dbIDRecipient = dm.IDRecipient, dmRecipientOrgUnit = dm.RecipientOrgUnit, dmRecipientOrgUnitNum = dm.RecipientOrgUnitNum,
                dmToHands = dm.ToHands, dmAnnotation = dm.Annotation,
                dmRecipientRefNumber = dm.RecipientRefNumber, dmSenderRefNumber = dm.SenderRefNumber,
                dmRecipientIdent = dm.RecipientIdent, dmSenderIdent = dm.SenderIdent,
                dmLegalTitleLaw = dm.LegalTitleLaw, dmLegalTitleYear = dm.LegalTitleYear, dmLegalTitleSect = dm.LegalTitleSect,
                dmLegalTitlePar = dm.LegalTitlePar, dmLegalTitlePoint = dm.LegalTitlePoint,
                dmPersonalDelivery = dm.PersonalDelivery, dmAllowSubstDelivery = dm.AllowSubstDelivery,
                dmType = String.IsNullOrEmpty(message.MessageEnvelope.Type) ? null : message.MessageEnvelope.Type
            };
            // Builds plain tFilesArrayDmFile objects, so the client-side isSigned and size never
            // go into the request. Null Files sends an empty array.
            input.dmFiles = Array.ConvertAll(message.DeliveredFiles.Files ?? new tFilesArrayDmFileExtended[0], f => new tFilesArrayDmFile
            {
                Item = f.Item, dmMimeType = f.dmMimeType, dmFileMetaType = f.dmFileMetaType, dmFileDescr = f.dmFileDescr, dmFormat = f.dmFormat
            });
            tMessageCreateOutput output = Call(Service<dmOperationsBinding>("dz"), s => s.CreateMessage(input));
            Check(output.dmStatus);
            // Reached only when the status is 0.
            return output.dmID;
        }

        private static ISDSMessageEnvelope ToEnvelope(tReturnedMessageEnvelope r)
        {
            ISDSMessageEnvelope envelope = new ISDSMessageEnvelope();
            envelope.DM = ToDM(r);
            envelope.EnvelopeInfo = ToEnvelopeInfo(r);
            envelope.Type = r.dmType;
            envelope.QTimestamp = r.dmQTimestamp;
            // The hash is copied only when the service returned one; otherwise Hash keeps its
            // initial contents.
            if (r.dmHash != null)
            {
                envelope.Hash.Algorithm = r.dmHash.algorithm;
                envelope.Hash.Value = r.dmHash.Value;
            }
            return envelope;
        }

        private static ISDSMessageEnvelopeInfo ToEnvelopeInfo(tRecord r)
        {
            ISDSMessageEnvelopeInfo info = new ISDSMessageEnvelopeInfo();
            info.AcceptanceTime = r.dmAcceptanceTime;
            info.DeliveryTime = r.dmDeliveryTime;
            info.MessageStatus = r.dmMessageStatus;
            info.AttachmentSize = r.dmAttachmentSize;
            info.VoDZ = r.dmVODZ;
            return info;
        }

        /// <summary>
        /// Absent numeric fields become 0, so 0 in ISDSDM also means "not given".
        /// </summary>
        private static ISDSDM ToDM(tRecord r)
        {
            ISDSDM dm = new ISDSDM();
            dm.ID = r.dmID;
            dm.IDSender = r.dbIDSender;
            dm.Sender = r.dmSender;
            dm.SenderAddress = r.dmSenderAddress;
            dm.SenderType = r.dmSenderType;
            dm.SenderOrgUnit = r.dmSenderOrgUnit;
            dm.SenderOrgUnitNum = r.dmSenderOrgUnitNum ?? 0;
            dm.SenderIdent = r.dmSenderIdent;
            dm.SenderRefNumber = r.dmSenderRefNumber;
            dm.IDRecipient = r.dbIDRecipient;
            dm.Recipient = r.dmRecipient;
            dm.RecipientAddress = r.dmRecipientAddress;
            dm.RecipientOrgUnit = r.dmRecipientOrgUnit;
            dm.RecipientOrgUnitNum = r.dmRecipientOrgUnitNum ?? 0;
            dm.RecipientIdent = r.dmRecipientIdent;
            dm.RecipientRefNumber = r.dmRecipientRefNumber;
            dm.AmbiguousRecipient = r.dmAmbiguousRecipient;
            dm.ToHands = r.dmToHands;
            dm.Annotation = r.dmAnnotation;
            dm.LegalTitleLaw = r.dmLegalTitleLaw ?? 0;
            dm.LegalTitleYear = r.dmLegalTitleYear ?? 0;
            dm.LegalTitleSect = r.dmLegalTitleSect;
            dm.LegalTitlePar = r.dmLegalTitlePar;
            dm.LegalTitlePoint = r.dmLegalTitlePoint;
            dm.PersonalDelivery = r.dmPersonalDelivery;
            dm.AllowSubstDelivery = r.dmAllowSubstDelivery;
            return dm;
        }
        #endregion
    }
}
