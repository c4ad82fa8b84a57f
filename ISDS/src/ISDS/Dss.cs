/*
 * Plain data holders for data messages, their envelopes, delivery events, hashes, recipients and
 * user details, plus enums for the service type, the login method and the portal. They carry no
 * logic. The pieces nest: ISDSDeliveredMessage and ISDSDeliveryInfo each hold an
 * ISDSMessageEnvelope, and that envelope in turn holds an ISDSDM, an ISDSMessageEnvelopeInfo and
 * an ISDSHash. Because these are structs, copying one copies its nested structs by value, but the
 * arrays inside are references that the copies share.
 */
using System;

namespace ISDS
{
    /// <summary>Data message.</summary>
    public struct ISDSDM
    {
        /// <summary>
        /// Being bool?, this field, PersonalDelivery and AmbiguousRecipient each have three states
        /// (null, true or false), so a flag that is not set can be told apart from false.
        /// </summary>
        public bool? AllowSubstDelivery;
        public string Annotation;
        public string ID;
        public string IDRecipient;
        public string IDSender;
        /// <summary>
        /// Int fields start at 0 in a new struct, so 0 here cannot be told apart from a value that
        /// was never set; this applies to every int field below as well.
        /// </summary>
        public int LegalTitleLaw;
        public int LegalTitleYear;
        public string LegalTitleSect;
        public string LegalTitlePar;
        public string LegalTitlePoint;
        public bool? PersonalDelivery;
        public string Recipient;
        public string RecipientAddress;
        public string RecipientIdent;
        public string RecipientOrgUnit;
        public int RecipientOrgUnitNum;
        public string RecipientRefNumber;
        public string Sender;
        public int SenderType;
        public string SenderAddress;
        public string SenderIdent;
        public string SenderOrgUnit;
        public int SenderOrgUnitNum;
        public string SenderRefNumber;
        public string ToHands;
        public bool? AmbiguousRecipient;
    }

    /// <summary>Delivered message.</summary>
    public struct ISDSDeliveredMessage
    {
        public ISDSDeliveredFiles DeliveredFiles;
        public ISDSMessageEnvelope MessageEnvelope;
    }

    /// <summary>Information about message delivery.</summary>
    public struct ISDSDeliveryInfo
    {
        public ISDSMessageEnvelope MessageEnvelope;
        /// <summary>
        /// Copying a delivery info copies only this array reference, so both copies see the same
        /// events.
        /// </summary>
        public ISDSEvent[] Events;
    }

    /// <summary>Data message delivery event.</summary>
    public struct ISDSEvent
    {
        public DateTime? Time;
        public string Descr;
    }

    /// <summary>Digital fingerprint of the data message.</summary>
    public struct ISDSHash
    {
        public string Algorithm;
        public byte[] Value;
    }

    /// <summary>Message envelope.</summary>
    public struct ISDSMessageEnvelope
    {
        /// <summary>
        /// DM and EnvelopeInfo are copied in full with the envelope, while Hash.Value and
        /// QTimestamp stay shared arrays.
        /// </summary>
        public ISDSDM DM;
        public ISDSMessageEnvelopeInfo EnvelopeInfo;
        public ISDSHash Hash;
        public byte[] QTimestamp;
        public string Type;
    }

    /// <summary>Data message envelope information.</summary>
    /// <remarks>
    /// Contained in ISDSMessageEnvelope structure.
    /// </remarks>
    public struct ISDSMessageEnvelopeInfo
    {
        public DateTime? AcceptanceTime;
        public DateTime? DeliveryTime;
        public string MessageStatus;
        public int AttachmentSize;
        /// <summary>
        /// Unlike the nullable flags in ISDSDM, this is a plain bool and defaults to false.
        /// </summary>
        public bool VoDZ;
    }

    /// <summary>Data message information.</summary>
    public struct ISDSMessageInfo
    {
        public int Ordinal;
        /// <summary>
        /// Same DM and EnvelopeInfo shapes as ISDSMessageEnvelope, but with no Hash or QTimestamp.
        /// </summary>
        public ISDSDM DM;
        public ISDSMessageEnvelopeInfo EnvelopeInfo;
        public string Type;
    }

    public struct ISDSMessageStatus
    {
        public string MessageID;
        public string StatusCode;
        public string StatusMessage;
    }

    /// <summary>Recipient of message.</summary>
    public struct ISDSRecipient
    {
        /// <summary>
        /// These four fields match the recipient fields of ISDSDM in both name and type.
        /// </summary>
        public string IDRecipient;
        public string RecipientOrgUnit;
        public int RecipientOrgUnitNum;
        public string ToHands;
    }

    public enum ISDSServiceType
    {
        /// <summary>
        /// Members number from 0 in the order declared, so Operation is 0 and VoDZ is 5.
        /// </summary>
        Operation, Info, Manipulation, Access, Search, VoDZ
    }

    /// <summary>User information.</summary>
    public struct ISDSUserInfo
    {
        public string adCity;
        public string adNumberInMunicipality;
        public string adNumberInStreet;
        public string adState;
        public string adStreet;
        public string adZipCode;
        public DateTime? biDate;
        public string pnFirstName;
        public string pnLastName;
        public string pnLastNameAtBirth;
        public string pnMiddleName;
        public string userID;
        public long? userPrivils;
        /// <summary>
        /// This uses the tUserType enum defined with the generated types and can be null.
        /// </summary>
        public tUserType? userType;
        public string ic;
        public string firmname;
        public string caStreet;
        public string caCity;
        public string caZipCode;
    }

    /// <summary>Authentication methods.</summary>
    public enum LoginType
    {
        /// <summary>
        /// LoginPass is 0, so a LoginType field that is never set means LoginPass.
        /// </summary>
        LoginPass, Cert, HostCert, UserCert
    }

    /// <summary>Services access points.</summary>
    public enum PortalType
    {
        /// <summary>
        /// Test is 0, so a PortalType field that is never set selects Test.
        /// </summary>
        Test, Real
    }
}
