/*
 * Plain data types used across the library: a numbered hash algorithm choice, certificate settings
 * that point to either a store certificate or a file, and a message paired with its extra info.
 */
using System.Xml.Serialization;
using System.IO;
using System.Security.Cryptography;

namespace ISDSLibrary
{
    public enum HashAlgorithm
    {
        MD5 = 0,
        SHA1 = 1,
        SHA256 = 2,
        SHA384 = 3,
        SHA512 = 4
    };

    public struct CertConf
    {
        public enum CertSource
        {
            CertStore = 0,
            File = 1
        };
        public CertSource certSource;
        public byte[] storeCertSerialNum;

        public string certFileName;
        public string certFilePass;
    }

    public struct ClientMessageInfo
    {
        public ISDS.ISDSMessageInfo messageInfo;
        public ISDSOtherInfo otherInfo;
    }
}
