/*
 * Checks whether a newer release of the application is published. The update address comes from
 * the UpdateVersionAddress app setting, or a built-in default when that setting is missing or
 * empty. The XML found there is downloaded and deserialized into a Version, and its CurrentVersion
 * is parsed into a Ver and compared with the compiled-in version. Network and XML errors are
 * returned through an out Exception instead of being thrown, so the caller gets false plus a
 * message.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Windows.Forms;
using System.Net;

namespace ISDSWindowsClient
{
    public class Version
    {
        /// <summary>
        /// The public fields are the XML elements that XmlSerializer reads and writes, so renaming
        /// one changes the expected document format.
        /// </summary>
        public string CurrentVersion;
        public string Date;
        public string Link;
        public string Note;

        /// <summary>
        /// Holds a three-part dotted version and orders versions numerically, part by part.
        /// </summary>
        public class Ver : IComparable
        {
            public int Major = 0;
            public int Minor = 0;
            public int Build = 0;

            public Ver() { }
            /// <summary>
            /// If the string does not parse, the fields keep their defaults and the result is
            /// 0.0.0.
            /// </summary>
            public Ver(string version)
            {
                Ver ver;
                if (Ver.TryParse(version, out ver))
                {
                    this.Major = ver.Major;
                    this.Minor = ver.Minor;
                    this.Build = ver.Build;
                }
            }
            public static bool TryParse(string version, out Ver ver)
            {
                ver = null;

                string[] v = version.Split('.');
                if (v.Length == 3)
                {
                    ver = new Ver();
                    if (Int32.TryParse(v[0], out ver.Major) &&
                        Int32.TryParse(v[1], out ver.Minor) &&
                        Int32.TryParse(v[2], out ver.Build))
                    {
                        return true;
                    }
                }

                return false;
            }

            public int CompareTo(object obj)
            {
                if (obj is Ver)
                {
                    Ver ver = (Ver)obj;
                    if (this.Major == ver.Major && this.Minor == ver.Minor && this.Build == ver.Build)
                        return 0;
                    else if (this.Major > ver.Major || (this.Major == ver.Major && (this.Minor > ver.Minor || (this.Minor == ver.Minor && this.Build > ver.Build))))
                        return 1;
                    else
                        return -1;
                }
                else
                    throw new ArgumentException("Object is not a Ver");
            }

            public override string ToString()
            {
                return Major + "." + Minor + "." + Build;
            }

        }

        // POZOR !!!!! UPRAVIT PRI KAZDE ZMENE VERZE!!!!
        public const string thisVersionString = "1.2.0"; // verze teto aplikace
        /// <summary>
        /// If thisVersionString stops being three dotted integers, this becomes 0.0.0 and any
        /// server version will look newer.
        /// </summary>
        public static Ver thisVersion = new Ver(thisVersionString); // verze teto aplikace
        // Read from the config file itself, as ISDSBox reads ISDSServiceAddress: under a test runner Mono leaves AppSettings empty.
        private static System.Configuration.KeyValueConfigurationElement updateVersionAddress = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None).AppSettings.Settings["UpdateVersionAddress"];
        /// <summary>
        /// Static initializers run in textual order, so updateVersionAddress is already read here.
        /// </summary>
        private static string address1 = updateVersionAddress == null || String.IsNullOrEmpty(updateVersionAddress.Value) ? "http://updates.example/update/version.xml" : updateVersionAddress.Value; // adresa kde je ulozeno info o posledni verzi (nastaveni UpdateVersionAddress)
        private static string address2 = "";


        /// <summary>
        /// XmlSerializer needs this public parameterless constructor.
        /// </summary>
        public Version() { }

        public void Save()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(Version));
            using (FileStream s = new FileStream("address1.xml", FileMode.Create))
            {
                serializer.Serialize(s, this);
            }
        }

        public static Version Load(string httpAddress)
        {
            Version v = null;

            WebRequest myRequest = WebRequest.Create(httpAddress);

            using (WebResponse response = myRequest.GetResponse())
            {
                XmlSerializer serializer = new XmlSerializer(typeof(Version));
                using (StreamReader sr = new StreamReader(response.GetResponseStream()))
                {
                    XmlReaderSettings settings = new XmlReaderSettings();
                    // Prohibiting DTDs and clearing the resolver stops the reader from fetching
                    // external entities named in the downloaded XML.
                    settings.DtdProcessing = DtdProcessing.Prohibit;
                    settings.XmlResolver = null;
                    using (XmlReader xr = XmlReader.Create(sr, settings))
                    {
                        // If the XML is malformed or has the wrong shape, XmlSerializer throws
                        // InvalidOperationException, which CheckForUpdates turns into a message.
                        v = (Version)serializer.Deserialize(xr);
                    }
                }

            }

            return v;
        }

        private static Version CheckForUpdates(string address, out Exception ex)
        {
            Version v = null;
            ex = null;
            try
            {
                v = Version.Load(address);
            }
            catch (System.Net.WebException)
            {
                ex = new Exception("Nepodařilo se spojit s aktualizačním serverem.");
            }
            catch (System.InvalidOperationException)
            {
                ex = new Exception("Došlo k problému při zjišťování aktuální verze aplikace, kontaktujte prosím dodavatele.");
            }
            return v;
        }

        private static  Version CheckForUpdates(out Exception ex)
        {
            Version v = null;
            ex = null;

            // The fallback address is tried only when the first one yields no Version.
            if (!String.IsNullOrEmpty(address1))
                v = CheckForUpdates(address1, out ex);

            if (v == null)
            {
                if (!String.IsNullOrEmpty(address2))
                    CheckForUpdates(address2, out ex);

            }

            return v;

        }

        public static bool IsThereNewVersion(out Version version, out Exception ex)
        {
            version = Version.CheckForUpdates(out ex);

            if (version != null)
            {
                Ver ver = new Ver(version.CurrentVersion);
                // This is true only when the server version is strictly greater. An unparsable
                // CurrentVersion becomes 0.0.0 and therefore reports no update.
                return ver.CompareTo(Version.thisVersion) > 0 ? true : false;
            }
            else
            {
                return false;
            }

        }
    }
}
