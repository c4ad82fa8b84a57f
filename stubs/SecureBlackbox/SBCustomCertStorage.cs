// Stand-in for the SecureBlackbox library (namespace SBCustomCertStorage): certificate storages.
using System;
using System.Collections.Generic;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Cms;
using PkcsObjectIdentifiers = Org.BouncyCastle.Asn1.Pkcs.PkcsObjectIdentifiers;
using SBX509;

namespace SBCustomCertStorage
{
    public abstract class TElCustomCertStorage
    {
        internal readonly List<TElX509Certificate> certificates = new List<TElX509Certificate>();

        public int Count
        {
            get { return certificates.Count; }
        }

        public TElX509Certificate get_Certificates(int index)
        {
            return certificates[index];
        }
    }

    public class TElMemoryCertStorage : TElCustomCertStorage
    {
        public TElMemoryCertStorage()
        {
        }

        /// <param name="owner">The component container; the stand-in has none.</param>
        public TElMemoryCertStorage(System.ComponentModel.IContainer owner)
        {
        }

        /// <summary>Adds a copy of the certificate, with its private key when copyPrivateKey is set.</summary>
        public int Add(TElX509Certificate certificate, bool copyPrivateKey)
        {
            certificates.Add(certificate.Clone(copyPrivateKey));
            return certificates.Count - 1;
        }

        public void Clear()
        {
            certificates.Clear();
        }

        /// <summary>
        /// Writes the certificates as a PKCS#7 certificate bag (SignedData without signers). When
        /// buffer is too small, only size is set (to the needed length) and false is returned.
        /// </summary>
        public bool SaveToBufferPKCS7(ref byte[] buffer, ref int size)
        {
            Asn1EncodableVector certs = new Asn1EncodableVector();
            foreach (TElX509Certificate cert in certificates)
                certs.Add(Asn1Object.FromByteArray(cert.CertificateBinary));

            SignedData signedData = new SignedData(new DerSet(), new ContentInfo(PkcsObjectIdentifiers.Data, null), new DerSet(certs), null, new DerSet());
            byte[] encoded = new ContentInfo(PkcsObjectIdentifiers.SignedData, signedData).GetDerEncoded();

            size = encoded.Length;
            if (buffer == null || buffer.Length < encoded.Length) return false;
            Array.Copy(encoded, buffer, encoded.Length);
            return true;
        }
    }
}
