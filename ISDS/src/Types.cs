using System.Xml.Serialization;

// Data types of the ISDS web services (namespace http://isds.czechpoint.cz/v20) that the proxies and the
// library use, with the members they read and write. Every response carries its status in dmStatus.

#region Common
/// <remarks>dmStatusCode "0000" means success.</remarks>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
public partial class tStatus {
    public string dmStatusCode;
    public string dmStatusMessage;
    public string dmStatusRefNumber;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
public partial class tReqStatusOutput {
    public tStatus dmStatus;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
public partial class tDummyInput {
    public string dbDummy;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
public partial class tIDMessInput {
    public string dmID;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
public partial class tIdDbInput {
    public string dbID;
}
#endregion

#region Messages
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://isds.czechpoint.cz/v20")]
public partial class tFilesArrayDmFile {
    /// <remarks>The file content (byte[]).</remarks>
    [System.Xml.Serialization.XmlElementAttribute("dmEncodedContent", typeof(byte[]), DataType="base64Binary")]
    public object Item;
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string dmMimeType;
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public tFilesArrayDmFileDmFileMetaType dmFileMetaType;
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string dmFileGuid;
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string dmFileDescr;
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string dmFormat;
}

/// <remarks>The envelope the sender fills in (dmEnvelope of CreateMessage).</remarks>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
public partial class tMessageEnvelopeSub {
    public string dmSenderOrgUnit;
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public int? dmSenderOrgUnitNum;
    public string dbIDRecipient;
    public string dmRecipientOrgUnit;
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public int? dmRecipientOrgUnitNum;
    public string dmToHands;
    public string dmAnnotation;
    public string dmRecipientRefNumber;
    public string dmSenderRefNumber;
    public string dmRecipientIdent;
    public string dmSenderIdent;
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public int? dmLegalTitleLaw;
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public int? dmLegalTitleYear;
    public string dmLegalTitleSect;
    public string dmLegalTitlePar;
    public string dmLegalTitlePoint;
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public bool? dmPersonalDelivery;
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public bool? dmAllowSubstDelivery;
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string dmType;
}

/// <remarks>A message of a list of messages: the envelope with its sender, recipient and delivery state.</remarks>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
public partial class tRecord : tMessageEnvelopeSub {
    public int dmOrdinal;
    public string dmID;
    public string dbIDSender;
    public string dmSender;
    public string dmSenderAddress;
    public int dmSenderType;
    public string dmRecipient;
    public string dmRecipientAddress;
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public bool? dmAmbiguousRecipient;
    public string dmMessageStatus;
    public int dmAttachmentSize;
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public System.DateTime? dmDeliveryTime;
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public System.DateTime? dmAcceptanceTime;
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool dmVODZ;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
public partial class tHash {
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string algorithm;
    [System.Xml.Serialization.XmlTextAttribute(DataType="base64Binary")]
    public byte[] Value;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
public partial class tReturnedMessageEnvelope : tRecord {
    public tHash dmHash;
    [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
    public byte[] dmQTimestamp;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
public partial class tReturnedMessage : tReturnedMessageEnvelope {
    [System.Xml.Serialization.XmlArrayItemAttribute("dmFile", IsNullable=false)]
    public tFilesArrayDmFile[] dmFiles;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
public partial class tEvent {
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public System.DateTime? dmEventTime;
    public string dmEventDescr;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
public partial class tDelivery : tReturnedMessageEnvelope {
    [System.Xml.Serialization.XmlArrayItemAttribute("dmEvent", IsNullable=false)]
    public tEvent[] dmEvents;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
public partial class tMessageCreateInput {
    public tMessageEnvelopeSub dmEnvelope;
    [System.Xml.Serialization.XmlArrayItemAttribute("dmFile", IsNullable=false)]
    public tFilesArrayDmFile[] dmFiles;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
public partial class tMessageCreateOutput {
    public string dmID;
    public tStatus dmStatus;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
public partial class tSignedMessDownOutput {
    [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
    public byte[] dmSignature;
    public tStatus dmStatus;
}

/// <remarks>dmStatusFilter -1 lists messages in every state; an empty org unit number lists all units.</remarks>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
public partial class tListOfFReceivedInput {
    public System.DateTime dmFromTime;
    public System.DateTime dmToTime;
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public int? dmRecipientOrgUnitNum;
    public string dmStatusFilter;
    public int dmOffset;
    public int dmLimit;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
public partial class tListOfSentInput {
    public System.DateTime dmFromTime;
    public System.DateTime dmToTime;
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public int? dmSenderOrgUnitNum;
    public string dmStatusFilter;
    public int dmOffset;
    public int dmLimit;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
public partial class tListOfMessOutput {
    [System.Xml.Serialization.XmlArrayItemAttribute("dmRecord", IsNullable=false)]
    public tRecord[] dmRecords;
    public tStatus dmStatus;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
public partial class tDeliveryMessageOutput {
    public tDelivery dmDelivery;
    public tStatus dmStatus;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
public partial class tMessEnvelDownOutput {
    public tReturnedMessageEnvelope dmReturnedMessageEnvelope;
    public tStatus dmStatus;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
public partial class tGetMessageAuthorOutput {
    public string userType;
    public string authorName;
    public tStatus dmStatus;
}
#endregion

#region Data boxes and users
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
public partial class tGetOwnInfoOutput {
    public ISDS.ISDSOwnerInfo dbOwnerInfo;
    public tStatus dmStatus;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
public partial class tDbUserInfo {
    public string userID;
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public tUserType? userType;
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public long? userPrivils;
    public string pnFirstName;
    public string pnMiddleName;
    public string pnLastName;
    public string pnLastNameAtBirth;
    public string adCity;
    public string adStreet;
    public string adNumberInStreet;
    public string adNumberInMunicipality;
    public string adZipCode;
    public string adState;
    [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
    public System.DateTime? biDate;
    public string ic;
    public string firmName;
    public string caStreet;
    public string caCity;
    public string caZipCode;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
public partial class tGetUserInfoOutput {
    public tDbUserInfo dbUserInfo;
    public tStatus dmStatus;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
public partial class tGetPasswInfoOutput {
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public System.DateTime? pswExpDate;
    public tStatus dmStatus;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
public partial class tChngPasswInput {
    public string dbOldPassword;
    public string dbNewPassword;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://isds.czechpoint.cz/v20")]
public partial class tDbUsersArray2DbUserInfo {
    public string isdsID;
    public string pnGivenNames;
    public string pnLastName;
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public tUserType? userType;
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public long? userPrivils;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
public partial class tGetDBUsers2Output {
    [System.Xml.Serialization.XmlArrayItemAttribute("dbUserInfo", IsNullable=false)]
    public tDbUsersArray2DbUserInfo[] dbUsers;
    public tStatus dmStatus;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
public partial class tFindDBInput {
    public ISDS.ISDSOwnerInfo dbOwnerInfo;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
public partial class tFindDBOuput {
    [System.Xml.Serialization.XmlArrayItemAttribute("dbOwnerInfo", IsNullable=false)]
    public ISDS.ISDSOwnerInfo[] dbResults;
    public tStatus dmStatus;
}
#endregion

#region DataBoxManipulationBinding operations the client does not call
// Only the binding names these types; no member of them is read or written.
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
public partial class tFile {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
public partial class tCheckDBOutput : tReqStatusOutput {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
public partial class tCreateDBInput {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
public partial class tCreateDBOutput : tReqStatusOutput {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
public partial class tDeleteDBInput {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
public partial class tUpdateDBInput {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
public partial class tAddDBUserInput {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
public partial class tUpdDBUserInput {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
public partial class tNewAccDataInput {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
public partial class tNewAccDataOutput : tReqStatusOutput {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
public partial class tDisableExternallyInput {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
public partial class tOwnerInfoInput {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
public partial class tActivateInput {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
public partial class tActivateOutput : tReqStatusOutput {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
public partial class tCreateDBPFOInfoInput {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
public partial class tCreateDBPFOInfoOutput : tReqStatusOutput {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
public partial class tGetDBUsersOutput : tReqStatusOutput {
}
#endregion
