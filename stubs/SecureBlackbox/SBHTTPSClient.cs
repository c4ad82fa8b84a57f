// Stand-in for the SecureBlackbox library (namespace SBHTTPSClient): the HTTP(S) client, sending
// through the framework's HttpWebRequest with the proxy, login and certificate handling it is given.
using System;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using SBX509;

namespace SBHTTPSClient
{
    public delegate void TSBCertificateValidateEvent(object Sender, TElX509Certificate X509Certificate, ref bool Validate);

    public delegate void TSBCertificateNeededExEvent(object Sender, ref TElX509Certificate Certificate);

    public class TElHTTPRequestParams
    {
        public string Username { get; set; }

        public string Password { get; set; }
    }

    public class TElHTTPSClient
    {
        private readonly TElHTTPRequestParams requestParameters = new TElHTTPRequestParams();

        /// <summary>Decides whether the server's certificate is accepted.</summary>
        public event TSBCertificateValidateEvent OnCertificateValidate;

        /// <summary>Asked for the client certificate to log in with.</summary>
        public event TSBCertificateNeededExEvent OnCertificateNeededEx;

        public TElHTTPRequestParams RequestParameters
        {
            get { return requestParameters; }
        }

        public bool UseWebTunneling { get; set; }
        public string WebTunnelAddress { get; set; }
        public int WebTunnelPort { get; set; }
        public string WebTunnelUserId { get; set; }
        public string WebTunnelPassword { get; set; }
        /// <summary>How the tunnel proxy is logged in to (1: user name and password).</summary>
        public int WebTunnelAuthentication { get; set; }

        public bool UseHTTPProxy { get; set; }
        public string HTTPProxyHost { get; set; }
        public int HTTPProxyPort { get; set; }
        public string HTTPProxyUsername { get; set; }
        public string HTTPProxyPassword { get; set; }

        /// <summary>POSTs the body and returns the response body.</summary>
        internal byte[] Post(string url, byte[] body, string contentType)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = contentType;

            // Only the proxy set on this client is used, never the system's.
            request.Proxy = null;
            if (UseWebTunneling)
                request.Proxy = CreateProxy(WebTunnelAddress, WebTunnelPort, WebTunnelAuthentication == 1 ? WebTunnelUserId : null, WebTunnelPassword);
            else if (UseHTTPProxy)
                request.Proxy = CreateProxy(HTTPProxyHost, HTTPProxyPort, HTTPProxyUsername, HTTPProxyPassword);

            if (!string.IsNullOrEmpty(requestParameters.Username))
                request.Credentials = new NetworkCredential(requestParameters.Username, requestParameters.Password);

            if (OnCertificateNeededEx != null)
            {
                TElX509Certificate clientCert = null;
                OnCertificateNeededEx(this, ref clientCert);
                if (clientCert != null) request.ClientCertificates.Add(clientCert.ToX509Certificate2());
            }

            request.ServerCertificateValidationCallback = ValidateServerCertificate;

            request.ContentLength = body.Length;
            using (Stream requestStream = request.GetRequestStream())
            {
                requestStream.Write(body, 0, body.Length);
            }
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            using (Stream responseStream = response.GetResponseStream())
            {
                MemoryStream ms = new MemoryStream();
                responseStream.CopyTo(ms);
                return ms.ToArray();
            }
        }

        private bool ValidateServerCertificate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors errors)
        {
            if (OnCertificateValidate == null) return errors == SslPolicyErrors.None;
            bool validate = false;
            OnCertificateValidate(this, certificate != null ? new TElX509Certificate(new X509Certificate2(certificate)) : null, ref validate);
            return validate;
        }

        private static IWebProxy CreateProxy(string host, int port, string userName, string password)
        {
            WebProxy proxy = new WebProxy(host, port);
            if (!string.IsNullOrEmpty(userName)) proxy.Credentials = new NetworkCredential(userName, password);
            return proxy;
        }
    }
}
