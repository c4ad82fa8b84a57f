// Stand-in for the ISDS signing of downloaded messages: CMS SignedData (content attached) made with
// BouncyCastle and a self-signed certificate created when the server starts.
using System;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using Org.BouncyCastle.X509.Store;

namespace IsdsServer
{
    public class CmsSigner
    {
        private readonly AsymmetricKeyParameter privateKey;
        private readonly X509Certificate certificate;

        public CmsSigner()
        {
            var random = new SecureRandom();
            var keyGenerator = new RsaKeyPairGenerator();
            keyGenerator.Init(new KeyGenerationParameters(random, 2048));
            AsymmetricCipherKeyPair keys = keyGenerator.GenerateKeyPair();

            var name = new X509Name("CN=ISDS stand-in server, O=IsdsServer, C=CZ");
            var generator = new X509V3CertificateGenerator();
            generator.SetSerialNumber(BigInteger.ValueOf(DateTime.UtcNow.Ticks));
            generator.SetIssuerDN(name);
            generator.SetSubjectDN(name);
            generator.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            generator.SetNotAfter(DateTime.UtcNow.AddYears(1));
            generator.SetPublicKey(keys.Public);
            certificate = generator.Generate(new Asn1SignatureFactory("SHA256WITHRSA", keys.Private, random));
            privateKey = keys.Private;
        }

        public byte[] Sign(byte[] content)
        {
            var generator = new CmsSignedDataGenerator();
            generator.AddSigner(privateKey, certificate, CmsSignedDataGenerator.DigestSha256);
            generator.AddCertificates(X509StoreFactory.Create("Certificate/Collection", new X509CollectionStoreParameters(new[] { certificate })));
            return generator.Generate(new CmsProcessableByteArray(content), true).GetEncoded();
        }
    }
}
