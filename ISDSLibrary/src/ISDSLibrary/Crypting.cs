/*
 * Encrypts and decrypts data with Rijndael and PKCS7 padding, using a key and IV that the
 * constructor takes from a SHA-384 digest of a fixed ASCII string. The byte and string forms of
 * Encrypt and Decrypt share that key and IV, and strings pass through UTF-8 and Base64. The static
 * OneOff helpers create an instance, run one operation and then call Clear, which zeroes the key
 * and IV.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace ISDSLibrary
{
    public class Crypting
    {

        protected byte[] key, IV;

        /// <summary>
        /// The 48-byte digest is split: bytes 0-23 become the 192-bit key, bytes 24-39 become the
        /// IV, which matches Rijndael's default 128-bit block, and bytes 40-47 go unused. Every
        /// instance derives the same values, so data encrypted by one instance decrypts with any
        /// other.
        /// </summary>
        public Crypting()
        {
            SHA384Managed hash = new SHA384Managed();

            hash.ComputeHash(System.Text.Encoding.ASCII.GetBytes("CHANGE_ME_KEY_MATERIAL"));
            byte[] hashvalue = hash.Hash;

            key = new byte[24];
            for (int i = 0; i < 24; i++)
            {
                key[i] = hashvalue[i];
            }

            IV = new byte[16];
            for (int i = 24; i < 40; i++)
            {
                IV[i - 24] = hashvalue[i];
            }
        }

        public static byte[] EncryptOneOff(byte[] clearData)
        {
            Crypting crypt = new Crypting();
            byte[] encrypted = crypt.Encrypt(clearData);
            crypt.Clear();
            return encrypted;
        }

        public static byte[] DecryptOneOff(byte[] cipherData)
        {
            Crypting crypt = new Crypting();
            byte[] decrypted = crypt.Decrypt(cipherData);
            crypt.Clear();
            return decrypted;
        }

        public static string EncryptOneOff(string clearText)
        {
            Crypting crypt = new Crypting();
            string encrypted = crypt.Encrypt(clearText);
            crypt.Clear();
            return encrypted;
        }

        public static string DecryptOneOff(string cipherText)
        {
            Crypting crypt = new Crypting();
            string decrypted = crypt.Decrypt(cipherText);
            crypt.Clear();
            return decrypted;
        }

        /// <summary>
        /// The caller owns the returned reader and must close it; it decrypts only as it is read.
        /// </summary>
        public static StreamReader DecryptToSreamReaderOneOff(byte[] cipherData)
        {
            Crypting crypt = new Crypting();
            StreamReader decrypted = crypt.DecryptToSreamReader(cipherData);
            crypt.Clear();
            return decrypted;
        }

        /// <summary>
        /// The output is the input rounded up to the next multiple of 16, with at least one padding
        /// byte, so 0 bytes give 16, 20 give 32 and 32 give 48.
        /// </summary>
        public byte[] Encrypt(byte[] clearData)
        {            
            MemoryStream memstrm = null;
            CryptoStream cryptstrm = null;
            RijndaelManaged rijn = null;

            try
            {
                rijn = new RijndaelManaged();
                rijn.Key = key;
                rijn.IV = IV;
                rijn.Padding = PaddingMode.PKCS7;

                ICryptoTransform encryptor = rijn.CreateEncryptor(rijn.Key, rijn.IV);
                memstrm = new MemoryStream();
                cryptstrm = new CryptoStream(memstrm, encryptor, CryptoStreamMode.Write);

                // Write all data to the crypto stream, flush and dump it.
                cryptstrm.Write(clearData, 0, clearData.Length);
            }
            finally
            {
                // Closing the CryptoStream writes the final padded block into the MemoryStream;
                // this has to happen before ToArray, which still works on a closed MemoryStream.
                if (cryptstrm != null) cryptstrm.Close();
                if (memstrm != null) memstrm.Close();
                if (rijn != null) rijn.Clear();
            }

            // return encrypted array
            return memstrm.ToArray();
        }

        /// <summary>
        /// For example, "abc" becomes 3 UTF-8 bytes, then 16 cipher bytes, then a 24-character
        /// Base64 string.
        /// </summary>
        public string Encrypt(string clearText)
        {
            byte[] clearData = System.Text.Encoding.UTF8.GetBytes(clearText);
            return Convert.ToBase64String(this.Encrypt(clearData));
        }

        public byte[] Decrypt(byte[] cipherData)
        {
            CryptoStream cryptstrm = null;
            BinaryReader rdr = null;

            // PKCS7 plaintext is always shorter than its ciphertext, so a buffer as long as the
            // cipher is enough; for 32 cipher bytes from a 20-byte message, count ends at 20.
            byte[] tempresult = new byte[cipherData.Length];
            int count = 0;

            try
            {
                cryptstrm = this.DecryptToCryptoStream(cipherData);

                rdr = new BinaryReader(cryptstrm);
                int n;
                // Read may return fewer bytes than asked for, so the loop runs until the buffer is
                // full or Read returns 0. Padding is checked when the last block is read, so a
                // wrong key or corrupt data can throw here.
                while (count < tempresult.Length && (n = rdr.Read(tempresult, count, tempresult.Length - count)) > 0)
                    count += n;
            }
            finally
            {
                if (cryptstrm != null) cryptstrm.Close();
                if (rdr != null) rdr.Close();
            }

            byte[] returnresult = new byte[count];
            for (int x = 0; x < count; x++)
            {
                returnresult[x] = tempresult[x];
            }
            return returnresult;
        }

        public StreamReader DecryptToSreamReader(byte[] cipherData)
        {
            CryptoStream cryptstrm = this.DecryptToCryptoStream(cipherData);
            StreamReader read = new StreamReader(cryptstrm);
            return read;
        }

        /// <summary>
        /// The returned read-mode stream decrypts nothing until it is read, and whoever receives it
        /// must close it.
        /// </summary>
        private CryptoStream DecryptToCryptoStream(byte[] cipherData)
        {
            CryptoStream cryptstrm = null;
            RijndaelManaged rijn = null;

            try
            {
                MemoryStream memstrm = new MemoryStream(cipherData);

                rijn = new RijndaelManaged();
                rijn.Key = key;
                rijn.IV = IV;
                rijn.Padding = PaddingMode.PKCS7;

                ICryptoTransform decryptor = rijn.CreateDecryptor(rijn.Key, rijn.IV);
                cryptstrm = new CryptoStream(memstrm, decryptor, CryptoStreamMode.Read);
            }
            finally
            {
                if (rijn != null) rijn.Clear();
            }

            return cryptstrm;
        }

        /// <summary>
        /// The input must be valid Base64, or FromBase64String throws before any decryption.
        /// </summary>
        public string Decrypt(string cipherText)
        {
            byte[] cipherData = Convert.FromBase64String(cipherText);
            return Encoding.UTF8.GetString(this.Decrypt(cipherData));
        }

        /// <summary>
        /// The arrays are zeroed in place, so later calls on this instance no longer use the
        /// derived key and IV.
        /// </summary>
        public void Clear()
        {
            for (int i = 0; i < key.Length; i++)
                key[i] = 0;

            for (int i = 0; i < IV.Length; i++)
                IV[i] = 0;
        }
    }
}
