// Stand-in for the state of the ISDS web services and of the server-box service (ServiceForISDSWindowsClient):
// data boxes, their users, server boxes and their users/messages come from data.xml; messages sent
// through CreateMessage live in memory while the server runs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using ISDSLibrary.ServerBoxServiceAPI;

namespace IsdsServer
{
    [XmlRoot("IsdsServerData")]
    public class ServerState
    {
        [XmlElement("DataBox")]
        public List<BoxData> DataBoxes = new List<BoxData>();

        [XmlElement("ServerBox")]
        public List<ServerBoxData> ServerBoxes = new List<ServerBoxData>();

        [XmlIgnore]
        public List<StoredMessage> Messages = new List<StoredMessage>();

        [XmlIgnore]
        public readonly object Sync = new object();

        private long lastMessageId = 1000000;
        private int lastServerBoxMessageId;

        public static ServerState Load(string fileName)
        {
            ServerState state;
            using (var stream = File.OpenRead(fileName))
            {
                state = (ServerState)new XmlSerializer(typeof(ServerState)).Deserialize(stream);
            }
            state.lastServerBoxMessageId = state.ServerBoxes.SelectMany(sb => sb.Messages).Select(m => m.ID).DefaultIfEmpty(0).Max();
            return state;
        }

        public string NewMessageId()
        {
            return (++lastMessageId).ToString();
        }

        public int NewServerBoxMessageId()
        {
            return ++lastServerBoxMessageId;
        }

        public BoxData FindBox(string dbID)
        {
            return DataBoxes.FirstOrDefault(b => b.dbID == dbID);
        }

        /// <summary>The user with this login and password and the data box the user belongs to, or null.</summary>
        public UserData Login(string login, string password, out BoxData box)
        {
            foreach (var b in DataBoxes)
            {
                var user = b.Users.FirstOrDefault(u => u.login == login && u.password == password);
                if (user != null)
                {
                    box = b;
                    return user;
                }
            }
            box = null;
            return null;
        }

        /// <summary>The user whose certificate has this SHA-1 thumbprint and the user's data box, or null.</summary>
        public UserData LoginByCertificate(string thumbprint, out BoxData box)
        {
            foreach (var b in DataBoxes)
            {
                var user = b.Users.FirstOrDefault(u => u.certificate != null && string.Equals(u.certificate.Replace(":", ""), thumbprint, StringComparison.OrdinalIgnoreCase));
                if (user != null)
                {
                    box = b;
                    return user;
                }
            }
            box = null;
            return null;
        }

        public ServerBoxData FindServerBox(string id)
        {
            return ServerBoxes.FirstOrDefault(sb => sb.id == id);
        }

        public ServerBoxMessageData FindServerBoxMessage(int id, out ServerBoxData serverBox)
        {
            foreach (var sb in ServerBoxes)
            {
                var m = sb.Messages.FirstOrDefault(x => x.ID == id);
                if (m != null)
                {
                    serverBox = sb;
                    return m;
                }
            }
            serverBox = null;
            return null;
        }
    }

    /// <summary>Data box: ID, type, owner info, open-addressing flag and its users.</summary>
    public class BoxData
    {
        [XmlAttribute] public string dbID;
        [XmlAttribute] public string dbType;
        [XmlAttribute] public string ic;
        [XmlAttribute] public string firmName;
        [XmlAttribute] public string pnFirstName;
        [XmlAttribute] public string pnLastName;
        [XmlAttribute] public string adStreet;
        [XmlAttribute] public string adNumberInStreet;
        [XmlAttribute] public string adNumberInMunicipality;
        [XmlAttribute] public string adCity;
        [XmlAttribute] public string adZipCode;
        [XmlAttribute] public string adState;
        [XmlAttribute] public bool openAddressing;

        [XmlElement("User")]
        public List<UserData> Users = new List<UserData>();

        /// <summary>Name shown as sender/recipient: the firm name, else the person's name.</summary>
        public string Name
        {
            get { return !string.IsNullOrEmpty(firmName) ? firmName : (pnFirstName + " " + pnLastName).Trim(); }
        }

        public string Address
        {
            get
            {
                string number = string.IsNullOrEmpty(adNumberInStreet) ? adNumberInMunicipality : adNumberInMunicipality + "/" + adNumberInStreet;
                return string.Format("{0} {1}, {2} {3}", adStreet, number, adZipCode, adCity);
            }
        }
    }

    /// <summary>User of a data box (login by name and password, or by a certificate: its SHA-1 thumbprint in hex).</summary>
    public class UserData
    {
        [XmlAttribute] public string login;
        [XmlAttribute] public string password;
        [XmlAttribute] public string certificate;
        [XmlAttribute] public string isdsID;
        [XmlAttribute] public string pnFirstName;
        [XmlAttribute] public string pnLastName;
        [XmlAttribute] public string userType;
        [XmlAttribute] public long privileges;
        [XmlAttribute] public DateTime passwordExpires;

        public string FullName
        {
            get { return (pnFirstName + " " + pnLastName).Trim(); }
        }

        public bool HasPrivilege(long privilege)
        {
            return (privileges & privilege) != 0;
        }
    }

