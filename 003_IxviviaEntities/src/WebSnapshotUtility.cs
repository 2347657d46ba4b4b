/*
 * Captures web pages, and single image elements on them, as JPEG byte arrays, for two hosts: the
 * WinForms WebBrowser control and PuppeteerSharp pages. For the WebBrowser, a whole page is drawn
 * through the COM IViewObject interface into a GDI+ bitmap, while an element is copied through a
 * control range onto the clipboard and read back. For Puppeteer pages, the library's own
 * screenshot calls are used, and their async tasks are blocked on with Wait and Result. Element
 * lookups first query the page's HTML as an HtmlNode, then use its short XPath to reach the live
 * element. Every failure is reported through the small exception factories.
 */
using HtmlAgilityPack;
using mshtml;
using PuppeteerSharp.Media;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using Ixvivia.Entities.ExtendedControls;
using PuppeteerSharp;

namespace Ixvivia.Entities
{
    /// <summary>
    /// WebSnapshotNativeMethods supports components that capture the snapshots of web pages, such as scraping or html parser.
    /// </summary>
    public static class WebSnapshotNativeMethods
    {
        /// <summary>
        /// Wrapp the actual DLL calls to capture the specified ComObject as a snapshot, then save the snapshot to the specified image.
        /// </summary>
        /// <param name="comObject">The object to be captured.</param>
        /// <param name="image">Image to be captured.</param>
        /// <param name="backgroundColor">Color of image background.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void GetImage(object comObject, Image image, Color backgroundColor)
        {
            // The Graphics wraps the target image, so drawing through its device context paints
            // the bitmap itself; Left and Top stay zero, so an 800x600 image gives bounds
            // (0,0,800,600).
            var g = (Graphics)GetGraphics(image);
            try
            {
                IntPtr hdc = IntPtr.Zero;
                RECT rect = new RECT();
                rect.Right = GetImageWidth(image);
                rect.Bottom = GetImageHeight(image);
                // The background is cleared before GetHdc, because while a device context is held,
                // GDI+ calls on the same Graphics fail until ReleaseHdc.
                ClearBackground(g, backgroundColor);
                try
                {
                    hdc = GetHdc(g);
                    // If the object does not implement IViewObject, the 'as' cast yields null and
                    // Draw throws, but both finally blocks still run.
                    IViewObject viewObject = comObject as IViewObject;
                    viewObject.Draw(
                        (uint)System.Runtime.InteropServices.ComTypes.DVASPECT.DVASPECT_CONTENT, // Draw the object's content.
                        -1,                              // Use default lindex
                        IntPtr.Zero,                        // Use all available informatin to create target information.
                        IntPtr.Zero,                        // Null, no target device information
                        IntPtr.Zero,                        // Not used, must be IntPtr.Zero.
                        hdc,                             // hdc we already created
                        ref rect,                        // bounds
                        IntPtr.Zero,                        // WBounds
                        IntPtr.Zero,                        // Callback function
                        0);                              // Must be zero.


                }
                finally
                {
                    // hdc is still IntPtr.Zero when GetHdc threw, so a context is released only if
                    // one was obtained, and always before the Graphics is disposed.
                    if (IsHdcNotEqualZero(hdc, IntPtr.Zero) == true)
                    {
                        ReleaseHdc(g, hdc);
                    }
                }

            }
            finally
            {
                if (g != null)
                {
                    DisposeGraphics(g);
                }
            }
        }

        /// <summary>
        /// Each of these one-line helpers casts its object argument to Image or Graphics and
        /// forwards one call, so an argument of the wrong type throws InvalidCastException;
        /// GetImage chains them in the order create, measure, clear, get HDC, release, dispose.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGraphics(object e)
            => Graphics.FromImage((Image)e);
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetImageWidth(object e)
            => ((Image)e).Width;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetImageHeight(object e)
            => ((Image)e).Height;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ClearBackground(object e, Color f)
            => ((Graphics)e).Clear(f);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static IntPtr GetHdc(object e)
            => ((Graphics)e).GetHdc();

        /// <summary>
        /// Compares any two pointers; GetImage passes IntPtr.Zero as the second one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsHdcNotEqualZero(IntPtr e, IntPtr f)
            => e != f;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ReleaseHdc(object e, IntPtr f)
            => ((Graphics)e).ReleaseHdc(f);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeGraphics(object e)
            => ((Graphics)e).Dispose();

        /// <summary>
        /// Matches the Win32 RECT layout of four 32-bit ints in left, top, right, bottom order,
        /// which Draw receives by reference.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        private struct RECT
        {
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;
        }

