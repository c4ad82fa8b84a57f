// Stand-in for the SecureBlackbox library (namespace SBPDFSecurity): the public-key (certificate)
// signature handler of PDF documents, signing with BouncyCastle CMS.
using SBCustomCertStorage;
using SBMessages;
using SBPDF;
using SBTSPClient;
using SBX509;

namespace SBPDFSecurity
{
    public static class __Global
    {
        /// <summary>
        /// The library registers its security handlers here; the stand-in's one handler needs no
        /// registration, so there is nothing to do.
        /// </summary>
        public static void Initialize()
        {
        }
    }

    public enum TSBPDFPublicKeySignatureType
    {
        /// <summary>PKCS#7 over a SHA-1 digest, written as a detached PKCS#7 signature.</summary>
        pstPKCS7SHA1 = 0
    }

    public class TElPDFPublicKeySecurityHandler : TElPDFSecurityHandler
    {
        public TElCustomCertStorage CertStorage { get; set; }

        public TSBPDFPublicKeySignatureType SignatureType { get; set; }

        /// <summary>Name of the signature handler (/Filter); PDFsharp writes its own.</summary>
        public string CustomName { get; set; }

        public TElCustomTSPClient TSPClient { get; set; }

        internal override string SignerName
        {
            get
            {
                foreach (TElX509Certificate cert in CertStorage.certificates)
                    return cert.SubjectName.CommonName;
                return "";
            }
        }

        internal override byte[] SignData(byte[] data)
        {
            byte[] result;
            int error = SignedDataBuilder.Sign(CertStorage, SignedDataBuilder.SB_ALGORITHM_DGST_SHA1, true, TSPClient, data, false, out result);
            if (error != 0) throw new System.Security.Cryptography.CryptographicException("PDF signing failed: " + error);
            return result;
        }
    }
}
