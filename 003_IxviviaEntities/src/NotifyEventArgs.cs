/*
 * Carries a notification message plus an optional folder ID and task ID to event handlers, with
 * every field fixed at construction.
 */
using Ixvivia.Common;
using Ixvivia.Plugin;
using System;

namespace Ixvivia.Entities
{
    public class NotifyEventArgs : EventArgs
    {
        public readonly string Message;
        public readonly int? FolderID;
        public readonly int? TaskID;
        public NotifyEventArgs(string message, int? folderID, int? taskID)
        {
            this.Message = message;
            this.FolderID = folderID;
            this.TaskID = taskID;
        }

    }
}
