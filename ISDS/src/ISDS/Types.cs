using System;
using System.Xml.Serialization;

namespace ISDS
{
    /// <summary>The ISDS answered with a status code other than "0000".</summary>
    public class StatusCodeException : Exception
    {
        public int StatusCode;

        public StatusCodeException(int statusCode, string message)
            : base(message)
        {
            StatusCode = statusCode;
        }
    }

    /// <summary>Owner of a data box (dbOwnerInfo).</summary>
    [Serializable]
    [XmlType("tDbOwnerInfo", Namespace = "http://isds.czechpoint.cz/v20")]
    public class ISDSOwnerInfo
    {
        public string dbID;
        [XmlElement(IsNullable = true)]
        public tDbType? dbType;
        public string firmName;
        public string pnFirstName;
        public string pnLastName;
        public string adCity;
        public string adStreet;
        public string adNumberInStreet;
        public string adNumberInMunicipality;
        public string adZipCode;
        public string adState;
    }

    /// <summary>Files of a delivered message.</summary>
    public struct ISDSDeliveredFiles
    {
        public tFilesArrayDmFileExtended[] Files;
        public bool signed;
    }

    /// <summary>A message file with what the client keeps about it.</summary>
    public class tFilesArrayDmFileExtended : tFilesArrayDmFile
    {
        public bool isSigned;
        public int size;
    }
}
