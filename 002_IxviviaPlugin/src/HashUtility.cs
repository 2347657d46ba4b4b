/*
 * Hashes a string's ASCII bytes with MD5 and writes the digest as uppercase hex, in dash-separated
 * groups of two bytes.
 */
using System.Security.Cryptography;
using System.Text;

namespace Ixvivia.Plugin
{
  public static class HashUtility
  {
      public static string ComputeHash(string text)
      {
          if (text == "") return "";

          MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();

          // ASCIIEncoding writes '?' for each character outside ASCII.
          byte[] encodedString = new ASCIIEncoding().GetBytes(text);

          return GetHexString(md5.ComputeHash(encodedString));
      }

      private static string GetHexString(byte[] bt)
      {
          string s = string.Empty;
          for (int i = 0; i < bt.Length; i++)
          {
              byte b = bt[i];
              int n, n1, n2;
              n = (int)b;
              n1 = n & 15;
              n2 = (n >> 4) & 15;
              // Adding 65 to n2 - 10 maps nibbles 10 to 15 onto 'A' to 'F'.
              if (n2 > 9)
                  s += ((char)(n2 - 10 + 65)).ToString();
              else
                  s += n2.ToString();
              if (n1 > 9)
                  s += ((char)(n1 - 10 + 65)).ToString();
              else
                  s += n1.ToString();
              // A dash follows every second byte except the last, so a 16-byte digest gives eight
              // 4-digit groups and seven dashes.
              if ((i + 1) != bt.Length && (i + 1) % 2 == 0)
                  s += "-";
          }
          return s;
      }
  }
}
