/*
 * Carries a log message and a display indent, and is built only through the Create overloads.
 */
using System;

namespace Ixvivia.Plugin
{
    /// <summary>
    /// Log 訊息的相關資訊。
    /// </summary>
    [Serializable]
    public class LogEventArgs : EventArgs
    {
        /// <summary>
        /// Log 訊息的顯示縮排數目。
        /// </summary>
        public int Indent { get; private set; }

        /// <summary>
        /// Log 訊息。
        /// </summary>
        public string Message { get; private set; } = "";

        private LogEventArgs()
        {
        }

        /// <summary>
        /// Passes an indent of 0, the same value an unset Indent would hold.
        /// </summary>
        public static LogEventArgs Create(string message)
        {
            return LogEventArgs.Create(message, 0);
        }

        /// <summary>
        /// Negative indents are not rejected here.
        /// </summary>
        public static LogEventArgs Create(string message, int indent)
        {
            return new LogEventArgs() { Message = message, Indent = indent };
        }
    }
}
