using System.Xml.Serialization;

#region Common
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://isds.czechpoint.cz/v20")]
public enum tPDZSendInputPDZType {

    Normal,

    Init,

    VoDZ,
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
public enum tUserType {

    PRIMARY_USER,

    ENTRUSTED_USER,

    ADMINISTRATOR,

    OFFICIAL,

    OFFICIAL_CERT,

    LIQUIDATOR,

    RECEIVER,

    GUARDIAN,

    SYSTEM,

    CERT_INFO_SYSTEM,
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
public enum tDbType {

    FO,

    PFO,

    PFO_REQ,

    PFO_ADVOK,

    PFO_DANPOR,

    [System.Xml.Serialization.XmlEnumAttribute("PFO_INSSPR")]
    PFO_INSSPRAV,

    PFO_AUDITOR,

    PFO_ZNALEC,

    PFO_TLUMOCNIK,

    [System.Xml.Serialization.XmlEnumAttribute("PFO_ARCH")]
    PFO_ARCHITEKT,

    [System.Xml.Serialization.XmlEnumAttribute("PFO_AIAT")]
    PFO_INZENYR,

    [System.Xml.Serialization.XmlEnumAttribute("PFO_AZI")]
    PFO_GEODET,

    PO,

    PO_ZAK,

    PO_REQ,

    OVM,

    OVM_NOTAR,

    [System.Xml.Serialization.XmlEnumAttribute("OVM_EXEKUT")]
    OVM_EXEKUTOR,

    OVM_REQ,

    OVM_FO,

    OVM_PFO,

    OVM_PO,
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://isds.czechpoint.cz/v20")]
public enum tISDSSearchInputSearchType {

    GENERAL,

    ADDRESS,

    ICO,

    DBID,
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://isds.czechpoint.cz/v20")]
public enum tISDSSearchInputSearchScope {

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
public enum tdbResultDbSendOptions {

    DZ,

    ALL,

    PDZ,

    NONE,

    DISABLED,
}
#endregion
