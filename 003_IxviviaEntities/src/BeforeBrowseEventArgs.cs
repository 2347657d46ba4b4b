/*
 * Bundles a CefSharp browser, frame and request for event handlers; Create is the only way to
 * build one, and it fills the three read-only properties.
 */
using System;
using CefSharp;

namespace Ixvivia.Entities
{
    public class BeforeBrowseEventArgs : EventArgs
    {
        public IWebBrowser ChromiumWebBrowser { get; private set; }
        public IFrame      Frame              { get; private set; }
        public IRequest    Request            { get; private set; }
        /// <summary>
        /// Starts false and is the one writable property, so a handler can pass a choice back to
        /// the raiser.
        /// </summary>
        public bool        Cancel             { get; set; } = false;

        private BeforeBrowseEventArgs()
        {
        }

        public static BeforeBrowseEventArgs Create(IWebBrowser chromiumWebBrowser, IFrame frame, IRequest request)
        {
            var e = new BeforeBrowseEventArgs();
            e.ChromiumWebBrowser = chromiumWebBrowser;
            e.Frame              = frame;
            e.Request            = request;
            return e;
        }
    }
}
