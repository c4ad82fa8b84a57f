/*
 * Tests CertUtils and the certificate selection control against data made on the spot with
 * BouncyCastle. One self-signed RSA certificate and its key, kept in static fields, sign a CMS
 * message that wraps a message-download XML, and the same pair is saved into a password-protected
 * PKCS#12 file. MakeCertificate must run before key or certificate is read, and SignedMessage and
 * the PFX test call it themselves. The decode test runs the signed bytes through
 * DecodeSignedMessage and then XmlDoc2Message and checks the envelope and file fields. The tamper
 * test changes one byte of the signed content and expects decoding to give null.
 */
using System;
using System.IO;
using System.Text;
using ISDS;
using ISDSLibrary;
using ISDSLibrary.SharedForms;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using Org.BouncyCastle.X509.Store;
using SBX509;
using Xunit;

namespace Tests
{
    public class CertUtilsTests
    {
        /// <summary>
        /// Holds a signature dictionary (/Type /Sig with a ByteRange and a Contents value), while
        /// PlainPdf holds only a catalog. The decode test expects isSigned to be true for the file
        /// made from this text and false for the one made from PlainPdf.
        /// </summary>
        private const string SignedPdf = "%PDF-1.4\n1 0 obj\n<< /Type /Sig /Filter /Adobe.PPKLite /SubFilter /adbe.pkcs7.detached /ByteRange [0 120 220 40] /Contents <3080> >>\nendobj\ntrailer\n<< /Root 2 0 R >>\n%%EOF\n";
        private const string PlainPdf = "%PDF-1.4\n1 0 obj\n<< /Type /Catalog /Pages 2 0 R >>\nendobj\ntrailer\n<< /Root 1 0 R >>\n%%EOF\n";

        /// <summary>
        /// Shared by every test in the class: filled on the first MakeCertificate call and reused
        /// afterwards, so all tests sign and export with one 2048-bit key.
        /// </summary>
        private static AsymmetricCipherKeyPair key;
        private static X509Certificate certificate;

        /// <summary>A self-signed RSA certificate, made once for the class (as the ISDS server's signing certificate).</summary>
        private static void MakeCertificate()
        {
            // Later calls return at once, so the RSA key is generated only once while the static
            // fields live.
            if (certificate != null) return;
            RsaKeyPairGenerator generator = new RsaKeyPairGenerator();
            generator.Init(new KeyGenerationParameters(new SecureRandom(), 2048));
            key = generator.GenerateKeyPair();
            X509V3CertificateGenerator certGenerator = new X509V3CertificateGenerator();
            // Issuer and subject get the same name, and the certificate is signed with its own
            // private key, which makes it self-signed.
            X509Name name = new X509Name("CN=Test ISDS, O=Test, C=CZ");
            // 4711 is 0x1267, which the PFX test expects back as the big-endian bytes 0x12, 0x67.
            certGenerator.SetSerialNumber(BigInteger.ValueOf(4711));
            certGenerator.SetIssuerDN(name);
            certGenerator.SetSubjectDN(name);
            // Starting one day back makes the certificate valid already when the tests use it.
            certGenerator.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            certGenerator.SetNotAfter(new DateTime(2040, 1, 31, 12, 0, 0, DateTimeKind.Utc));
            certGenerator.SetPublicKey(key.Public);
            certificate = certGenerator.Generate(new Asn1SignatureFactory("SHA256WithRSA", key.Private));
        }

