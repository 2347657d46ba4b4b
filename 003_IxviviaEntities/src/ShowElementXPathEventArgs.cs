/*
 * Gives handlers an element's frame index, short and full XPath, and HTML; Create stores all four
 * as passed, and their setters are private.
 */
using System;

namespace Ixvivia.Entities
{
    public class ShowElementXPathEventArgs : EventArgs
    {
        public int FrameIndex { get; private set; }
        public string ShortXPath { get; private set; }
        public string FullXPath { get; private set; }
        public string ElementHtml { get; private set; }

        private ShowElementXPathEventArgs()
        {
        }

        /// <summary>
        /// Arguments are stored without checks, so a null string reaches handlers as null.
        /// </summary>
        public static ShowElementXPathEventArgs Create(int frameIndex, string shortXPath, string fullXPath, string elementHtml)
        {
            var e = new ShowElementXPathEventArgs();
            e.FrameIndex   = frameIndex;
            e.ShortXPath   = shortXPath;
            e.FullXPath    = fullXPath;
            e.ElementHtml  = elementHtml;
            return e;
        }
    }
}
