// Stand-in for the SecureBlackbox library (namespace SBMessages): signing and verifying CMS
// (PKCS#7) SignedData, done with BouncyCastle.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Cms;
using Org.BouncyCastle.Asn1.Pkcs;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.X509.Store;
using SBCustomCertStorage;
using SBTSPClient;
using SBX509;
using BcCertificate = Org.BouncyCastle.X509.X509Certificate;

namespace SBMessages
{
    public enum TSBMessageSignatureType
    {
        mstPublicKey = 0
    }

    public static class __Global
    {
        public const int SB_MESSAGE_ERROR_NO_CERTIFICATE = 0x2002;
        public const int SB_MESSAGE_ERROR_BUFFER_TOO_SMALL = 0x2004;
        public const int SB_MESSAGE_ERROR_INVALID_FORMAT = 0x2006;
        public const int SB_MESSAGE_ERROR_UNSUPPORTED_ALGORITHM = 0x2008;
        public const int SB_MESSAGE_ERROR_NO_SIGNED_DATA = 0x200B;
        public const int SB_MESSAGE_ERROR_INVALID_SIGNATURE = 0x200C;
        public const int SB_MESSAGE_ERROR_SIGNING_FAILED = 0x200E;
        public const int SB_MESSAGE_ERROR_TIMESTAMPING_FAILED = 0x2023;

        /// <summary>Hands data over in the two-pass way of the library: too small a buffer only gets the size.</summary>
        internal static int CopyOut(byte[] data, ref byte[] outBuffer, ref int outSize)
        {
            if (outBuffer == null || outBuffer.Length < data.Length)
            {
                outSize = data.Length;
                return SB_MESSAGE_ERROR_BUFFER_TOO_SMALL;
            }
            Array.Copy(data, outBuffer, data.Length);
            outSize = data.Length;
            return 0;
        }
    }

    /// <summary>Checks CMS SignedData with the content inside and gives the content out.</summary>
    public class TElMessageVerifier
    {
        private TElMemoryCertStorage certificates = new TElMemoryCertStorage();

        public TElMessageVerifier(System.ComponentModel.IContainer owner)
        {
        }

        /// <summary>The certificates the last verified message carried.</summary>
        public TElMemoryCertStorage Certificates
        {
            get { return certificates; }
        }

        /// <summary>
        /// Verifies every signature of the message against the certificates it carries. Returns 0 and
        /// the content, or an error code (SB_MESSAGE_ERROR_*).
        /// </summary>
        public int Verify(byte[] inBuffer, ref byte[] outBuffer, ref int outSize)
        {
            certificates = new TElMemoryCertStorage();

            CmsSignedData signedData;
            IX509Store certStore;
            try
            {
                signedData = new CmsSignedData(inBuffer);
                certStore = signedData.GetCertificates("Collection");
                foreach (BcCertificate cert in certStore.GetMatches(null))
                    certificates.certificates.Add(new TElX509Certificate(cert));
            }
            catch (Exception)
            {
                return __Global.SB_MESSAGE_ERROR_INVALID_FORMAT;
            }

            if (signedData.SignedContent == null) return __Global.SB_MESSAGE_ERROR_NO_SIGNED_DATA;

            ICollection signers = signedData.GetSignerInfos().GetSigners();
            if (signers.Count == 0) return __Global.SB_MESSAGE_ERROR_NO_SIGNED_DATA;
            foreach (SignerInformation signer in signers)
            {
                ICollection matches = certStore.GetMatches(signer.SignerID);
                if (matches.Count == 0) return __Global.SB_MESSAGE_ERROR_NO_CERTIFICATE;
                IEnumerator match = matches.GetEnumerator();
                match.MoveNext();
                try
                {
                    if (!signer.Verify((BcCertificate)match.Current)) return __Global.SB_MESSAGE_ERROR_INVALID_SIGNATURE;
                }
                catch (Exception)
                {
                    // A content digest that does not match comes as an exception.
                    return __Global.SB_MESSAGE_ERROR_INVALID_SIGNATURE;
                }
            }

            MemoryStream content = new MemoryStream();
            signedData.SignedContent.Write(content);
            return __Global.CopyOut(content.ToArray(), ref outBuffer, ref outSize);
        }
    }

    /// <summary>Makes CMS SignedData with the first certificate of CertStorage that has a private key.</summary>
    public class TElMessageSigner
    {
        private byte[] lastData;
        private bool lastDetached;
        private byte[] lastResult;

        public TElMessageSigner(System.ComponentModel.IContainer owner)
        {
            SignatureType = TSBMessageSignatureType.mstPublicKey;
            HashAlgorithm = SignedDataBuilder.SB_ALGORITHM_DGST_SHA1;
        }

        public TElCustomCertStorage CertStorage { get; set; }

        /// <summary>Certificates of those who receive the message; signing does not read them.</summary>
        public TElCustomCertStorage RecipientCerts { get; set; }

