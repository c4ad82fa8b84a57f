using System;
using System.IO;
using System.Xml.Serialization;
using ISDSLibrary;

namespace ISDSWindowsClient
{
    /// <summary>
    /// Konfigurace aplikace: místní uživatelské účty s jejich datovými a serverovými schránkami a
    /// nastavení celé aplikace. Ukládá se do souboru configFileName jako XML zašifrované třídou
    /// Crypting, stejně jako zkušební licence.
    /// </summary>
    public class Config
    {
        /// <summary>
        /// Set by Program.Main before anything loads or saves the configuration.
        /// </summary>
        public static string configFileName;

        public Users users = new Users();

        /// <summary>
        /// Login of the user who is signed in without the login window at start, or null.
        /// </summary>
        public string AutoLogonLogin;

        public Proxy ProxyConn;
        public SignConf globalSignConf = new SignConf(true);
        public bool CheckNewVersionOnStartup = true;
        public bool MaximalizeMainWindowOnStartup = false;
        /// <summary>
        /// Read once at start: false lets the ISDS connection accept a server certificate that is
        /// not trusted.
        /// </summary>
        public bool TrustedCertificateRequiredToConnect = true;
        public string Skin;

        /// <summary>
        /// Reads configFileName. A missing file (first start) gives an empty configuration; a file
        /// that cannot be decrypted or read throws.
        /// </summary>
        public static Config Load()
        {
            if (!File.Exists(configFileName))
                return new Config();

            XmlSerializer serializer = new XmlSerializer(typeof(Config));
            using (StreamReader sr = Crypting.DecryptToSreamReaderOneOff(File.ReadAllBytes(configFileName)))
            {
                return (Config)serializer.Deserialize(sr);
            }
        }

        public void Save()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(Config));
            using (MemoryStream ms = new MemoryStream())
            {
                serializer.Serialize(ms, this);
                File.WriteAllBytes(configFileName, Crypting.EncryptOneOff(ms.ToArray()));
            }
        }
    }
}
