// Client proxy of the server-box service (ServiceForISDSWindowsClient) and its types, in the style of a
// generated SoapHttpClientProtocol proxy; ServerBox.cs sets Url to <address>/ServiceForISDSWindowsClient.
// The stand-in server stubs/IsdsServer compiles this same file to answer it.
using System;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace ISDSLibrary.ServerBoxServiceAPI
{
    /// <summary>
    /// Each public method packs its arguments, in declaration order, into an object array and
    /// passes it with the operation name to the inherited Invoke; the SoapDocumentMethod attribute
    /// supplies the SOAP action, the namespaces and the wrapped literal form. Invoke answers with
    /// an object array holding the return value first, if there is one, and then the out and ref
    /// parameters in order, so each method copies values back by index. A value that may be absent
    /// travels with a companion bool marked XmlIgnore, which tells the serializer whether its
    /// element is present. The classes after the proxy are the data types these calls carry, all in
    /// the service's XML namespace.
    /// </summary>
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "BasicHttpBinding_IServiceForISDSWindowsClient", Namespace = ServiceForISDSWindowsClient.Ns)]
    public class ServiceForISDSWindowsClient : SoapHttpClientProtocol
    {
        /// <summary>
        /// The binding, every request and response wrapper and every XmlType below use this one
        /// namespace, so changing it in one place alone stops the messages from matching the
        /// service's contract.
        /// </summary>
        public const string Ns = "http://tempuri.org/";
        /// <summary>
        /// Each method's SOAP action is this prefix followed by the operation name. For example,
        /// Test sends Action + "Test".
        /// </summary>
        private const string Action = "http://tempuri.org/IServiceForISDSWindowsClient/";

        [SoapDocumentMethod(Action + "Test", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void Test(out bool TestResult, [XmlIgnore] out bool TestResultSpecified)
        {
            // No arguments are sent. results[0] is the value and results[1] is its presence flag.
            // When the flag is false the response had no element, and TestResult is just the
            // default false rather than a real answer.
            object[] results = this.Invoke("Test", new object[0]);
            TestResult = (bool)results[0];
            TestResultSpecified = (bool)results[1];
        }

        [SoapDocumentMethod(Action + "DoesServerBoxExists", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void DoesServerBoxExists(string serverBoxId, ref bool exists, [XmlIgnore] ref bool existsSpecified)
        {
            // Ref values go out as well as come back, so the caller's current exists and
            // existsSpecified are serialized into the request too. The response holds only the ref
            // pair, at indices 0 and 1 in parameter order.
            object[] results = this.Invoke("DoesServerBoxExists", new object[] { serverBoxId, exists, existsSpecified });
            exists = (bool)results[0];
            existsSpecified = (bool)results[1];
        }

        [SoapDocumentMethod(Action + "ValidateUserExists", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void ValidateUserExists(string login, string password, ref bool exists, [XmlIgnore] ref bool existsSpecified)
        {
            // As with DoesServerBoxExists, only the ref pair returns, and whatever the caller
            // passed in exists is overwritten by the response.
            object[] results = this.Invoke("ValidateUserExists", new object[] { login, password, exists, existsSpecified });
            exists = (bool)results[0];
            existsSpecified = (bool)results[1];
        }

        [SoapDocumentMethod(Action + "ValidateUserAccess", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void ValidateUserAccess(string serverBoxId, string login, string password, ref bool isAcceptor, [XmlIgnore] ref bool isAcceptorSpecified, ref bool isServingWorker, [XmlIgnore] ref bool isServingWorkerSpecified)
        {
            // The response carries two value-and-flag pairs in parameter order. A role bool is
            // meaningful only when the flag right after it is true.
            object[] results = this.Invoke("ValidateUserAccess", new object[] { serverBoxId, login, password, isAcceptor, isAcceptorSpecified, isServingWorker, isServingWorkerSpecified });
            isAcceptor = (bool)results[0];
            isAcceptorSpecified = (bool)results[1];
            isServingWorker = (bool)results[2];
            isServingWorkerSpecified = (bool)results[3];
        }

        [SoapDocumentMethod(Action + "GetValuesForUpdateTreeViewServerBox", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void GetValuesForUpdateTreeViewServerBox(string serverBoxId, string login, string password,
            ref bool isAcceptor, [XmlIgnore] ref bool isAcceptorSpecified,
            ref bool isServingWorker, [XmlIgnore] ref bool isServingWorkerSpecified,
            ref int servingRoom, [XmlIgnore] ref bool servingRoomSpecified,
            ref int toAccept, [XmlIgnore] ref bool toAcceptSpecified,
            ref int unread, [XmlIgnore] ref bool unreadSpecified,
            ref int unreadScrapped, [XmlIgnore] ref bool unreadScrappedSpecified)
        {
            // Fifteen arguments go out: three strings and then six value-and-flag pairs. Only the
            // twelve ref values return, at indices 0 to 11. For example, toAccept sits at 6 and
            // its flag at 7. Adding, removing or reordering a ref parameter shifts every later
            // index and makes these casts read the wrong slot.
            object[] results = this.Invoke("GetValuesForUpdateTreeViewServerBox", new object[] { serverBoxId, login, password,
                isAcceptor, isAcceptorSpecified, isServingWorker, isServingWorkerSpecified, servingRoom, servingRoomSpecified,
                toAccept, toAcceptSpecified, unread, unreadSpecified, unreadScrapped, unreadScrappedSpecified });
            isAcceptor = (bool)results[0];
            isAcceptorSpecified = (bool)results[1];
            isServingWorker = (bool)results[2];
            isServingWorkerSpecified = (bool)results[3];
            servingRoom = (int)results[4];
            servingRoomSpecified = (bool)results[5];
            toAccept = (int)results[6];
            toAcceptSpecified = (bool)results[7];
            unread = (int)results[8];
            unreadSpecified = (bool)results[9];
            unreadScrapped = (int)results[10];
            unreadScrappedSpecified = (bool)results[11];
        }

        [SoapDocumentMethod(Action + "GetServerBoxMessagesInServingRoom", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlArray(IsNullable = true)]
        public ServerBoxMessage[] GetServerBoxMessagesInServingRoom(string serverBoxId, string login, string password)
        {
            // The array is the return value, so it sits at results[0]. Because of IsNullable the
            // service may send a nil array, so callers can get null rather than an empty array.
            return (ServerBoxMessage[])this.Invoke("GetServerBoxMessagesInServingRoom", new object[] { serverBoxId, login, password })[0];
        }

        [SoapDocumentMethod(Action + "GetServerBoxMessagesToAccept", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlArray(IsNullable = true)]
        public ServerBoxMessage[] GetServerBoxMessagesToAccept(string serverBoxId, string login, string password)
        {
            // Same as the serving-room call. The result can be null, so check for it before
            // iterating.
            return (ServerBoxMessage[])this.Invoke("GetServerBoxMessagesToAccept", new object[] { serverBoxId, login, password })[0];
        }

        [SoapDocumentMethod(Action + "GetServerBoxMessagesAccepted", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlArray(IsNullable = true)]
        public ServerBoxMessage[] GetServerBoxMessagesAccepted(string serverBoxId, string login, string password)
        {
            // Same shape as the other message lists, and a nil response gives null.
            return (ServerBoxMessage[])this.Invoke("GetServerBoxMessagesAccepted", new object[] { serverBoxId, login, password })[0];
        }

        [SoapDocumentMethod(Action + "GetSavedMessageFiles", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlArray(IsNullable = true)]
        public Attachment[] GetSavedMessageFiles(int messageId, [XmlIgnore] bool messageIdSpecified)
        {
            // When messageIdSpecified is false, the messageId element is left out of the request
            // and the service receives no id at all.
            return (Attachment[])this.Invoke("GetSavedMessageFiles", new object[] { messageId, messageIdSpecified })[0];
        }

        [SoapDocumentMethod(Action + "GetAttachment", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public AttachmentData GetAttachment(string fileGuid)
        {
            // The nullable return element lets the service answer with nil, which arrives here as
            // null and not as an empty AttachmentData.
            return (AttachmentData)this.Invoke("GetAttachment", new object[] { fileGuid })[0];
        }

        [SoapDocumentMethod(Action + "SetMessageAsDownloaded", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void SetMessageAsDownloaded(int messageId, [XmlIgnore] bool messageIdSpecified, string idIsds, ref bool downloaded, [XmlIgnore] ref bool downloadedSpecified)
        {
            // The request carries the messageId pair, idIsds and the current downloaded pair. Only
            // the downloaded pair comes back, at indices 0 and 1.
            object[] results = this.Invoke("SetMessageAsDownloaded", new object[] { messageId, messageIdSpecified, idIsds, downloaded, downloadedSpecified });
            downloaded = (bool)results[0];
            downloadedSpecified = (bool)results[1];
        }

        [SoapDocumentMethod(Action + "GetIdUser", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public string GetIdUser(string login, string password)
        {
            // The service may return nil, so the id can be null.
            return (string)this.Invoke("GetIdUser", new object[] { login, password })[0];
        }

        [SoapDocumentMethod(Action + "GetAcceptorsInServerBox", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlArray(IsNullable = true)]
        public ServerBoxUser[] GetAcceptorsInServerBox(string serverBoxId)
        {
            return (ServerBoxUser[])this.Invoke("GetAcceptorsInServerBox", new object[] { serverBoxId })[0];
        }

        [SoapDocumentMethod(Action + "SetAcceptor", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void SetAcceptor(int messageId, [XmlIgnore] bool messageIdSpecified, string idUser)
        {
            // There is no return value and no ref parameter, so the result array is ignored. A
            // SOAP fault surfaces as an exception thrown from Invoke, so a normal return is the
            // only sign the call succeeded.
            this.Invoke("SetAcceptor", new object[] { messageId, messageIdSpecified, idUser });
        }

        [SoapDocumentMethod(Action + "AcceptMessage", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void AcceptMessage(int messageId, [XmlIgnore] bool messageIdSpecified)
        {
            // As with SetAcceptor, success shows only as Invoke returning without an exception.
            this.Invoke("AcceptMessage", new object[] { messageId, messageIdSpecified });
        }

        [SoapDocumentMethod(Action + "DenyMessage", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void DenyMessage(int messageId, [XmlIgnore] bool messageIdSpecified)
        {
            // Same as AcceptMessage. The messageIdSpecified flag must be true or no message id
            // reaches the service.
            this.Invoke("DenyMessage", new object[] { messageId, messageIdSpecified });
        }
    }

    /// <summary>Message held by the server box (received from or sent through its data box).</summary>
    [Serializable]
    [XmlType(Namespace = ServiceForISDSWindowsClient.Ns)]
    public class ServerBoxMessage
    {
        public int ID { get; set; }
        public string ID_ISDS { get; set; }
        public bool IsReceivedNotSent { get; set; }
        /// <summary>Guid of the user the message is assigned to (the empty Guid while it waits in the serving room).</summary>
        public string IdUser { get; set; }
        public bool Accepted { get; set; }
        public int MessageStatus { get; set; }
        public string Annotation { get; set; }
        public string IDSender { get; set; }
        public string Sender { get; set; }
        public string SenderAddress { get; set; }
        public string IDRecipient { get; set; }
        public string Recipient { get; set; }
        public string RecipientAddress { get; set; }
        public string ToHands { get; set; }
        public string SenderRefNumber { get; set; }
        public string RecipientRefNumber { get; set; }
        /// <summary>
        /// Together with IsNullable, a null time is written as an explicit nil element rather than
        /// being left out, and a nil element reads back as null.
        /// </summary>
        [XmlElement(IsNullable = true)]
        public DateTime? DeliveryTime { get; set; }
        [XmlElement(IsNullable = true)]
        public DateTime? AcceptanceTime { get; set; }
    }

    /// <summary>Attachment record of a server-box message.</summary>
    [Serializable]
    [XmlType(Namespace = ServiceForISDSWindowsClient.Ns)]
    public class Attachment
    {
        public string FileGuid { get; set; }
        public string FileDescr { get; set; }
        public string MimeType { get; set; }
        public string FileMetaType { get; set; }
        public int Size { get; set; }
    }

    /// <summary>Content of one attachment.</summary>
    [Serializable]
    [XmlType(Namespace = ServiceForISDSWindowsClient.Ns)]
    public class AttachmentData
    {
        public string FileGuid { get; set; }
        public string FileDescr { get; set; }
        public string MimeType { get; set; }
        /// <summary>
        /// The bytes travel as base64 text inside the XML, so the whole attachment is held in
        /// memory both as text and as this array.
        /// </summary>
        [XmlElement(DataType = "base64Binary")]
        public byte[] Content { get; set; }
    }

    /// <summary>User of a server box.</summary>
    [Serializable]
    [XmlType(Namespace = ServiceForISDSWindowsClient.Ns)]
    public class ServerBoxUser
    {
        public string IdUser { get; set; }
        public string Login { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public bool IsAcceptor { get; set; }
        public bool IsServingWorker { get; set; }
    }
}
