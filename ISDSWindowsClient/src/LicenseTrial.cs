/*
 * Stores a trial expiration date in a file named trial.lic under the user's application-data
 * folder and reads it back. Save serializes the object to XML in memory, passes the bytes through
 * Crypting.EncryptOneOff and writes the result. Load reads the whole file and deserializes the
 * stream returned by Crypting.DecryptToSreamReaderOneOff. Both swallow every exception, so Load
 * returns null when the file is absent or unreadable.
 */
using ISDSLibrary;
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace ISDSWindowsClient
{
    public class LicenseTrial
    {
        /// <summary>
        /// The path is application data, then AppName.SimplePublisher, then AppName.SimpleName.
        /// </summary>
        private static readonly string trialLicenseDirectory = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),AppName.SimplePublisher),AppName.SimpleName);
        private static readonly string trialLicenseFile = Path.Combine(trialLicenseDirectory,"trial.lic");
        public DateTime TrialExpirationDate;
        public LicenseTrial()
        {
        }

        public void Save()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(LicenseTrial));
            using (var ms =new MemoryStream())
            {
                serializer.Serialize(ms, this);
                try
                {
                    if(!Directory.Exists(trialLicenseDirectory)) Directory.CreateDirectory(trialLicenseDirectory);
                    // FileMode.Create overwrites any earlier file, and BinaryWriter.Write of a
                    // byte array adds no length prefix, so Load can treat the whole file as the
                    // payload.
                    using (var fs = new FileStream(trialLicenseFile, FileMode.Create))
                    using (var bw = new BinaryWriter(fs))
                        bw.Write(Crypting.EncryptOneOff(ms.ToArray()));
                }
                catch (Exception e ) {}
            }
        }

        public static LicenseTrial Load()
        {
            byte[] bb;
            LicenseTrial licenseTrial = null;
            try {
                if (File.Exists(trialLicenseFile)) {
                    using(var fs = new FileStream(trialLicenseFile, FileMode.Open)){
                        bb = new byte[fs.Length];
                        fs.Read(bb, 0, bb.Length);
                    }
                    XmlSerializer serializer = new XmlSerializer(typeof(LicenseTrial));
                    using (var sr = Crypting.DecryptToSreamReaderOneOff(bb)){
                        licenseTrial = (LicenseTrial)serializer.Deserialize(sr);
                    }
                }
            } catch (Exception e){}
            return licenseTrial;
        }
    }
}
