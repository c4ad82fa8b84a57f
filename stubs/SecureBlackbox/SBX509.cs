// Stand-in for the SecureBlackbox library (namespace SBX509): an X.509 certificate with its
// private key, read from DER, PEM or PFX data (BouncyCastle) or taken from the system store.
using System;
using System.IO;
using System.Text;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Pkcs;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using BcCertificate = Org.BouncyCastle.X509.X509Certificate;
using X509Certificate2 = System.Security.Cryptography.X509Certificates.X509Certificate2;
using X509KeyStorageFlags = System.Security.Cryptography.X509Certificates.X509KeyStorageFlags;

namespace SBX509
{
    /// <summary>Parts of a distinguished name.</summary>
    public class TName
    {
        /// <summary>
        /// Only the common name is filled in this stub, from the first CN value or an empty string
        /// when there is none; the library's TName also carries other name parts, such as
        /// organization and country.
        /// </summary>
        public string CommonName;
    }

    public class TElX509Certificate
    {
        public const int SB_X509_ERROR_INVALID_DATA = 0x1001;
        public const int SB_X509_ERROR_INVALID_PASSWORD = 0x1002;
        public const int SB_X509_ERROR_NO_CERTIFICATE = 0x1003;

        // Values DetectCertFileFormat returns (unknown, DER, PEM, PFX, PKCS#7 certificate bag).
        private const int cfUnknown = 0;
        private const int cfDER = 1;
        private const int cfPEM = 2;
        private const int cfPFX = 3;
        private const int cfSPC = 4;

        private BcCertificate certificate;
        private AsymmetricKeyParameter privateKey;
        private X509Certificate2 systemCertificate;

        public TElX509Certificate()
        {
        }

        internal TElX509Certificate(BcCertificate certificate)
        {
            this.certificate = certificate;
        }

        /// <summary>A certificate of the system store; its private key stays with the store.</summary>
        internal TElX509Certificate(X509Certificate2 systemCertificate)
        {
            this.systemCertificate = systemCertificate;
            certificate = DotNetUtilities.FromX509Certificate(systemCertificate);
        }

        internal BcCertificate Certificate
        {
            get { return certificate; }
        }

        /// <summary>The serial number as written in the certificate (big-endian).</summary>
        public byte[] SerialNumber
        {
            get { return certificate.SerialNumber.ToByteArray(); }
        }

        public TName SubjectName
        {
            get { return ToName(certificate.SubjectDN); }
        }

        public TName IssuerName
        {
            get { return ToName(certificate.IssuerDN); }
        }

        public DateTime ValidTo
        {
            get { return certificate.NotAfter; }
        }

        public byte[] CertificateBinary
        {
            get { return certificate.GetEncoded(); }
        }

        public void LoadFromStream(Stream stream, int count)
        {
            Load(new Org.BouncyCastle.X509.X509CertificateParser().ReadCertificate(ReadData(stream, count)), null);
        }

        public int LoadFromStreamPEM(Stream stream, string password, int count)
        {
            BcCertificate cert = null;
            AsymmetricKeyParameter key = null;
            try
            {
                PemReader reader = new PemReader(new StreamReader(new MemoryStream(ReadData(stream, count)), Encoding.ASCII), new PasswordFinder(password));
                object pemObject;
                while ((pemObject = reader.ReadObject()) != null)
                {
                    if (pemObject is BcCertificate && cert == null) cert = (BcCertificate)pemObject;
                    else if (pemObject is AsymmetricCipherKeyPair) key = ((AsymmetricCipherKeyPair)pemObject).Private;
                    else if (pemObject is AsymmetricKeyParameter && ((AsymmetricKeyParameter)pemObject).IsPrivate) key = (AsymmetricKeyParameter)pemObject;
                }
            }
            catch (PasswordException)
            {
                return SB_X509_ERROR_INVALID_PASSWORD;
            }
            catch (InvalidCipherTextException)
            {
                return SB_X509_ERROR_INVALID_PASSWORD;
            }
            catch (IOException)
            {
                return SB_X509_ERROR_INVALID_DATA;
            }
            if (cert == null) return SB_X509_ERROR_NO_CERTIFICATE;
            Load(cert, key);
            return 0;
        }

