// Stand-in for the ISDS services' certificate login: the server's port takes plain HTTP and TLS. A TLS connection is
// asked for a client certificate (with a server certificate made at start); each connection is handed on, byte for
// byte, to the server's HttpListener, which learns a TLS connection's certificate by the end point it comes from.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Threading;
using System.Threading.Tasks;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using X509Certificate2 = System.Security.Cryptography.X509Certificates.X509Certificate2;

namespace IsdsServer
{
    public class TlsFront
    {
        private readonly TcpListener listener;
        private readonly int target;
        private readonly Lazy<X509Certificate2> serverCertificate = new Lazy<X509Certificate2>(MakeCertificate);
        /// <summary>Client certificates of the TLS connections (null: none given), by the port they reach the HttpListener from.</summary>
        private readonly Dictionary<int, X509Certificate2> clientCertificates = new Dictionary<int, X509Certificate2>();

        public TlsFront(int port, int target)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            this.target = target;
        }

        public void Start()
        {
            listener.Start();
            new Thread(Accept) { IsBackground = true }.Start();
        }

        /// <summary>Makes the server certificate (it takes seconds) ahead of the first TLS connection.</summary>
        public void MakeServerCertificate()
        {
            X509Certificate2 made = serverCertificate.Value;
        }

        public void Stop()
        {
            listener.Stop();
        }

        /// <summary>True when the request came over TLS; certificate is then the client's, or null.</summary>
        public bool IsTls(IPEndPoint remote, out X509Certificate2 certificate)
        {
            lock (clientCertificates)
            {
                return clientCertificates.TryGetValue(remote.Port, out certificate);
            }
        }

        private void Accept()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch (SocketException)
                {
                    return;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ => Serve(client));
            }
        }

        private void Serve(TcpClient client)
        {
            int port = 0;
            using (client)
            using (TcpClient inner = new TcpClient())
            {
                try
                {
                    Stream stream = client.GetStream();
                    // A TLS connection begins with a handshake record (22).
                    byte[] first = new byte[1];
                    bool tls = client.Client.Receive(first, SocketFlags.Peek) == 1 && first[0] == 22;
                    X509Certificate2 certificate = null;
                    if (tls)
                    {
                        SslStream ssl = new SslStream(stream, false, (sender, cert, chain, errors) => true);
                        ssl.AuthenticateAsServer(serverCertificate.Value, true, SslProtocols.Tls12, false);
                        if (ssl.RemoteCertificate != null)
                            certificate = new X509Certificate2(ssl.RemoteCertificate);
                        stream = ssl;
                    }
                    inner.Connect(IPAddress.Loopback, target);
                    client.NoDelay = inner.NoDelay = true;
                    port = ((IPEndPoint)inner.Client.LocalEndPoint).Port;
                    if (tls)
                        lock (clientCertificates)
                            clientCertificates[port] = certificate;
                    Task.WaitAny(stream.CopyToAsync(inner.GetStream()), inner.GetStream().CopyToAsync(stream));
                }
                catch (Exception ex)
                {
                    Console.WriteLine("TLS -> " + ex.Message);
                }
                finally
                {
                    lock (clientCertificates)
                        clientCertificates.Remove(port);
                }
            }
        }

        /// <summary>A self-signed server certificate with its key (BouncyCastle, as the signing one).</summary>
        private static X509Certificate2 MakeCertificate()
        {
            AsymmetricCipherKeyPair keys = CmsSigner.NewKeys();
            X509Certificate certificate = CmsSigner.NewCertificate("CN=127.0.0.1, O=IsdsServer, C=CZ", keys, false);

            Pkcs12Store store = new Pkcs12StoreBuilder().Build();
            store.SetKeyEntry("server", new AsymmetricKeyEntry(keys.Private), new[] { new X509CertificateEntry(certificate) });
            var pfx = new MemoryStream();
            store.Save(pfx, "server".ToCharArray(), new SecureRandom());
            return new X509Certificate2(pfx.ToArray(), "server");
        }
    }
}
