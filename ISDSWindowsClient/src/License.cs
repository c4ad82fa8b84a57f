using System;
using System.IO;
using System.Security.Cryptography;
using System.Xml.Serialization;
using ISDSLibrary;

namespace ISDSWindowsClient
{
    /// <summary>
    /// Licence aplikace: komu byla vydána a které funkce povoluje. Čte se z licenčního souboru
    /// podepsaného vydavatelem. Bez souboru, s nečitelným souborem nebo s neověřeným podpisem
    /// platí "bez licence": všechny funkce jsou vypnuty a nelze připojit žádnou datovou schránku.
    /// </summary>
    public class License
    {
        /// <summary>
        /// Funkce, které licence povoluje. Nová instance nepovoluje nic.
        /// </summary>
        public class LicenseFeatures
        {
            /// <summary>
            /// Maximal number of data boxes of one user; null means no limit.
            /// </summary>
            public int? DataBoxesNumber = 0;
            public bool KDZ;
            public bool CertificateLogin;
            public bool DataBoxesSharing;
            public bool CustomFolders;
            public bool PrintExportEmailMessages;
            public bool ProxySupport;
        }

        /// <summary>
        /// The file as it is stored: the licence XML and the publisher's signature of it.
        /// </summary>
        public class LicenseFile
        {
            public byte[] Data;
            public byte[] Signature;
        }

        /// <summary>
        /// The publisher's RSA public key (XML form) that licence files are signed with. This
        /// source tree holds no such key, so no licence file verifies.
        /// </summary>
        private const string publisherKey = "";

        public static readonly string licenseFile = Path.Combine(Program.roamingApplicationData, "license.lic");

        /// <summary>
        /// The licence in force, set by Load; it is never null after Load.
        /// </summary>
        public static License loadedLicense;

        /// <summary>
        /// Licensee name; null for the state without a licence.
        /// </summary>
        public string name;
        public LicenseFeatures features = new LicenseFeatures();

        public static void Load()
        {
            Load(true);
        }

        /// <summary>
        /// Loads licenseFile. Whatever fails leaves the state without a licence; showErrors tells
        /// whether an existing but invalid file is reported to the user.
        /// </summary>
        public static void Load(bool showErrors)
        {
            loadedLicense = new License();
            if (!File.Exists(licenseFile))
                return;
            try
            {
                loadedLicense = Read(licenseFile);
            }
            catch (Exception e)
            {
                Logs.AddErrorLog(e);
                if (showErrors)
                    MessageDialogs.ShowLicenseError("Licenční soubor " + licenseFile + " není platný: " + e.Message);
            }
        }

        /// <summary>
        /// Reads a licence file and returns its licence; throws when the file is unreadable or its
        /// signature does not verify.
        /// </summary>
        public static License Read(string fileName)
        {
            LicenseFile file;
            using (FileStream fs = File.OpenRead(fileName))
            {
                file = (LicenseFile)new XmlSerializer(typeof(LicenseFile)).Deserialize(fs);
            }
            if (!Verify(file.Data, file.Signature))
                throw new CryptographicException("Podpis licence nelze ověřit.");
            using (MemoryStream ms = new MemoryStream(file.Data))
            {
                return (License)new XmlSerializer(typeof(License)).Deserialize(ms);
            }
        }

        /// <summary>
        /// Checks a licence file (Read) and copies it to licenseFile, where Load finds it.
        /// </summary>
        public static void Install(string fileName)
        {
            Read(fileName);
            File.Copy(fileName, licenseFile, true);
        }

        private static bool Verify(byte[] data, byte[] signature)
        {
            if (string.IsNullOrEmpty(publisherKey) || data == null || signature == null)
                return false;
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
            {
                rsa.FromXmlString(publisherKey);
                return rsa.VerifyData(data, CryptoConfig.MapNameToOID("SHA256"), signature);
            }
        }
    }
}
