/*
 * Passes a browser control and a popup target URL to handlers; Create is the only way to build it.
 */
using System;
using CefSharp;

namespace Ixvivia.Entities
{
    public class BeforePopupEventArgs : EventArgs
    {
        public IWebBrowser BrowserControl { get; private set; }
        public string TargetUrl { get; private set; }
        /// <summary>
        /// Defaults to false; handlers may set it for the raiser to read back.
        /// </summary>
        public bool Cancel { get; set; } = false;

        private BeforePopupEventArgs()
        {
        }

        public static BeforePopupEventArgs Create(IWebBrowser browserControl, string targetUrl)
        {
            var e = new BeforePopupEventArgs();
            e.BrowserControl = browserControl;
            e.TargetUrl      = targetUrl;
            return e;
        }
    }
}
