/*
 * Defines a serializable exception that carries only a caller-supplied message, plus a constructor
 * that rebuilds it from serialized data.
 */
using System;

namespace Ixvivia.Common
{
    [Serializable]
    public class LoginReplacedException : Exception
    {
        public LoginReplacedException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

        public LoginReplacedException(string message)
            :base(message)
        { }
    }
}
