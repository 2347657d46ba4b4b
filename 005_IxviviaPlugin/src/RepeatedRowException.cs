/*
 * Signals a repeated data row and carries no message; the serialization constructor lets it be
 * rebuilt during deserialization.
 */
using System;
using System.Runtime.Serialization;

namespace Ixvivia.Plugin
{
    /// <summary>
    /// 重複資料列例外。
    /// </summary>
    [Serializable]
    public class RepeatedRowException : Exception
    {
        public RepeatedRowException()
        {
        }

        public RepeatedRowException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
