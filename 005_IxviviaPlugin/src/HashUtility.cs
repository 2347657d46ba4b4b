using System.Text;
using System.Security.Cryptography;

namespace Ixvivia.Plugin
{
    /// <summary> 
    /// Hash 值計算工具程式。
    /// </summary>     
    public static class HashUtility
    {
        /// <summary>
        /// 計算傳入的字串的 Hash 值。
        /// </summary>
        public static string ComputeHash(string text)
        {
            // Empty input returns "" instead of the MD5 of zero bytes. Null input throws from
            // GetBytes.
            if (text == "")
                return "";
            else
            {
                MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
                byte[] data = new ASCIIEncoding().GetBytes(text);
                return GetHexString(md5.ComputeHash(data));
            }
        }

        /// <summary>
        /// 將傳入的位元組陣列轉成十六進位字串。
        /// </summary>
        private static string GetHexString(byte[] bt)
        {
            string s = string.Empty;
            for (int i = 0; i < bt.Length; i++)
            {
                byte b = bt[i];
                int n, n1, n2;
                n = (int)b;
                // These are the low and high nibbles. For 0xAF, n2 is 10 ('A') and n1 is 15 ('F').
                n1 = n & 15;
                n2 = (n >> 4) & 15;
                if (n2 > 9)
                    s += ((char)(n2 - 10 + (int)'A')).ToString();
                else
                    s += n2.ToString();
                if (n1 > 9)
                    s += ((char)(n1 - 10 + (int)'A')).ToString();
                else
                    s += n1.ToString();
                // A dash follows every second byte except at the end. A 16-byte MD5 gives 8 groups
                // of 4 uppercase hex digits, 39 characters in all.
                if ((i + 1) != bt.Length && (i + 1) % 2 == 0)
                    s += "-";
            }
            return s;
        }
    }
}