        /// <summary>
        /// This stub stores SignatureType but Sign never reads it, so every message gets a
        /// public-key signature made with the certificate's private key, unlike SecureBlackbox,
        /// whose signer also offers a MAC signature type.
        /// </summary>
        public TSBMessageSignatureType SignatureType { get; set; }

        public int HashAlgorithm { get; set; }

        public bool IncludeCertificates { get; set; }

        public TElCustomTSPClient TSPClient { get; set; }

        /// <summary>
        /// Signs data; the result goes out as Verify's does (a too small buffer only gets the size).
        /// The signature made for the sizing call is kept, so that the second call with the same
        /// data hands over exactly the size it announced (a time-stamp differs on each request).
        /// </summary>
        public int Sign(byte[] inBuffer, ref byte[] outBuffer, ref int outSize, bool detached)
        {
            if (lastResult == null || !ReferenceEquals(lastData, inBuffer) || lastDetached != detached)
            {
                byte[] result;
                int error = SignedDataBuilder.Sign(CertStorage, HashAlgorithm, IncludeCertificates, TSPClient, inBuffer, !detached, out result);
                if (error != 0) return error;
                lastData = inBuffer;
                lastDetached = detached;
                lastResult = result;
            }
            return __Global.CopyOut(lastResult, ref outBuffer, ref outSize);
        }
    }

    /// <summary>CMS signing shared by TElMessageSigner and the PDF signature handler.</summary>
    internal static class SignedDataBuilder
    {
        internal const int SB_ALGORITHM_DGST_SHA1 = 28929;
        internal const int SB_ALGORITHM_DGST_MD5 = 28930;
        internal const int SB_ALGORITHM_DGST_SHA256 = 28932;
        internal const int SB_ALGORITHM_DGST_SHA384 = 28933;
        internal const int SB_ALGORITHM_DGST_SHA512 = 28934;

        internal static string DigestOid(int algorithm)
        {
            switch (algorithm)
            {
                case SB_ALGORITHM_DGST_SHA1: return CmsSignedGenerator.DigestSha1;
                case SB_ALGORITHM_DGST_MD5: return CmsSignedGenerator.DigestMD5;
                case SB_ALGORITHM_DGST_SHA256: return CmsSignedGenerator.DigestSha256;
                case SB_ALGORITHM_DGST_SHA384: return CmsSignedGenerator.DigestSha384;
                case SB_ALGORITHM_DGST_SHA512: return CmsSignedGenerator.DigestSha512;
                default: return null;
            }
        }

        internal static int Sign(TElCustomCertStorage storage, int hashAlgorithm, bool includeCertificates, TElCustomTSPClient tspClient, byte[] data, bool encapsulate, out byte[] result)
        {
            result = null;
            TElX509Certificate signCert = null;
            if (storage != null)
            {
                foreach (TElX509Certificate cert in storage.certificates)
                {
                    if (cert.HasPrivateKey)
                    {
                        signCert = cert;
                        break;
                    }
                }
            }
            if (signCert == null) return __Global.SB_MESSAGE_ERROR_NO_CERTIFICATE;

            string digestOid = DigestOid(hashAlgorithm);
            if (digestOid == null) return __Global.SB_MESSAGE_ERROR_UNSUPPORTED_ALGORITHM;

            CmsSignedData signedData;
            try
            {
                CmsSignedDataGenerator generator = new CmsSignedDataGenerator();
                generator.AddSigner(signCert.PrivateKey, signCert.Certificate, digestOid);
                if (includeCertificates)
                {
                    List<BcCertificate> certs = new List<BcCertificate>();
                    foreach (TElX509Certificate cert in storage.certificates) certs.Add(cert.Certificate);
                    generator.AddCertificates(X509StoreFactory.Create("Certificate/Collection", new X509CollectionStoreParameters(certs)));
                }
                signedData = generator.Generate(new CmsProcessableByteArray(data), encapsulate);
            }
            catch (Exception)
            {
                return __Global.SB_MESSAGE_ERROR_SIGNING_FAILED;
            }

            if (tspClient != null)
            {
                // Each signature value gets a time-stamp token as the unsigned attribute
                // id-aa-signatureTimeStampToken.
                List<SignerInformation> stamped = new List<SignerInformation>();
                foreach (SignerInformation signer in signedData.GetSignerInfos().GetSigners())
                {
                    byte[] token;
                    int error = tspClient.Timestamp(signer.GetSignature(), out token);
                    if (error != 0) return error;
                    Asn1EncodableVector attributes = new Asn1EncodableVector();
                    attributes.Add(new Org.BouncyCastle.Asn1.Cms.Attribute(PkcsObjectIdentifiers.IdAASignatureTimeStampToken, new DerSet(Asn1Object.FromByteArray(token))));
                    stamped.Add(SignerInformation.ReplaceUnsignedAttributes(signer, new AttributeTable(attributes)));
                }
                signedData = CmsSignedData.ReplaceSigners(signedData, new SignerInformationStore(stamped));
            }

            result = signedData.GetEncoded();
            return 0;
        }
    }
}
