// Stand-in for the SecureBlackbox library (namespace SBWinCertStorage): the system certificate
// stores of the current user, read through the framework's X509Store.
using System;
using System.Security.Cryptography.X509Certificates;
using SBCustomCertStorage;
using SBUtils;
using SBX509;

namespace SBWinCertStorage
{
    public class TElWinCertStorage : TElCustomCertStorage
    {
        private readonly TElStringList systemStores = new TElStringList();

        public TElWinCertStorage()
        {
            systemStores.OnChange += delegate { Reload(); };
        }

        /// <summary>Names of the current user's stores (e.g. "MY"); the certificates are read again on each change.</summary>
        public TElStringList SystemStores
        {
            get { return systemStores; }
        }

        private void Reload()
        {
            certificates.Clear();
            for (int i = 0; i < systemStores.Count; i++)
            {
                X509Store store = new X509Store(systemStores[i], StoreLocation.CurrentUser);
                store.Open(OpenFlags.ReadOnly);
                try
                {
                    foreach (X509Certificate2 cert in store.Certificates)
                        certificates.Add(new TElX509Certificate(cert));
                }
                finally
                {
                    store.Close();
                }
            }
        }
    }
}