        public int LoadFromStreamPFX(Stream stream, string password, int count)
        {
            Pkcs12Store store;
            try
            {
                store = new Pkcs12Store(new MemoryStream(ReadData(stream, count)), (password ?? "").ToCharArray());
            }
            catch (IOException)
            {
                // A wrong password shows as an invalid MAC.
                return SB_X509_ERROR_INVALID_PASSWORD;
            }
            catch (Exception)
            {
                return SB_X509_ERROR_INVALID_DATA;
            }

            // The certificate that has a private key is taken; without one, the first certificate.
            string certAlias = null;
            foreach (string alias in store.Aliases)
            {
                if (store.IsKeyEntry(alias))
                {
                    Load(store.GetCertificate(alias).Certificate, store.GetKey(alias).Key);
                    return 0;
                }
                if (certAlias == null && store.IsCertificateEntry(alias)) certAlias = alias;
            }
            if (certAlias == null) return SB_X509_ERROR_NO_CERTIFICATE;
            Load(store.GetCertificate(certAlias).Certificate, null);
            return 0;
        }

        /// <summary>
        /// Tells the format of certificate data from the stream's position on; the stream is left
        /// read, the caller rewinds it.
        /// </summary>
        public static int DetectCertFileFormat(Stream stream)
        {
            byte[] data = ReadData(stream, 0);
            if (Encoding.ASCII.GetString(data).Contains("-----BEGIN ")) return cfPEM;

            Asn1Sequence seq;
            try
            {
                seq = Asn1Sequence.GetInstance(Asn1Object.FromByteArray(data));
            }
            catch (Exception)
            {
                return cfUnknown;
            }
            if (seq.Count == 3 && seq[0] is Asn1Sequence && seq[1] is Asn1Sequence && seq[2] is DerBitString) return cfDER;
            if (seq.Count >= 2 && seq[0] is DerInteger && seq[1] is Asn1Sequence)
            {
                ContentInfo pfxContent = ContentInfo.GetInstance(seq[1]);
                if (pfxContent.ContentType.Equals(PkcsObjectIdentifiers.Data)) return cfPFX;
            }
            if (seq.Count == 2 && PkcsObjectIdentifiers.SignedData.Equals(seq[0])) return cfSPC;
            return cfUnknown;
        }

        internal bool HasPrivateKey
        {
            get { return privateKey != null || (systemCertificate != null && systemCertificate.HasPrivateKey); }
        }

        internal AsymmetricKeyParameter PrivateKey
        {
            get
            {
                if (privateKey == null && systemCertificate != null && systemCertificate.HasPrivateKey)
                    privateKey = DotNetUtilities.GetKeyPair(systemCertificate.PrivateKey).Private;
                return privateKey;
            }
        }

        /// <summary>A copy; the private key goes with it only when asked.</summary>
        internal TElX509Certificate Clone(bool copyPrivateKey)
        {
            TElX509Certificate copy = new TElX509Certificate(certificate);
            if (copyPrivateKey)
            {
                copy.privateKey = privateKey;
                copy.systemCertificate = systemCertificate;
            }
            return copy;
        }

        /// <summary>The framework's certificate, with the private key when there is one (for TLS client login).</summary>
        internal X509Certificate2 ToX509Certificate2()
        {
            if (systemCertificate != null) return systemCertificate;
            if (privateKey == null) return new X509Certificate2(CertificateBinary);

            Pkcs12Store store = new Pkcs12StoreBuilder().Build();
            store.SetKeyEntry("key", new AsymmetricKeyEntry(privateKey), new X509CertificateEntry[] { new X509CertificateEntry(certificate) });
            MemoryStream pfx = new MemoryStream();
            char[] password = "pfx".ToCharArray();
            store.Save(pfx, password, new SecureRandom());
            return new X509Certificate2(pfx.ToArray(), "pfx", X509KeyStorageFlags.Exportable);
        }

        private void Load(BcCertificate cert, AsymmetricKeyParameter key)
        {
            if (cert == null) throw new IOException("No certificate in the data.");
            certificate = cert;
            privateKey = key;
            systemCertificate = null;
        }

        private static TName ToName(X509Name name)
        {
            TName result = new TName();
            System.Collections.IList values = name.GetValueList(X509Name.CN);
            result.CommonName = values.Count > 0 ? (string)values[0] : "";
            return result;
        }

        /// <summary>Reads count bytes, or the rest of the stream when count is 0.</summary>
        private static byte[] ReadData(Stream stream, int count)
        {
            MemoryStream ms = new MemoryStream();
            byte[] buffer = new byte[8192];
            int left = count > 0 ? count : int.MaxValue;
            int read;
            while (left > 0 && (read = stream.Read(buffer, 0, Math.Min(buffer.Length, left))) > 0)
            {
                ms.Write(buffer, 0, read);
                left -= read;
            }
            return ms.ToArray();
        }

        private class PasswordFinder : IPasswordFinder
        {
            private readonly string password;

            public PasswordFinder(string password)
            {
                this.password = password ?? "";
            }

            public char[] GetPassword()
            {
                return password.ToCharArray();
            }
        }
    }
}
