/*
 * Lets the user pick page elements and build their XPath in one of two browsers, an embedded
 * WinForms WebBrowser (the IE core) or a CefSharp browser, with simulateClickCore deciding which
 * path each helper takes. On the IE side, mouse, click and key handlers are hooked onto frame
 * documents and bodies. Hovering computes an XPath, highlights the element, seeds
 * xpathRangeManager and fills txtElementXPath. IE highlights keep each element's original style in
 * highlightedElementsIE until cancelled, while Cef highlighting is delegated to cefWebBrowser. Cef
 * queries first go through CheckCefIsLoading so they run only after loading has finished.
 */
#region Using

using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

using Sensite.Common.Text;


using CefSharp.WinForms;
using CefSharp;
using Ixvivia.Entities.ExtendedControls;
using Ixvivia.Entities.Properties;
using Ixvivia.Common;

#endregion

namespace Ixvivia.Entities
{
    public partial class SimulateClickViewForm : System.Windows.Forms.Form
    {
        #region 注册事件

        /// <summary>
        /// 注册 IE 浏览器各 Frame 中 Document 的事件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RegisterWebBrowserFrameEvents()
        {

            // Before any page has loaded there is no document, so there are no frames to hook.
            if (webBrowser.Document == null)
            {
                return;
            }
            // Only the direct child frames of the top document are walked; frames nested inside
            // them are not visited here.
            foreach (HtmlWindow htmlWindow in webBrowser.Document.Window.Frames)
            {
                // The try sits inside the loop, so a failure on one frame shows a message and the
                // loop moves on to the next frame.
                try
                {
                    HtmlDocument htmlDocument = htmlWindow.Document;
                    if (htmlDocument == null)
                    {
                        continue;
                    }

                    // Each handler is removed before it is added. Removing one that is not
                    // attached does nothing, so calling this method repeatedly leaves one
                    // subscription per handler instead of stacking copies that would fire several
                    // times per event.
                    htmlDocument.Click -= new HtmlElementEventHandler(
                        Document_Click);
                    htmlDocument.Click += new HtmlElementEventHandler(
                        Document_Click);
                    htmlDocument.MouseOver -= new HtmlElementEventHandler(
                        Document_MouseOver);
                    htmlDocument.MouseOver += new HtmlElementEventHandler(
                        Document_MouseOver);
                    htmlDocument.MouseLeave -= new HtmlElementEventHandler(
                        Document_MouseLeave);
                    htmlDocument.MouseLeave += new HtmlElementEventHandler(
                        Document_MouseLeave);
                    htmlDocument.MouseDown -= new HtmlElementEventHandler(
                        Document_MouseDown);
                    htmlDocument.MouseDown += new HtmlElementEventHandler(
                        Document_MouseDown);
                    // A frame's body can still be null while it loads; in that case only KeyDown
                    // is skipped for that frame.
                    if (htmlDocument.Body != null)
                    {
                        htmlDocument.Body.KeyDown -= new
                            HtmlElementEventHandler(Body_KeyDown);
                        htmlDocument.Body.KeyDown += new
                            HtmlElementEventHandler(Body_KeyDown);
                    }
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message, "失败",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// 注册 IE 浏览器 Body 事件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RegisterWebBrowserBodyEvents()
        {
            // Uses the same detach-then-attach pattern on the top-level document's body so that
            // repeated calls stay idempotent.
            if ((webBrowser.Document != null) && (webBrowser.Document.Body != null))
            {
                webBrowser.Document.Body.KeyDown -= new HtmlElementEventHandler(Body_KeyDown);
                webBrowser.Document.Body.KeyDown += new HtmlElementEventHandler(Body_KeyDown);
            }
        }

        #endregion 注册事件

        #region 双击的辅助方法

        /// <summary>
        /// Treats two clicks as a double click when the gap since lastClickTime is within
        /// GetDoubleClickTime milliseconds. For example, with a 500 ms interval, clicks at 0 and
        /// 300 ms give a count of 2 and return true; a third click at 600 ms counts as 1 and
        /// returns false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CountAndCheckDoubleClick()
        {
            DateTime nowTime = DateTime.Now;
            TimeSpan t = nowTime.Subtract(lastClickTime);

            if (t.TotalMilliseconds <= GetDoubleClickTime())
            {
                clickCount++;
            }
            else
            {
                // A click that comes after the interval starts a new sequence rather than adding
                // to a stale one.
                clickCount = 1;
            }
            lastClickTime = DateTime.Now;

            if (clickCount >= 2)
            {
                // The count returns to 0 after a detected pair, so a third quick click needs a new
                // partner before it reports again.
                clickCount = 0;
                return true;
            }
            return false;
        }


        #endregion

        #region 辅助方法

        /// <summary>
        /// Returns at once if Cef is idle; otherwise it shows a message and then blocks until
        /// loading ends.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CheckCefIsLoading(bool useStop)
        {
            if (!cefWebBrowser.IsLoading)
            {
                return;
            }
            if (useStop)
            {
                MessageBox.Show(
                    "等待页面加载状态出错，请点击“停止”按钮停止网页加载重试。",
                    this.Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                // When useStop is true, loading is aborted after the message instead of being
                // waited out naturally.
                cefWebBrowser.Stop();
            }
            else
            {
                MessageBox.Show(
                    "页面正在加载，请稍候。",
                    this.Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // Busy-waits while pumping the message loop. The UI stays responsive, but other event
            // handlers can run re-entrantly before this call returns.
            while (cefWebBrowser.IsLoading)
            {
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Returns null for any core other than IE or Cef, so callers must handle a null result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private FrameXPath GetAvailableFrameXPath(string originalXPaths)
        {
            FrameXPath frameXPath;
            if (simulateClickCore == SimulateClickCore.IE)
            {
                frameXPath = FrameXPath.GetFrameXPath(originalXPaths);
            }
            else if (simulateClickCore == SimulateClickCore.Cef)
            {
                // The frame lookup in Cef runs only after the page has stopped loading.
                CheckCefIsLoading(false);
                frameXPath = cefWebBrowser.GetFrameXPath(originalXPaths);
            }
            else
            {
                frameXPath = null;
            }

            return frameXPath;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetDocumentHtml()
        {
            // Passes -1 as the frame index. The IE path ignores the index, and the Cef path hands
            // it unchanged to cefWebBrowser.
            return GetDocumentHtml(-1);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetDocumentHtml(int frameIndex)
        {
            string html;
            if (simulateClickCore == SimulateClickCore.IE)
            {
                // The IE path always returns the top document's text, whatever frameIndex is.
                html = webBrowser.DocumentText;
            }
            else if (simulateClickCore == SimulateClickCore.Cef)
            {
                CheckCefIsLoading(false);
                cefWebBrowser.WaitFrameLoaded(frameIndex);
                html = cefWebBrowser.GetDocumentText(frameIndex);
            }
            else
            {
                html = "";
            }
            // Relative URLs are resolved against the address currently typed in txtURL, not
            // against the browser's own location.
            html = HtmlUtility.ConvertRelativeUrls(html, txtURL.Text, false, false, false);

            // Round-tripping through HtmlAgilityPack gives normalized markup. An input that parses
            // to no nodes, such as the empty string from an unknown core, yields "".
            var doc = new HtmlAgilityPack.HtmlDocument();
            doc.LoadHtml(html);
            if (doc.DocumentNode.HasChildNodes)
            {
                return doc.DocumentNode.OuterHtml;
            }
            return "";
        }

        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HighlightElementIE(HtmlElement element)
        {
            // The original style is cached only the first time an element is highlighted, so later
            // highlights do not overwrite the saved original with an already highlighted style.
            // BODY and HTML are never cached.
            if (!highlightedElementsIE.ContainsKey(element))
            {
                if ((!element.TagName.ToUpper().Equals("BODY"))
                    && (!element.TagName.ToUpper().Equals("HTML")))
                {
                    highlightedElementsIE.Add(element,
                        new HighlightedElementCache(element.Style, element.OuterHtml));
                }
            }

            // Engines older than major version 11 get a red border on INPUT and a red outline on
            // other tags; version 11 and later use the shared SimulateClick style.
            if (element.TagName.ToUpper().Equals("INPUT"))
            {
                if (webBrowser.Version.Major >= 11)
                {
                    element.Style = element.Style + SimulateClick.HighlightedElementStyle;
                }
                else
                {
                    element.Style = element.Style + "; border: 1px solid #ff0000;";
                }
            }
            else if ((!element.TagName.ToUpper().Equals("BODY"))
                && (!element.TagName.ToUpper().Equals("HTML")))
            {
                if (webBrowser.Version.Major >= 11)
                {
                    element.Style = element.Style + SimulateClick.HighlightedElementStyle;
                }
                else
                {
                    element.Style = element.Style + "; outline: 1px solid #ff0000;";
                }
            }

            // The flag is set even for BODY or HTML, where no style was changed.
            highlightFixed = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool HighlightElementCef(string xpath)
        {
            try
            {
                // A page still loading is stopped here, not just waited on.
                CheckCefIsLoading(true);
                // Blocks on the asynchronous highlight result. Any failure, including one surfaced
                // through Result, shows a dialog and returns false.
                return cefWebBrowser.HighlightElement(xpath).Result;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "异常",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CancelHighlightElementIE()
        {

            // Does nothing under the Cef core, whose highlights are cleared by
            // CancelHighlightElementCef.
            if (simulateClickCore == SimulateClickCore.IE)
            {
                CancelHighlightElementIE(webBrowser.Document);
            }
        }

        /// <summary>
        /// 取消高亮显示。
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CancelHighlightElementIE(HtmlDocument document)
        {
            try
            {
                // 取消其中的高亮设置。
                foreach (HtmlElement element in highlightedElementsIE.Keys)
                {
                    // Each element gets back the style cached before its first highlight. The
                    // dictionary is cleared only after the loop, because changing it while
                    // enumerating would throw.
                    element.Style = highlightedElementsIE[element].Style;
                }
                highlightedElementsIE.Clear();
                highlightFixed = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "异常",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CancelHighlightElementCef()
        {
            try
            {
                // Any exception from Cef is swallowed without a message.
                if (cefWebBrowser != null)
                {
                    cefWebBrowser.CancelElementHighlight();
                }
            }
            catch
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ResetFlagHighlightElementWhenMove()
        {
            if (simulateClickCore == SimulateClickCore.IE)
            {
                CancelHighlightElementIE();
            }
            // Hover highlighting is re-enabled only when right-click selection is checked.
            highlightElementWhenMove = rightClickSelectElementChecked;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HighlightElementFromPointIE(
                HtmlDocument document, HtmlElementEventArgs e)
        {
            // While Keyboard.IsHoldingCtrl is true, hovering leaves the current highlight and
            // XPath untouched.
            if (Keyboard.IsHoldingCtrl)
                return;
            string xpathText = null;
            try
            {
                // The event's ToElement is preferred; if it is null, the element under the client
                // mouse position is used, and with neither the method returns.
                HtmlElement ele = e.ToElement;
                if (ele == null)
                {
                    ele = document.GetElementFromPoint(e.ClientMousePosition);
                }
                if (ele == null)
                {
                    return;
                }

                // The checkbox picks full or element XPath. The same type is passed to
                // xpathRangeManager.Reset, so later enlarging or shrinking starts from this
                // element.
                XPathType xpathType = chkUseFullXPath.Checked ? XPathType.FullXPath : XPathType.ElementXPath;
                xpathText = XPathAdapter.GetXPathFromHtmlElement(ele, xpathType);
                string xpath = GetHtmlElementXPath(ele);
                string lastSegment = GetHtmlElementLastSegment(ele);

                // 高亮显示需要选择的元素。
                HighlightElementIE(ele);

                xpathRangeManager.Reset(xpath, lastSegment, xpathType);

                // For an element inside a frame, the frame-relative XPath is converted into one
                // expressed from the top document.
                if (webBrowser.Document != document)
                {
                    txtElementXPath.Text = XPathAdapter.GetXPathFromHtmlElement(webBrowser.Document, document, xpathText);
                }
                else if (txtElementXPath.Text != xpathText)
                {
                    txtElementXPath.Text = xpathText;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "异常",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CheckElementIncludedByHighlightElementIE(HtmlDocument document, HtmlElementEventArgs e)
        {
            // Returns true when IsChildXPath relates the XPath of the element under the pointer to
            // the XPath in the text box, and false when nothing is under the pointer.
            HtmlElement ele = document.GetElementFromPoint(e.ClientMousePosition);
            if (ele != null)
            {
                string xpathText = XPathAdapter.GetXPathFromHtmlElement(ele,
                    chkUseFullXPath.Checked ? XPathType.FullXPath : XPathType.ElementXPath);
                return XPathComparer.IsChildXPath(xpathText, txtElementXPath.Text.Trim());
            }
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowSelectedElementCount(int count)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowCancelSelectElemenMessage()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ChangeRangeAndHighlight(bool enlarge, bool shiftKeyPressed, bool ctrlKeyPressed)
        {
            // Both enlarging and shrinking (enlarge false) only act while the enlarge button is
            // enabled.
            if (btnEnlargeXPath.Enabled)
            {
                try
                {
                    // The flags passed to GetEnlargedXPath are fixed here rather than taken from
                    // the key-state parameters.
                    var ctrlIsChanged = false;
                    bool isAbsolute = false;
                    bool isFull = true;

                    var enlargedXPath = xpathRangeManager.GetEnlargedXPath(enlarge, false, ctrlIsChanged,
                        isAbsolute, isFull);
                    txtElementXPath.Text = enlargedXPath;
                    // Selects the span from the first to the last wildcard. For example, a first
                    // wildcard at index 10, a last at 20 and a segment length of 3 give a
                    // selection length of 20 + 3 - 10 = 13.
                    int startIndex = enlargedXPath.IndexOf(XPathRangeManager.WildcardSegment);
                    int endIndex = enlargedXPath.LastIndexOf(XPathRangeManager.WildcardSegment);
                    // A wildcard at index 0 or no wildcard (-1) puts the caret just before the
                    // final character instead.
                    if (startIndex > 0)
                    {
                        txtElementXPath.SelectionStart = startIndex;
                        txtElementXPath.SelectionLength = endIndex + XPathRangeManager.WildcardSegment.Length - startIndex;
                    }
                    else
                    {
                        txtElementXPath.SelectionStart = enlargedXPath.Length - 1;
                    }
                    txtElementXPath.Focus();

                    HighlightElementByXPath(enlargedXPath);

                    // A successful change clears any earlier range error on the box.
                    errorProvider.SetError(txtElementXPath, "");
                }
                catch (ShortXPathRangeOutedException)
                {
                    // Shrinking past the smallest range shows an inline error beside the box
                    // rather than a dialog, and leaves the text unchanged.
                    errorProvider.SetError(txtElementXPath, "已达到最小的元素范围，无法继续缩小范围。");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "异常",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
    }
}
