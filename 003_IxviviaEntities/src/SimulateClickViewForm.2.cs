/*
 * Static one-line forwarders that let the rest of SimulateClickViewForm work with strings,
 * WinForms controls, browser event arguments, CefSharp frames and XPath helpers through
 * object-typed parameters. Each helper casts its first argument to a concrete type, then reads a
 * property, sets one, calls a method or attaches a handler, and hands back any result, with
 * reference results returned as object. A wrong argument type fails with InvalidCastException at
 * the cast, and a null argument fails with NullReferenceException at the member access. The
 * helpers keep no state, so any required order comes from the wrapped APIs: SuspendLayout must be
 * paired with ResumeLayout, and BeginInit with EndInit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;

using CefSharp;
using CefSharp.WinForms;
using HtmlAgilityPack;

using Sensite.Common.Utility;
using Sensite.Common.Utility.Windows;

namespace Ixvivia.Entities
{
    /// <summary>
    /// 手动模拟点击视图 窗体
    /// </summary>
    public partial class SimulateClickViewForm : Form
    {

        internal static object? agU (object? e) => XPathUtility.TrimToWildcardSegment ((string?)e);
        /// <summary>
        /// String.StartsWith(string) compares using the current culture, and it throws
        /// ArgumentNullException when f is null.
        /// </summary>
        internal static bool BgQ (object? e, object? f) => ((string?)e).StartsWith ((string?)f);

        internal static bool rgw (object? e) => ((Control?)e).Enabled;

        /// <summary>
        /// Passes all five flags unchanged to XPathRangeManager.ChangeRange and returns its result
        /// as object, so callers must cast that result back.
        /// </summary>
        internal static object? Lg2 (object? e, bool enlarge, bool reserveRight, bool useWildcard, bool continousWildcard, bool startFromLastOne) => ((XPathRangeManager?)e).ChangeRange (enlarge, reserveRight, useWildcard, continousWildcard, startFromLastOne);

        /// <summary>
        /// Returns -1 when f is absent, and that value must not reach rgB, because a negative
        /// SelectionStart throws ArgumentOutOfRangeException.
        /// </summary>
        internal static int LgD (object? e, object? f) => ((string?)e).IndexOf ((string?)f);

        /// <summary>
        /// Finds the last occurrence rather than the first, so a repeated segment resolves to its
        /// final position.
        /// </summary>
        internal static int JgW (object? e, object? f) => ((string?)e).LastIndexOf ((string?)f);

        /// <summary>
        /// Together with Pgu and NgA this selects a span: in "abc/def", IndexOf("def") is 4 and its
        /// Length is 3, so start 4 with length 3 selects characters 4 to 6.
        /// </summary>
        internal static void rgB (object? e, int f) { ((TextBoxBase?)e).SelectionStart = f; }
        internal static int pgs (object? e) => ((string?)e).Length;

        internal static void Pgu (object? e, int f) { ((TextBoxBase?)e).SelectionLength = f; }
        /// <summary>
        /// Scrolls the box so the caret, which sits at the selection, is visible; call it after the
        /// selection has been set.
        /// </summary>
        internal static void NgA (object? e) { ((TextBoxBase?)e).ScrollToCaret (); }
        /// <summary>
        /// Shows the message beside the given control; the usual WinForms convention clears the
        /// indicator by passing an empty string.
        /// </summary>
        internal static void GgP (object? e, object? f, object? h) { ((ErrorProvider?)e).SetError ((Control?)f, (string?)h); }

        internal static int Ig9 (object? e) => ((FrameXPath?)e).FrameIndex;
        internal static object? egk (object? e) => ((FrameXPath?)e).ElementXPath;

        internal static bool Vg6 (object? e) => ((Control?)e).Focus ();

        /// <summary>
        /// Counts HtmlAgilityPack nodes, so an empty match list gives 0 instead of failing.
        /// </summary>
        internal static int wgY (object? e) => ((System.Collections.Generic.List<HtmlAgilityPack.HtmlNode>?)e).Count;
        internal static object? ggO (object? e, XPathType newXPathType) => ((XPathRangeManager?)e).ChangeXPathType (newXPathType);

        /// <summary>
        /// CurrentProgress and MaximumProgress are long while cgH takes an int, so a caller must
        /// narrow and scale them before setting the bar.
        /// </summary>
        internal static long Qgn (object? e) => ((WebBrowserProgressChangedEventArgs?)e).CurrentProgress;
        internal static long LgI (object? e) => ((WebBrowserProgressChangedEventArgs?)e).MaximumProgress;
        /// <summary>
        /// ToolStripProgressBar.Value throws ArgumentOutOfRangeException outside the bar's Minimum
        /// to Maximum range.
        /// </summary>
        internal static void cgH (object? e, int f) { ((ToolStripProgressBar?)e).Value = f; }
        internal static WebBrowserReadyState ngg (object? e) => ((WebBrowser?)e).ReadyState;
        internal static void Jgm (object? e, object? f) { ((ToolStripItem?)e).Text = (string?)f; }
        internal static object? Sge (object? e) => ((WebBrowserNavigatingEventArgs?)e).Url;
        /// <summary>
        /// OriginalString returns the text exactly as it was given to the Uri, without escaping or
        /// canonicalising it.
        /// </summary>
        internal static object? vgt (object? e) => ((Uri?)e).OriginalString;
        internal static object? dg5 (object? e) => ((WebBrowser?)e).StatusText;

        internal static MouseButtons EgK (object? e) => ((HtmlElementEventArgs?)e).MouseButtonsPressed;
        /// <summary>
        /// Setting ReturnValue to false on an HTML DOM event is how a handler suppresses the
        /// browser's default action for that event.
        /// </summary>
        internal static void egL (object? e, bool f) { ((HtmlElementEventArgs?)e).ReturnValue = f; }
        internal static int vgX (object? e) => ((HtmlElementEventArgs?)e).KeyPressedCode;

        internal static void Pgb (object? e) { ((Form?)e).Close (); }
        internal static bool cg7 (object? e) => ((HtmlElementEventArgs?)e).ShiftKeyPressed;

        internal static bool Sg0 (object? e) => ((HtmlElementEventArgs?)e).CtrlKeyPressed;
        /// <summary>
        /// Queues the delegate on the control's UI thread and returns its IAsyncResult at once
        /// without waiting; it throws if the control's handle has not been created.
        /// </summary>
        internal static object? Tg8 (object? e, object? f) => ((Control?)e).BeginInvoke ((Delegate?)f);

        /// <summary>
        /// Lets a callback that arrives late find out that the status item is already gone before
        /// it touches it.
        /// </summary>
        internal static bool wg3 (object? e) => ((ToolStripItem?)e).IsDisposed;

        /// <summary>
        /// Reads the CefSharp frame from a load-end event; IgT then gives that frame's long
        /// identifier, the element type of the lists used by yga and QgG.
        /// </summary>
        internal static object? jgr (object? e) => ((FrameLoadEndEventArgs?)e).Frame;
        internal static long IgT (object? e) => ((IFrame?)e).Identifier;
        internal static int yga (object? e) => ((System.Collections.Generic.List<long>?)e).Count;

        internal static void Ggl (object? e) { ((CefWebBrowser?)e).SetAllSubFrameIndexForCefScript (); }

        internal static void QgG (object? e) { ((System.Collections.Generic.List<long>?)e).Clear (); }

        internal static int ugv (object? e) => ((ShowElementXPathEventArgs?)e).FrameIndex;
        internal static object? Jg4 (object? e) => ((ShowElementXPathEventArgs?)e).FullXPath;

        /// <summary>
        /// Joins the frame index and element XPath into one string in whatever format
        /// FrameXPath.BuildString defines.
        /// </summary>
        internal static object? wgo (int frameIndex, object? e) => FrameXPath.BuildString (frameIndex, (string?)e);

        internal static object? ggh (object? e) => ((ShowElementXPathEventArgs?)e).ShortXPath;
        internal static MouseButtons igd (object? e) => ((MouseEventArgs?)e).Button;
        internal static void QgJ (object? e) { ((TextBoxBase?)e).SelectAll (); }
        /// <summary>
        /// For Ctrl+A, KeyCode is Keys.A and fg1 returns true, so a shortcut check needs both
        /// values.
        /// </summary>
        internal static Keys ugZ (object? e) => ((KeyEventArgs?)e).KeyCode;
        internal static bool fg1 (object? e) => ((KeyEventArgs?)e).Control;
        /// <summary>
        /// Because these helpers sit inside the form's own class, they can reach
        /// OnManualOperationFinished and the protected Dispose(bool) on any instance of it.
        /// </summary>
        internal static void JgE (object? e, object? f) { ((SimulateClickViewForm?)e).OnManualOperationFinished ((EventArgs?)f); }

        internal static void ggV (object? e) { SystemUtility.OpenHtmlViewWithContent ((System.String)e); }

        internal static void tgN (object? e) { ((WebBrowser?)e).Stop (); }

        internal static void Ngc (object? e, bool f) { ((SimulateClickViewForm?)e).Dispose (f); }

        /// <summary>
        /// Turns a RuntimeTypeHandle back into its Type, which is the lookup that typeof performs.
        /// </summary>
        internal static Type pgi (RuntimeTypeHandle e) => Type.GetTypeFromHandle (e);

        /// <summary>
        /// Defers layout until a matching ResumeLayout, so that many property changes produce a
        /// single layout pass.
        /// </summary>
        internal static void agC (object? e) { ((Control?)e).SuspendLayout (); }
        /// <summary>
        /// Starts batched initialisation, which must end with EndInit through rmx.
        /// </summary>
        internal static void PgR (object? e) { ((ISupportInitialize?)e).BeginInit (); }
        internal static void ugF (object? e) { ((Control?)e).SuspendLayout (); }
        internal static void XgS (object? e, AnchorStyles f) { ((Control?)e).Anchor = f; }
        internal static Color agx () => Color.White;
        internal static void Kgz (object? e, Color f) { ((Control?)e).BackColor = f; }
        internal static void pmy (object? e, BorderStyle f) { ((Panel?)e).BorderStyle = f; }
        internal static void hmq (object? e, object? f) { ((Control?)e).Name = (string?)f; }
        internal static void Smf (object? e, Size f) { ((Control?)e).Size = f; }
        internal static void WmM (object? e, int f) { ((Control?)e).TabIndex = f; }
        internal static void Rmj (object? e, object? f) { ((Control?)e).Font = (Font?)f; }
        internal static void PmU (object? e, ContentAlignment f) { ((Label?)e).TextAlign = f; }
        internal static void JmQ (object? e, DialogResult f) { ((Button?)e).DialogResult = f; }
        internal static void Amw (object? e, FlatStyle f) { ((ButtonBase?)e).FlatStyle = f; }
        internal static void rm2 (object? e, bool f) { ((ButtonBase?)e).UseVisualStyleBackColor = f; }
        /// <summary>
        /// Uses += to add the handler, so calling this twice for the same handler makes it run
        /// twice on each click.
        /// </summary>
        internal static void zmD (object? e, object? f) { ((Control?)e).Click += (EventHandler?)f; }

        /// <summary>
        /// AutoPopDelay, InitialDelay and ReshowDelay are all in milliseconds.
        /// </summary>
        internal static void JmW (object? e, int f) { ((ToolTip?)e).AutoPopDelay = f; }
        internal static void XmB (object? e, int f) { ((ToolTip?)e).InitialDelay = f; }
        internal static void Tms (object? e, bool f) { ((ToolTip?)e).IsBalloon = f; }
        internal static void emu (object? e, int f) { ((ToolTip?)e).ReshowDelay = f; }
        internal static void cmA (object? e, bool f) { ((Control?)e).TabStop = f; }
        internal static void nmP (object? e, object? f, object? h) { ((ToolTip?)e).SetToolTip ((Control?)f, (string?)h); }
        internal static void Ym9 (object? e, Padding f) { ((Control?)e).Margin = f; }
        internal static void Gmk (object? e, bool f) { ((Control?)e).AutoSize = f; }
        internal static void Mm6 (object? e, object? f) { ((CheckBox?)e).CheckedChanged += (EventHandler?)f; }

        internal static object? hmY (object? e) => ((ToolStrip?)e).Items;
        internal static void lmO (object? e, object? f) { ((ToolStripItemCollection?)e).AddRange ((ToolStripItem[]?)f); }
        internal static void Cmn (object? e, ToolStripStatusLabelBorderSides f) { ((ToolStripStatusLabel?)e).BorderSides = f; }
        internal static void GmI (object? e, Border3DStyle f) { ((ToolStripStatusLabel?)e).BorderStyle = f; }
        internal static void NmH (object? e, Padding f) { ((ToolStripItem?)e).Margin = f; }
        internal static void gmg (object? e, object? f) { ((ToolStripItem?)e).Name = (string?)f; }
        internal static void tmm (object? e, Size f) { ((ToolStripItem?)e).Size = f; }
        /// <summary>
        /// A spring label takes up the status strip's leftover width, which pushes the items after
        /// it to the far side.
        /// </summary>
        internal static void Rme (object? e, bool f) { ((ToolStripStatusLabel?)e).Spring = f; }
        internal static void tmt (object? e, ContentAlignment f) { ((ToolStripItem?)e).TextAlign = f; }
        internal static void Jm5 (object? e, bool f) { ((ToolStripItem?)e).AutoSize = f; }
        internal static void pmK (object? e, ProgressBarStyle f) { ((ToolStripProgressBar?)e).Style = f; }

        internal static void dmL (object? e, object? f) { ((ErrorProvider?)e).ContainerControl = (ContainerControl?)f; }
        /// <summary>
        /// ResourceManager.GetObject returns null for a missing key; Vmb then assigns that value to
        /// ImageStream without any check.
        /// </summary>
        internal static object? GmX (object? e, object? f) => ((System.Resources.ResourceManager?)e).GetObject ((string?)f);
        internal static void Vmb (object? e, object? f) { ((ImageList?)e).ImageStream = (ImageListStreamer?)f; }
        internal static Color Um7 () => Color.Transparent;
        internal static void lm0 (object? e, Color f) { ((ImageList?)e).TransparentColor = f; }
        internal static object? jm8 (object? e) => ((ImageList?)e).Images;
        /// <summary>
        /// Assigns a lookup key to the image at index f, so later code can pick the image by name
        /// rather than by position.
        /// </summary>
        internal static void am3 (object? e, int f, object? h) { ((ImageList.ImageCollection?)e).SetKeyName (f, (string?)h); }

        internal static void Qmr (object? e, BorderStyle f) { ((TextBoxBase?)e).BorderStyle = f; }
        internal static void DmT (object? e, ImeMode f) { ((Control?)e).ImeMode = f; }
        internal static void Mma (object? e, bool f) { ((TextBoxBase?)e).ReadOnly = f; }
        internal static void Tml (object? e, object? f) { ((Control?)e).KeyDown += (KeyEventHandler?)f; }
        internal static void CmG (object? e, object? f) { ((Control?)e).MouseDoubleClick += (MouseEventHandler?)f; }
        internal static Color Vmv () => Color.Red;
        internal static void Um4 (object? e, Color f) { ((Control?)e).ForeColor = f; }

        /// <summary>
        /// AutoScaleDimensions records the design-time scale basis that AutoScaleMode uses to
        /// rescale the form on other DPI or font settings.
        /// </summary>
        internal static void mmo (object? e, SizeF f) { ((ContainerControl?)e).AutoScaleDimensions = f; }
        internal static void Pmh (object? e, AutoScaleMode f) { ((ContainerControl?)e).AutoScaleMode = f; }
        /// <summary>
        /// Pressing Esc on the form clicks the button assigned as CancelButton.
        /// </summary>
        internal static void Rmd (object? e, object? f) { ((Form?)e).CancelButton = (IButtonControl?)f; }
        internal static void rmJ (object? e, Size f) { ((Form?)e).ClientSize = f; }
        internal static object? rmZ (object? e) => ((Control?)e).Controls;
        internal static void Bm1 (object? e, object? f) { ((Form?)e).Icon = (Icon?)f; }
        internal static void GmE (object? e, bool f) { ((Form?)e).MinimizeBox = f; }
        internal static void YmV (object? e, Size f) { ((Control?)e).MinimumSize = f; }
        internal static void umN (object? e, object? f) { ((Control?)e).Name = (string?)f; }
        internal static void dmc (object? e, FormStartPosition f) { ((Form?)e).StartPosition = f; }
        internal static void Amp (object? e, bool f) { ((Form?)e).TopMost = f; }
        internal static void wmi (object? e, object? f) { ((Form?)e).FormClosing += (FormClosingEventHandler?)f; }
        internal static void dmC (object? e, object? f) { ((Form?)e).Load += (EventHandler?)f; }
        internal static void mmR (object? e, object? f) { ((Control?)e).VisibleChanged += (EventHandler?)f; }

        /// <summary>
        /// The bool chooses whether pending layout runs immediately; passing false leaves it to a
        /// later PerformLayout through amS or Rey.
        /// </summary>
        internal static void rmF (object? e, bool f) { ((Control?)e).ResumeLayout (f); }
        internal static void amS (object? e) { ((Control?)e).PerformLayout (); }
        /// <summary>
        /// Completes the BeginInit started through PgR, so the component applies the properties set
        /// in between.
        /// </summary>
        internal static void rmx (object? e) { ((ISupportInitialize?)e).EndInit (); }
        internal static void Ymz (object? e, bool f) { ((Control?)e).ResumeLayout (f); }
        internal static void Rey (object? e) { ((Control?)e).PerformLayout (); }
    }
}
