/*
 * Provides string extensions that escape CRLF as literal backslash text and undo it, and that
 * split text on a separator while dropping empty pieces.
 */
using System;

namespace Ixvivia.Plugin
{
    /// <summary>
    /// Ixvivia 字串處理工具程式。
    /// </summary>
    public static class StringUtility
    {
        /// <summary>
        /// Only the CRLF pair is escaped; a lone CR or LF passes through unchanged.
        /// </summary>
        public static string EncodeLineChar(this string text)
        {
            return text.Replace("\r\n", @"\r\n");
        }

        /// <summary>
        /// Any literal backslash-r-backslash-n already in the text before encoding also becomes
        /// CRLF here.
        /// </summary>
        public static string DecodeLineChar(this string text)
        {
            return text.Replace(@"\r\n", "\r\n");
        }

        /// <summary>
        /// Empty entries are removed, so two CRLFs in a row produce no empty item.
        /// </summary>
        public static string[] SplitByLineChar(this string text)
        {
            return text.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// Empty pieces are dropped, so splitting "a,,b" on "," gives two items.
        /// </summary>
        public static string[] Split(this string text, string separator)
        {
            return text.Split(new string[] { separator }, StringSplitOptions.RemoveEmptyEntries);
        }
    }
}