        private static string MessageXml()
        {
            // Some elements are empty (dmAllowSubstDelivery, dmAcceptanceTime), and the decode
            // test expects them to come back as null. The two files carry the PDF texts as Base64,
            // so the decoded bytes can be compared with the constants.
            return "<q:MessageDownloadResponse xmlns:q=\"http://isds.czechpoint.cz/v20/message\" xmlns:p=\"http://isds.czechpoint.cz/v20\">"
                + "<q:dmReturnedMessage dmType=\"V\">"
                + "<p:dmDm><p:dmID>123456</p:dmID><p:dbIDSender>abc1234</p:dbIDSender><p:dmSender>Úřad města</p:dmSender>"
                + "<p:dmSenderAddress>Hlavní 1, Praha</p:dmSenderAddress><p:dmSenderType>10</p:dmSenderType>"
                + "<p:dmRecipient>Jan Novák</p:dmRecipient><p:dmRecipientAddress>Dlouhá 2, Brno</p:dmRecipientAddress>"
                + "<p:dmAmbiguousRecipient></p:dmAmbiguousRecipient><p:dmSenderOrgUnit/><p:dmSenderOrgUnitNum/>"
                + "<p:dbIDRecipient>xyz9876</p:dbIDRecipient><p:dmRecipientOrgUnit/><p:dmRecipientOrgUnitNum/>"
                + "<p:dmToHands>Jan Novák</p:dmToHands><p:dmAnnotation>Rozhodnutí</p:dmAnnotation>"
                + "<p:dmRecipientRefNumber>R-1</p:dmRecipientRefNumber><p:dmSenderRefNumber>S-2</p:dmSenderRefNumber>"
                + "<p:dmRecipientIdent/><p:dmSenderIdent/><p:dmLegalTitleLaw>300</p:dmLegalTitleLaw><p:dmLegalTitleYear>2008</p:dmLegalTitleYear>"
                + "<p:dmLegalTitleSect/><p:dmLegalTitlePar/><p:dmLegalTitlePoint/>"
                + "<p:dmPersonalDelivery>true</p:dmPersonalDelivery><p:dmAllowSubstDelivery></p:dmAllowSubstDelivery>"
                + "<p:dmFiles>"
                + "<p:dmFile dmMimeType=\"application/pdf\" dmFileMetaType=\"main\" dmFileDescr=\"rozhodnuti.pdf\"><p:dmEncodedContent>"
                + Convert.ToBase64String(Encoding.ASCII.GetBytes(SignedPdf)) + "</p:dmEncodedContent></p:dmFile>"
                + "<p:dmFile dmMimeType=\"application/pdf\" dmFileMetaType=\"enclosure\" dmFileDescr=\"priloha.pdf\"><p:dmEncodedContent>"
                + Convert.ToBase64String(Encoding.ASCII.GetBytes(PlainPdf)) + "</p:dmEncodedContent></p:dmFile>"
                + "</p:dmFiles></p:dmDm>"
                + "<q:dmHash algorithm=\"SHA-256\">AAAA</q:dmHash><q:dmQTimestamp>AAAA</q:dmQTimestamp>"
                + "<q:dmDeliveryTime>2024-03-01T10:15:00</q:dmDeliveryTime><q:dmAcceptanceTime></q:dmAcceptanceTime>"
                + "<q:dmMessageStatus>4</q:dmMessageStatus><q:dmAttachmentSize>2</q:dmAttachmentSize>"
                + "</q:dmReturnedMessage></q:MessageDownloadResponse>";
        }

        /// <summary>The message signed as the ISDS server signs downloads: CMS SignedData holding the XML.</summary>
        private static byte[] SignedMessage()
        {
            MakeCertificate();
            CmsSignedDataGenerator generator = new CmsSignedDataGenerator();
            generator.AddSigner(key.Private, certificate, CmsSignedGenerator.DigestSha256);
            // Embeds the signer's certificate in the SignedData, so the message itself carries it.
            generator.AddCertificates(X509StoreFactory.Create("Certificate/Collection", new X509CollectionStoreParameters(new[] { certificate })));
            // Passing true encapsulates the XML inside the SignedData, so its UTF-8 bytes appear
            // verbatim in the encoding; the tamper test relies on this to find and change them.
            return generator.Generate(new CmsProcessableByteArray(Encoding.UTF8.GetBytes(MessageXml())), true).GetEncoded();
        }

