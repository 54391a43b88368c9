using System;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace ZenmeTix.Common
{
    public static class Common
    {
        /// <summary>
        /// Creates the Temp folder of the program folder if it is missing.
        /// </summary>
        public static void CheckDirectories()
        {
            Directory.CreateDirectory(Path.Combine(Globals.strProgrammRoot, "Temp"));
        }

        public static string Crypt(string text, string key, bool encrypt)
        {
            return MIBEZA.SHBCD.CSTR(text, key, encrypt);
        }

        /// <summary>
        /// GZip, then Base64, so that the text can be stored in a text column.
        /// </summary>
        public static string CompressString(string text)
        {
            byte[] buffer = Encoding.UTF8.GetBytes(text);
            using (MemoryStream memoryStream = new MemoryStream())
            {
                using (GZipStream gZipStream = new GZipStream(memoryStream, CompressionMode.Compress))
                {
                    gZipStream.Write(buffer, 0, buffer.Length);
                }
                return Convert.ToBase64String(memoryStream.ToArray());
            }
        }

        public static string DecompressString(string text)
        {
            using (GZipStream gZipStream = new GZipStream(new MemoryStream(Convert.FromBase64String(text)), CompressionMode.Decompress))
            using (StreamReader streamReader = new StreamReader(gZipStream, Encoding.UTF8))
            {
                return streamReader.ReadToEnd();
            }
        }
    }
}
