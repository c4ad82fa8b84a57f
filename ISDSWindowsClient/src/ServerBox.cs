/*
 * Keeps one server box's connection settings and wraps the SOAP proxy used to talk to it. The
 * public settings are written and read by XmlSerializer, while the live state is marked XmlIgnore
 * and left out. Every service method first calls VerifyConnect. The first call builds the proxy
 * through Connect, and so does the first call after Address changes. Results come back through ref
 * or out pairs of value and flag. The flag halves all go into the one scratch field boolOutParam,
 * and only the value halves are returned.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using ISDSLibrary;
using ISDSLibrary.ServerBoxServiceAPI;
using ICSharpCode.SharpZipLib.GZip;
using System.Windows.Forms;

namespace ISDSWindowsClient
{
    public class ServerBox 
    {            
        private Guid _serverBoxGuid;
        private string _name;
        private string _address;
        private string _id;
        private string _login;
        private string _password;        
        private decimal _autoSynchronizeIntervalInMinutes;
        private bool _deactivated;

        [XmlIgnore]
        public bool cancelSynchronizing = false;

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to rebuild saved boxes, and the
        /// settings are then set through the property setters.
        /// </summary>
        public ServerBox()
        {
        }

        public ServerBox( Guid serverBoxGuid
                        , string serverBoxName
                        , string serverBoxAddress
                        , string serverBoxId
                        , string loginName
                        , string password 
                        , decimal autoSynchronizeIntervalInMinutes
                        , bool deactivated)
        {
            // Fields are set directly, so the address skips the trimming the Address setter does.
            // A trailing slash here would end up in the proxy URL. connected keeps its default
            // false, so the first service call still connects.
            this._serverBoxGuid = serverBoxGuid;
            this._name = serverBoxName;
            this._address = serverBoxAddress;
            this._id = serverBoxId;
            this._login = loginName;
            this._password = password;
            this._autoSynchronizeIntervalInMinutes = autoSynchronizeIntervalInMinutes;
            this._deactivated = deactivated;
        }        

        #region Properties

        public Guid ServerBoxGuid
        {
            get { return _serverBoxGuid; }
            set { _serverBoxGuid = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string Address
        {
            get { return _address; }
            // Surrounding spaces and trailing slashes are removed so Connect's concatenation gives
            // one slash before ServiceForISDSWindowsClient. A null value throws
            // NullReferenceException. A new address needs a new proxy.
            set { _address = value.Trim().TrimEnd('/'); connected = false; }
        }

        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public string Login
        {
            get { return _login; }
            set { _login = value; }
        }

        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }       

        public decimal AutoSynchronizeIntervalInMinutes
        {
            get { return _autoSynchronizeIntervalInMinutes; }
            set { _autoSynchronizeIntervalInMinutes = value; }
        }

        public bool Deactivated
        {
            get { return _deactivated; }
            set { _deactivated = value; }
        }

        #endregion

        #region DownloadData

        public delegate void ServerBoxAsyncHandler(object source, EventArgsServerBoxAsync e);

        /// <summary>
        /// Carries one flag, Asynchronous, to SynchronizingStepChanged handlers.
        /// </summary>
        public class EventArgsServerBoxAsync : EventArgs
        {
            private bool _asynchronous;
            public bool Asynchronous
            {
                get { return _asynchronous; }
                set { _asynchronous = value; }
            }
            public EventArgsServerBoxAsync(bool asynchronous)
            {
                _asynchronous = asynchronous;
            }
        }
        /// <summary>
        /// connected decides whether VerifyConnect rebuilds the proxy. It is set true only at the
        /// end of Connect and reset to false by the Address setter.
        /// </summary>
        private bool          synchronizing = false;
        private bool          connected = false;
        /// <summary>
        /// Scratch target for the flag half of each ref or out pair. Several pairs in one call
        /// write to it, so its value means nothing afterwards.
        /// </summary>
        private bool          boolOutParam;
        private int           intOutParam;
        private string        stringOutParam;        
        private ServerBoxAsyncHandler synchronizingStepChangedEvent;
        private string        sychronizingStep;
        private int           downloadedReceivedMessages;
        private int           downloadedSentMessages;
        private ServiceForISDSWindowsClient serviceForISDSWindowsClient;
                
        /// <summary>
        /// The explicit accessors add and remove handlers on the private
        /// synchronizingStepChangedEvent delegate.
        /// </summary>
        public event ServerBoxAsyncHandler SynchronizingStepChanged
        {
            add
            {
                synchronizingStepChangedEvent += value;
            }
            remove
            {
                synchronizingStepChangedEvent -= value;
            }
        }

        [XmlIgnore]
        public string SychronizingStep
        {
            get { return sychronizingStep; }
        }

        [XmlIgnore]
        public int DownloadedReceivedMessages
        {
            get { return downloadedReceivedMessages; }
        }

        [XmlIgnore]
        public int DownloadedSentMessages
        {
            get { return downloadedSentMessages; }
        }

        [XmlIgnore]
        public bool Synchronizing
        {
            get { return synchronizing; }
        }        

        /// <summary>
        /// Every service call goes through here, so the proxy is built on first use and again after
        /// the Address changed.
        /// </summary>
        private void VerifyConnect()
        {
            if (!connected)
            { 
                Connect();             
            }
        }

        /// <summary>
        /// Create webservice proxy object
        /// </summary>
        public virtual void Connect()
        {
            #region Create webservice proxy object
            serviceForISDSWindowsClient = new ServiceForISDSWindowsClient();
            serviceForISDSWindowsClient.Url = this._address + "/ServiceForISDSWindowsClient";
            serviceForISDSWindowsClient.UserAgent = "ISDSWindowsClient";
            #endregion

            bool testSuccessful, testSuccessfulSpecified;
            // A round trip proves the server answers. If it throws, connected stays false and the
            // next call tries again. The result itself is not checked, so a false reply still
            // counts as connected.
            this.serviceForISDSWindowsClient.Test(out testSuccessful, out testSuccessfulSpecified);            

            connected = true;
        }

        /// <summary>
        /// On a box that is not yet connected, this calls Test twice: once inside Connect and once
        /// here. Only this second reply is returned.
        /// </summary>
        public bool TestConnection()
        {
            VerifyConnect();
            bool successful;

            serviceForISDSWindowsClient.Test(out successful, out this.boolOutParam);            

            return successful;
        }

        public bool DoesServerBoxExists()
        {
            VerifyConnect();
            bool exists = default(bool);

            // exists starts at false because a ref argument must be assigned first. The service
            // then sets it from this box's Id.
            this.serviceForISDSWindowsClient.DoesServerBoxExists(this.Id, ref exists, ref this.boolOutParam);

            return exists;
        }

        public bool ValidateUserExists()
        {
            VerifyConnect();
            bool exists = default(bool);

            // Checks the credentials alone. No box Id is sent, unlike ValidateUserAccess.
            this.serviceForISDSWindowsClient.ValidateUserExists(this.Login, this.Password, ref exists, ref this.boolOutParam);

            return exists;
        }

        public void ValidateUserAccess(out bool isAcceptor, out bool isServingWorker)
        {
            VerifyConnect();

            // Both out values are set before the call because they are passed on as ref. Each is
            // followed by boolOutParam as its flag.
            isAcceptor = default(bool);
            isServingWorker = default(bool);
                        
            this.serviceForISDSWindowsClient.ValidateUserAccess(this.Id, this.Login, this.Password, ref isAcceptor, ref this.boolOutParam, ref isServingWorker, ref this.boolOutParam);                        
        }

        public void GetValuesForUpdateTreeViewServerBox(out bool isAcceptor, out bool isServingWorker, out int servingRoom, out int toAccept, out int unread, out int unreadScrapped)
        {
            VerifyConnect();

            // All six outputs start at their defaults before the service fills them as ref
            // arguments. Each is paired with boolOutParam in the same order as the parameters.
            isAcceptor = default(bool);
            isServingWorker = default(bool);
            servingRoom = default(int);
            toAccept = default(int);
            unread = default(int);
            unreadScrapped = default(int);

            this.serviceForISDSWindowsClient.GetValuesForUpdateTreeViewServerBox(this.Id, this.Login, this.Password, ref isAcceptor, ref this.boolOutParam, ref isServingWorker, ref this.boolOutParam, ref servingRoom, ref this.boolOutParam, ref toAccept, ref this.boolOutParam, ref unread, ref this.boolOutParam, ref unreadScrapped, ref this.boolOutParam);            
        }

        public List<ISDSLibrary.ServerBoxServiceAPI.ServerBoxMessage> GetServerBoxMessagesInServingRoom()
        {
            VerifyConnect();

            // The array the proxy returns is copied into a new List. A null array would make the
            // List constructor throw ArgumentNullException.
            return new List<ISDSLibrary.ServerBoxServiceAPI.ServerBoxMessage>(this.serviceForISDSWindowsClient.GetServerBoxMessagesInServingRoom(this.Id, this.Login, this.Password));
        }

        public List<ISDSLibrary.ServerBoxServiceAPI.ServerBoxMessage> GetServerBoxMessagesToAccept()
        {
            VerifyConnect();

            return new List<ISDSLibrary.ServerBoxServiceAPI.ServerBoxMessage>(this.serviceForISDSWindowsClient.GetServerBoxMessagesToAccept(this.Id, this.Login, this.Password));
        }

        public List<ISDSLibrary.ServerBoxServiceAPI.ServerBoxMessage> GetServerBoxMessagesAccepted()
        {
            VerifyConnect();

            return new List<ISDSLibrary.ServerBoxServiceAPI.ServerBoxMessage>(this.serviceForISDSWindowsClient.GetServerBoxMessagesAccepted(this.Id, this.Login, this.Password));
        }
        
        public List<ISDSLibrary.ServerBoxServiceAPI.Attachment> GetSavedMessageFiles(int messageId)
        {
            VerifyConnect();

            // The true after messageId is the flag half of the value-and-flag pair, the same
            // pattern Test returns. SetMessageAsDownloaded, SetAcceptor, AcceptMessage and
            // DenyMessage pass it the same way.
            return new List<ISDSLibrary.ServerBoxServiceAPI.Attachment>(this.serviceForISDSWindowsClient.GetSavedMessageFiles(messageId, true));
        }
        
        public AttachmentData GetAttachment(string fileGuid)
        {
            VerifyConnect();

            return this.serviceForISDSWindowsClient.GetAttachment(fileGuid);
        }

        public bool SynchronizedMarkMessageAsDownloaded(int ID, string ID_ISDS)
        {
            VerifyConnect();

            bool down = false;

            // down starts false and holds whatever the service writes back. ID_ISDS is passed
            // through unchanged.
            this.serviceForISDSWindowsClient.SetMessageAsDownloaded(ID, true, ID_ISDS, ref down, ref this.boolOutParam);
            
            return down;
        }

        public Guid? GetIdUser()
        {
            VerifyConnect();

            string idUser = this.serviceForISDSWindowsClient.GetIdUser(this.Login, this.Password);

            // A null or empty reply means no user, and the method returns null.
            if (string.IsNullOrEmpty(idUser))
            {
                return null;
            }
            else
            {
                // Any other reply must be in a format Guid accepts, or the constructor throws
                // FormatException.
                return new Guid(idUser);
            }
        }

        public List<ISDSLibrary.ServerBoxServiceAPI.ServerBoxUser> GetAcceptors()
        {
            VerifyConnect();

            // Reads the _id field, which is the same value the Id property returns.
            return new List<ISDSLibrary.ServerBoxServiceAPI.ServerBoxUser>(this.serviceForISDSWindowsClient.GetAcceptorsInServerBox(this._id));
        }

        public void SetAcceptor(int messageId, Guid acceptor)
        {
            VerifyConnect();

            // Guid.ToString gives the hyphenated form, 32 hex digits grouped 8-4-4-4-12, and that
            // is the string the service receives.
            this.serviceForISDSWindowsClient.SetAcceptor(messageId, true, acceptor.ToString());
        }

        public void AcceptMessage(int messageId)
        {
            VerifyConnect();

            this.serviceForISDSWindowsClient.AcceptMessage(messageId, true);
        }

        public void DenyMessage(int messageId)
        {
            VerifyConnect();

            this.serviceForISDSWindowsClient.DenyMessage(messageId, true);
        }

        #endregion        
    }
}
