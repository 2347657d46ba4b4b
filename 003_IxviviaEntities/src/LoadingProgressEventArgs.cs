/*
 * Carries a loading percentage to handlers; Create stores the value as given, with no range check.
 */
using System;

namespace Ixvivia.Entities
{
    public class LoadingProgressEventArgs : EventArgs
    {
        public int PercentValue { get; private set; }

        private LoadingProgressEventArgs()
        {
        }

        public static LoadingProgressEventArgs Create(int percentValue)
        {
            var e = new LoadingProgressEventArgs();
            e.PercentValue = percentValue;
            return e;
        }
    }
}
