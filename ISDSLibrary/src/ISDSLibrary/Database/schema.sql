-- The local database data.dat (read and written by ISDSDBDataSet and Business/AddressBook), in the shape the
-- last migration (ISDSDBDataSet.UpdateDataBase_v3_8_0, version 9) leaves it. The build makes the install
-- folder's data.dat from this file: sqlite3 data.dat < schema.sql
-- Column order matters where the code inserts without column names (ISDSDM, ISDSAttachment).
-- Yes/no columns are BIT (read back as bool), counters INTEGER, text compares case-insensitively as in Jet.

CREATE TABLE ISDSOtherInfo (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    DataBoxGuid TEXT(36) COLLATE NOCASE,
    IsReceivedNotSent BIT NOT NULL DEFAULT 0,
    Concept BIT NOT NULL DEFAULT 0,
    Scrapped BIT NOT NULL DEFAULT 0,
    SignedMessageGuid TEXT(36) COLLATE NOCASE,
    CustomFolderGuid TEXT(36) COLLATE NOCASE,
    SentByUser TEXT COLLATE NOCASE,
    ReadByUser TEXT COLLATE NOCASE,
    MessageAuthorName TEXT COLLATE NOCASE,
    MessageAuthorUserType TEXT COLLATE NOCASE,
    [Note] Nvarchar(255) COLLATE NOCASE,
    IsMarkedAsRead BIT NOT NULL DEFAULT 0,
    EyeHole BIT NOT NULL DEFAULT 0
);

CREATE TABLE ISDSDM (
    ID INTEGER NOT NULL PRIMARY KEY,
    ID_ISDS TEXT COLLATE NOCASE,
    AmbiguousRecipient BIT NOT NULL DEFAULT 0,
    Annotation TEXT COLLATE NOCASE,
    IDRecipient TEXT COLLATE NOCASE,
    IDSender TEXT COLLATE NOCASE,
    LegalTitleLaw INTEGER,
    LegalTitlePar TEXT COLLATE NOCASE,
    LegalTitlePoint TEXT COLLATE NOCASE,
    LegalTitleSect TEXT COLLATE NOCASE,
    LegalTitleYear INTEGER,
    PersonalDelivery BIT NOT NULL DEFAULT 0,
    Recipient TEXT COLLATE NOCASE,
    RecipientAddress TEXT COLLATE NOCASE,
    RecipientIdent TEXT COLLATE NOCASE,
    RecipientRefNumber TEXT COLLATE NOCASE,
    Sender TEXT COLLATE NOCASE,
    SenderAddress TEXT COLLATE NOCASE,
    SenderIdent TEXT COLLATE NOCASE,
    SenderRefNumber TEXT COLLATE NOCASE,
    SenderType INTEGER,
    ToHands TEXT COLLATE NOCASE,
    AllowSubstDelivery BIT NOT NULL DEFAULT 0
);

CREATE TABLE ISDSMessageEnvelopeInfo (
    ID INTEGER NOT NULL PRIMARY KEY,
    AcceptanceTime DATETIME,
    DeliveryTime DATETIME,
    MessageStatus BYTE,
    AttachmentSize INTEGER,
    [Type] TEXT(1) COLLATE NOCASE,
    IsVoDZ BIT NOT NULL DEFAULT 0
);

CREATE TABLE ISDSAttachment (
    ID INTEGER NOT NULL,
    [Guid] TEXT(36) COLLATE NOCASE,
    FileDescr TEXT COLLATE NOCASE,
    MIMEType TEXT COLLATE NOCASE,
    FileMetaType TEXT COLLATE NOCASE,
    Format TEXT COLLATE NOCASE,
    Signed BIT NOT NULL DEFAULT 0,
    [Size] INTEGER
);
CREATE INDEX ISDSAttachment_ID ON ISDSAttachment (ID);

CREATE TABLE ISDSDeliveryInfo (
    ID INTEGER NOT NULL,
    EventTime DATETIME,
    EventDescription MEMO COLLATE NOCASE
);
CREATE INDEX ISDSDeliveryInfo_ID ON ISDSDeliveryInfo (ID);

CREATE TABLE ISDSAddressBookGroups (
    IdGroup INTEGER PRIMARY KEY AUTOINCREMENT,
    Login TEXT COLLATE NOCASE,
    OrderIndex INTEGER,
    GroupName TEXT COLLATE NOCASE
);

CREATE TABLE ISDSAddressBookContacts (
    IdContact INTEGER PRIMARY KEY AUTOINCREMENT,
    IdGroup INTEGER,
    DataBoxGuid TEXT(36) COLLATE NOCASE,
    DisplayName TEXT COLLATE NOCASE,
    Email TEXT COLLATE NOCASE,
    Phone TEXT COLLATE NOCASE,
    Person TEXT COLLATE NOCASE,
    [Note] TEXT COLLATE NOCASE,
    FirmName TEXT COLLATE NOCASE,
    TypeDataBox TEXT COLLATE NOCASE,
    IdDataBox TEXT COLLATE NOCASE,
    Address_Street TEXT COLLATE NOCASE,
    Address_NumberInMunicipality TEXT COLLATE NOCASE,
    Address_NumberInStreet TEXT COLLATE NOCASE,
    Address_City TEXT COLLATE NOCASE,
    Address_ZipCode TEXT COLLATE NOCASE,
    Address_State TEXT COLLATE NOCASE
);

CREATE TABLE [ISDSDatabaseUpdates] ([Version] Int NOT NULL);
INSERT INTO [ISDSDatabaseUpdates] ([Version]) VALUES (9);
