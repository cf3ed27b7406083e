using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace FT
{
    /// <summary>
    /// Encrypts a query string into one parameter, so that no name or value can be read in the URL, and reads it back.
    /// </summary>
    public static class CryptoQueryStringHandler
    {
        /// <summary>
        /// The name of the parameter that holds the encrypted query string.
        /// </summary>
        public const string QUERYSTRING_NAME = "q";

        private const int MAC_LENGTH = 32;

        /// <summary>
        /// Method:EncryptQueryStrings
        /// Input: nvcParameters, strKey
        /// Output: string
        /// Desc: The query string "q=..." that holds nvcParameters encrypted with strKey (AES, signed with HMAC-SHA256).
        /// </summary>
        public static string EncryptQueryStrings(NameValueCollection nvcParameters, string strKey)
        {
            string strQuery = string.Join("&", nvcParameters.AllKeys.Select(strName =>
                Uri.EscapeDataString(strName) + "=" + Uri.EscapeDataString(nvcParameters[strName])));
            byte[] bKeys = DeriveKeys(strKey);
            using (Aes aesCipher = Aes.Create())
            using (MemoryStream msEncrypted = new MemoryStream())
            {
                aesCipher.Key = bKeys.Take(32).ToArray();
                msEncrypted.Write(aesCipher.IV, 0, aesCipher.IV.Length);
                using (CryptoStream csEncrypt = new CryptoStream(msEncrypted, aesCipher.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    byte[] bQuery = Encoding.UTF8.GetBytes(strQuery);
                    csEncrypt.Write(bQuery, 0, bQuery.Length);
                }
                byte[] bEncrypted = msEncrypted.ToArray();
                byte[] bMac = new HMACSHA256(bKeys.Skip(32).ToArray()).ComputeHash(bEncrypted);
                return QUERYSTRING_NAME + "=" + Uri.EscapeDataString(Convert.ToBase64String(bEncrypted.Concat(bMac).ToArray()));
            }
        }

        /// <summary>
        /// Method:DecryptQueryStrings
        /// Input: strEncrypted (the value of the "q" parameter), strKey
        /// Output: string
        /// Desc: The plain query string that EncryptQueryStrings encrypted with strKey.
        /// Throws CryptographicException when the value was altered or made with another key.
        /// </summary>
        public static string DecryptQueryStrings(string strEncrypted, string strKey)
        {
            byte[] bValue = Convert.FromBase64String(strEncrypted);
            byte[] bKeys = DeriveKeys(strKey);
            int iLength = bValue.Length - MAC_LENGTH;
            if (iLength < 16 || !new HMACSHA256(bKeys.Skip(32).ToArray()).ComputeHash(bValue, 0, iLength).SequenceEqual(bValue.Skip(iLength)))
            {
                throw new CryptographicException("The query string was altered or encrypted with another key.");
            }
            using (Aes aesCipher = Aes.Create())
            {
                aesCipher.Key = bKeys.Take(32).ToArray();
                aesCipher.IV = bValue.Take(16).ToArray();
                return Encoding.UTF8.GetString(aesCipher.CreateDecryptor().TransformFinalBlock(bValue, 16, iLength - 16));
            }
        }

        /// <summary>
        /// Method:DeriveKeys
        /// Input: strKey
        /// Output: byte[]
        /// Desc: 64 bytes from strKey: the first 32 the AES key, the last 32 the HMAC key.
        /// </summary>
        private static byte[] DeriveKeys(string strKey)
        {
            using (SHA512 shaKey = SHA512.Create())
            {
                return shaKey.ComputeHash(Encoding.UTF8.GetBytes(strKey));
            }
        }
    }
}
