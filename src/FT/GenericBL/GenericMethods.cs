using System;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace FT.GenericBL
{
    /// <summary>
    /// Methods shared by the pages and business classes.
    /// </summary>
    public static class GenericMethods
    {
        /// <summary>
        /// Method:Compress
        /// Input: strText
        /// Output: string
        /// Desc: The text deflated and written as Base64, as phone, mobile and e-mail are stored.
        /// </summary>
        public static string Compress(string strText)
        {
            using (MemoryStream msCompressed = new MemoryStream())
            {
                using (DeflateStream dsCompress = new DeflateStream(msCompressed, CompressionMode.Compress))
                {
                    byte[] bText = Encoding.UTF8.GetBytes(strText);
                    dsCompress.Write(bText, 0, bText.Length);
                }
                return Convert.ToBase64String(msCompressed.ToArray());
            }
        }

        /// <summary>
        /// Method:UnCompress
        /// Input: strCompressed
        /// Output: string
        /// Desc: The text that Compress was given.
        /// </summary>
        public static string UnCompress(string strCompressed)
        {
            using (DeflateStream dsUnCompress = new DeflateStream(new MemoryStream(Convert.FromBase64String(strCompressed)), CompressionMode.Decompress))
            using (StreamReader srText = new StreamReader(dsUnCompress, Encoding.UTF8))
            {
                return srText.ReadToEnd();
            }
        }
    }
}