        [Fact]
        public void SignedMessageDecodesIntoEnvelopeAndAttachments()
        {
            bool invalid, error;
            // The output of DecodeSignedMessage goes straight into XmlDoc2Message, and error and
            // invalid are checked before message.Value is used.
            ISDSDeliveredMessage? message = CertUtils.XmlDoc2Message(CertUtils.DecodeSignedMessage(SignedMessage()), true, out invalid, out error);

            Assert.False(error);
            Assert.False(invalid);
            ISDSDM dm = message.Value.MessageEnvelope.DM;
            Assert.Equal("123456", dm.ID);
            Assert.Equal("Úřad města", dm.Sender);
            Assert.Equal("xyz9876", dm.IDRecipient);
            Assert.Equal(300, dm.LegalTitleLaw);
            Assert.True(dm.PersonalDelivery.Value);
            // The empty dmAllowSubstDelivery element is expected to give null, not false; the
            // empty acceptance time below is expected to give null as well.
            Assert.Null(dm.AllowSubstDelivery);
            Assert.Equal("V", message.Value.MessageEnvelope.Type);
            Assert.Equal(new DateTime(2024, 3, 1, 10, 15, 0), message.Value.MessageEnvelope.EnvelopeInfo.DeliveryTime);
            Assert.Null(message.Value.MessageEnvelope.EnvelopeInfo.AcceptanceTime);
            Assert.Equal("4", message.Value.MessageEnvelope.EnvelopeInfo.MessageStatus);

            tFilesArrayDmFileExtended[] files = message.Value.DeliveredFiles.Files;
            Assert.Equal(2, files.Length);
            Assert.Equal("rozhodnuti.pdf", files[0].dmFileDescr);
            Assert.Equal(tFilesArrayDmFileDmFileMetaType.main, files[0].dmFileMetaType);
            // The XML states application/pdf, yet dmMimeType is expected to be just pdf.
            Assert.Equal("pdf", files[0].dmMimeType);
            // Item holds the Base64-decoded content as bytes, and turning them back into ASCII
            // must give the original text exactly.
            Assert.Equal(SignedPdf, Encoding.ASCII.GetString((byte[])files[0].Item));
            Assert.True(files[0].isSigned);
            Assert.Equal(tFilesArrayDmFileDmFileMetaType.enclosure, files[1].dmFileMetaType);
            Assert.False(files[1].isSigned);
        }

        [Fact]
        public void ChangedSignedMessageIsRefused()
        {
            byte[] signed = SignedMessage();
            byte[] annotation = Encoding.UTF8.GetBytes("Rozhodnutí");
            // The annotation is searched for as UTF-8, the same encoding SignedMessage uses for
            // the XML.
            int at = IndexOf(signed, annotation);
            // Requires the bytes to be found (IndexOf gives -1 otherwise) before they are changed.
            Assert.True(at > 0);
            // Replacing one byte keeps every length the same, so the CMS structure still parses
            // and only the signature check over the content can fail.
            signed[at] = (byte)'X';

            Assert.Null(CertUtils.DecodeSignedMessage(signed));
        }

        [Fact]
        public void PfxFileLoadsIntoSelectedCertificate()
        {
            MakeCertificate();
            Pkcs12Store store = new Pkcs12StoreBuilder().Build();
            // The key entry carries the certificate as its chain, so the file holds both.
            store.SetKeyEntry("test", new AsymmetricKeyEntry(key.Private), new[] { new X509CertificateEntry(certificate) });
            // A unique name keeps repeated runs from sharing the file.
            string path = Path.Combine(Path.GetTempPath(), "certutils-" + Guid.NewGuid() + ".pfx");
            using (FileStream fs = File.Create(path))
                store.Save(fs, "heslo".ToCharArray(), new SecureRandom());

            try
            {
                CertSelectionCrt control = new CertSelectionCrt();
                control.CertConfiguration = new CertConf { certSource = CertConf.CertSource.File, certFileName = path, certFilePass = "heslo" };
                // Reading SelectedCertificate loads the file named in CertConfiguration with the
                // given password.
                TElX509Certificate cert = control.SelectedCertificate;

                Assert.Equal("Test ISDS", cert.SubjectName.CommonName);
                Assert.Equal("Test ISDS", cert.IssuerName.CommonName);
                Assert.Equal(new byte[] { 0x12, 0x67 }, cert.SerialNumber);
                // NotAfter was set as UTC; DateTime equality compares only ticks, so this value of
                // unspecified kind matches when ValidTo keeps the same clock time.
                Assert.Equal(new DateTime(2040, 1, 31, 12, 0, 0), cert.ValidTo);
                // Byte equality with the generated certificate shows that the loaded one is the
                // same certificate, not just one with matching names.
                Assert.Equal(certificate.GetEncoded(), cert.CertificateBinary);
            }
            finally
            {
                // Runs even when an assertion fails, so the key file is not left in the temp
                // folder.
                File.Delete(path);
            }
        }

        /// <summary>
        /// Returns the first index where part occurs in data, or -1. The bound data.Length -
        /// part.Length keeps data[i + j] in range and makes the loop run zero times when part is
        /// longer than data. Example: searching {2,3} in {1,2,3}, at i = 1 j reaches 2 and 1 is
        /// returned.
        /// </summary>
        private static int IndexOf(byte[] data, byte[] part)
        {
            for (int i = 0; i <= data.Length - part.Length; i++)
            {
                int j = 0;
                while (j < part.Length && data[i + j] == part[j]) j++;
                if (j == part.Length) return i;
            }
            return -1;
        }
    }
}
