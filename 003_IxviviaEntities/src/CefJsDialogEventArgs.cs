/*
 * Hands a JavaScript dialog's type and message to handlers, built only through Create.
 */
using System;
using CefSharp;

namespace Ixvivia.Entities
{
    public class CefJsDialogEventArgs : EventArgs
    {
        public CefJsDialogType DialogType { get; private set; }
        public string          MessageText { get; private set; }
        /// <summary>
        /// Create never sets it, so it stays false unless a handler sets it; the raiser reads it
        /// back.
        /// </summary>
        public bool            Accept { get; set; }

        private CefJsDialogEventArgs()
        {
        }

        public static CefJsDialogEventArgs Create(CefJsDialogType dialogType, string messageText)
        {
            var e = new CefJsDialogEventArgs();
            e.DialogType  = dialogType;
            e.MessageText = messageText;
            return e;
        }
    }
}
