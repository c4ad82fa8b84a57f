// Stand-in for the ISDS signing of downloaded messages: CMS SignedData (content attached) made with
// BouncyCastle and a self-signed certificate created when the server starts; and for the qualified
// time-stamping authority of ISDS: RFC 3161 time-stamp tokens made with BouncyCastle's TSP classes and a
// time-stamping certificate created at the same time.
using System;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Tsp;
using Org.BouncyCastle.X509;
using Org.BouncyCastle.X509.Store;

namespace IsdsServer
{
    public class CmsSigner
    {
        /// <summary>ETSI EN 319 421 best practices time-stamp policy.</summary>
        private const string TimeStampPolicy = "0.4.0.2023.1.1";

        private static readonly SecureRandom random = new SecureRandom();
        private readonly AsymmetricKeyParameter privateKey;
        private readonly X509Certificate certificate;
        private readonly TimeStampTokenGenerator timeStamper;
        private long timeStampSerialNumber;

        public CmsSigner()
        {
            AsymmetricCipherKeyPair keys = NewKeys();
            certificate = NewCertificate("CN=ISDS stand-in server, O=IsdsServer, C=CZ", keys, false);
            privateKey = keys.Private;

            AsymmetricCipherKeyPair timeStampKeys = NewKeys();
            X509Certificate timeStampCertificate = NewCertificate("CN=ISDS stand-in time-stamping authority, O=IsdsServer, C=CZ", timeStampKeys, true);
            timeStamper = new TimeStampTokenGenerator(timeStampKeys.Private, timeStampCertificate, TspAlgorithms.Sha256, TimeStampPolicy);
            timeStamper.SetCertificates(X509StoreFactory.Create("Certificate/Collection", new X509CollectionStoreParameters(new[] { timeStampCertificate })));
        }

        internal static AsymmetricCipherKeyPair NewKeys()
        {
            var keyGenerator = new RsaKeyPairGenerator();
            keyGenerator.Init(new KeyGenerationParameters(random, 2048));
            return keyGenerator.GenerateKeyPair();
        }

        /// <summary>Self-signed; a time-stamping one is for time-stamping only (RFC 3161 2.3).</summary>
        internal static X509Certificate NewCertificate(string subject, AsymmetricCipherKeyPair keys, bool timeStamping)
        {
            var name = new X509Name(subject);
            var generator = new X509V3CertificateGenerator();
            generator.SetSerialNumber(BigInteger.ValueOf(DateTime.UtcNow.Ticks));
            generator.SetIssuerDN(name);
            generator.SetSubjectDN(name);
            generator.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            generator.SetNotAfter(DateTime.UtcNow.AddYears(1));
            generator.SetPublicKey(keys.Public);
            if (timeStamping)
                generator.AddExtension(X509Extensions.ExtendedKeyUsage, true, new ExtendedKeyUsage(KeyPurposeID.IdKPTimeStamping));
            return generator.Generate(new Asn1SignatureFactory("SHA256WITHRSA", keys.Private, random));
        }

        public byte[] Sign(byte[] content)
        {
            var generator = new CmsSignedDataGenerator();
            generator.AddSigner(privateKey, certificate, CmsSignedDataGenerator.DigestSha256);
            generator.AddCertificates(X509StoreFactory.Create("Certificate/Collection", new X509CollectionStoreParameters(new[] { certificate })));
            return generator.Generate(new CmsProcessableByteArray(content), true).GetEncoded();
        }

        /// <summary>The encoded time-stamp token (with the authority's certificate) over a SHA-256 hash, stamped now.</summary>
        public byte[] Timestamp(byte[] sha256Hash)
        {
            var request = new TimeStampRequestGenerator();
            request.SetCertReq(true);
            return timeStamper.Generate(request.Generate(TspAlgorithms.Sha256, sha256Hash),
                BigInteger.ValueOf(++timeStampSerialNumber), DateTime.UtcNow).GetEncoded();
        }
    }
}
