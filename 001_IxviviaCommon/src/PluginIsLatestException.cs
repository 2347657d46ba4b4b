/*
 * Defines a serializable exception that takes no message, so the base Exception supplies its
 * default message text.
 */
using System;

namespace Ixvivia.Common
{
    [Serializable]
    public class PluginIsLatestException : Exception
    {
        public PluginIsLatestException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

        public PluginIsLatestException()
            : base()
        { }
    }
}
