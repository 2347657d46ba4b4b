/*
 * Pairs a frame of any type with an index and URL, set once through Create and read-only outside
 * the class.
 */
using System;

namespace Ixvivia.Entities
{
    public class SortedFrame<TFrame>
    {
        public int Index { get; private set; }
        public string Url { get; private set; }
        public TFrame Frame { get; private set; }

        private SortedFrame() { }

        /// <summary>
        /// Stores the arguments unchecked, so null or negative values pass through as given.
        /// </summary>
        public static SortedFrame<TFrame> Create(int index, string url, TFrame frame)
        {
            var e = new SortedFrame<TFrame>();
            e.Index = index;
            e.Url = url;
            e.Frame = frame;
            return e;
        }
    }
}
