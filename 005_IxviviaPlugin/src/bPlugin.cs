/*
 * Shared plugin types: exceptions that carry the DataRow an insert failed on or found repeated, an
 * enum of run and publish actions, and a log delegate.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Ixvivia.Plugin
{
    public class InsertionFailedException : System.Exception
    {
        public readonly DataRow ErrorRow;
        /// <summary>
        /// The message is copied from innerException, so passing null throws
        /// NullReferenceException.
        /// </summary>
        public InsertionFailedException(DataRow errorRow, Exception innerException)
            : base(innerException.Message, innerException)
        {
            ErrorRow = errorRow;
        }


    }

    public class RowRepeatedException : System.Exception
    {
        public readonly DataRow RepeatedRow;
        /// <summary>
        /// No message is passed, so Message is the default Exception text.
        /// </summary>
        public RowRepeatedException(DataRow repeatedRow)
        {
            RepeatedRow = repeatedRow;
        }
    }

    public enum Action
    {
        Start, Continue, Pause, Stop, Finish, PublishResult, StopPublishing, FinishPublishing
    }

    /// <summary>委托，传递日志信息</summary>
    public delegate void LogEventHanlder(object sender, LogEventArgs e);
}
