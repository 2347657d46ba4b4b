/*
 * Marks a faulty data row and carries only a message; the second constructor lets it be rebuilt
 * during deserialization.
 */
using System;
using System.Runtime.Serialization;

namespace Ixvivia.Plugin
{
    /// <summary>
    /// 錯誤資料列例外。
    /// </summary>
    [Serializable]
    public class ErrorRowException : Exception
    {
        public ErrorRowException(string message) : base(message)
        {
        }

        public ErrorRowException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
