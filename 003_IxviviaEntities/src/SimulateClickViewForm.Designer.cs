namespace Ixvivia.Entities
{
    using Ixvivia.Plugin.Controls;
    
    
    public partial class SimulateClickViewForm : System.Windows.Forms.Form
    {

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ReturnTrue()
        {
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ReturnFalse()
        {
            return false;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object CombineDelegates(object first, object second)
        {
            return System.Delegate.Combine((System.Delegate)first, (System.Delegate)second);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object RemoveDelegate(object source, object value)
        {
            return System.Delegate.Remove((System.Delegate)source, (System.Delegate)value);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void InvokeEventHandler(object handler, object sender, object args)
        {
            ((System.EventHandler)handler).Invoke(sender, (System.EventArgs)args);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void InitializeRuntime()
        {
            eIQAJ3BrGWBNhiB9AM.edJcH9OrQ64WNrbZRf.rjxvuz();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object LoadConfiguration()
        {
            return Configuration.Load();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetConfigLeft(object configuration)
        {
            return ((Configuration)configuration).SimulateClickViewFormLeft;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlLeft(object control, int value)
        {
            ((System.Windows.Forms.Control)control).Left = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetConfigTop(object configuration)
        {
            return ((Configuration)configuration).SimulateClickViewFormTop;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlTop(object control, int value)
        {
            ((System.Windows.Forms.Control)control).Top = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetConfigWidth(object configuration)
        {
            return ((Configuration)configuration).SimulateClickViewFormWidth;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlWidth(object control, int value)
        {
            ((System.Windows.Forms.Control)control).Width = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetConfigHeight(object configuration)
        {
            return ((Configuration)configuration).SimulateClickViewFormHeight;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlHeight(object control, int value)
        {
            ((System.Windows.Forms.Control)control).Height = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetExceptionMessage(object exception)
        {
            return ((System.Exception)exception).Message;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControlText(object control)
        {
            return ((System.Windows.Forms.Control)control).Text;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Windows.Forms.DialogResult ShowMessageBox(object text, object caption, System.Windows.Forms.MessageBoxButtons buttons, System.Windows.Forms.MessageBoxIcon icon)
        {
            return System.Windows.Forms.MessageBox.Show((string)text, (string)caption, buttons, icon);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool GetControlVisible(object control)
        {
            return ((System.Windows.Forms.Control)control).Visible;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Windows.Forms.FormWindowState GetWindowState(object form)
        {
            return ((System.Windows.Forms.Form)form).WindowState;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetControlLeft(object control)
        {
            return ((System.Windows.Forms.Control)control).Left;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetConfigLeft(object configuration, int value)
        {
            ((Configuration)configuration).SimulateClickViewFormLeft = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetControlTop(object control)
        {
            return ((System.Windows.Forms.Control)control).Top;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetConfigTop(object configuration, int value)
        {
            ((Configuration)configuration).SimulateClickViewFormTop = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetControlWidth(object control)
        {
            return ((System.Windows.Forms.Control)control).Width;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetConfigWidth(object configuration, int value)
        {
            ((Configuration)configuration).SimulateClickViewFormWidth = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetControlHeight(object control)
        {
            return ((System.Windows.Forms.Control)control).Height;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetConfigHeight(object configuration, int value)
        {
            ((Configuration)configuration).SimulateClickViewFormHeight = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SaveConfiguration(object configuration)
        {
            ((Configuration)configuration).Save();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Windows.Forms.CloseReason GetCloseReason(object args)
        {
            return ((System.Windows.Forms.FormClosingEventArgs)args).CloseReason;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCancel(object args, bool value)
        {
            ((System.ComponentModel.CancelEventArgs)args).Cancel = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void HideControl(object control)
        {
            ((System.Windows.Forms.Control)control).Hide();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetExtendedWebBrowser(object cache)
        {
            return ((WebBrowserCache)cache).ExtendedWebBrowser;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RemoveNavigating(object browser, object handler)
        {
            ((System.Windows.Forms.WebBrowser)browser).Navigating -= (System.Windows.Forms.WebBrowserNavigatingEventHandler)handler;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RemoveNewWindow(object browser, object handler)
        {
            ((System.Windows.Forms.WebBrowser)browser).NewWindow -= (System.ComponentModel.CancelEventHandler)handler;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RemoveProgressChanged(object browser, object handler)
        {
            ((System.Windows.Forms.WebBrowser)browser).ProgressChanged -= (System.Windows.Forms.WebBrowserProgressChangedEventHandler)handler;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RemovePreviewKeyDown(object control, object handler)
        {
            ((System.Windows.Forms.Control)control).PreviewKeyDown -= (System.Windows.Forms.PreviewKeyDownEventHandler)handler;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RemoveStatusTextChanged(object browser, object handler)
        {
            ((System.Windows.Forms.WebBrowser)browser).StatusTextChanged -= (System.EventHandler)handler;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RemoveDocumentCompleted(object browser, object handler)
        {
            ((System.Windows.Forms.WebBrowser)browser).DocumentCompleted -= (System.Windows.Forms.WebBrowserDocumentCompletedEventHandler)handler;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddNavigating(object browser, object handler)
        {
            ((System.Windows.Forms.WebBrowser)browser).Navigating += (System.Windows.Forms.WebBrowserNavigatingEventHandler)handler;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddNewWindow(object browser, object handler)
        {
            ((System.Windows.Forms.WebBrowser)browser).NewWindow += (System.ComponentModel.CancelEventHandler)handler;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddProgressChanged(object browser, object handler)
        {
            ((System.Windows.Forms.WebBrowser)browser).ProgressChanged += (System.Windows.Forms.WebBrowserProgressChangedEventHandler)handler;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddPreviewKeyDown(object control, object handler)
        {
            ((System.Windows.Forms.Control)control).PreviewKeyDown += (System.Windows.Forms.PreviewKeyDownEventHandler)handler;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddStatusTextChanged(object browser, object handler)
        {
            ((System.Windows.Forms.WebBrowser)browser).StatusTextChanged += (System.EventHandler)handler;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddDocumentCompleted(object browser, object handler)
        {
            ((System.Windows.Forms.WebBrowser)browser).DocumentCompleted += (System.Windows.Forms.WebBrowserDocumentCompletedEventHandler)handler;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDock(object control, System.Windows.Forms.DockStyle dock)
        {
            ((System.Windows.Forms.Control)control).Dock = dock;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLocation(object control, System.Drawing.Point location)
        {
            ((System.Windows.Forms.Control)control).Location = location;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetContextMenuEnabled(object browser, bool value)
        {
            ((System.Windows.Forms.WebBrowser)browser).IsWebBrowserContextMenuEnabled = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControls(object control)
        {
            return ((System.Windows.Forms.Control)control).Controls;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ClearControls(object controls)
        {
            ((System.Windows.Forms.Control.ControlCollection)controls).Clear();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddControl(object controls, object control)
        {
            ((System.Windows.Forms.Control.ControlCollection)controls).Add((System.Windows.Forms.Control)control);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetBrowserVersion(object browser)
        {
            return ((System.Windows.Forms.WebBrowser)browser).Version;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetMajorVersion(object version)
        {
            return ((System.Version)version).Major;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool GetWebProxyEnabled(object configuration)
        {
            return ((Configuration)configuration).WebProxyEnabled;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object FormatThree(object format, object arg0, object arg1, object arg2)
        {
            return string.Format((string)format, arg0, arg1, arg2);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlText(object control, object text)
        {
            ((System.Windows.Forms.Control)control).Text = (string)text;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object FormatTwo(object format, object arg0, object arg1)
        {
            return string.Format((string)format, arg0, arg1);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCefWebBrowser(object cache)
        {
            return ((WebBrowserCache)cache).CefWebBrowser;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object FormatOne(object format, object arg0)
        {
            return string.Format((string)format, arg0);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlVisible(object control, bool value)
        {
            ((System.Windows.Forms.Control)control).Visible = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlEnabled(object control, bool value)
        {
            ((System.Windows.Forms.Control)control).Enabled = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetBrowserDocument(object browser)
        {
            return ((System.Windows.Forms.WebBrowser)browser).Document;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool DocumentsDiffer(object left, object right)
        {
            return (System.Windows.Forms.HtmlDocument)left != (System.Windows.Forms.HtmlDocument)right;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddDocumentMouseOver(object document, object handler)
        {
            ((System.Windows.Forms.HtmlDocument)document).MouseOver += (System.Windows.Forms.HtmlElementEventHandler)handler;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddDocumentMouseLeave(object document, object handler)
        {
            ((System.Windows.Forms.HtmlDocument)document).MouseLeave += (System.Windows.Forms.HtmlElementEventHandler)handler;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddDocumentClick(object document, object handler)
        {
            ((System.Windows.Forms.HtmlDocument)document).Click += (System.Windows.Forms.HtmlElementEventHandler)handler;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddDocumentMouseDown(object document, object handler)
        {
            ((System.Windows.Forms.HtmlDocument)document).MouseDown += (System.Windows.Forms.HtmlElementEventHandler)handler;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDocumentWindow(object document)
        {
            return ((System.Windows.Forms.HtmlDocument)document).Window;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetWindowFrames(object window)
        {
            return ((System.Windows.Forms.HtmlWindow)window).Frames;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetFramesEnumerator(object frames)
        {
            return ((System.Windows.Forms.HtmlWindowCollection)frames).GetEnumerator();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetEnumeratorCurrent(object enumerator)
        {
            return ((System.Collections.IEnumerator)enumerator).Current;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetFrameDocument(object window)
        {
            return IECrossFrame.GetDocument((System.Windows.Forms.HtmlWindow)window);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RemoveDocumentMouseOver(object document, object handler)
        {
            ((System.Windows.Forms.HtmlDocument)document).MouseOver -= (System.Windows.Forms.HtmlElementEventHandler)handler;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RemoveDocumentMouseLeave(object document, object handler)
        {
            ((System.Windows.Forms.HtmlDocument)document).MouseLeave -= (System.Windows.Forms.HtmlElementEventHandler)handler;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RemoveDocumentClick(object document, object handler)
        {
            ((System.Windows.Forms.HtmlDocument)document).Click -= (System.Windows.Forms.HtmlElementEventHandler)handler;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RemoveDocumentMouseDown(object document, object handler)
        {
            ((System.Windows.Forms.HtmlDocument)document).MouseDown -= (System.Windows.Forms.HtmlElementEventHandler)handler;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDocumentBody(object document)
        {
            return ((System.Windows.Forms.HtmlDocument)document).Body;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ElementsDiffer(object left, object right)
        {
            return (System.Windows.Forms.HtmlElement)left != (System.Windows.Forms.HtmlElement)right;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RemoveElementKeyDown(object element, object handler)
        {
            ((System.Windows.Forms.HtmlElement)element).KeyDown -= (System.Windows.Forms.HtmlElementEventHandler)handler;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddElementKeyDown(object element, object handler)
        {
            ((System.Windows.Forms.HtmlElement)element).KeyDown += (System.Windows.Forms.HtmlElementEventHandler)handler;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool MoveNext(object enumerator)
        {
            return ((System.Collections.IEnumerator)enumerator).MoveNext();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DisposeObject(object disposable)
        {
            ((System.IDisposable)disposable).Dispose();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.DateTime GetNow()
        {
            return System.DateTime.Now;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool GetCefIsLoading(object browser)
        {
            return ((CefSharp.WinForms.ChromiumWebBrowser)browser).IsLoading;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void StopCefBrowser(object browser)
        {
            CefSharp.WebBrowserExtensions.Stop((CefSharp.IWebBrowser)browser);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DoEvents()
        {
            System.Windows.Forms.Application.DoEvents();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ParseFrameXPath(object xpath)
        {
            return FrameXPath.Parse((string)xpath);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetAvailableFrameXPath(object browser, object xpath)
        {
            return ((CefWebBrowser)browser).GetAvailableFrameXPath((string)xpath);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetExtendedDocumentHtml(object browser)
        {
            return ((Ixvivia.Entities.ExtendedControls.ExtendedWebBrowser)browser).GetDocumentHtml();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetUseSubFrame(object browser, int frameIndex)
        {
            ((CefWebBrowser)browser).SetUseSubFrame(frameIndex);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCefDocumentHtml(object browser, int frameIndex)
        {
            return ((CefWebBrowser)browser).GetDocumentHtmlWithException(frameIndex);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ProcessHtml(object html, object url, bool formatJson, bool htmlDecode, bool charUnescape)
        {
            return HtmlUtility.ProcessHtml((string)html, (string)url, formatJson, htmlDecode, charUnescape);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void LoadHtml(object document, object html)
        {
            ((HtmlAgilityPack.HtmlDocument)document).LoadHtml((string)html);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDocumentNode(object document)
        {
            return ((HtmlAgilityPack.HtmlDocument)document).DocumentNode;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool NodeHasChildNodes(object node)
        {
            return ((HtmlAgilityPack.HtmlNode)node).HasChildNodes;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetNodeInnerHtml(object node)
        {
            return ((HtmlAgilityPack.HtmlNode)node).InnerHtml;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetElementTagName(object element)
        {
            return ((System.Windows.Forms.HtmlElement)element).TagName;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ToLowerString(object text)
        {
            return ((string)text).ToLower();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool StringsDiffer(object left, object right)
        {
            return (string)left != (string)right;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetElementStyle(object element)
        {
            return ((System.Windows.Forms.HtmlElement)element).Style;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetElementDocument(object element)
        {
            return ((System.Windows.Forms.HtmlElement)element).Document;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDocumentDomain(object document)
        {
            return ((System.Windows.Forms.HtmlDocument)document).Domain;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object CreateHighlightCache(object domain, object style)
        {
            return HighlightedElementCache.Create((string)domain, (string)style);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool StringsEqual(object left, object right)
        {
            return (string)left == (string)right;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatStrings(object first, object second)
        {
            return string.Concat((string)first, (string)second);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetElementStyle(object element, object style)
        {
            ((System.Windows.Forms.HtmlElement)element).Style = (string)style;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object HighlightCefElement(object browser, object xpath)
        {
            return ((CefWebBrowser)browser).HighlightElement((string)xpath);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool GetResultSuccess(object result)
        {
            return ((CefReturnResult)result).Success;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCacheStyle(object cache)
        {
            return ((HighlightedElementCache)cache).Style;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ClearHighlightCache(object caches)
        {
            ((System.Collections.Generic.Dictionary<System.Windows.Forms.HtmlElement, HighlightedElementCache>)caches).Clear();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object CancelCefHighlight(object browser)
        {
            return ((CefWebBrowser)browser).CancelHighlightElement();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetToElement(object args)
        {
            return ((System.Windows.Forms.HtmlElementEventArgs)args).ToElement;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ElementsEqual(object left, object right)
        {
            return (System.Windows.Forms.HtmlElement)left == (System.Windows.Forms.HtmlElement)right;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Point GetClientMousePosition(object args)
        {
            return ((System.Windows.Forms.HtmlElementEventArgs)args).ClientMousePosition;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetElementFromPoint(object document, System.Drawing.Point point)
        {
            return ((System.Windows.Forms.HtmlDocument)document).GetElementFromPoint(point);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool GetCheckBoxChecked(object checkBox)
        {
            return ((System.Windows.Forms.CheckBox)checkBox).Checked;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetElementXPath(object element, XPathType xpathType)
        {
            return ExtensionMethods.GetXPath((System.Windows.Forms.HtmlElement)element, xpathType);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetElementFullXPath(object element)
        {
            return ExtensionMethods.GetFullXPath((System.Windows.Forms.HtmlElement)element);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetElementShortXPath(object element)
        {
            return ExtensionMethods.GetShortXPath((System.Windows.Forms.HtmlElement)element);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetOriginalXPath(object manager, object fullXPath, object shortXPath, XPathType xpathType)
        {
            ((XPathRangeManager)manager).SetOriginalXPath((string)fullXPath, (string)shortXPath, (XPathType)xpathType);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool CheckContainFrame(object document, object frameDocument)
        {
            return FrameUtility.IECheckContainFrame((System.Windows.Forms.HtmlDocument)document, (System.Windows.Forms.HtmlDocument)frameDocument);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object BuildFrameXPath(object document, object frameDocument, object xpath)
        {
            return FrameUtility.IEBuildFrameXPath((System.Windows.Forms.HtmlDocument)document, (System.Windows.Forms.HtmlDocument)frameDocument, (string)xpath);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool CheckXPathRepeatedWithFrame(object xpath, object frameXPath)
        {
            return FrameUtility.IECheckXPathRepeatedWithFrame((string)xpath, (string)frameXPath);
        }
    }
}
