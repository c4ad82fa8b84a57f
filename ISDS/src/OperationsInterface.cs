using System.Xml.Serialization;

#region CreateMessage
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://isds.czechpoint.cz/v20")]
public enum tFilesArrayDmFileDmFileMetaType {

    main,

    enclosure,

    signature,

    meta,
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://isds.czechpoint.cz/v20")]
public enum tGetListOfErasedInputDmMessageType {

    SENT,

    RECEIVED,
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://isds.czechpoint.cz/v20")]
public enum tGetListOfErasedInputDmOutFormat {

    XML,

    CSV,
}
#endregion
#region Search
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://isds.czechpoint.cz/v20")]
public enum tISDSSearchInput3SearchType {

    GENERAL,

    ADDRESS,

    ICO,

    IDOVM,

    DBID,
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://isds.czechpoint.cz/v20")]
public enum tISDSSearchInput3SearchScope {

    ALL,

    OVM,

    OVM_MAIN,

    OVM_REQ,

    OVM_NOTAR,

    OVM_EXEKUT,

    OVM_FO,

    OVM_PFO,

    OVM_PO,

    PO,

    PO_ZAK,

    PO_REQ,

    PFO,

    PFO_REQ,

    PFO_ADVOK,

    PFO_INSSPR,

    PFO_DANPOR,

    PFO_AUDITOR,

    PFO_ZNALEC,

    PFO_TLUMOCNIK,

    FO,
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://isds.czechpoint.cz/v20")]
public enum tdbResult2DbSendOptions {

    DZ,

    ALL,

    PDZ,

    NONE,

    DISABLED,
}
#endregion
#region MiscTypes
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20", IncludeInSchema=false)]
public enum ItemsChoiceType {

    dmFromDate,

    dmMonth,

    dmToDate,

    dmYear,
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20", IncludeInSchema=false)]
public enum ItemsChoiceType1 {

    ciDoneBy,

    ciNewCapacity,

    ciNewFrom,

    ciNewTo,

    ciOldCapacity,

    ciOldFrom,

    ciOldTo,

    ciPDZID,

    ciRecipientID,

    ciTransID,
}
#endregion