    /// <summary>Message sent through the ISDS web services.</summary>
    public class StoredMessage
    {
        public string Id;
        public string Type;
        public string SenderBoxId;
        public string RecipientBoxId;
        public string Annotation;
        public string ToHands;
        public string SenderRefNumber;
        public string RecipientRefNumber;
        public string SenderIdent;
        public string RecipientIdent;
        public string LegalTitleLaw;
        public string LegalTitleYear;
        public string LegalTitleSect;
        public string LegalTitlePar;
        public string LegalTitlePoint;
        public bool? PersonalDelivery;
        public bool? AllowSubstDelivery;
        public string AuthorName;
        public string AuthorUserType;
        public List<StoredFile> Files = new List<StoredFile>();
        public DateTime? DeliveryTime;
        public DateTime? AcceptanceTime;
        public int Status;
        /// <summary>The time-stamp token of the message, made at its first download.</summary>
        public byte[] QTimestamp;
        public List<KeyValuePair<DateTime, string>> Events = new List<KeyValuePair<DateTime, string>>();

        public int AttachmentSize
        {
            // ISDS reports the size of the attachments in kB.
            get { return (int)Math.Ceiling(Files.Sum(f => (long)f.Content.Length) / 1024.0); }
        }

        public void AddEvent(DateTime time, string descr)
        {
            Events.Add(new KeyValuePair<DateTime, string>(time, descr));
        }
    }

    public class StoredFile
    {
        [XmlAttribute] public string fileGuid;
        [XmlAttribute] public string descr;
        [XmlAttribute] public string mimeType;
        [XmlAttribute] public string metaType;
        [XmlAttribute] public string format;
        [XmlText(DataType = "base64Binary")] public byte[] Content;
    }

    /// <summary>Server box of the organisation's server, optionally fed by one ISDS data box.</summary>
    public class ServerBoxData
    {
        [XmlAttribute] public string id;
        [XmlAttribute] public string name;
        /// <summary>Data box whose received messages enter this server box's serving room.</summary>
        [XmlAttribute] public string dbID;

        [XmlElement("User")]
        public List<ServerBoxUserData> Users = new List<ServerBoxUserData>();

        [XmlElement("Message")]
        public List<ServerBoxMessageData> Messages = new List<ServerBoxMessageData>();

        public ServerBoxUserData Login(string login, string password)
        {
            return Users.FirstOrDefault(u => u.login == login && u.password == password);
        }
    }

    public class ServerBoxUserData
    {
        [XmlAttribute] public string idUser;
        [XmlAttribute] public string login;
        [XmlAttribute] public string password;
        [XmlAttribute] public string firstName;
        [XmlAttribute] public string lastName;
        [XmlAttribute] public bool acceptor;
        [XmlAttribute] public bool servingWorker;

        public ServerBoxUser ToServerBoxUser()
        {
            return new ServerBoxUser { IdUser = idUser, Login = login, FirstName = firstName, LastName = lastName, IsAcceptor = acceptor, IsServingWorker = servingWorker };
        }
    }

    /// <summary>
    /// Message of a server box. Without an assigned user it waits in the serving room; assigned
    /// (SetAcceptor) it waits for that user to accept it; accepted it is in the user's inbox; denied it
    /// returns to the serving room.
    /// </summary>
    public class ServerBoxMessageData
    {
        [XmlAttribute] public int ID;
        [XmlAttribute] public string idIsds;
        [XmlAttribute] public bool receivedNotSent = true;
        [XmlAttribute] public string idUser = "";
        [XmlAttribute] public bool accepted;
        [XmlAttribute] public bool scrapped;
        [XmlAttribute] public int status = 4;
        [XmlAttribute] public string annotation;
        [XmlAttribute] public string idSender;
        [XmlAttribute] public string sender;
        [XmlAttribute] public string senderAddress;
        [XmlAttribute] public string idRecipient;
        [XmlAttribute] public string recipient;
        [XmlAttribute] public string recipientAddress;
        [XmlAttribute] public string toHands;
        [XmlAttribute] public string senderRefNumber;
        [XmlAttribute] public string recipientRefNumber;
        [XmlAttribute] public DateTime deliveryTime;
        [XmlIgnore] public DateTime? acceptanceTime;

        [XmlElement("File")]
        public List<StoredFile> Files = new List<StoredFile>();

        public ServerBoxMessage ToServerBoxMessage()
        {
            return new ServerBoxMessage
            {
                ID = ID,
                ID_ISDS = idIsds,
                IsReceivedNotSent = receivedNotSent,
                // The service's user id is a Guid: no user assigned gives the empty Guid.
                IdUser = string.IsNullOrEmpty(idUser) ? Guid.Empty.ToString() : idUser,
                Accepted = accepted,
                MessageStatus = status,
                Annotation = annotation,
                IDSender = idSender,
                Sender = sender,
                SenderAddress = senderAddress,
                IDRecipient = idRecipient,
                Recipient = recipient,
                RecipientAddress = recipientAddress,
                ToHands = toHands,
                SenderRefNumber = senderRefNumber,
                RecipientRefNumber = recipientRefNumber,
                DeliveryTime = deliveryTime,
                AcceptanceTime = acceptanceTime
            };
        }
    }
}
