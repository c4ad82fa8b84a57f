/*
 * Value types holding proxy settings: connection mode, custom URL and credentials. A default
 * instance has IE connection and Windows authentication, since those members are zero, and null
 * strings.
 */
using System;
using System.Windows.Forms;
using ISDSWindowsClient.Help;
using System.Security.Cryptography.X509Certificates;

namespace ISDSWindowsClient
{
    public struct Proxy
    {
        public ConnType connection;
        public String customProxyURL;
        public ProxyCredential customCredential;

        public enum ConnType
        {
            IE = 0, None, Custom
        }
    }

    public struct ProxyCredential
    {
        public AuthentificationType authentification;
        public String name;
        public String pass;

        public enum AuthentificationType
        {
            Windows = 0, None, Custom
        }
    }
}
