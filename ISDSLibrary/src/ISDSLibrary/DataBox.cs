/*
 * Represents one configured data box account of the ISDS messaging system: how it logs in, its
 * persisted settings, its custom folder trees, and the synchronisation that brings received and
 * sent messages into the local database. Synchronisation enters through the public
 * SynchronizeMessages, which splits into a received pass and a sent pass. Each pass checks the
 * user's rights and fetches a message list through GetListOfMessages. For every message it then
 * either refreshes the stored record or downloads the signed message, saves it, and fetches its
 * author and delivery history. Progress leaves through events and through the SychronizingStep and
 * counter properties, while most network calls go to the base class and are wrapped so failures
 * become DataBoxException, passed to an optional handler or thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Security.Cryptography.X509Certificates;
using ISDS;
using ISDSWindowsClient;
using ISDSLibrary.SharedForms.Configuration.DataBox;
using StatisticData = ISDSLibrary.StatisticDataCollection.StatisticData;

namespace ISDSLibrary
{
    /// <summary>
    /// XmlSerializer writes and reads the public read/write properties and public fields of this
    /// class unless they are marked XmlIgnore. Private fields such as the first-download flags and
    /// lastDownloadUntil are not persisted, so every loaded instance starts with a full history
    /// walk for both directions.
    /// </summary>
    public class DataBox : ISDSBox
    {
        /// <summary>
        /// Cached box ID. It is filled either through the DataBoxId setter or lazily by
        /// GetDataBoxId, which queries the server only while this is null or empty.
        /// </summary>
        private string dataBoxId;
        /// <summary>
        /// Local identity of the box. It is written into every ClientMessageInfo and passed to each
        /// database lookup during synchronisation, so stored messages are found only under the GUID
        /// they were saved with.
        /// </summary>
        private Guid dataBoxGuid;
        /// <summary>
        /// Minutes between automatic synchronisations; this class only stores the value. It stays 0
        /// when a constructor skips Init.
        /// </summary>
        private decimal autoSynchronizeIntervalInMinutes;
        /// <summary>
        /// Serial number of the certificate chosen from the system store. It is persisted so that
        /// the StoreCertSerialNum setter can locate the same certificate again after XML loading.
        /// </summary>
        private byte[] storeCertSerialNum;
        /// <summary>
        /// When true, a synchronisation pass returns right after the rights checks, before fetching
        /// any list and before the password-expiry check.
        /// </summary>
        private bool deactivated;
        private bool hidden;

        public DataBoxSharing Sharing;
        public DataBoxEyeHole EyeHole;

        #region Password
        /// <summary>
        /// Cached password expiry. It is filled either by a server query in
        /// GetPasswordExpirationDate or by XML loading through the PasswordExpirationDate property.
        /// </summary>
        private DateTime? passwordExpirationDate;
        /// <summary>
        /// Set only after a successful server query. While it is false, every synchronisation pass
        /// that gets past its early exits tries the query once more and ignores a failure.
        /// </summary>
        private bool passwordExpirationDateLoaded;
        /// <summary>
        /// Tells callers that the cached date came through the property setter, for example from
        /// saved settings, rather than from a fresh query.
        /// </summary>
        private bool passwordExpirationDateLoadedFromXml;
        [XmlIgnore]
        public bool PasswordExpirationWarningShown;
        #endregion

        /// <summary>
        /// Host names of the test and production services; ConnURI maps between them and
        /// PortalType.
        /// </summary>
        private const String realServiceAddress = "www.mojedatovaschranka.cz";
        private const String testServiceAddress = "www.czebox.cz";

        /// <summary>
        /// Checked before each message in a pass. Setting it stops the loop before the next
        /// message, and a cancelled pass leaves its direction's first-download flag set. This class
        /// never sets it back to false, so while it stays true every later pass stops before its
        /// first message.
        /// </summary>
        [XmlIgnore]
        public bool cancelSynchronizing;

        /// <summary>
        /// Start point for the next incremental received-message query. It is set to one hour
        /// before each received list request, so consecutive windows overlap.
        /// </summary>
        private DateTime lastDownloadUntil;

        /// <summary>
        /// Serialized public flags with default true. This class stores them but does not read
        /// them.
        /// </summary>
        public bool DataboxNodeExpanded = true;
        public bool InboxNodeExpanded = true;
        public bool SentNodeExpanded = true;
        public bool ScrappedNodeExpanded = true;
        public bool ConceptNodeExpanded = true;

        #region PT
        /// <summary>
        /// Reads and writes the same base field as ConnURI; only ConnURI is written to XML.
        /// </summary>
        [XmlIgnore]
        public PortalType PT
        {
            get { return portalType; }
            set { portalType = value; }
        }
        public delegate void LoadUserPrivilegiesEventHandler();
        /// <summary>
        /// Raised only after the UserPrivilegies getter has fetched privileges from the server
        /// successfully.
        /// </summary>
        public event LoadUserPrivilegiesEventHandler LoadUserPrivilegiesEvent;

        /// <summary>
        /// Null means not loaded yet. The getter loads it on first read, and the two-direction
        /// synchronisation resets it to null so rights are fetched again.
        /// </summary>
        private Int64? userPrivilegies;

        /// <summary>
        /// Loaded lazily. With login and password the getter asks the server for user info once and
        /// caches userPrivils. If that call fails it caches 0, so HasRight answers false for every
        /// right until the value is reset or set. Any other connection type gets Int64.MaxValue,
        /// which has every bit but the sign bit set, so every Privilegies flag tests present.
        /// </summary>
        public Int64? UserPrivilegies
        {
            get
            {
                if (!userPrivilegies.HasValue)
                {
                    if (Connection == ConnectionType.LoginPass)
                    {
                        try
                        {
                            String BoxStatusLevel;
                            ISDSUserInfo uInfo = GetUserInfoFromLogin(out BoxStatusLevel);
                            wasConnected = true;
                            userPrivilegies = uInfo.userPrivils;
                            if (LoadUserPrivilegiesEvent != null)
                            {
                                LoadUserPrivilegiesEvent();
                            }
                        }
                        catch (Exception)
                        {
                            wasConnected = false;
                            userPrivilegies = 0;
                        }
                    }
                    else
                    {
                        userPrivilegies = Int64.MaxValue;
                    }
                }
                return userPrivilegies;
            }
            set { userPrivilegies = value; }
        }

        /// <summary>
        /// Records whether the box last reached the server. A successful privilege lookup or list
        /// fetch sets it true; a failed privilege lookup sets it false.
        /// </summary>
        private bool wasConnected;

        public bool WasConnected
        {
            get { return wasConnected; }
        }
        
        #endregion
        #region connection
        /// <summary>
        /// How the box authenticates. Unknown is the initial state and the state after Reset.
        /// </summary>
        public enum ConnectionType
        {
            LoginPass = 0,
            StoreCert,
            FileCert,
            Unknown
        }

        /// <summary>
        /// Constructors assign this field directly instead of using Connection, so the setter's
        /// loginType mapping does not run there.
        /// </summary>
        private ConnectionType connection = ConnectionType.Unknown;

        /// <summary>
        /// Nekontroluje přítomnost certifikátu, požadavky na server jsou smysluplné pouze tehdy, je-li navázáno spojení
        /// </summary>
        public ConnectionType Connection
        {
            get { return connection; }
            // Keeps the base loginType in step: both certificate kinds map to certificate login
            // and LoginPass maps to password login. Unknown leaves loginType unchanged.
            set
            {
                connection = value;
                if (value == ConnectionType.FileCert || value == ConnectionType.StoreCert)
                {
                    loginType = LoginType.Cert;
                }
                else if (value == ConnectionType.LoginPass)
                {
                    loginType = LoginType.LoginPass;
                }
            }
        }
        #endregion
        #region URI
        /// <summary>
        /// Return services url
        /// </summary>
        [XmlElement()]
        public String ConnURI
        {
            // Any portal type other than Test yields the production host.
            get
            {
                switch (portalType)
                {
                    case PortalType.Test:
                        return testServiceAddress;
                    default:
                        return realServiceAddress;
                }
            }
            // Inverse of the getter. Any string other than the test host, null included, falls to
            // default and selects the real portal.
            set
            {
                switch (value)
                {
                    case testServiceAddress:
                        portalType = PortalType.Test;
                        break;
                    case realServiceAddress:
                    default:
                        portalType = PortalType.Real;
                        break;
                }
            }
        }
        #endregion
        #region save attachments when downloaded
        /// <summary>
        /// Ukládat na disk nové zprávy s ukládáním do složky
        /// </summary>
        public bool SaveAttachmentsToFolderWhenDownloaded { get; set; }
        /// <summary>
        /// Cesta k složce pro ukládání příloh nových zpráv
        /// </summary>
        public String SaveAttachmentsFolderPath { get; set; }
        #endregion
 
        /// <summary>
        /// Bezparam. konstruktor pro serializaci
        /// </summary>
        public DataBox() { }
 
        #region construtors
        /// <summary>
        /// Full login/password constructor. Init copies the name, GUID, sync interval and
        /// attachment settings, and then the connection is marked LoginPass.
        /// </summary>
        public DataBox(PortalType PT, string loginName, string password, string dataBoxName, bool enteredPass, Guid dataBoxGuid, decimal AutoSynchronizeIntervalInMinutes, bool saveAttachmentsToFolderWhenDownloaded, string saveAttachmentsFolderPath)
            : base(PT, loginName, password, enteredPass)
        {
            Init(dataBoxName, dataBoxGuid, AutoSynchronizeIntervalInMinutes, saveAttachmentsToFolderWhenDownloaded, saveAttachmentsFolderPath);
            connection = ConnectionType.LoginPass;
        }

        /// <summary>
        /// Minimal login/password constructor: this class assigns no name, GUID, interval or
        /// attachment settings here.
        /// </summary>
        public DataBox(PortalType PT, string loginName, string password, bool enteredPass)
            : base(PT, loginName, password, enteredPass)
        {
            connection = ConnectionType.LoginPass;
        }

        /// <summary>
        /// Bez AutoSynchronizeIntervalInMinutes, nastaven na 0
        /// </summary>
        /// <param name="PT"></param>
        /// <param name="loginName"></param>
        /// <param name="password"></param>
        /// <param name="dataBoxName"></param>
        /// <param name="dataBoxGuid"></param>
        /// <param name="enteredPass"></param>
        public DataBox(PortalType PT, string loginName, string password, string dataBoxName, Guid dataBoxGuid, bool enteredPass)
            : base(PT, loginName, password, enteredPass)
        {
            // Sets only the name and GUID. The sync interval stays 0 and the attachment settings
            // keep their defaults.
            connection = ConnectionType.LoginPass;
            this.dataBoxName = dataBoxName;
            this.dataBoxGuid = dataBoxGuid;
        }
        
        /// <summary>
        /// Konstruktor z certifikátu v souboru
        /// </summary>
        /// <param name="PT"></param>
        /// <param name="certFileName"></param>
        public DataBox(PortalType PT, string certFileName, string dataBoxName, Guid dataBoxGuid, decimal AutoSynchronizeIntervalInMinutes, bool saveAttachmentsToFolderWhenDownloaded, string saveAttachmentsFolderPath)
            : base(PT, certFileName)
        {
            Init(dataBoxName, dataBoxGuid, AutoSynchronizeIntervalInMinutes, saveAttachmentsToFolderWhenDownloaded, saveAttachmentsFolderPath);
            connection = ConnectionType.FileCert;
        }

        public DataBox(PortalType PT, string certFileName)
            : base(PT, certFileName)
        {
            connection = ConnectionType.FileCert;
        }
        
        /// <summary>
        /// Konstruktor z certifikátu v systémovém úložišti osobního certifikátu
        /// </summary>
        /// <param name="PT"></param>
        /// <param name="certificate"></param>
        public DataBox(PortalType PT, X509Certificate certificate, string dataBoxName, Guid dataBoxGuid, decimal AutoSynchronizeIntervalInMinutes, bool saveAttachmentsToFolderWhenDownloaded, string saveAttachmentsFolderPath)
            : base(PT, certificate)
        {
            Init(dataBoxName, dataBoxGuid, AutoSynchronizeIntervalInMinutes, saveAttachmentsToFolderWhenDownloaded, saveAttachmentsFolderPath);
            // The serial is kept alongside the certificate so that the StoreCertSerialNum setter
            // can find the certificate in the store again after XML loading.
            storeCertSerialNum = certificate.GetSerialNumber();
            connection = ConnectionType.StoreCert;
        }

        public DataBox(PortalType PT, X509Certificate certificate)
            : base(PT, certificate)
        {
            storeCertSerialNum = certificate.GetSerialNumber();
            connection = ConnectionType.StoreCert;
        }
        #endregion
 
        #region Private functions
        /// <summary>
        /// Shared by the full constructors. It only copies fields with no validation, so a null
        /// folder path or a negative interval is stored as given.
        /// </summary>
        private void Init(string dataBoxName, Guid dataBoxGuid, decimal autoSynchronizeIntervalInMinutes, bool saveAttachmentsToFolderWhenDownloaded, string saveAttachmentsFolderPath)
        {
            this.dataBoxName = dataBoxName;
            this.dataBoxGuid = dataBoxGuid;
            this.autoSynchronizeIntervalInMinutes = autoSynchronizeIntervalInMinutes;
            this.SaveAttachmentsToFolderWhenDownloaded = saveAttachmentsToFolderWhenDownloaded;
            this.SaveAttachmentsFolderPath = saveAttachmentsFolderPath;
        }
        #endregion
        #region Public proeprties
        /// <summary>
        /// ID datové schránky
        /// </summary>
        public string DataBoxId
        {
            get
            {
                return dataBoxId;
            }
            set
            {
                dataBoxId = value;
            }
        }

        /// <summary>
        /// Raised by GetDataBoxId only when the ID was fetched from the server, not when the cached
        /// value is returned.
        /// </summary>
        public event LoadDataBoxIDEventHandler LoadDataBoxIDEvent;
        /// <summary>
        /// Dohledá ID datové schránky přes spojení.
        /// </summary>
        /// <returns>ID datové schránky</returns>
        public string GetDataBoxId()
        {
            // Only a null or empty ID triggers a lookup. Any failure is swallowed and the empty
            // value is returned, so the next call tries again.
            if (String.IsNullOrEmpty(dataBoxId))
            {
                try
                {
                    String refNumber;
                    // Calls the base overload directly, bypassing this class's handler wrapper, so
                    // any exception reaches the empty catch below.
                    ISDSOwnerInfo oInfo = base.GetOwnerInfoFromLogin(out refNumber);
                    dataBoxId = oInfo.dbID;
                    if (LoadDataBoxIDEvent != null)
                    {
                        LoadDataBoxIDEvent();
                    }
                }
                catch (Exception)
                { }
            }

            return dataBoxId;
        }
        #region GUID
        public Guid DataBoxGuid
        {
            get
            {
                return dataBoxGuid;
            }
            set
            {
                dataBoxGuid = value;
            }
        }
        #endregion
        #region synchronize interval
        public decimal AutoSynchronizeIntervalInMinutes
        {
            get { return autoSynchronizeIntervalInMinutes; }
            set { autoSynchronizeIntervalInMinutes = value; }
        }     
        #endregion
        #region password expiration
        public DateTime? PasswordExpirationDate
        {
            get { return passwordExpirationDate; }
            // Every assignment through this property marks the date as loaded from XML, whoever
            // the caller is.
            set { passwordExpirationDate = value; passwordExpirationDateLoadedFromXml = true; }
        }
        #endregion
        #region StoreCertSerialNum
        /// <summary>
        /// Persisted form of a store certificate; reading it returns the raw serial bytes.
        /// </summary>
        public byte[] StoreCertSerialNum
        {
            get
            {
                return storeCertSerialNum;
            }
            // Re-resolves the certificate on every assignment. It clears certificate, scans the
            // system store, and keeps the first certificate whose serial bytes match. With no
            // match, certificate stays null while the serial is still stored.
            set
            {
                storeCertSerialNum = value;
                certificate = null;
                foreach (X509Certificate certificateIter in CertUtils.GetX509StoreCertificates())
                {
                    if (FileUtils.SameValueArrays(certificateIter.GetSerialNumber(), value))
                    {
                        certificate = certificateIter;
                        break;
                    }
                }
            }
        }
        #endregion
        #region deactivated
        public bool Deactivated
        {
            get { return deactivated; }
            set { deactivated = value; }
        }
        #endregion
        #region hidden
        public bool Hidden
        {
            get { return hidden; }
            set { hidden = value; }
        }
        #endregion
        #endregion
        #region Reset
        /// <summary>
        /// Drops the live connection state: the connected flag, the connection type and the
        /// certificate. The stored serial number, loginType and credentials are not touched.
        /// </summary>
        public void Reset()
        {
            connected = false;
            connection = ConnectionType.Unknown;
            certificate = null;
        }
        #endregion
        #region Certificate
        /// <summary>
        /// Not persisted; the serial number carries the certificate through XML. The setter reads
        /// the serial from the new value, so assigning null throws NullReferenceException.
        /// </summary>
        [XmlIgnore]
        public X509Certificate Certificate
        {
            get
            {
                return certificate;
            }
            set
            {
                certificate = value;
                storeCertSerialNum = value.GetSerialNumber();
            }
        }
        #endregion
        #region synchronizing step
        /// <summary>
        /// Signature of SynchronizingStepChanged. Handlers receive only the asynchronous flag and
        /// read progress from SychronizingStep and the counters.
        /// </summary>
        public delegate void DataBoxAsyncHandler(object source, EventArgsDataBoxAsync e);
        /// <summary>
        /// Raised with new step text and also, once per message, with the text unchanged so
        /// listeners can refresh the message counters.
        /// </summary>
        public event DataBoxAsyncHandler SynchronizingStepChanged;
        private string sychronizingStep;

        [XmlIgnore]
        public string SychronizingStep
        {
            get { return sychronizingStep; }
        }
        #endregion
        #region messages to synchronize and their index
        /// <summary>
        /// Size of the list processed by the current pass; set once, right after the list is
        /// fetched.
        /// </summary>
        private int toSychronizeMessageCount;

        [XmlIgnore]
        public int ToSychronizeMessageCount
        {
            get { return toSychronizeMessageCount; }
        }

        /// <summary>
        /// One-based position of the message being processed. It is reset to 0 when a pass starts.
        /// </summary>
        private int currentSynchronizingMessage;

        [XmlIgnore]
        public int CurrentSynchronizingMessage
        {
            get { return currentSynchronizingMessage; }
        }
        #endregion
        #region synchronizing
        /// <summary>
        /// True while one pass runs on this instance. It is cleared at the end of a pass and by the
        /// public wrapper when an exception escapes.
        /// </summary>
        private bool synchronizing;

        [XmlIgnore]
        public bool Synchronizing
        {
            get { return synchronizing; }
        }
        #endregion
        #region dialog
        /// <summary>
        /// Per-message event signatures. The download, set and error events raised during
        /// synchronisation carry the ClientMessageInfo being processed.
        /// </summary>
        public delegate void MessageDownloadedHandler(object source, EventArgsMessageDownloaded e);
        public delegate void MessageDeletedHandler(object source, EventArgsMessageDeleted e);
        public delegate void MessageSetHandler(object source, EventArgsMessageSet e);
        public delegate void MessageSynchronizeErrorHandler(object source, EventArgsMessageSynchronizeError e);

        public event MessageDownloadedHandler MessageDownloadedEvent;
        public event MessageDeletedHandler MessageDeletedEvent;
        public event MessageSetHandler MessageSetEvent;
        public event MessageSynchronizeErrorHandler MessageSynchronizeErrorEvent;
        #endregion
        #region MessageIs...
        /// <summary>
        /// Because the test is status &lt;= 3, zero and negative values also count as not
        /// delivered, along with 8 and 9.
        /// </summary>
        public static bool MessageIsNotDelivered(int status)
        {
            return status <= 3 /* 1 envelope created, 2 attachments created, 3 Isvalid failed */ || status == 8 /* Removed from DS */ || status == 9 /* Content removed from DS */;
        }
        /// <summary>
        /// Zpráva je poštovní schránce adresáta. Druhá kontrola antiviry a rozesílací systémy.
        /// </summary>
        /// <param name="status"></param>
        /// <returns></returns>
        public static bool MessageIsDelivered(int status)
        {
            // Only status 4 counts as delivered; 5 and 6 are accepted instead, so this test and
            // MessageIsAccepted never both hold.
            return status == 4;
        }
        /// <summary>
        /// Zpráva byla doručena v okamžiku dodání, fikcí (pokud nebyla doručena přihlášením) nebo přihlášením
        /// </summary>
        /// <param name="status"></param>
        /// <returns></returns>
        public static bool MessageIsAccepted(int status)
        {
            return status == 5 || status == 6;
        }
        /// <summary>
        /// The status text is parsed with Int32.Parse, so a null status throws
        /// ArgumentNullException and a non-numeric one throws FormatException.
        /// </summary>
        public static bool MessageIsRead(ClientMessageInfo cmi)
        {
            int st = Int32.Parse(cmi.messageInfo.EnvelopeInfo.MessageStatus);
            return MessageIsRead(cmi.otherInfo.isReceivedNotSent, st, cmi.messageInfo.EnvelopeInfo.AcceptanceTime.HasValue);
        }
        /// <summary>
        /// Same test on a bare envelope, where the caller supplies the direction.
        /// </summary>
        public static bool MessageIsRead(bool isReceived, ISDSMessageEnvelope me)
        {
            int st = Int32.Parse(me.EnvelopeInfo.MessageStatus);
            return MessageIsRead(isReceived, st, me.EnvelopeInfo.AcceptanceTime.HasValue);
        }
        /// <summary>
        /// A received message counts as read only at status 7 or 10. For a sent message only the
        /// presence of an acceptance time matters and the status is ignored. Example: with status 6
        /// and an acceptance time, a received message is not read, while a sent message is.
        /// </summary>
        private static bool MessageIsRead(bool isReceived, int status, bool accepted)
        {
            if (isReceived)
            {
                switch (status)
                {
                    case 7: return true;
                    case 10: return true;
                }
            }
            else
            {
                if (accepted)
                    return true;
            }
            return false;
        }
        public static bool MessageIsSent(int status)
        {
            return status == SENT_MESSAGE;
        }

		/// <summary>
		/// Unlike MessageIsAccepted, this also includes status 7.
		/// </summary>
		public static bool MessageWasAccepted(int status)
		{
			return status == 5 || status == 6 || status == 7;
		}
		
		public static bool MessageIsInSafe(int status)
		{
			return status == 10;
		}

		/// <summary>
		/// Case-sensitive exact match against a fixed list of one-letter type codes. Lower-case
		/// letters, longer strings or null return false, and the list is rebuilt on each call.
		/// </summary>
		public static bool IsPDZ(string type)
		{
			var pdzids = new List<string> { "K", "I", "Y", "X", "A", "B", "C", "O", "G", "E" };
			return pdzids.Contains(type);
		}
		#endregion
        #region Functions
		/// <summary>
		/// Handler pattern shared by the wrappers below. Any exception from the inner call becomes
		/// a DataBoxException bound to this box. With a handler, the exception is reported and the
		/// method returns normally; without one, it is thrown. Here the handled case returns null,
		/// and the out values keep whatever they held, starting from -1 and empty strings.
		/// </summary>
		public ISDSOwnerInfo[] FindDataBox(ISDSOwnerInfo OwnerInfo, out int StatusCode, out String StatusMessage, out String RefNumber, DataBoxException.DataBoxExceptionHandler handler)
		{
			ISDSOwnerInfo[] oInfoList = null;
			StatusCode = -1;
			StatusMessage = RefNumber = String.Empty;
			try
			{
				oInfoList = FindDataBox(OwnerInfo, out StatusCode, out StatusMessage, out RefNumber);
			}
			catch (Exception e)
			{
				DataBoxException exc = new DataBoxException(e, this);
				if (handler != null)
				{
					handler(exc);
				}
				else
				{
					throw exc;
				}
			}
			return oInfoList;
		}

		/// <summary>
		/// Same pattern over GetDataBoxUsers2. It returns null when a handler took the error.
		/// </summary>
		public tDbUsersArray2DbUserInfo[] GetDataBoxUsers(String DataBoxID, out String RefNumber, DataBoxException.DataBoxExceptionHandler handler)
		{
			tDbUsersArray2DbUserInfo[] oInfoList = null;
			RefNumber = String.Empty;
			try
			{
				oInfoList = GetDataBoxUsers2(DataBoxID, out RefNumber);
			}
			catch (Exception e)
			{
				DataBoxException exc = new DataBoxException(e, this);
				if (handler != null)
				{
					handler(exc);
				}
				else
				{
					throw exc;
				}
			}
			return oInfoList;
		}

		/// <summary>
		/// On a handled error it returns a fresh empty ISDSDeliveryInfo rather than null.
		/// UpdateDeliveryInfoIfNeeded passes no handler, so its failures are thrown.
		/// </summary>
		public ISDSDeliveryInfo GetDeliveryInfo(String MessageID, DataBoxException.DataBoxExceptionHandler handler)
		{
			ISDSDeliveryInfo dInfo;
			try
			{
				dInfo = GetDeliveryInfo(MessageID);
			}
			catch (Exception e)
			{
				DataBoxException exc = new DataBoxException(e, this);
				if (handler != null)
				{
					handler(exc);
				}
				else
				{
					throw exc;
				}
				dInfo = new ISDSDeliveryInfo();
			}
			return dInfo;
		}

        /// <summary>
        /// Získá seznam doručených nebo odeslaných datových zpráv.
        /// Při prvním stahování prochází historii po intervalech, jejichž délka se pokaždé zdvojnásobí,
        /// a nakonec zbytek až k 1. 7. 2009.
        /// </summary>
        /// <returns></returns>
        public ISDSMessageInfo[] GetListOfMessages(bool receivedNotSent, bool asynchronous)
        {
            // The first call per direction and instance walks back in 11 windows whose length
            // doubles (1, 2, 4 ... 1024 days, 2047 days in all), then fetches everything from the
            // fixed start date up to the oldest window. Later calls fetch only a short recent
            // window. Offset 0 and limit 100000 are passed unchanged to the base list calls.
            int progress = 0;
            String stateText = String.Format("Získávání seznamu {0} datových zpráv v datové schránce", receivedNotSent ? "doručených" : "odeslaných");
            if (receivedNotSent)
            {
                if (firstReceivedMessagesDownload)
                {
                    // The first window ends 12 hours after the current time.
                    DateTime now = DateTime.Now;
                    DateTime from = now.AddHours(12);
                    // Recorded before the downloads start. The next incremental call begins at
                    // this point, one hour before now, so it overlaps this call.
                    lastDownloadUntil = now.AddHours(-1);

                    List<ISDSMessageInfo> result = new List<ISDSMessageInfo>();
                    int daysBack = 1;
                    // Progress is i*100/12 with integer division: 0, 8, 16, 25, 33, 41, 50, 58,
                    // 66, 75, 83, then 91 for the remainder and 100 at the end.
                    for (int i = 0; i < 11; i++)
                    {
                        progress = i * 100 / 12;
                        DoSynchronizingStepChangedEvent(String.Format("({1}%) {0}", stateText, progress), asynchronous);
                        // Each window ends one tick before the previous one began, so windows
                        // neither overlap nor leave a gap. Example: with daysBack 1 the first
                        // window is the 24 hours ending just before now plus 12 hours; the next
                        // covers the 2 days before that, then 4, and so on.
                        DateTime to = from.AddTicks(-1);
                        from = to.AddDays(-daysBack);
                        result.AddRange(GetListOfReceivedMessages(from, to, 0, 100000, -1, -1));
                        daysBack *= 2;
                    }

                    DateTime restTo = from.AddTicks(-1);
                    from = new DateTime(2009, 7, 1);
                    // The remainder query runs only while the doubled windows have not already
                    // passed the fixed start date.
                    if (restTo > from)
                    {
                        progress = 91;
                        DoSynchronizingStepChangedEvent(String.Format("({1}%) {0}", stateText, progress), asynchronous);
                        result.AddRange(GetListOfReceivedMessages(from, restTo, 0, 100000, -1, -1));
                    }

                    progress = 100; 
                    DoSynchronizingStepChangedEvent(String.Format("({1}%) {0}", stateText, progress), asynchronous);
                    
                    return result.ToArray();
                }
                else
                {
                    DateTime now = DateTime.Now;
                    // Starts at the earlier of the recorded point and midnight today, so the
                    // window always covers at least all of today. Example: if the previous call
                    // ran at 15:00 and recorded 14:00 today, this call starts at midnight. If it
                    // recorded a time yesterday evening, it starts there.
                    DateTime from = lastDownloadUntil < DateTime.Today ? lastDownloadUntil : DateTime.Today;
                    // The window ends a day after now.
                    DateTime to = now.AddDays(1);
                    lastDownloadUntil = now.AddHours(-1);
                    DoSynchronizingStepChangedEvent(stateText, asynchronous);
                    return GetListOfReceivedMessages(from, to, 0, 100000, -1, -1);
                }

            }
            else
            {
                // Same doubling walk as for received messages, except that lastDownloadUntil is
                // not touched.
                if (firstSentMessagesDownload)
                {
                    DateTime now = DateTime.Now;
                    DateTime from = now.AddHours(12);

                    List<ISDSMessageInfo> result = new List<ISDSMessageInfo>();
                    int daysBack = 1;
                    for (int i = 0; i < 11; i++)
                    {
                        progress = i * 100 / 12;
                        DoSynchronizingStepChangedEvent(String.Format("({1}%) {0}", stateText, progress), asynchronous);
                        DateTime to = from.AddTicks(-1);
                        from = to.AddDays(-daysBack);
                        result.AddRange(GetListOfSentMessages(from, to, 0, 100000, -1, -1));
                        daysBack *= 2;
                    }

                    DateTime restTo = from.AddTicks(-1);
                    from = new DateTime(2009, 7, 1);
                    if (restTo > from)
                    {
                        progress = 91;
                        DoSynchronizingStepChangedEvent(String.Format("({1}%) {0}", stateText, progress), asynchronous);
                        result.AddRange(GetListOfSentMessages(from, restTo, 0, 100000, -1, -1));
                    }

                    progress = 100;
                    DoSynchronizingStepChangedEvent(String.Format("({1}%) {0}", stateText, progress), asynchronous);

                    return result.ToArray();
                }
                else
                {
                    DateTime now = DateTime.Now;
                    // The incremental sent list always covers the last 11 days through tomorrow,
                    // whatever the previous call did.
                    DateTime from = DateTime.Today.AddDays(-11);
                    DateTime to = now.AddDays(1);
                    List<ISDSMessageInfo> result = new List<ISDSMessageInfo>();
                    DoSynchronizingStepChangedEvent(stateText, asynchronous);
                    result.AddRange(GetListOfSentMessages(from, to, 0, 100000, -1, -1));
                    return result.ToArray();
                }
            }
        }

        /// <summary>
        /// Each flag stays true until a pass in that direction finishes without cancellation.
        /// Per-message errors and exceptions caught by the public SynchronizeMessages set both
        /// flags back to true, which brings back the full history walk.
        /// </summary>
        private bool firstReceivedMessagesDownload = true;
        private bool firstSentMessagesDownload = true;

        #region Synchronize messages
        /// <summary>
        /// Public entry point. Passing null syncs both directions; true or false syncs one. The run
        /// is wrapped in the Overall statistics measurement, which reports disk hits, downloads and
        /// list size at the end. A StatusCodeException is rethrown unwrapped, and any other
        /// exception becomes a DataBoxException for the handler or the caller. Both failure paths
        /// clear synchronizing and set both first-download flags.
        /// </summary>
        public void SynchronizeMessages(bool? receivedNotSent, bool asynchronous, bool eyeHoleOnly, out int peekedDeliveredMessages, out int downloadedReceivedMessages, out int downloadedSentMessages, out int receivedUnreadCount, out int receivedUpdateEnvelopeCount, out int sentUnreadCount, out int sentUpdateEnvelopeCount, out bool invalid, out bool error, out bool hasRight, DataBoxException.DataBoxExceptionHandler handler)
        {
            invalid = error = hasRight = false;
            peekedDeliveredMessages = downloadedReceivedMessages = downloadedSentMessages = receivedUnreadCount = receivedUpdateEnvelopeCount = sentUnreadCount = sentUpdateEnvelopeCount = 0;
            int diskMessagesCount = 0, netListOfMessagesCount = 0;

            try
            {
                StatisticData.LoadedStaticticData.StartDownloadMessagesAction(StatisticData.MeasurementType.Overall);
                SynchronizeMessages(receivedNotSent, asynchronous, eyeHoleOnly, out peekedDeliveredMessages, out downloadedReceivedMessages, out downloadedSentMessages, out receivedUnreadCount, out receivedUpdateEnvelopeCount, out sentUnreadCount, out sentUpdateEnvelopeCount, out invalid, out error, out hasRight, out diskMessagesCount, out netListOfMessagesCount);
                StatisticData.LoadedStaticticData.StopDownloadMessagesAction(diskMessagesCount, downloadedReceivedMessages + downloadedSentMessages, netListOfMessagesCount);
            }
            //error handling
            catch (StatusCodeException sce)
            {
                synchronizing = false;
                firstReceivedMessagesDownload = firstSentMessagesDownload = true;
                throw sce;
            }
            catch (Exception e)
            {
                synchronizing = false;
                firstReceivedMessagesDownload = firstSentMessagesDownload = true;
                DataBoxException exc = new DataBoxException(e, this);
                if (handler != null)
                {
                    handler(exc);
                }
                else
                {
                    throw exc;
                }
            }
        }

        /// <summary>
        /// Combines the per-direction passes. With no direction it clears cached privileges so they
        /// are fetched again, runs the received pass, and then runs the sent pass unless in
        /// eye-hole mode. invalid and error are ORed across both passes. hasRight and
        /// peekedDeliveredMessages end as written by the last pass, while disk and list counts are
        /// summed.
        /// </summary>
        private void SynchronizeMessages(bool? receivedNotSent, bool asynchronous, bool eyeHoleOnly, out int peekedDeliveredMessages, out int downloadedReceivedMessages, out int downloadedSentMessages, out int receivedUnreadCount, out int receivedUpdateEnvelopeCount, out int sentUnreadCount, out int sentUpdateEnvelopeCount, out bool invalid, out bool error, out bool hasRight, out int diskMessagesCount, out int netListOfMessagesCount)
        {
            downloadedReceivedMessages = peekedDeliveredMessages = downloadedSentMessages = receivedUnreadCount = receivedUpdateEnvelopeCount = sentUnreadCount = sentUpdateEnvelopeCount = 0;
            diskMessagesCount = netListOfMessagesCount = 0;

            int tmpDiskMessagesCount = 0, tmpNetListOfMessagesCount = 0;

            if (!receivedNotSent.HasValue)
            {
                userPrivilegies = null;
                bool receivedNotSentInvalid;
                bool receivedNotSentError;
                SynchronizeMessages(true, asynchronous, eyeHoleOnly, out peekedDeliveredMessages, out downloadedReceivedMessages, out receivedUnreadCount, out receivedUpdateEnvelopeCount, out receivedNotSentInvalid, out receivedNotSentError, out hasRight, out tmpDiskMessagesCount, out tmpNetListOfMessagesCount);
                diskMessagesCount += tmpDiskMessagesCount;
                netListOfMessagesCount += tmpNetListOfMessagesCount;
                if (!eyeHoleOnly)
                {
                    SynchronizeMessages(false, asynchronous, eyeHoleOnly, out peekedDeliveredMessages, out downloadedSentMessages, out sentUnreadCount, out sentUpdateEnvelopeCount, out invalid, out error, out hasRight, out tmpDiskMessagesCount, out tmpNetListOfMessagesCount);
                    diskMessagesCount += tmpDiskMessagesCount;
                    netListOfMessagesCount += tmpNetListOfMessagesCount;
                    invalid |= receivedNotSentInvalid;
                    error |= receivedNotSentError;
                }
                else
                {
                    invalid = receivedNotSentInvalid;
                    error = receivedNotSentError;
                }
            }
            else
            {
                if (receivedNotSent.Value)
                {
                    SynchronizeMessages(receivedNotSent.Value, asynchronous, eyeHoleOnly, out peekedDeliveredMessages, out downloadedReceivedMessages, out receivedUnreadCount, out receivedUpdateEnvelopeCount, out invalid, out error, out hasRight, out tmpDiskMessagesCount, out tmpNetListOfMessagesCount);
                }
                else
                {
                    SynchronizeMessages(receivedNotSent.Value, asynchronous, eyeHoleOnly, out peekedDeliveredMessages, out downloadedSentMessages, out sentUnreadCount, out sentUpdateEnvelopeCount, out invalid, out error, out hasRight, out tmpDiskMessagesCount, out tmpNetListOfMessagesCount);
                }
                diskMessagesCount += tmpDiskMessagesCount;
                netListOfMessagesCount += tmpNetListOfMessagesCount;
            }
        }

        /// <summary>
        /// Starts a timer shared by the whole instance. GetWatchedTime formats the elapsed seconds
        /// with three decimals, for example 2.5 seconds as "2.500 s". The per-message download
        /// restarts the timer, so the list timing is read before the loop.
        /// </summary>
        private void WatchTime()
        {
            wtStartUTC = DateTime.UtcNow;
        }
        private string GetWatchedTime()
        {
            TimeSpan ts = DateTime.UtcNow - wtStartUTC;
            return String.Format("{0:0.000} s", ts.TotalSeconds);
        }
        private DateTime wtStartUTC;

        /// <summary>
        /// Runs one direction, and the order of the early exits matters. Without VIEW_INFO nothing
        /// happens and hasRight stays false. A received pass needs READ_NON_PERSONAL and a sent
        /// pass needs CREATE_DM, except in eye-hole mode. hasRight is then set, and an eye-hole
        /// sent pass stops there. Certificate connections pass every check, because HasRight grants
        /// them everything.
        /// </summary>
        private void SynchronizeMessages(bool isReceived, bool asynchronous, bool eyeHoleOnly, out int peekedDeliveredCount, out int downloadCount, out int unreadCount, out int updateEnvelopeCount, out bool invalid, out bool error, out bool hasRight, out int diskMessagesCount, out int netListOfMessagesCount)
        {
            invalid = error = hasRight = false;
            peekedDeliveredCount = downloadCount = unreadCount = updateEnvelopeCount = 0;
            diskMessagesCount = netListOfMessagesCount = 0;

            bool canViewInfo = HasRight(Privilegies.PRIVIL_VIEW_INFO);
            bool canReadNonPersonal = HasRight(Privilegies.PRIVIL_READ_NON_PERSONAL);
            bool canCreateDM = HasRight(Privilegies.PRIVIL_CREATE_DM);

            if (!canViewInfo)
                return;

            if (isReceived && !canReadNonPersonal && !eyeHoleOnly)
                return;

            if (!isReceived && !canCreateDM && !eyeHoleOnly)
                return;

            hasRight = true;

            if (eyeHoleOnly && !isReceived)
                return;

            // A server status error from the user lookup is rethrown with its code. A user other
            // than PRIMARY_USER raises EyeHoleError before any list is fetched, and other
            // exception types propagate unchanged.
            if (eyeHoleOnly)
            {
                // musi to byt PO
                bool isPO = false;
                try
                {
                    String BoxStatusLevel;
                    ISDSUserInfo uInfo = GetUserInfoFromLogin(out BoxStatusLevel);
                    isPO = uInfo.userType.HasValue && (uInfo.userType == tUserType.PRIMARY_USER);
                }
                catch (StatusCodeException sce)
                {
                    throw new DataBoxException(sce, this, sce.StatusCode);
                }
                if (!isPO)
                {
                    throw new DataBoxException(DataBoxException.ExceptionType.EyeHoleError);
                }
            }

            int iteration = 0;

            // A deactivated box still reports hasRight as true, but it fetches nothing and skips
            // the password-expiry check.
            if (deactivated)
                return;

            // A pass that starts while another runs on this instance skips the whole list and goes
            // straight to the password-expiry check.
            if (!synchronizing)
            {
                Logs.AddInfoLog(String.Format("DS ID {0} - zahájeno získávání {1} DZ{2}", DataBoxId, isReceived ? "doručených" : "odeslaných", eyeHoleOnly ? " (režim nahlížení)" : ""));
                synchronizing = true;
                currentSynchronizingMessage = 0;

                WatchTime();
                // Net and Disk measurements are started and paused around each network or database
                // call, so time is split between the two. The Overall measurement opened by the
                // public wrapper spans the whole run.
                StatisticData.LoadedStaticticData.StartDownloadMessagesAction(StatisticData.MeasurementType.Net);
                List<ISDSMessageInfo> list = new List<ISDSMessageInfo>(GetListOfMessages(isReceived, asynchronous));
                StatisticData.LoadedStaticticData.PauseDownloadMessagesAction(StatisticData.MeasurementType.Net);
                netListOfMessagesCount = list.Count;

                Logs.AddInfoLog(String.Format("DS ID {0} - GetListOfMessages() dokončeno za {1}", DataBoxId, GetWatchedTime()));

                // Reaching this line means the list fetch succeeded.
                wasConnected = true;

                // One timestamp for the whole pass, passed to every delivery-info check.
                DateTime today = DateTime.Now;
                toSychronizeMessageCount = list.Count;

                #region foreach (ISDSMessageInfo m in list)
                foreach (ISDSMessageInfo m in list)
                {
                    if (cancelSynchronizing)
                    {
                        break;
                    }
                    // Each message gets a fresh ClientMessageInfo tagged with this box, the
                    // direction and the eye-hole mode. Later steps read cmi.otherInfo.id as the
                    // local record id.
                    ClientMessageInfo cmi = new ClientMessageInfo();
                    cmi.messageInfo = m;
                    cmi.otherInfo.dataBoxGuid = dataBoxGuid;
                    cmi.otherInfo.isReceivedNotSent = isReceived;
                    cmi.otherInfo.isConcept = false;
                    cmi.otherInfo.eyeHole = eyeHoleOnly;

                    try
                    {
                        bool messageInvalid = false;
                        bool messageError = false;

                        //find if message exists in db
                        StatisticData.LoadedStaticticData.StartDownloadMessagesAction(StatisticData.MeasurementType.Disk);
                        Guid? storedDataBoxGuid;
                        // Looks for a complete stored copy of the message; the last filter is null
                        // in eye-hole mode and false otherwise. The lookup also writes the local
                        // read mark into cmi, and a null id sends the message down the download
                        // path.
                        int? id = ISDSDBDataSet.GetCompleteMessageDBId(m.DM.ID, dataBoxGuid, isReceived, eyeHoleOnly ? (bool?)null : false, out storedDataBoxGuid, out cmi.otherInfo.isMarkedAsRead);
                        StatisticData.LoadedStaticticData.PauseDownloadMessagesAction(StatisticData.MeasurementType.Disk);

                        // Builds a label such as "(3/20) ". iteration advances only after a
                        // message finishes without an exception, so after a failure the next
                        // message reuses the same number.
                        string ids = "(" + (iteration + 1).ToString() + "/" + list.Count.ToString() + ") ";
                        currentSynchronizingMessage = iteration + 1;
                        #region step begin {set message}
                        if (SynchronizingStepChanged != null)
                        {
                            SynchronizingStepChanged(this, new EventArgsDataBoxAsync(asynchronous));
                        }
                        #endregion
                        // Parsed once for the read-marking and eye-hole counting below. A
                        // non-numeric status throws and is handled as a per-message error.
                        int status = int.Parse(m.EnvelopeInfo.MessageStatus);
                        #region isset in db
                        // Already stored: the envelope is refreshed in the database, read state is
                        // aligned in both directions, and then delivery history is checked.
                        if (id != null)
                        {
                            diskMessagesCount++;

                            cmi.otherInfo.id = id.Value;
                            #region set message to db
                            DoSynchronizingStepChangedEvent(ids + "Přijímání doručovací historie " + (isReceived ? "doručené" : "odeslané") + " zprávy", asynchronous);

                            StatisticData.LoadedStaticticData.StartDownloadMessagesAction(StatisticData.MeasurementType.Disk);
                            ISDSDBDataSet.SetMessage(m.DM.ID, dataBoxGuid, isReceived, m.EnvelopeInfo, m.Type);
                            StatisticData.LoadedStaticticData.PauseDownloadMessagesAction(StatisticData.MeasurementType.Disk);

                            StatisticData.LoadedStaticticData.StartDownloadMessagesAction(StatisticData.MeasurementType.Net);
                            // A received message the user has read locally is marked as downloaded
                            // in ISDS once the server shows status 4, 5 or 6.
                            // SynchronizedMarkMessageAsDownloaded logs its own failures instead of
                            // throwing.
                            if (isReceived && cmi.otherInfo.isMarkedAsRead && !eyeHoleOnly)
                            {
                                //< dodána do DS, byla doručena fikcí, dodána do DS, byla doručena přihlášením
                                if (MessageIsAccepted(status) || MessageIsDelivered(status))
                                {
                                    DoSynchronizingStepChangedEvent(ids + "Označování doručené zprávy za přečtenou v systému ISDS", asynchronous);
                                    SynchronizedMarkMessageAsDownloaded(cmi);
                                }
                            }
                            StatisticData.LoadedStaticticData.PauseDownloadMessagesAction(StatisticData.MeasurementType.Net);

                            // The reverse case: the server already reports the received message as
                            // read (status 7 or 10), so the local mark is set without any server
                            // call.
                            if (isReceived && !cmi.otherInfo.isMarkedAsRead && MessageIsRead(cmi))
                            {
                                StatisticData.LoadedStaticticData.StartDownloadMessagesAction(StatisticData.MeasurementType.Disk);
                                ISDSDBDataSet.SetMessageIsRead(cmi.otherInfo.id);
                                StatisticData.LoadedStaticticData.PauseDownloadMessagesAction(StatisticData.MeasurementType.Disk);
                                cmi.otherInfo.isMarkedAsRead = true;
                            }

                            if (MessageSetEvent != null)
                            {
                                MessageSetEvent(this, new EventArgsMessageSet(cmi));
                            }
                            #endregion
                            // For stored messages the delivery history is refreshed only when the
                            // server status differs from the stored one.
                            if (UpdateDeliveryInfoIfNeeded(id.Value, m, today, false))
                            {
                                updateEnvelopeCount++;
                            }
                        }
                        #endregion
                        #region download new
                        else
                        {
                            string accepterName1Of2 = null, senderName1Of2 = null, note1Of2 = null;
                            StatisticData.LoadedStaticticData.StartDownloadMessagesAction(StatisticData.MeasurementType.Disk);
                            // A record without complete content may still exist. Its user-entered
                            // reader, sender and note are read first; the record is deleted only
                            // after the message is saved again, and they are put back then.
                            int? idOld = ISDSDBDataSet.GetMessageId(m.DM.ID, dataBoxGuid, isReceived);
                            if (idOld.HasValue)
                            {
                                ISDSDBDataSet.GetMessageOwnAttributes(idOld.Value, out accepterName1Of2, out senderName1Of2, out note1Of2);
                            }
                            StatisticData.LoadedStaticticData.PauseDownloadMessagesAction(StatisticData.MeasurementType.Disk);

                            // True when an incomplete record existed. It triggers the
                            // delete-and-restore step below and chooses MessageSetEvent over
                            // MessageDownloadedEvent.
                            bool messageIsInfoDownloadedAsNew = idOld.HasValue;
                            // Eye-hole mode saves only the list entry. It never downloads the
                            // signed message and skips the author lookup.
                            if (eyeHoleOnly)
                            {
                                StatisticData.LoadedStaticticData.StartDownloadMessagesAction(StatisticData.MeasurementType.Disk);
                                ISDSDBDataSet.SaveEyeHoleMessageToDB(m, cmi);
                                StatisticData.LoadedStaticticData.PauseDownloadMessagesAction(StatisticData.MeasurementType.Disk);
                            }
                            else
                            {
                                #region download message
                                DoSynchronizingStepChangedEvent(ids + "Přijímání " + (isReceived ? "doručené" : "odeslané") + " datové zprávy", asynchronous);

                                WatchTime();
                                StatisticData.LoadedStaticticData.StartDownloadMessagesAction(StatisticData.MeasurementType.Net);
                                int sCode;
                                // One of four base downloads is chosen from the direction and the
                                // envelope's VoDZ flag.
                                byte[] data = SignedMessage(m.DM.ID, isReceived, m.EnvelopeInfo.VoDZ, out sCode);    //  složitý proces, hlavní zdroj komunikace a pamětových vstupů
                                StatisticData.LoadedStaticticData.PauseDownloadMessagesAction(StatisticData.MeasurementType.Net);

                                string watchedTime = GetWatchedTime();

                                // Status 5 is only logged; the returned data is still saved below.
                                if (sCode == 5)
                                {
                                    Logs.AddInfoLog(String.Format("DS ID {0} - DZ ID {1}: Nepodařilo se vůbec získat časové razítko pro značku MV v podpisu datové zprávy. StatusCode: 5", DataBoxId, m.DM.ID));
                                }

                                StatisticData.LoadedStaticticData.StartDownloadMessagesAction(StatisticData.MeasurementType.Disk);
                                // Parses and stores the downloaded bytes and reports invalid and
                                // error for this message. The steps below read cmi.otherInfo.id as
                                // the new record's id.
                                ISDSDBDataSet.SaveMessageToDB(data, this, isReceived, ref cmi, out messageInvalid, out messageError);
                                StatisticData.LoadedStaticticData.PauseDownloadMessagesAction(StatisticData.MeasurementType.Disk);

                                Logs.AddInfoLog(String.Format("DS ID {2} - stažena {0} DZ ID {1}, stav {3}, dodáno: {4}, doručeno: {5}, velikost příloh: {6} kB, doba stahování: {7}",
                                        isReceived ? "doručená" : "odeslaná", m.DM.ID, DataBoxId, m.EnvelopeInfo.MessageStatus, m.EnvelopeInfo.DeliveryTime.HasValue ? m.EnvelopeInfo.DeliveryTime.ToString() : "-",
                                        m.EnvelopeInfo.AcceptanceTime.HasValue ? m.EnvelopeInfo.AcceptanceTime.ToString() : "-", m.EnvelopeInfo.AttachmentSize, watchedTime
                                ));

                                DoSynchronizingStepChangedEvent(ids + String.Format("Zjišťování autora zprávy {0} z ISDS ...", m.DM.ID), asynchronous);
                                // Runs after saving because it writes to the new local id. If it
                                // throws, the message is already saved but is handled as a
                                // per-message error and not counted as downloaded.
                                GetAuthorAndSaveToMessage(cmi.otherInfo.id, m.DM.ID);
                                #endregion
                            }

                            #region set message to db
                            // The old record is removed only after the new one exists. Then the
                            // user-entered reader, sender and note are written to the new id,
                            // skipping empty values.
                            if (messageIsInfoDownloadedAsNew)
                            {
                                StatisticData.LoadedStaticticData.StartDownloadMessagesAction(StatisticData.MeasurementType.Disk);
                                //Remove from db, because problems with forign key constraint ISDSCompleteMessagesIds_refferencesIsds
                                ISDSDBDataSet.DeleteMessageFromDB(idOld.Value); //Delete conrete message
                                if (!String.IsNullOrEmpty(accepterName1Of2))
                                    ISDSDBDataSet.SetMessageReadByUser(cmi.otherInfo.id, accepterName1Of2);
                                if (!String.IsNullOrEmpty(senderName1Of2))
                                    ISDSDBDataSet.SetMessageSentByUser(cmi.otherInfo.id, senderName1Of2);
                                if (!String.IsNullOrEmpty(note1Of2))
                                    ISDSDBDataSet.SetMessageNote(cmi.otherInfo.id, note1Of2);
                                StatisticData.LoadedStaticticData.PauseDownloadMessagesAction(StatisticData.MeasurementType.Disk);

                                if (MessageSetEvent != null)
                                    MessageSetEvent.Invoke(this, new EventArgsMessageSet(cmi));
                            }
                            else if (MessageDownloadedEvent != null)
                            {
                                MessageDownloadedEvent(this, new EventArgsMessageDownloaded(cmi));
                            }
                            #endregion

                            // The flags accumulate across the pass, so one bad message marks the
                            // whole pass.
                            invalid |= messageInvalid;
                            error |= messageError;
                            StatisticData.LoadedStaticticData.StartDownloadMessagesAction(StatisticData.MeasurementType.Disk);
                            // For new messages the delivery history is always fetched, because the
                            // update flag is forced to true.
                            if (UpdateDeliveryInfoIfNeeded(cmi.otherInfo.id, m, today, true))
                            {
                                updateEnvelopeCount++;
                            }
                            StatisticData.LoadedStaticticData.PauseDownloadMessagesAction(StatisticData.MeasurementType.Disk);

                            downloadCount++;
                        }
                        #endregion
                        #region read & other unread
                        // Counts every non-eye-hole message, stored or new, that still lacks the
                        // local read mark.
                        if (!eyeHoleOnly)
                        {
                            if (!cmi.otherInfo.isMarkedAsRead)
                            {
                                unreadCount++;
                            }
                        }
                        #endregion

                        #region count peeked and delivered Messages
                        // Eye-hole mode counts only messages at status 4, that is, delivered but
                        // not yet accepted.
                        if (eyeHoleOnly)
                        {
                            if (MessageIsDelivered(status) && !MessageIsAccepted(status))
                            {
                                peekedDeliveredCount++;
                            }
                        }
                        #endregion

                        iteration++;
                    }
                    catch (Exception e)
                    {
                        // Per-message failures do not end the pass. The error is logged, both
                        // first-download flags are reset, and the error event may set stop to
                        // break the loop; with no listener the loop always continues.
                        string mErrText = String.Format("DS ID {0} - chyba při získávání DZ {1}: {2}", DataBoxId, m.DM.ID, e.Message);
                        Logs.AddInfoLog(mErrText);
                        firstReceivedMessagesDownload = firstSentMessagesDownload = true;
                        if (MessageSynchronizeErrorEvent != null)
                        {
                            EventArgsMessageSynchronizeError ea = new EventArgsMessageSynchronizeError(cmi, mErrText);
                            MessageSynchronizeErrorEvent(this, ea);
                            if (ea.stop)
                                break;
                        }
                    }
                }
                #endregion

                // Only an uncancelled pass ends the first-download walk for its direction. This
                // also undoes the flag reset a per-message error made for the current direction,
                // so such an error brings the full walk back only for the other direction.
                if (!cancelSynchronizing)
                {
                    if (isReceived)
                    {
                        firstReceivedMessagesDownload = false;
                    }
                    else
                    {
                        firstSentMessagesDownload = false;
                    }
                }
                synchronizing = false;
                Logs.AddInfoLog(String.Format("DS ID {0} - ukončeno získávání {1} DZ, celkem v DS {2} DZ, staženo {3} DZ, nepřečteno {4} DZ", DataBoxId, isReceived ? "doručených" : "odeslaných", list.Count, downloadCount, unreadCount));
            }
            // Runs after every pass that got past the early exits, whether or not that pass
            // synchronised anything. Once a load has succeeded it is not repeated for this
            // instance.
            if (!passwordExpirationDateLoaded)
            {
                try
                {
                    bool loaded, loadedFromXml;
                    GetPasswordExpirationDate(true, out loaded, out loadedFromXml);
                }
                catch (DataBoxException)
                {
                    // Not important. Ignore
                }
            }
        }
        #endregion

        #region GetAuthor
        /// <summary>
        /// Asks the server for the author's name and URL of ISDS message id_isds and writes them to
        /// local record id. Exceptions from either step propagate to the caller.
        /// </summary>
        public void GetAuthorAndSaveToMessage(int id, string id_isds)
        {
            StatisticData.LoadedStaticticData.StartDownloadMessagesAction(StatisticData.MeasurementType.Net);
            String name;
            String url;
            base.GetMessageAuthor(id_isds, out name, out url);
            StatisticData.LoadedStaticticData.PauseDownloadMessagesAction(StatisticData.MeasurementType.Net);
            StatisticData.LoadedStaticticData.StartDownloadMessagesAction(StatisticData.MeasurementType.Disk);
            ISDSDBDataSet.SetMessageAuthor(id, name, url);
            StatisticData.LoadedStaticticData.PauseDownloadMessagesAction(StatisticData.MeasurementType.Disk);
        }
        #endregion
        #region async utils
        /// <summary>
        /// The text is stored before the event is raised, so handlers that read SychronizingStep
        /// see the new step.
        /// </summary>
        private void DoSynchronizingStepChangedEvent(string text, bool asynchronous)
        {
            sychronizingStep = text;
            if (SynchronizingStepChanged != null)
            {
                SynchronizingStepChanged(this, new EventArgsDataBoxAsync(asynchronous));
            }
        }
        #endregion

        #region SignedMessage
        /// <summary>
        /// Four-way dispatch by direction and by the VoDZ flag, each to its own base download;
        /// statusCode comes from that call.
        /// </summary>
        public byte[] SignedMessage(String ID, bool isReceived, bool isVoDZ, out int statusCode)
        {
            if (isVoDZ == false)
                if (isReceived == false)
                {
                    return base.SignedSentMessageDownload(ID, out statusCode);
                }
                else
                {
                    return base.SignedMessageDownload(ID, out statusCode);
                }
            else
                if (isReceived == false)
            {
                return base.SignedSentMessageDownloadVoDZ(ID, out statusCode);
            }
            else
            {
                return base.SignedMessageDownloadVoDZ(ID, out statusCode);
            }
        }
        #endregion

        #region UpdateDeliveryInfo
        /// <summary>
        /// With update false, it proceeds only when the server status differs from the stored one;
        /// with true, it always proceeds. It then fetches delivery info with a null handler, so a
        /// failure is thrown rather than turned into an empty object, and saves the events.
        /// Convert.ToInt32 throws on a non-numeric status.
        /// </summary>
        private bool UpdateDeliveryInfoIfNeeded(int id, ISDSMessageInfo msgi, DateTime now, bool update)
        {
            if (!update)
            {
                update = Convert.ToInt32(msgi.EnvelopeInfo.MessageStatus) != ISDSDBDataSet.GetMessageStatus(id);
            }
            if (update)
            {
                ISDSDBDataSet.SaveDeliveryInfo(id, GetDeliveryInfo(msgi.DM.ID, null).Events);
                return true;
            }
            return false;
        }
        #endregion

        #region MarkMessageAsDownloaded
        /// <summary>
        /// Variant used by the sync loop: any failure is logged, not thrown. When no exception
        /// occurs, the in-memory envelope status is set to "7", even when the private overload
        /// returned false because the stored status did not allow the mark.
        /// </summary>
        public bool SynchronizedMarkMessageAsDownloaded(ClientMessageInfo cmi)
        {
            bool ret = false;
            DataBoxException e = null;
            try
            {
                ret = SynchronizedMarkMessageAsDownloaded(cmi.messageInfo.DM.ID, cmi.otherInfo.id);
            }
            catch (StatusCodeException mex)
            {
                e = new DataBoxException(mex, this, mex.StatusCode);
            }
            catch (Exception ex)
            {
                e = new DataBoxException(ex, this);
            }
            if (e != null)
            {
                Logs.AddErrorLog(String.Format("Nepovedlo se označit DZ ID {0} za přečtenou/staženou v systému ISDS: {1}", cmi.messageInfo.DM.ID, e.Message));
            }
            else
            {
                cmi.messageInfo.EnvelopeInfo.MessageStatus = 7.ToString();
                Logs.AddInfoLog(String.Format("DZ ID {0} byla označena Veldanixem v ISDS za přečtenou.", cmi.messageInfo.DM.ID));
            }
            return ret;
        }

        /// <summary>
        /// A message opened by the user: read here at once, and marked as downloaded in ISDS when that can be
        /// reached (otherwise the next synchronisation marks it). A failure comes back in exception, not thrown.
        /// </summary>
        public bool SynchronizedMarkMessageAsDownloaded(ClientMessageInfo cmi, out DataBoxException exception)
        {
            exception = null;
            // The local read mark is set first and stays, even when the server call below fails.
            ISDSDBDataSet.SetMessageIsRead(cmi.otherInfo.id);
            try
            {
                return SynchronizedMarkMessageAsDownloaded(cmi.messageInfo.DM.ID, cmi.otherInfo.id);
            }
            catch (StatusCodeException mex)
            {
                exception = new DataBoxException(mex, this, mex.StatusCode);
            }
            catch (Exception ex)
            {
                exception = new DataBoxException(ex, this);
            }
            return false;
        }

        /// <summary>
        /// The stored status is checked first. Only when it allows the mark is the server told, and
        /// then the local record is flagged as downloaded. If the server call throws, the local
        /// flag is not set.
        /// </summary>
        private bool SynchronizedMarkMessageAsDownloaded(string id_isds, int id)
        {
            if (ISDSDBDataSet.MessageStatusCanBeSetToRead(id))
            {
                base.MarkMessageAsDownloaded(id_isds);
                ISDSDBDataSet.SetMessageAsDownloaded(id_isds, dataBoxGuid);
                return true;
            }
            return false;
        }

        #endregion

        /// <summary>
        /// Handler pattern: a handled error returns an empty ISDSOwnerInfo. The connection tests
        /// below pass a null handler, so their errors are thrown as DataBoxException.
        /// </summary>
        public ISDSOwnerInfo GetOwnerInfoFromLogin(out String RefNumber, DataBoxException.DataBoxExceptionHandler handler)
        {
            RefNumber = String.Empty;
            ISDSOwnerInfo oInfo;
            try
            {
                oInfo = GetOwnerInfoFromLogin(out RefNumber);
            }
            catch (Exception e)
            {
                DataBoxException exc = new DataBoxException(e, this);
                if (handler != null)
                {
                    handler(exc);
                }
                else
                {
                    throw exc;
                }
                oInfo = new ISDSOwnerInfo();
            }
            return oInfo;
        }

        /// <summary>
        /// Same pattern; a handled error yields an empty ISDSMessageEnvelope.
        /// </summary>
        public ISDSMessageEnvelope MessageEnvelopeDownload(String MessageID, DataBoxException.DataBoxExceptionHandler handler)
        {
            ISDSMessageEnvelope me;
            try
            {
                me = MessageEnvelopeDownload(MessageID);
            }
            catch (Exception e)
            {
                DataBoxException exc = new DataBoxException(e, this);
                if (handler != null)
                {
                    handler(exc);
                }
                else
                {
                    throw exc;
                }
                me = new ISDSMessageEnvelope();
            }
            return me;
        }

        /// <summary>
        /// Same pattern around the base Connect; there is nothing to return on a handled error.
        /// </summary>
        public void Connect(DataBoxException.DataBoxExceptionHandler handler)
        {
            try
            {
                Connect();
            }
            catch (Exception e)
            {
                DataBoxException exc = new DataBoxException(e, this);
                if (handler != null)
                {
                    handler(exc);
                }
                else
                {
                    throw exc;
                }
            }
        }

        /// <summary>
        /// Read-only view of the base connected flag, which Reset clears. It is not persisted.
        /// </summary>
        [XmlIgnore]
        public bool Connected
        {
            get
            {
                return connected;
            }
        }

        /// <summary>
        /// Maps a numeric sender type to the enum; tDbType2SenderType holds the exact inverse
        /// table. Unlisted numbers, 0 included, give null. Example: 31 maps to PFO_ADVOK, and
        /// PFO_ADVOK maps back to 31.
        /// </summary>
        public static tDbType? SenderType2tDbType(Int32 senderType)
        {
            switch (senderType)
            {
                case 40: return tDbType.FO;
                case 30: return tDbType.PFO;
                case 31: return tDbType.PFO_ADVOK;
                case 32: return tDbType.PFO_DANPOR;
                case 33: return tDbType.PFO_INSSPRAV;
                case 34: return tDbType.PFO_AUDITOR;
                case 35: return tDbType.PFO_ZNALEC;
                case 36: return tDbType.PFO_TLUMOCNIK;    
                case 50: return tDbType.PFO_REQ;
                case 37: return tDbType.PFO_ARCHITEKT;
                case 38: return tDbType.PFO_INZENYR;
                case 39: return tDbType.PFO_GEODET;
                case 20: return tDbType.PO;
                case 21: return tDbType.PO_ZAK;
                case 22: return tDbType.PO_REQ;
                case 10: return tDbType.OVM;
                case 11: return tDbType.OVM_NOTAR;
                case 12: return tDbType.OVM_EXEKUTOR;
                case 13: return tDbType.OVM_REQ;
                case 14: return tDbType.OVM_FO;
                case 15: return tDbType.OVM_PFO;
                case 16: return tDbType.OVM_PO;
            default: return null;
            }
        }

        /// <summary>
        /// 0 gets its own text before the table lookup. Unknown numbers get a fixed diagnostic text
        /// rather than null.
        /// </summary>
        public static string SenderType2String(Int32 senderType)
        {
            if (senderType == 0) return "systémová";
            tDbType? senderType2 = SenderType2tDbType(senderType);
            if (senderType2 != null)
                return tDbType2String(senderType2);
            return "SenderType2String typ nenalezen";
        }

        /// <summary>
        /// Returns -2 for null and -1 for an enum value outside the table; both lie outside the
        /// mapped range of 10 to 50.
        /// </summary>
        public static int tDbType2SenderType(tDbType? dbType)
        {
            if (dbType.HasValue)
            {
                switch (dbType.Value)
                {
                    case tDbType.FO : return 40;
                    case tDbType.PFO : return 30;
                    case tDbType.PFO_ADVOK : return 31;
                    case tDbType.PFO_DANPOR : return 32;
                    case tDbType.PFO_INSSPRAV : return 33;
                    case tDbType.PFO_AUDITOR : return 34;
                    case tDbType.PFO_ZNALEC : return 35;
                    case tDbType.PFO_TLUMOCNIK : return 36;
                    case tDbType.PFO_REQ : return 50;
                    case tDbType.PFO_ARCHITEKT : return 37;
                    case tDbType.PFO_INZENYR : return 38;
                    case tDbType.PFO_GEODET : return 39;
                    case tDbType.PO : return 20;
                    case tDbType.PO_ZAK : return 21;
                    case tDbType.PO_REQ : return 22;
                    case tDbType.OVM : return 10;
                    case tDbType.OVM_NOTAR : return 11;
                    case tDbType.OVM_EXEKUTOR : return 12;
                    case tDbType.OVM_REQ : return 13;
                    case tDbType.OVM_FO : return 14;
                    case tDbType.OVM_PFO : return 15;
                    case tDbType.OVM_PO : return 16;
                    default: return -1;
                }
            }
            else
            {
                return -2;
            }
        }

        /// <summary>
        /// Null gives a dash. An enum value without a case is reported by its enum name after a
        /// diagnostic prefix.
        /// </summary>
        public static string tDbType2String(tDbType? dbType)
        {
            if (dbType.HasValue)
            {
                switch (dbType.Value)
                {
                    case tDbType.FO : return "fyzická osoba";
                    case tDbType.PFO : return "podnikající fyzická osoba";
                    case tDbType.PFO_ADVOK : return "advokát";
                    case tDbType.PFO_DANPOR : return "daňový poradce";
                    case tDbType.PFO_INSSPRAV : return "insolvenční správce";
                    case tDbType.PFO_AUDITOR : return "statutární auditor (OSVČ nebo zaměstnanec)";
                    case tDbType.PFO_ZNALEC : return "soudní znalec";
                    case tDbType.PFO_TLUMOCNIK : return "soudní tlumočník nebo překladatel";
                    case tDbType.PFO_REQ : return "PFO na žádost, nemá IČO";
                    case tDbType.PFO_ARCHITEKT : return "Architekt";
                    case tDbType.PFO_INZENYR : return "Autorizovaný inženýr nebo technik činný ve výstavbě";
                    case tDbType.PFO_GEODET : return "Autorizovaný zeměměřičský inženýr";
                    case tDbType.PO : return "právnická osoba";
                    case tDbType.PO_ZAK : return "právnická osoba vzniklá ze zákona";
                    case tDbType.PO_REQ : return "právnická osoba vzniklá na žádost";
                    case tDbType.OVM : return "orgán veřejné moci";
                    case tDbType.OVM_NOTAR : return "notář";
                    case tDbType.OVM_EXEKUTOR : return "exekutor";
                    case tDbType.OVM_REQ : return "orgán veřejné moci vzniklý na žádost";
                    case tDbType.OVM_FO : return "fyzická osoba v roli Orgánu veřejné moci";
                    case tDbType.OVM_PFO : return "podnikající fyzická osoba v roli Orgánu veřejné moci";
                    case tDbType.OVM_PO : return "orgán veřejné moci, vzniklý změnou typu poté, co byl subjekt odpovídající existující schránce typu PO nebo PO_REQ zapsán do Rejstříku OVM";
                    default : return "switch tDbType2String " + Enum.GetName(typeof(tDbType), dbType);
                }
            }
            else
            {
                return "-";
            }
        }

        /// <summary>
        /// Enum counterpart of the numeric overload below; both cover the same seven types,
        /// numbered 10 to 16.
        /// </summary>
        public static bool IsOVM(tDbType dbType)
        {
            return dbType == tDbType.OVM
                || dbType == tDbType.OVM_EXEKUTOR
                || dbType == tDbType.OVM_FO
                || dbType == tDbType.OVM_NOTAR
                || dbType == tDbType.OVM_PFO
                || dbType == tDbType.OVM_PO
                || dbType == tDbType.OVM_REQ;
        }

        public static bool IsOVM(int senderType)
        {
            return senderType == 10 || senderType == 11 || senderType == 12 || senderType == 13 || senderType == 14 || senderType == 15 || senderType == 16;
        }

        /// <summary>
        /// Display text for status codes 1 to 10; any other value is shown as unknown.
        /// </summary>
        public static string MessageStatus2String(int messageStatus)
        {
            switch (messageStatus)
            {
                case 1	: return "zpráva byla podána"
                ;
                case 2	: return "datová zpráva včetně písemností podepsána časovým razítkem"
                ;
                case 3	: return "zpráva NEprošla antivirovou kontrolou - zpráva není dodána"
                ;
                case 4	: return "zpráva dodána do schránky adresáta (zapsán čas dodání)"
                ;
                case 5	: return "zpráva byla doručena fikcí (vypršením 10 dnů od dodání)"
                ;
                case 6	: return "zpráva byla doručena přihlášením"
                ;
                case 7	: return "zpráva byla přečtena"
                ;
                case 8	: return "zpráva byla označena jako nedoručitelná, protože DS adresáta byla znepřístupněna"
                ;
                case 9	: return "obsah zprávy byl smazán, obálka zprávy včetně hashů přesunuta do archivu"
                ;
                case 10	: return "zpráva je v Datovém trezoru"
                ;
                default: return "neznámý";
            }
        }

        /// <summary>
        /// Picks the text by error type and then by connection type or status code. Without a box
        /// name the space and quotes are left out, so the text never shows empty quotes; with a
        /// name, the name appears after a space in double quotes. Error types or connection types
        /// without a case return an empty string.
        /// </summary>
        public static String GetConnectErrorText(DataBoxException ex)
        {
            String ret = "";
            String separator = String.IsNullOrEmpty(ex.DataBoxName) ? "" : " ";
            String lq = String.IsNullOrEmpty(ex.DataBoxName) ? "" : "\"";

            switch (ex.Error)
            {
                case DataBoxException.ExceptionType.Unauthorized:
                    switch (ex.Connection)
                    {
                        case ConnectionType.LoginPass:
                            ret = "Špatné jméno nebo heslo u datové schránky" + separator + lq + ex.DataBoxName + lq + ". Příčinou může být také expirace Vašeho hesla, prosím, ověřte platnost Vašeho hesla."
                            ;
                            break;
                        case ConnectionType.StoreCert:
                        case ConnectionType.FileCert:
                            ret = "Špatný certifikát u datové schránky" + separator + lq + ex.DataBoxName + lq + "."
                            ;
                            break;
                    }
                    break;
                case DataBoxException.ExceptionType.Unknown:
                    // Status codes above 1 show the server's own message, with extra advice for
                    // two specific codes. Codes of 1 or less give the generic communication text
                    // and write the full exception to the error log.
                    if (ex.StatusCode > 1)
                    {
                        switch (ex.StatusCode)
                        {
                            case 1208:
                                ret = ex.Message;
                                ret += "\nPotřebná práva pro tohoto uživatele může nastavit oprávněná osoba DS na webovém rozhraní ISDS.";
                                break;
                            case 1219:
                                ret = "ISDS: " + ex.Message + " Nelze ji označit jako přečtenou.";
                                break;
                            default:
                                ret = ex.Message;
                                break;
                        }
                    }
                    else
                    {
                        ret = "Chyba při komunikaci s datavou schránkou" + separator + lq + ex.DataBoxName + lq + ".\n\nPopis chyby:\n" + ex.Message
                        ;
                        ret += "\nPodrobnější informace byly zaznamenány do logu."
                        ;
                        Logs.AddErrorLog(ex);
                    }
                    break;
                case DataBoxException.ExceptionType.CertLoadError:
                    // Uses a colon and a space after the name instead of a plain space.
                    String semicolonSeparator = String.IsNullOrEmpty(ex.DataBoxName) ? "" : ": ";
                    switch (ex.Connection)
                    {
                        case ConnectionType.LoginPass:
                            ret = lq + ex.DataBoxName + lq + semicolonSeparator + "Pokus o připojení certifikátem u schránky se jménem a heslem."
                            ;
                            break;
                        case ConnectionType.StoreCert:
                            ret = lq + ex.DataBoxName + lq + semicolonSeparator + "Certifikát v úložišti se nepodařilo načíst."
                            ;
                            break;
                        case ConnectionType.FileCert:
                            ret = lq + ex.DataBoxName + lq + semicolonSeparator + "Soubor s certifikátem se nepodařilo načíst."
                            ;
                            break;
                    }
                    break;
                case DataBoxException.ExceptionType.HTTPSCertificateError:
                    ret = "Chyba při komunikaci se serverem. Server nepoužívá platný certifikát nebo nemáte nainstalovaný kořenový certifikát autority PostSignum."
                    ;
                    break;
                case DataBoxException.ExceptionType.EyeHoleError:
                    ret = "Účet použitý pro nahlížení do DS není typu pověřená osoba. Není možno pokračovat v náhledu, neboť by mohlo dojít k doručení datových zpráv."
                    ;
                    break;
            }
            return ret;
        }

        #region CustomFolders
        public static readonly int SENT_MESSAGE = 0x21;

        /// <summary>
        /// Roots of the four folder trees, persisted with the box as public fields. Each Find,
        /// Remove and Move method works only within its own tree.
        /// </summary>
        public CustomFolder InboxRootCustomFolder = new CustomFolder();
        public CustomFolder SentRootCustomFolder = new CustomFolder();
        public CustomFolder ScrappedRootCustomFolder = new CustomFolder();
        public CustomFolder ConceptRootCustomFolder = new CustomFolder();

        /// <summary>
        /// Returns the root's search result unchanged, which is null when the GUID is not in that
        /// tree.
        /// </summary>
        private CustomFolder FindCustomFolder(CustomFolder root, Guid customFolderGuid)
        {
            CustomFolder ret = root.FindCustomFolder(customFolderGuid); //return null, when newly created customfolder (customFolderGuid not found)
            if (ret != null)
                return ret;
            return null;
        }

        public CustomFolder FindInboxCustomFolder(Guid customFolderGuid)
        {
            return FindCustomFolder(InboxRootCustomFolder, customFolderGuid);
        }
        public CustomFolder FindSentCustomFolder(Guid customFolderGuid)
        {
            return FindCustomFolder(SentRootCustomFolder, customFolderGuid);
        }
        public CustomFolder FindScrappedCustomFolder(Guid customFolderGuid)
        {
            return FindCustomFolder(ScrappedRootCustomFolder, customFolderGuid);
        }
        public CustomFolder FindConceptCustomFolder(Guid customFolderGuid)
        {
            return FindCustomFolder(ConceptRootCustomFolder, customFolderGuid);
        }

        /// <summary>
        /// Removal is delegated to the root's RemoveCustomFolder, whose return value tells whether
        /// anything was removed.
        /// </summary>
        public bool RemoveInboxCustomFolder(Guid customFolderGuid)
        {
            return InboxRootCustomFolder.RemoveCustomFolder(customFolderGuid);
        }
        public bool RemoveSentCustomFolder(Guid customFolderGuid)
        {
            return SentRootCustomFolder.RemoveCustomFolder(customFolderGuid);
        }
        public bool RemoveScrappedCustomFolder(Guid customFolderGuid)
        {
            return ScrappedRootCustomFolder.RemoveCustomFolder(customFolderGuid);
        }
        public bool RemoveConceptCustomFolder(Guid customFolderGuid)
        {
            return ConceptRootCustomFolder.RemoveCustomFolder(customFolderGuid);
        }

        /// <summary>
        /// A move succeeds only when both folders exist in the inbox tree, the target is not
        /// already the folder's direct parent, the target does not lie inside the moved folder, and
        /// removal from the old place succeeds. The folder is then appended to the target's
        /// subfolders, and a null target means the root. The &amp;&amp; order runs the removal only
        /// after every check passes. Example: moving A into its own child B fails because B is
        /// found under A.
        /// </summary>
        public bool MoveInboxCustomFolder(Guid customFolderGuidToMove, Guid? customFolderGuidWhereToMove)
        {
            CustomFolder cfToMove = FindInboxCustomFolder(customFolderGuidToMove);
            CustomFolder cfWhereToMove = customFolderGuidWhereToMove.HasValue ? FindInboxCustomFolder(customFolderGuidWhereToMove.Value) : InboxRootCustomFolder;

            if (cfToMove != null && cfWhereToMove != null && !cfWhereToMove.SubFolders.Contains(cfToMove) && (!customFolderGuidWhereToMove.HasValue || cfToMove.FindCustomFolder(customFolderGuidWhereToMove.Value) == null) && RemoveInboxCustomFolder(customFolderGuidToMove))
            {
                cfWhereToMove.SubFolders.Add(cfToMove);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Same rules as MoveInboxCustomFolder, applied to the sent tree.
        /// </summary>
        public bool MoveSentCustomFolder(Guid customFolderGuidToMove, Guid? customFolderGuidWhereToMove)
        {
            CustomFolder cfToMove = FindSentCustomFolder(customFolderGuidToMove);
            CustomFolder cfWhereToMove = customFolderGuidWhereToMove.HasValue ? FindSentCustomFolder(customFolderGuidWhereToMove.Value) : SentRootCustomFolder;

            if (cfToMove != null && cfWhereToMove != null && !cfWhereToMove.SubFolders.Contains(cfToMove) && (!customFolderGuidWhereToMove.HasValue || cfToMove.FindCustomFolder(customFolderGuidWhereToMove.Value) == null) && RemoveSentCustomFolder(customFolderGuidToMove))
            {
                cfWhereToMove.SubFolders.Add(cfToMove);
                return true;
            }
            return false;        
        }
        /// <summary>
        /// Same rules as MoveInboxCustomFolder, applied to the scrapped tree.
        /// </summary>
        public bool MoveScrappedCustomFolder(Guid customFolderGuidToMove, Guid? customFolderGuidWhereToMove)
        {
            CustomFolder cfToMove = FindScrappedCustomFolder(customFolderGuidToMove);
            CustomFolder cfWhereToMove = customFolderGuidWhereToMove.HasValue ? FindScrappedCustomFolder(customFolderGuidWhereToMove.Value) : ScrappedRootCustomFolder;

            if (cfToMove != null && cfWhereToMove != null && !cfWhereToMove.SubFolders.Contains(cfToMove) && (!customFolderGuidWhereToMove.HasValue || cfToMove.FindCustomFolder(customFolderGuidWhereToMove.Value) == null) && RemoveScrappedCustomFolder(customFolderGuidToMove))
            {
                cfWhereToMove.SubFolders.Add(cfToMove);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Same rules as MoveInboxCustomFolder, applied to the concept tree.
        /// </summary>
        public bool MoveConceptCustomFolder(Guid customFolderGuidToMove, Guid? customFolderGuidWhereToMove)
        {
            CustomFolder cfToMove = FindConceptCustomFolder(customFolderGuidToMove);
            CustomFolder cfWhereToMove = customFolderGuidWhereToMove.HasValue ? FindConceptCustomFolder(customFolderGuidWhereToMove.Value) : ConceptRootCustomFolder;

            if (cfToMove != null && cfWhereToMove != null && !cfWhereToMove.SubFolders.Contains(cfToMove) && (!customFolderGuidWhereToMove.HasValue || cfToMove.FindCustomFolder(customFolderGuidWhereToMove.Value) == null) && RemoveConceptCustomFolder(customFolderGuidToMove))
            {
                cfWhereToMove.SubFolders.Add(cfToMove);
                return true;
            }
            return false;
        }
        #endregion
        #region events
        /// <summary>
        /// Carries only the caller's asynchronous flag, passed through from the synchronisation
        /// call.
        /// </summary>
        public class EventArgsDataBoxAsync : EventArgs
        {
            private bool _asynchronous;
            public bool Asynchronous
            {
                get { return _asynchronous; }
                set { _asynchronous = value; }
            }
            public EventArgsDataBoxAsync(bool asynchronous)
            {
                _asynchronous = asynchronous;
            }
        }

        public class EventArgsMessageDownloaded : EventArgs
        {
            public ClientMessageInfo cmi;
            public EventArgsMessageDownloaded(ClientMessageInfo cmi)
            {
                this.cmi = cmi;
            }
        }

        /// <summary>
        /// Identifies a message by its ISDS id, the box GUID and the direction.
        /// </summary>
        public class EventArgsMessageDeleted : EventArgs
        {
            public String ID_ISDS;
            public Guid DataBoxGuid;
            public bool isReceived;
            public EventArgsMessageDeleted(String ID_ISDS, Guid DataBoxGuid, bool isReceived)
            {
                this.ID_ISDS = ID_ISDS;
                this.DataBoxGuid = DataBoxGuid;
                this.isReceived = isReceived;
            }
        }

        /// <summary>
        /// message metadata synchronized, attachments will be synchronized later
        /// </summary>
        public class EventArgsMessageSet : EventArgs
        {
            public ClientMessageInfo cmi;
            public EventArgsMessageSet(ClientMessageInfo cmi)
            {
                this.cmi = cmi;
            }
        }

        /// <summary>
        /// stop is false when the event is raised. A handler sets it to true to end the
        /// synchronisation loop after the failed message.
        /// </summary>
        public class EventArgsMessageSynchronizeError : EventArgs
        {
            public ClientMessageInfo cmi;
            public String error;
            public bool stop;
            public EventArgsMessageSynchronizeError(ClientMessageInfo cmi, String error)
            {
                this.cmi = cmi;
                this.error = error;
            }
        }

        #endregion

        /// <summary>
        /// Raised after each successful refresh in GetPasswordExpirationDate.
        /// </summary>
        public event EventHandler LoadPasswordExpirationEvent;
        /// <summary>
        /// Without refresh it only reports the cached date and flags. With refresh it asks the
        /// server: success sets the loaded flag and raises the event, while failure is wrapped in
        /// DataBoxException and thrown. The out parameters share names with the fields, and the
        /// this. prefix selects the fields. The out values are copied after any refresh.
        /// </summary>
        public DateTime? GetPasswordExpirationDate(bool refresh, out bool passwordExpirationDateLoaded, out bool passwordExpirationDateLoadedFromXml)
        {
            if (refresh)
            {
                try
                {
                    passwordExpirationDate = GetPasswordInfo();
                    this.passwordExpirationDateLoaded = true;
                    if (LoadPasswordExpirationEvent != null)
                    {
                        LoadPasswordExpirationEvent(this, new EventArgs());
                    }
                }
                catch (Exception ex)
                {
                    throw new DataBoxException(ex, this);
                }
            }
            passwordExpirationDateLoaded = this.passwordExpirationDateLoaded;
            passwordExpirationDateLoadedFromXml = this.passwordExpirationDateLoadedFromXml;
            return passwordExpirationDate;
        }

        /// <summary>
        /// Thin wrapper: any exception from the base call is wrapped and thrown, never passed to a
        /// handler.
        /// </summary>
        public bool ChangePassword(String oldPassword, String newPassword, out String errmessage)
        {
            bool success = false;
            try
            {
                success = base.ChangePassword(oldPassword, newPassword, out errmessage);
            }
            catch (Exception e)
            {
                throw new DataBoxException(e, this);
            }
            return success;
        }

        /// <summary>
        /// Interactive check: shows a wait cursor during the owner lookup, then an info dialog with
        /// the box ID found. An Unknown error on a certificate connection gets a dedicated message,
        /// Abort shows nothing, and other errors go to the connect error dialog.
        /// </summary>
        public void TestConnectionDialog()
        {
            try
            {
                String refNumber;
                ISDSOwnerInfo oInfo;
                using (new CursorKeeper(System.Windows.Forms.Cursors.WaitCursor))
                {
                    oInfo = GetOwnerInfoFromLogin(out refNumber, null);
                }
                MessageDialogs.ShowInfo("Byla indentifikována datová schránka s ID " + oInfo.dbID + ", kterou se podařilo úspěšně kontaktovat.");
            }
            catch (DataBoxException de)
            {
                if (de.Error == DataBoxException.ExceptionType.Unknown &&
                    (Connection == ConnectionType.StoreCert || Connection == ConnectionType.FileCert))
                {
                    MessageDialogs.ShowError("Nebyla nalezena datová schránka, která by měla vybraný certifikát uložený jako systémový.");
                }
                else if (de.Error != DataBoxException.ExceptionType.Abort)
                {
                    MessageDialogs.ShowConnectErrorDialog(de);
                }
            }
        }

        /// <summary>
        /// Same branching as TestConnectionDialog, but it returns the text in message instead of
        /// showing it. Abort, which is silent there, becomes a generic unknown-error text here.
        /// </summary>
        public bool TestConnection(out string message)
        {
            try
            {
                String refNumber;
                ISDSOwnerInfo oInfo = GetOwnerInfoFromLogin(out refNumber, null);
                message = "Byla indentifikována datová schránka s ID " + oInfo.dbID + ", kterou se podařilo úspěšně kontaktovat.";
                return true;
            }
            catch (DataBoxException de)
            {
                if (de.Error == DataBoxException.ExceptionType.Unknown &&
                    (Connection == ConnectionType.StoreCert || Connection == ConnectionType.FileCert))
                {
                    message = "Nebyla nalezena datová schránka, která by měla vybraný certifikát uložený jako systémový.";
                }
                else if (de.Error != DataBoxException.ExceptionType.Abort)
                {
                    message = GetConnectErrorText(de);
                }
                else
                {
                    message = "Neznámá chyba.";
                }
                return false;
            }
        }

        #region user account
        /// <summary>
        /// Bit flags combined in the user's privilege value; each member is a single bit.
        /// </summary>
        public enum Privilegies
        {
            PRIVIL_READ_NON_PERSONAL = 0x1,
            PRIVIL_READ_ALL = 0x2,
            PRIVIL_CREATE_DM = 0x4,
            PRIVIL_VIEW_INFO = 0x8,
            PRIVIL_SEARCH_DB = 0x10,
            PRIVIL_OWNER_ADM = 0x20,
            PRIVIL_ERASE_VAULT = 0x80
        }

        /// <summary>
        /// Bitwise test that is true when the flag's bit is set. Example: rights 0x9 contain
        /// VIEW_INFO (0x9 &amp; 0x8 = 0x8) but not CREATE_DM (0x9 &amp; 0x4 = 0).
        /// </summary>
        public static bool HasRight(Int64 userRights, Privilegies right)
        {
            return (userRights & (Int64)right) != 0;
        }

        /// <summary>
        /// Certificate connections are granted every right without a lookup. Otherwise, reading
        /// UserPrivilegies may contact the server, and a value that stays null counts as no right.
        /// </summary>
        public bool HasRight(Privilegies right)
        {
            if (connection == DataBox.ConnectionType.FileCert || connection == DataBox.ConnectionType.StoreCert)
            {
                return true;
            }
            if (!UserPrivilegies.HasValue)
            {
                return false;
            }
            return HasRight(UserPrivilegies.Value, right);
        }

        /// <summary>
        /// Null gives a dash; values without display text fall back to the enum name.
        /// </summary>
        public String tUserType2String(tUserType? userType)
        {
            if (userType.HasValue)
            {
                switch (userType.Value)
                {
                    case tUserType.ADMINISTRATOR:
                        return "administrátor";
                    case tUserType.PRIMARY_USER:
                        return "pověřená osoba";
                    case tUserType.LIQUIDATOR:
                        return "likvidátor";
                    case tUserType.SYSTEM:
                        return "systém ISDS";
                    case tUserType.CERT_INFO_SYSTEM:
                        return "systém ISDS CERT";
                    case tUserType.OFFICIAL:
                        return "oprávněná osoba";
                    default:
                        return Enum.GetName(typeof(tUserType), userType);
                }
            }
            return "-";
        }

        /// <summary>
        /// Enum.IsDefined with a string checks member names only and is case-sensitive, so numeric
        /// strings or different casing give null instead of being parsed.
        /// </summary>
        public tUserType? strUserType2UserType(String strUserType)
        {
            if (strUserType == null || !Enum.IsDefined(typeof(tUserType), strUserType))
            {
                return null;
            }
            return (tUserType)Enum.Parse(typeof(tUserType), strUserType);
        }

        /// <summary>
        /// Names that are not defined are returned as given rather than replaced.
        /// </summary>
        public String strUserType2String(String strUserType)
        {
            if (strUserType == null)
            {
                return "-";
            }
            if (!Enum.IsDefined(typeof(tUserType), strUserType))
            {
                return strUserType;
            }
            return tUserType2String((tUserType)Enum.Parse(typeof(tUserType), strUserType));
        }
        #endregion
        #endregion

        /// <summary>
        /// Returns the box name held by the base class.
        /// </summary>
        public override string ToString()
        {
            return DataBoxName;
        }
    }
}
