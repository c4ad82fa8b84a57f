// Stand-in for the SecureBlackbox library (namespace SBTSPClient): time-stamp (RFC 3161) clients
// and the time-stamp token reader, done with BouncyCastle.
using System;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Tsp;
using SBMessages;

namespace SBTSPClient
{
    public abstract class TElCustomTSPClient
    {
        protected TElCustomTSPClient()
        {
            HashAlgorithm = SignedDataBuilder.SB_ALGORITHM_DGST_SHA1;
        }

        public int HashAlgorithm { get; set; }

        /// <summary>Sends the time-stamp request to the authority and gives back its answer (a TimeStampResp).</summary>
        internal abstract byte[] SendRequest(byte[] request);

        /// <summary>Has the data time-stamped; gives the encoded time-stamp token or an error code.</summary>
        internal int Timestamp(byte[] data, out byte[] token)
        {
            token = null;
            string digestOid = SignedDataBuilder.DigestOid(HashAlgorithm);
            if (digestOid == null) return SBMessages.__Global.SB_MESSAGE_ERROR_UNSUPPORTED_ALGORITHM;

            TimeStampRequestGenerator generator = new TimeStampRequestGenerator();
            generator.SetCertReq(true);
            TimeStampRequest request = generator.Generate(digestOid, DigestUtilities.CalculateDigest(digestOid, data),
                Org.BouncyCastle.Math.BigInteger.ValueOf(DateTime.UtcNow.Ticks));

            TimeStampResponse response = new TimeStampResponse(SendRequest(request.GetEncoded()));
            try
            {
                response.Validate(request);
            }
            catch (TspException)
            {
                return SBMessages.__Global.SB_MESSAGE_ERROR_TIMESTAMPING_FAILED;
            }
            if (response.TimeStampToken == null) return SBMessages.__Global.SB_MESSAGE_ERROR_TIMESTAMPING_FAILED;

            token = response.TimeStampToken.GetEncoded();
            return 0;
        }
    }

    /// <summary>Reads a time-stamp token (CMS SignedData holding a TSTInfo).</summary>
    public class TElClientTSPInfo
    {
        private TimeStampToken token;

        /// <summary>The time the authority stamped (UTC).</summary>
        public DateTime Time
        {
            get { return token.TimeStampInfo.GenTime; }
        }

        public byte[] SerialNumber
        {
            get { return token.TimeStampInfo.SerialNumber.ToByteArrayUnsigned(); }
        }

        /// <summary>The authority's certificate carried in the token, or null.</summary>
        public SBX509.TElX509Certificate GetSignerCertificate()
        {
            foreach (Org.BouncyCastle.X509.X509Certificate certificate in token.GetCertificates("Collection").GetMatches(token.SignerID))
            {
                SBX509.TElX509Certificate result = new SBX509.TElX509Certificate();
                byte[] binary = certificate.GetEncoded();
                result.LoadFromStream(new System.IO.MemoryStream(binary), binary.Length);
                return result;
            }
            return null;
        }

        /// <summary>Returns 0 when the data is a time-stamp token, else an error code.</summary>
        public int ParseCMS(byte[] data)
        {
            try
            {
                token = new TimeStampToken(new CmsSignedData(data));
                return 0;
            }
            catch (Exception)
            {
                return SBMessages.__Global.SB_MESSAGE_ERROR_INVALID_FORMAT;
            }
        }
    }
}
