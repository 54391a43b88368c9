/*
 * Provides string helpers. CSTR turns text into Base64 ciphertext, or back again, using a key and
 * IV derived from a password. GetResult packs a code, value and message into one shared array.
 * Unboring forwards to ReverseByBase, which reverses a string in chunks of _mo characters using
 * ReverseString.
 */
using System;
using System.Data;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace MIBEZA
{
    public static class SHBCD
    {
        public static string CSTR(string s_Data, string s_Password, bool b_Encrypt)
        {
            var bys_Salt = new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
            var oPwdDB = new PasswordDeriveBytes(s_Password, bys_Salt);

            var oCrypto = Rijndael.Create();

            // The key and IV come from two successive GetBytes calls on the same derivation
            // object, so the order matters. The first 32 bytes become the key and the next 16 the
            // IV. Swapping these calls changes both values and breaks decryption of text made
            // before the swap.
            oCrypto.Key = oPwdDB.GetBytes(32);
            oCrypto.IV = oPwdDB.GetBytes(16);

            var Transform = b_Encrypt ? oCrypto.CreateEncryptor() : oCrypto.CreateDecryptor();
            var ms = new MemoryStream();

            var cs = new CryptoStream(ms, Transform, CryptoStreamMode.Write);

            // The encrypt path reads UTF-16 bytes and returns Base64. The decrypt path reads
            // Base64 and returns UTF-16 text. Invalid Base64 throws here, outside the try.
            var Source = b_Encrypt ? Encoding.Unicode.GetBytes(s_Data) : Convert.FromBase64String(s_Data);

            try
            {
                cs.Write(Source, 0, Source.Length);
                // Close flushes the final padded block into ms. Reading ms before this point would
                // drop that last block.
                cs.Close();
            }
            catch
            {
                // Any failure while writing or closing, such as bad padding during decryption,
                // ends in null rather than an exception.
                return null;
            }

            return b_Encrypt ? Convert.ToBase64String(ms.ToArray()) : Encoding.Unicode.GetString(ms.ToArray());
        }

        /// <summary>
        /// A single static array is reused by every call. Each GetResult overwrites it and returns
        /// the same reference, so an array kept from an earlier call changes too.
        /// </summary>
        private static readonly object[] _objRes = new object[3];

        /// <summary>
        /// Get Result     
        /// Function        : Builds the result array (code, value, message).
        /// </summary>
        public static object[] GetResult(int intRes, string strValue, string strMes)
        {
            _objRes[0] = intRes;
            _objRes[1] = strValue;
            _objRes[2] = strMes;
            return _objRes;
        }

        public static string ReverseByBase(string st)
        {
            var sb = new StringBuilder();
            int iLen;

            // Example: "abcdefghij" (length 10) gives "gfedcba" for i=0 and "jih" for i=7, so the
            // result is "gfedcbajih". Chunk widths depend only on the length, so applying the
            // method twice returns the original. An empty string returns empty.
            for (var i = 0; i < st.Length; i += _mo)
            {
                // When a full chunk would end exactly at the last character, Length - i still
                // equals _mo. Only a shorter tail takes a smaller width.
                if (i + _mo > st.Length - 1)
                {
                    iLen = st.Length - i;
                }
                else
                {
                    iLen = _mo;
                }

                sb.Append(ReverseString(st.Substring(i, iLen)));
            }

            return sb.ToString();
        }

        public static string ReverseString(string st)
        {
            var sb = new StringBuilder();
            for (var i = st.Length - 1; i >= 0; --i)
            {
                sb.Append(st[i]);
            }

            return sb.ToString();
        }

        public static string Unboring(string st)
        {
            return ReverseByBase(st);
        }
        /// <summary>
        /// _mo sets the chunk width used by ReverseByBase. Changing it alters the output for any
        /// string longer than one chunk.
        /// </summary>
        private static short _mo = 7;
    }
}