        /// <summary>
        /// Draw is the first method after IUnknown in this COM interface, so declaring it alone
        /// keeps its vtable slot correct; any added methods must follow the COM order.
        /// </summary>
        [ComImport, Guid("0000010D-0000-0000-C000-000000000046"),
     InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        private interface IViewObject
        {
            void Draw([MarshalAs(UnmanagedType.U4)] uint dwAspect,
                int lindex,
                IntPtr pvAspect,
                [In] IntPtr ptd,
                IntPtr hdcTargetDev,
                IntPtr hdcDraw,
                [MarshalAs(UnmanagedType.Struct)] ref RECT lprcBounds,
                [In] IntPtr lprcWBounds,
                IntPtr pfnContinue,
                [MarshalAs(UnmanagedType.U4)] uint dwContinue);
        }
    }

    /// <summary>
    /// WebSnapshotUtility supports components that capture the snapshots of web pages, such as scraping or html parser.
    /// </summary>
    public static class WebSnapshotUtility
    {
        #region Get exception object

        /// <summary>
        /// These factories only build plain Exception objects with fixed messages; the callers
        /// throw them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Exception GetExceptionElmentXPathEmpty()
        {
            return new Exception("The object does not exist or may not have updated the business data because the element xpath is empty.");
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Exception GetExceptionElmentXPathNotFound(string xpaths)
        {
            // Only the first line of the xpath text goes into the message, followed by a second
            // bracketed part from Task.GetLogPartOfSimulateClickCoreNotSame.
            return new Exception(string.Format("The object does not exist or may not have updated the business data because the path [{0}]\n[{1}] was not found.", xpaths.FirstLine(), Task.GetLogPartOfSimulateClickCoreNotSame()));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Exception GetExceptionElmentXPathNotImage(object xpaths)
        {
            // The xpath arrives as object and is cast to string, so a non-string argument throws
            // InvalidCastException here.
            return new Exception(string.Format("The object does not exist or may not have updated the business data because the image [{0}] may not exist or the mouseover event may be incorrect handling.", ((string)xpaths).FirstLine()));
        }
        /// <summary>
        /// Zh-CN: 创建网页截图失败。
        /// </summary>
        /// <returns>新的错误对象。</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Exception GetExceptionCreateWebScreenshotFailed(object e)
        {
            // One level of InnerException is unwrapped, so an AggregateException from Task.Wait
            // reports its inner cause's message; deeper nesting is not followed.
            if (((Exception)e).InnerException != null)
                e = ((Exception)e).InnerException;
            return new Exception(string.Format("Failed to create web screenshot due to [{0}].", (((Exception)e).Message)));
        }
        #endregion

        #region

        /// <summary>
        /// Selects the element in a control range and runs the Copy command, then reads the image
        /// the browser put on the clipboard. The clipboard image present before the copy is saved
        /// first and put back afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static byte[] GetElementSnapshot(this object webBrowser, object imgElement)
        {
            var body = (HTMLBody)((HTMLDocument)((WebBrowser)webBrowser).Document.DomDocument).body;
            // createControlRange's result is cast through dynamic to reach the IHTMLControlRange
            // interface.
            IHTMLControlRange range = (IHTMLControlRange)(dynamic)body.createControlRange();
            var control = (IHTMLControlElement)((HtmlElement)imgElement).DomElement;
            // clipboardImage is null when the clipboard held no image; the using block disposes it
            // after the restore.
            using (var clipboardImage = Clipboard.GetImage())
            {
                range.add(control);
                range.execCommand("Copy", false, null);
                using (var image = Clipboard.GetImage())
                {
                    try
                    {
                        // A failed restore is ignored so that a good snapshot is still returned.
                        Clipboard.SetImage(clipboardImage);
                    }
                    catch { }
                    // A null image means the copy placed no image on the clipboard; this exception
                    // becomes the inner cause wrapped by the caller.
                    if (image == null) throw new Exception("Failed to fetch the element srceenshot.");

                    using (var ms = new MemoryStream())
                    {
                        // The copied image is re-encoded as JPEG whatever format the clipboard
                        // held.
                        image.Save(ms, ImageFormat.Jpeg);
                        return ms.ToArray();
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static byte[] GetElementSnapshot(this ExtendedWebBrowser webBrowser, string xpaths)
        {
            HtmlNode node;
            HtmlElement element;
            // An xpath of only whitespace counts as empty.
            if (xpaths.Trim() == "")
            {
                throw GetExceptionElmentXPathEmpty();
            }
            else
            {
                // 获取 XPath。
                node = webBrowser.GetDocumentHtml().QuerySingleNode(xpaths);

                if (node == null)
                {
                    throw GetExceptionElmentXPathNotFound(xpaths);
                }
                element = webBrowser.Document.SelectFullOrShortXPath(node.GetShortXPath());
            }

            if (element == null)
            {
                throw GetExceptionElmentXPathNotFound(xpaths);
            }
            // A non-image element is rejected before any clipboard work is done.
            if (element.IsElementImage() == false)
            {
                throw GetExceptionElmentXPathNotImage(xpaths);
            }

            try
            {
                // element is an HtmlElement, not a string, so this call resolves to the private
                // clipboard overload.
                return webBrowser.GetElementSnapshot(element);
            }
            catch (Exception e)
            {
                throw GetExceptionCreateWebScreenshotFailed(e);
            }
        }

        /// <summary>
        /// Captures the current web page image of the specified extended web browser.
        /// </summary>
        /// <param name="webBrowser">Web viewer workpiece that accepts snapshots.</param>
        /// <param name="imageDefaultSize">Image default size.</param>
        /// <returns>An array of bytes representing the captured image.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static byte[] GetWebPageSnapshot(this ExtendedWebBrowser webBrowser, System.Drawing.Size imageDefaultSize)
        {
            // A zero side falls back to the body's scroll size: Size(0, 600) on a page 1200 pixels
            // wide gives a 1200x600 image.
            int width, height;

            webBrowser.Dock = DockStyle.None;  // The Dock style needs to be  adjusted to the native size, otherwise the image is different format.

            if (imageDefaultSize.Width == 0)
            {
                width = webBrowser.Document.Body.ScrollRectangle.Width;

            }
            else
            {
                width = imageDefaultSize.Width;
            }

            if (imageDefaultSize.Height == 0)
            {
                height = webBrowser.Document.Body.ScrollRectangle.Height;
            }
            else
            {
                height = imageDefaultSize.Height;
            }


            // The control is resized to the capture size so its view covers the whole area drawn;
            // it is left undocked and at this size afterwards.
            webBrowser.Width = width;
            webBrowser.Height = height;

            // The bitmap is disposed in finally even when drawing or encoding throws.
            var image = new Bitmap(width, height);
            try
            {
                // The control's ActiveXInstance is the COM object drawn; white fills anything the
                // page leaves unpainted.
                WebSnapshotNativeMethods.GetImage(webBrowser.ActiveXInstance, image, Color.White);

                using (var ms = new MemoryStream())
                {
                    image.Save(ms, ImageFormat.Jpeg);

                    return ms.ToArray();
                }
            }
            finally
            {
                image.Dispose();
            }
        }

        /// <summary>
        /// Gets the snapshot of the specified element on the page.
        /// </summary>
        /// <returns>Array of bytes.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static byte[] GetElementSnapshot(this PuppeteerSharp.Page page, string xpaths)
        {
            Task<string> task = null;
            HtmlNode node = null;
            Task<ElementHandle> taskElement = null;
            if (xpaths.Trim() == "")
            {
                throw GetExceptionElmentXPathEmpty();
            }
            else
            {
                // 获取元素是异步方法。
                (task = page.GetContentAsync()).Wait();
                node = task.Result.QuerySingleNode(xpaths);
            }

            if (node == null)
            {
                throw GetExceptionElmentXPathNotFound(xpaths);
            }
            else
            {
                // The XPath wait is only started here; its Result is read inside the try below, so
                // a timeout or failure there becomes a wrapped screenshot exception.
                taskElement = page.WaitForXPathAsync(node.GetShortXPath(), null);
            }

            if (task.Result == null)
            {
                throw GetExceptionElmentXPathNotFound(xpaths);
            }

            try
            {
                // The element screenshot uses default options and is blocked on like the other
                // async calls.
                var task1 = taskElement.Result.ScreenshotDataAsync();
                task1.Wait();
                return task1.Result;
            }
            catch (Exception e)
            {
                throw GetExceptionCreateWebScreenshotFailed(e);
            }
        }

        /// <summary>
        /// Captures the current web page image of the specified Pages.
        /// </summary>
        /// <param name="imageDefaultSize">Image default size.</param>
        /// <returns>An array of bytes representing the captured image.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static byte[] GetWebPageSnapshot(this PuppeteerSharp.Page page, System.Drawing.Size imageDefaultSize)
        {
            PuppeteerSharp.ScreenshotOptions options;
            options = new PuppeteerSharp.ScreenshotOptions();
            options.Type = PuppeteerSharp.ScreenshotType.Jpeg;
            // A size with both sides set clips the image to it; a zero side captures the whole
            // scrollable page (FullPage). PuppeteerSharp takes a clip or FullPage, not both.
            if (imageDefaultSize.Width != 0 && imageDefaultSize.Height != 0)
            {
                // Clip X and Y keep their defaults of zero, so Size(800, 600) captures the
                // top-left 800x600 region of the page.
                options.Clip = new Clip();
                options.Clip.Width = imageDefaultSize.Width;

                options.Clip.Height = imageDefaultSize.Height;
            }
            else
            {
                options.FullPage = true;
            }

            // Blocking on the task makes this method synchronous, so its errors surface as an
            // AggregateException from Wait.
            var task1 = page.ScreenshotDataAsync(options);
            task1.Wait();
            return task1.Result;
        }
        #endregion

    }
}
