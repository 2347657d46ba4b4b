/*
 * Describes a key event for handlers: Create stores the key code and the CefSharp modifier flags,
 * then derives the Control, Shift and Alt booleans from those flags.
 */
using System;
using System.Windows.Forms;
using CefSharp;

namespace Ixvivia.Entities
{
    public class CefKeyEventArgs : EventArgs
    {
        public Keys            KeyCode   { get; private set; }
        public CefEventFlags   Modifiers { get; private set; }
        public bool            Control   { get; private set; }
        public bool            Shift     { get; private set; }
        public bool            Alt       { get; private set; }
        public bool            Handled   { get; set; }

        private CefKeyEventArgs()
        {
        }

        public static CefKeyEventArgs Create(Keys keyCode, CefEventFlags modifiers)
        {
            var e = new CefKeyEventArgs();
            e.KeyCode = keyCode;
            e.Modifiers = modifiers;
            // Masks out one flag and compares it to itself, so other set bits don't matter; for
            // example ControlDown|ShiftDown makes Control and Shift true and Alt false.
            e.Control = (modifiers & CefEventFlags.ControlDown) == CefEventFlags.ControlDown;
            e.Shift = (modifiers & CefEventFlags.ShiftDown) == CefEventFlags.ShiftDown;
            e.Alt = (modifiers & CefEventFlags.AltDown) == CefEventFlags.AltDown;
            return e;
        }
    }
}
