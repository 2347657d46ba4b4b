/*
 * Passes newly created result rows to event handlers; the list is stored by reference, not copied.
 */
using Ixvivia.Plugin;
using System;
using System.Collections.Generic;
using System.Runtime.Remoting;

namespace Ixvivia.Entities
{
    public class ResultRowsCreatedEventArgs : EventArgs
    {
        public readonly List<ResultRow> ResultRows;
        public ResultRowsCreatedEventArgs(List<ResultRow> resultRows)
        {
            ResultRows = resultRows;
        }
    }
}
