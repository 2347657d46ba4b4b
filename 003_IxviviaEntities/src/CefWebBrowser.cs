/*
 * Wraps a Chromium browser control so callers can read page HTML and drive page elements by XPath,
 * in the main frame or in one numbered sub-frame, and it raises WinForms events for popups,
 * navigation, key presses, script dialogs, loading progress and element picks. The constructor
 * installs the nested CEF handler classes, which call back into the control's On* methods, and
 * registers a script-callable object that reports picked elements. Frame choice is shared state:
 * index -1 means the main frame and 1..N means the Nth valid sub-frame in ascending identifier
 * order. That index is kept in CurrentFrameIndex, while UseSubFrame decides which frame the
 * element methods target. Scripts from embedded resources must be injected before the element
 * methods can call their page functions. Most calls block the caller, either by waiting on the
 * returned task or by pumping window messages for a bounded time.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using System.Windows.Forms;
using CefSharp;
using CefSharp.WinForms;
using Ixvivia.Common;

namespace Ixvivia.Entities
{
    /// <summary>
    /// Each element method returns a CefReturnResult: success, the script engine's error message,
    /// or an XPath-not-found result when the page function answers with the text XPathNotFound.
    /// </summary>
    public class CefWebBrowser : ChromiumWebBrowser
    {
        /// <summary>
        /// Use that Properties to decide which Frame will be operated(Injecting js etc.)
        /// </summary>
        public bool UseSubFrame { get; private set; }

        /// <summary>
        /// -1 selects the main frame, and 1..N picks the Nth entry of GetSortedSubFrames. It is
        /// written by SetUseSubFrame and by GetDocumentHtml, and read by GetCurrentSubFrame, which
        /// throws for any value outside 1..N, including -1 and 0.
        /// </summary>
        public int CurrentFrameIndex { get; private set; } = -1;

        /// <summary>
        /// Raised on the UI thread through Invoke from CefLifeSpanHandler, after which the args'
        /// Cancel flag goes back to CEF; setting it stops the popup from opening.
        /// </summary>
        public event EventHandler<BeforePopupEventArgs> BeforePopup;

        protected virtual void OnBeforePopup(BeforePopupEventArgs e)
        {
            BeforePopup?.Invoke(this, e);
        }

        /// <summary>
        /// Raised directly on the CEF thread that asks about the navigation, not marshalled to the
        /// UI thread, so subscribers run off the UI thread; the args' Cancel flag is returned to
        /// CEF and stops the navigation.
        /// </summary>
        public event EventHandler<BeforeBrowseEventArgs> BeforeBrowse;

        protected virtual void OnBeforeBrowse(BeforeBrowseEventArgs e)
        {
            BeforeBrowse?.Invoke(this, e);
        }

        /// <summary>
        /// Raised on a CEF thread from CefJsDialogHandler; a subscriber that sets Accept makes the
        /// handler confirm the dialog itself instead of leaving it to CEF.
        /// </summary>
        public event EventHandler<CefJsDialogEventArgs> CefJsDialog;

        protected virtual void OnCefJsDialog(CefJsDialogEventArgs e)
        {
            CefJsDialog?.Invoke(this, e);
        }

        /// <summary>
        /// Raised on a CEF thread for raw key-down events only; a subscriber that sets Handled
        /// keeps the key from reaching the page.
        /// </summary>
        public event EventHandler<CefKeyEventArgs> CefKeyEvent;

        protected virtual void OnCefKeyEvent(CefKeyEventArgs e)
        {
            CefKeyEvent?.Invoke(this, e);
        }

        /// <summary>
        /// Posted to the UI thread with BeginInvoke as a whole percent from 0 to 100; the CEF
        /// thread does not wait for subscribers to finish.
        /// </summary>
        public event EventHandler<LoadingProgressEventArgs> LoadingProgress;

        protected virtual void OnLoadingProgress(LoadingProgressEventArgs e)
        {
            LoadingProgress?.Invoke(this, e);
        }

        /// <summary>
        /// Raised on the UI thread when page script calls csharpObj.showElementXPath, carrying the
        /// frame index, the short and full XPath and the element's HTML.
        /// </summary>
        public event EventHandler<ShowElementXPathEventArgs> ShowElementXPath;

        protected virtual void OnShowElementXPath(ShowElementXPathEventArgs e)
        {
            ShowElementXPath?.Invoke(this, e);
        }

        /// <summary>
        /// The argument is the URL string itself; it is raised through OnCurrentUrlChanged, which
        /// is public so code outside the control can raise it.
        /// </summary>
        public event EventHandler<string> CurrentUrlChanged;

        public virtual  void OnCurrentUrlChanged(string currentUrl) 
        {
            CurrentUrlChanged?.Invoke(this, currentUrl);
        }

        public CefWebBrowser()
        {
            // Handlers are set here in the constructor, before the window handle and the
            // underlying browser exist, so CEF has them from the first page.
            InitCefWebBrowser();
        }

        private void InitCefWebBrowser()
        {
            // The handlers given this forward CEF callbacks into the control's On* methods; the
            // download and dialog handlers work on their own.
            LifeSpanHandler = new CefLifeSpanHandler(this);
            KeyboardHandler = new CefKeyboardHandler(this);
            DisplayHandler = new CefDisplayHandler(this);
            RequestHandler = new CefRequestHandler(this);
            JsDialogHandler = new CefJsDialogHandler(this);
            DownloadHandler = new CefDownloadHandler();
            DialogHandler = new CefDialogHandler();
            // FrameLoadEnd is raised once for each frame that finishes loading, main and
            // sub-frames alike.
            FrameLoadEnd += CefWebBrowser_FrameLoadEnd;
            // This static switch is process-wide and is set before Register so that the legacy
            // binding exposes the object to page script without the page having to bind it.
            CefSharpSettings.LegacyJavascriptBindingEnabled = true;
            // With isAsync true every call from page script returns a promise, and the object is
            // reachable there under the name csharpObj.
            JavascriptObjectRepository.Register(nameof(csharpObj), new csharpObj(this), isAsync: true, options: BindingOptions.DefaultBinder);
        }

        protected override void Dispose(bool disposing)
        {
            // An exception from the base dispose is logged by message only and then swallowed, so
            // disposal carries on for the caller.
            try
            {
                base.Dispose(disposing);
            }
            catch (Exception e)
            {
                SystemUtility.WriteIxviviaLog($"{nameof(CefWebBrowser)} Dispose:", e.Message);
            }
        }

        /// <summary>
        /// Fix Not found element after navigate to a another page recently load.
        /// There is an issue with focus appear to have been lost after navigation occurs (as browser contents has been reset)
        /// For more info on this see <a href="https://bitbucket.org/chromiumembedded/cef/issues/3053/loadhtml-string-html-causes-document">here</a>.
        /// One workaround is to have some text entry in the page (like a search field).
        /// This works for LoadUrl/LoadHtml etc too.
        /// Make sure to wait for the LoadCompleted event before using.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CefWebBrowser_FrameLoadEnd(object sender, FrameLoadEndEventArgs e)
        {
            // Queues an empty delegate on the UI thread and returns at once, so the thread raising
            // FrameLoadEnd does not wait for it; BeginInvoke needs the control's window handle to
            // exist.
            BeginInvoke((Action) (() => { }));
        }

        /// <summary>
        /// Read a text file embedded in a .NET Assembly
        /// <code>
        /// Note: Embedded resources are resources like Bitmap, Icon, etc.
        /// Text files needs to be read differently than embedded resources
        /// </code>
        /// </summary>
        /// <param name="resourcePath">Path of the resource location within the assembly</param>
        /// <returns></returns>
        private static string ReadResourceText(object resourcePath)
        {
            // The argument is cast to string, so a non-string value throws InvalidCastException,
            // and a name that matches no manifest resource gives a null stream, which makes the
            // StreamReader constructor throw ArgumentNullException.
            using (var stream = typeof(CefWebBrowser).Assembly.GetManifestResourceStream((string) resourcePath))
            using (var reader = new System.IO.StreamReader(stream))
            {
                return reader.ReadToEnd();
            }
        }
        private static bool JsResultIsInt(object result)
        {
            // Example: "42" matches, while "-1", "4.2" and "" do not; a null result throws from
            // ToString.
            return System.Text.RegularExpressions.Regex.IsMatch(result.ToString(), @"^\d+$");
        }

        #region SubFrame

        /// <summary>
        /// This Method is used during the liftime of this CefWebBrowser, please call after CefWebBrowser Control's HandleCreated
        /// </summary>
        private void CreateSortedFrames()
        {
        }

        private CefReturnResult SetFrameIndexForCefScript(IFrame frame, int frameIndex, bool isMainFrame)
        {
            Task<JavascriptResponse> javascriptResponse;
            // The page function receives the numeric index and whether the frame is the main one;
            // Wait then blocks the caller with no time limit until the script returns.
            javascriptResponse =  frame.EvaluateScriptMethodAsync(JsFunctionsForCefScript.SetFrameIndexForCefScript, frameIndex, isMainFrame);
            javascriptResponse.Wait();
            //include error, message, success all in
            if (javascriptResponse.Result.Success)
            {
                return CefReturnResult.CreateSuccess();
            }
            else
            {
                return CefReturnResult.CreateError(javascriptResponse.Result.Message);
            }
        }

        /// <summary>
        /// Delay the operation until the time is up.
        /// </summary>
        /// <param name="milliseconds"></param>
        private static void Delay(int milliseconds)
        {
            // The end time is fixed before the loop, and the body runs before the check, so a
            // value of 0 or less still pumps messages once.
            DateTime thisMoment = DateTime.Now;
            DateTime afterWards = thisMoment.AddMilliseconds(milliseconds);

            // keep proessing windows event until the timer is expired
            // similiar to the DoEvents method which only process one event
            do
            {
                // The loop spins on the clock and pumps the message queue, so UI-thread work
                // posted by CEF callbacks through Invoke or BeginInvoke can run while the caller
                // waits.
                Application.DoEvents();
            } while (DateTime.Now < afterWards);
        }

        /// <summary>
        /// Delay the operation util the time is up, or the task is completed if the task is not null
        /// </summary>
        /// <param name="milliseconds"></param>
        /// <param name="task"></param>
        private static void Delay(int milliseconds, object task)
        {
            // Same clock-bounded pumping as the overload above, with one extra way out per pass.
            DateTime thisMoment = DateTime.Now;
            DateTime afterWards = thisMoment.AddMilliseconds(milliseconds);

            // keep proessing windows event until the timer is expired
            // similiar to the DoEvents method which only process one event
            do
            {
                Application.DoEvents();
                // The loop ends early when task is a Task that has finished in any state, faulted
                // or cancelled included; any other object, or null, leaves only the time limit.
                if (task is Task work)
                {
                    if (work.IsCompleted)
                    {
                        break;
                    }
                }
            } while (DateTime.Now < afterWards);
        }

        #endregion

        #region Override

        public void Init()
        {
            // Load queues the navigation and returns, and Delay then pumps messages for 500 ms, so
            // Init returns after that span whether or not the page has finished loading.
            Load("https://proxy-navigate.example/Navigate-Logon-Page");//For Proxy, Don't Remove it.
            Delay(500);
        }

        public async void SetWebProxy(string host, int port)
        {
            // Preference changes must run on the CEF UI thread, hence the task factory. Because
            // the method is async void, control returns to the caller before the preference is
            // set, and the caller can't await it or catch its exceptions.
            await Cef.UIThreadTaskFactory.StartNew(() =>
            {
                var settings = new Dictionary<string, string>();
                // fixed_servers routes traffic through the one server given as host:port; for
                // example host proxyhost and port 8080 give proxyhost:8080.
                settings["mode"] = "fixed_servers";
                settings["server"] = $"{host}:{port}";
                GetBrowser().GetHost().RequestContext.SetPreference("proxy", settings, out string error);
            });
        }

        public async void ClearWebProxy()
        {
            // SetDirectProxy is run on the CEF UI thread for the same reason as in SetWebProxy,
            // and with the same async void behaviour for the caller.
            await Cef.UIThreadTaskFactory.StartNew(SetDirectProxy);
        }

        public void Navigate(string url, byte[] postData, NameValueCollection headers)
        {
            // The request is built from the main frame and loaded there, so UseSubFrame and
            // CurrentFrameIndex have no effect on navigation.
            var mainFrame = this.GetMainFrame();
            var request = mainFrame.CreateRequest();
            request.Url = url;
            // A null or zero-length body sends GET; any bytes send POST with one post-data element
            // that holds the whole array.
            if (postData != null && postData.Length > 0)
            {
                request.Method = "POST";
                request.InitializePostData();
                var stream = request.PostData.CreatePostDataElement();
                stream.Bytes = postData;
                request.PostData.AddElement(stream);
            }
            else
            {
                request.Method = "GET";
            }

            // Headers replace the request's header map only when at least one is given; otherwise
            // the headers from CreateRequest stay as they are.
            if (headers != null && headers.Count > 0)
            {
                request.Headers = headers;
            }

            mainFrame.LoadRequest(request);
        }

        #endregion

        /// <summary>
        /// 0.0-0.25-0.33-0.50-0.67-0.75-0.80-0.90-1.00-1.10-1.25-1.50-1.7 5 - 2.00-2.50-3.00-4.00-5.00
        /// e.g. SetZoom(200)==2.00
        /// e.g. SetZoom(80)==0.80
        /// </summary>
        /// <param name="percent">必须是 100的整数倍数，最大10倍，最小0.01倍</param>
        public void SetZoomLevel(int percent)
        {
            // Each whole zoom level multiplies the scale by 1.2, so the level is log base 1.2 of
            // the factor. For example, 200 gives log1.2(2.0), about 3.80, 80 gives about -1.22 and
            // 100 gives 0. A percent of 0 gives negative infinity, and a negative percent gives
            // NaN.
            var zoomLevel = Math.Log(percent/100d, 1.2);
            // The double argument selects the library's zoom-level overload, not this int
            // overload, so there is no recursion.
            this.SetZoomLevel(zoomLevel);
        }

        public void InjectCefScriptWhenPageLoaded(bool disablePrintAndCloseDialog)
        {
            // Both the full and the minified copy of the main script are run, the full one first;
            // passing true queues each script to run once, on the next main-frame load.
            var mainJs = ReadResourceText("Ixvivia.Entities.Js.CefScript-Main.js");
            this.ExecuteScriptAsyncWhenPageLoaded(mainJs, true);

            var minifiedJs = ReadResourceText("Ixvivia.Entities.Js.CefScript-Main.min.js");
            this.ExecuteScriptAsyncWhenPageLoaded(minifiedJs, true);

            // The dialog-suppressing scripts are queued the same way, and the print script uses
            // the method's default for running once.
            if (disablePrintAndCloseDialog)
            {
                //Disable Close Dialog for all SubFrame
                this.ExecuteScriptAsyncWhenPageLoaded(
                    JsFunctionsForCefScript.OnBeforeUnloadDialog,
                    true);

                //Disable Window.Print and Window.alert for all subframe
                this.ExecuteScriptAsyncWhenPageLoaded(
                    JsFunctionsForCefScript.WindowPrint);
            }
        }

        public void InjectCefScriptForSubFrame(IFrame frame, bool disablePrintAndCloseDialog)
        {
            // Runs at once in the given frame rather than on a later load, so the frame should
            // already hold its document; the URL string and 1 are only the source name and first
            // line that script errors report.
            var mainJs = ReadResourceText("Ixvivia.Entities.Js.CefScript-Main.js");
            frame.ExecuteJavaScriptAsync(mainJs, "https://proxy-navigate.example/Navigate-Logon-Page", 1);

            var minifiedJs = ReadResourceText("Ixvivia.Entities.Js.CefScript-Main.min.js");
            frame.ExecuteJavaScriptAsync(minifiedJs, "https://proxy-navigate.example/Navigate-Logon-Page", 1);

            // Each flagged script is run in this frame straight after the main scripts, in the
            // same order as for the main frame.
            if (disablePrintAndCloseDialog)
            {
                //Disable Close Dialog for all SubFrame
                frame.ExecuteJavaScriptAsync(
                    JsFunctionsForCefScript.OnBeforeUnloadDialog,
                    "https://proxy-navigate.example/Navigate-Logon-Page", 1);

                //Disable Window.Print and Window.alert for all subframe
                frame.ExecuteJavaScriptAsync(
                    JsFunctionsForCefScript.WindowPrint,
                    "https://proxy-navigate.example/Navigate-Logon-Page", 1);
            }
        }

        public void InjectCefScriptForSubFrame(long frameID, bool disablePrintAndCloseDialog)
        {
            // An unknown identifier gives null. Invalid frames and the main frame are then
            // skipped, so only a live sub-frame receives the scripts.
            var frame = GetBrowser().GetFrame(frameID);

            if (frame is null) return;
            if (!frame.IsValid) return;
            if (!frame.IsMain)
            {
                InjectCefScriptForSubFrame(frame, disablePrintAndCloseDialog);
            }
        }

        /// <summary>
        /// This method will inject all frame javascript,please call it before use subframe
        /// </summary>
        public void InjectCefScriptForAllFrames()
        {
            // Covers sub-frames only, each with print and close dialogs disabled; the main frame
            // gets its scripts through InjectCefScriptWhenPageLoaded.
            foreach (var frame in GetSortedSubFrames())
            {
                // Validity is checked again just before injection, since a frame can become
                // invalid after the list is built.
                if (frame.IsValid)
                {
                    InjectCefScriptForSubFrame(frame, true);
                }
            }
        }

        /// <summary>
        /// 加载成功后对IFrame的index进行一次赋值
        /// </summary>
        /// <param name="frameID"></param>
        public void SetSubFrameIndexForCefScript(long frameID)
        {
            // The index sent to the page is the frame's 1-based position in the sorted list, so a
            // frame found at position 0 is told it is frame 1.
            var subFrames = GetSortedSubFrames();
            var subFrame = subFrames.Where(f => f.Identifier == frameID).ToList();
            if (subFrame.Count() > 0)
            {
                //Not Support Multiple SubFrame
                if (subFrame[0].IsValid && !subFrame[0].IsMain)
                    SetFrameIndexForCefScript(subFrame[0], subFrames.IndexOf(subFrame[0]) + 1, false);
            }
        }

        public void SetAllSubFrameIndexForCefScript()
        {
            var subFrames = GetSortedSubFrames();
            // Frames are numbered 1, 2, 3 in sorted order, matching GetAllFrameIndex and
            // GetCurrentSubFrame; the counter moves only for frames that pass the check, so the
            // numbers stay dense.
            int i = 1;
            foreach (var subFrame in subFrames)
            {
                if (subFrame.IsValid && !subFrame.IsMain)
                {
                    SetFrameIndexForCefScript(subFrame, i, false);
                    i++;
                }
            }
        }

        /// <summary>
        /// return all available frames's index
        /// -1:main frame, other number: sub frames
        /// </summary>
        /// <returns></returns>
        public List<int> GetAllFrameIndex()
        {
            // -1 comes first for the main frame. Example: with two valid sub-frames the result is
            // [-1, 1, 2], and with none it is [-1].
            var result = new List<int>();
            result.Add(-1);
            var subFrames = GetSortedSubFrames();
            var index = 1;
            foreach (var subFrame in subFrames)
            {
                //Not Support Multiple IFrame
                if (subFrame.IsValid && !subFrame.IsMain)
                {
                    result.Add(index);
                    index++;
                }
            }

            return result;
        }

        /// <summary>
        /// For internal use. Use it to set the <see cref="UseSubFrame"/> &amp; <see cref="CurrentFrameIndex"/> at the same time.
        /// </summary>
        /// <param name="frameIndex"></param>
        public void SetUseSubFrame(int frameIndex)
        {
            // Example: 2 gives UseSubFrame true and index 2, while -1 gives false. Any other
            // value, 0 included, turns UseSubFrame on, and a value outside 1..N makes later
            // element calls throw from GetCurrentSubFrame.
            CurrentFrameIndex = frameIndex;
            UseSubFrame = (frameIndex == -1) ? false : true;
        }

        /// <summary>
        /// try to find the relevant frame( and set usesubframe &amp; frame) 2019-07-28
        /// As long as one frame of all available frames getDocumentHtml and querySingleNode succeed, this method immediately stops and returns that FrameXPath,otherwise return the first one
        /// if originalXPaths is empty string return a new FrameXPath with XPath is empty string
        /// </summary>
        /// <param name="originalXPaths"></param>
        /// <returns></returns>
        public FrameXPath GetAvailableFrameXPath(string originalXPaths)
        {
            // Candidates are tried in list order, and for each candidate every frame in its index
            // list; when the wildcard applies, the main frame comes first.
            List<FrameXPath> xPaths = FrameXPath.ParseList(originalXPaths);
            foreach (var item in xPaths)
            {
                List<int> frameIndexList;
                if (item.UseSubFrameWildcard)
                {
                    frameIndexList = GetAllFrameIndex();
                }
                else
                {
                    frameIndexList = new List<int>(1);
                    frameIndexList.Add(item.FrameIndex);
                }

                foreach (var frameIndex in frameIndexList)
                {
                    // Reading a frame's HTML also moves CurrentFrameIndex to that frame, so after
                    // the search it names the last frame probed, and UseSubFrame is left
                    // unchanged. A timeout or an out-of-range index throws here and ends the whole
                    // search.
                    var result = GetDocumentHtmlWithException(frameIndex);
                    var nodeResult = result.QuerySingleNode(item.ElementXPath);
                    if (nodeResult == null)
                    {
                        continue;
                    }

                    // The matching item is changed in place to point at the frame that held the
                    // node, and its wildcard is cleared so that later calls go straight to that
                    // frame.
                    item.FrameIndex = frameIndex;
                    item.UseFrame = frameIndex != -1;
                    item.UseSubFrameWildcard = false;
                    return item;
                }
            }

            // When no frame holds any candidate's node, the first candidate is returned as parsed;
            // an empty list throws here.
            return xPaths[0];
        }

        /// <summary>
        /// Return a sorted List of usable subframes which skip FrameIndex = -1
        /// </summary>
        /// <returns></returns>
        public List<IFrame> GetSortedSubFrames()
        {
            var subFrames = new List<IFrame>();
            // The browser's current identifier list is read fresh on every call, and each frame is
            // then looked up by its identifier.
            var frameIdList = GetBrowser().GetFrameIdentifiers();
            // Frame ids are sorted so that sub-frame positions are numbered in a stable order.
            // Sub-frame index N (1-based) is the Nth valid non-main frame in this order.
            frameIdList.Sort();
            foreach (var frameID in frameIdList)
            {
	            var frame = GetBrowser().GetFrame(frameID);
	            if (!frame.IsMain && frame.IsValid)
	            {
		            subFrames.Add(frame);
	            }
            }

            return subFrames;
        }

        /// <summary>
        /// Return Current ChromiumWebBrowser SubFrame indexed by CurrentFrameIndex
        /// </summary>
        /// <returns></returns>
        public IFrame GetCurrentSubFrame()
        {
            var subFrames = GetSortedSubFrames();
            // Example: with three sub-frames, index 2 returns subFrames[1], while 0, 4 or -1 throw
            // FrameOutCountException with the count and the index. The list is rebuilt on each
            // call, so an index names a position, not a fixed frame.
            if (CurrentFrameIndex <= subFrames.Count && CurrentFrameIndex >= 1)
            {
                return subFrames[CurrentFrameIndex - 1];
            }

            throw FrameOutCountException.Create(subFrames.Count, CurrentFrameIndex);
        }

        /// <summary>
        /// override to work with subframe
        /// get current HTML source code based on the provided frame index
        /// return the main frame HTML source code if the provided frame index is -1
        /// this also set the current frame index
        /// </summary>
        /// <param name="frameIndex">-1 means the main frame</param>
        /// <returns>a CefReturnResult contain html source code or error message</returns>
        public CefReturnResult GetDocumentHtml(int frameIndex)
        {
            // Set before the read because GetCurrentSubFrame uses it whenever frameIndex isn't -1.
            CurrentFrameIndex = frameIndex;
            Task<string> getDocumentHtmlTask;
            if (frameIndex == -1)
            {
                getDocumentHtmlTask = this.GetSourceAsync();
            }
            else
            {
                getDocumentHtmlTask = GetCurrentSubFrame().GetSourceAsync();
            }

            // Pumps messages for up to 5000 ms or until the source arrives, whichever comes first.
            Delay(5000, getDocumentHtmlTask);
            if (getDocumentHtmlTask.IsCompleted)
            {
                // A faulted task also counts as completed, so reading Result here rethrows its
                // failure wrapped in AggregateException.
                return CefReturnResult.CreateSuccess(getDocumentHtmlTask.Result);
            }
            else
            {
                return CefReturnResult.CreateError("GetDocumentHtml method get document html failed.");
            }
        }

        /// <summary>
        /// The error at this method will throw as exception
        /// </summary>
        /// <param name="frameIndex"></param>
        /// <returns></returns>
        /// <exception cref="Exception">FrameException or Cef Error Message</exception>
        public string GetDocumentHtmlWithException(int frameIndex)
        {
            // This inherits GetDocumentHtml's side effect of setting CurrentFrameIndex to
            // frameIndex.
            CefReturnResult cefReturnResult = GetDocumentHtml(frameIndex);

            if (cefReturnResult != null && cefReturnResult.HasError)
            {
                // An error result becomes a plain Exception that carries only the result's message
                // text.
                throw new Exception(cefReturnResult.ErrorMessage);
            }

            // On success ResultValue holds the HTML string taken from the finished task.
            return cefReturnResult.ResultValue.ToString();
        }

        public CefReturnResult GetAllDocumentHtml()
        {
            List<string> htmlCodeList;

            Task<string> cefEvaluateScriptResultTask;
            // The main frame is read first with its own 5000 ms window; each sub-frame after it
            // gets a fresh window, so the total wait grows with the frame count.
            cefEvaluateScriptResultTask = this.GetSourceAsync();
            Delay(5000, cefEvaluateScriptResultTask);
            if (!cefEvaluateScriptResultTask.IsCompleted)
            {
                return CefReturnResult.CreateError("GetDocumentHtml method get document html failed.");
            }

            htmlCodeList = new List<string>();
            // List position matches frame numbering: entry 0 is the main frame and entry i is
            // sub-frame i.
            htmlCodeList.Add(cefEvaluateScriptResultTask.Result);
            foreach (var subFrame in GetSortedSubFrames())
            {
                cefEvaluateScriptResultTask = subFrame.GetSourceAsync();
                Delay(5000, cefEvaluateScriptResultTask);
                // Any frame that misses its window discards the HTML already gathered and returns
                // a single error.
                if (!cefEvaluateScriptResultTask.IsCompleted)
                {
                    return CefReturnResult.CreateError("GetDocumentHtml method get document html failed.");
                }
                htmlCodeList.Add(cefEvaluateScriptResultTask.Result);
            }

            return CefReturnResult.CreateSuccess(htmlCodeList);
        }

        public CefReturnResult SetHighlightElement(bool autoHighlightElement)
        {
            Task<JavascriptResponse> highlightElementTask;

            highlightElementTask =
                this.EvaluateScriptAsync(JsFunctionsForCefScript.SetHighlightElement, autoHighlightElement);
            // The main frame is updated first, and its failure is returned at once.
            highlightElementTask.Wait();
            if (highlightElementTask.Result.Success == false)
            {
                return CefReturnResult.CreateError(highlightElementTask.Result.Message);
            }

            // Sub-frame results are waited for but not checked, so the method succeeds as soon as
            // the main frame did.
            foreach (var subFrame in GetSortedSubFrames())
            {
                highlightElementTask = subFrame.EvaluateScriptMethodAsync(
                    JsFunctionsForCefScript.SetHighlightElement, autoHighlightElement);
                highlightElementTask.Wait();
            }

            return CefReturnResult.CreateSuccess();
        }

        public CefReturnResult ClickElement(string xpath)
        {
            Task<JavascriptResponse> clickElementTask;
            // UseSubFrame picks the target frame, and GetCurrentSubFrame throws when
            // CurrentFrameIndex is out of range.
            if (UseSubFrame)
            {
                clickElementTask =
                    GetCurrentSubFrame().EvaluateScriptMethodAsync(JsFunctionsForCefScript.ClickElement, xpath);
                clickElementTask.Wait();
            }
            else
            {
                clickElementTask = this.EvaluateScriptAsync(JsFunctionsForCefScript.ClickElement, xpath);
                    clickElementTask.Wait();
            }

            // Success false means the script engine reported an error; a successful run that
            // returns the text XPathNotFound means the element wasn't found.
            if (clickElementTask.Result.Success == false)
            {
                return CefReturnResult.CreateError(clickElementTask.Result.Message);
            }
            else
            {
                if (clickElementTask.Result.Result.ToString() != "XPathNotFound")
                {
                    return CefReturnResult.CreateSuccess();
                }
                else
                {
                    return CefReturnResult.CreateXPathNotFound();
                }
            }
        }

        /// <summary>
        /// return coordinates information from the front end
        /// </summary>
        /// <param name="xpath"></param>
        /// <returns></returns>
        public CefReturnResult SimulateMouseClick(string xpath)
        {
            Task<JavascriptResponse> innerClickTask;
            if (UseSubFrame)
            {
                innerClickTask =
                    GetCurrentSubFrame().EvaluateScriptMethodAsync(JsFunctionsForCefScript.SimulateMouseClick, xpath);
                // Wait(1000) bounds this wait, but reading Result below still blocks until the
                // script has finished.
                innerClickTask.Wait(1000);
            }
            else
            {
                innerClickTask =
                    this.EvaluateScriptAsync(JsFunctionsForCefScript.SimulateMouseClick, xpath);
                    innerClickTask.Wait(1000);
            }

            if (innerClickTask.Result.Success == true)
            {
                var message = innerClickTask.Result.Result.ToString();
                // The not-found text is checked before parsing, so it never reaches the coordinate
                // split.
                if (message == "XPathNotFound")
                {
                    return CefReturnResult.CreateXPathNotFound();
                }
                // The script replies with x,y. Invariant culture reads a dot as the decimal point
                // on any locale, and the casts truncate, so "120.7,45.2" gives (120, 45).
                var temp = message.Split(',');
                var x = (int) float.Parse(temp[0], System.Globalization.CultureInfo.InvariantCulture);
                var y = (int) float.Parse(temp[1], System.Globalization.CultureInfo.InvariantCulture);
                var browserHost = this.GetBrowserHost();
                // Mouse down, 200 ms of message pumping and then mouse up, each with click count
                // 1, form a single left click at that point in the browser view.
                browserHost.SendMouseClickEvent(x, y, MouseButtonType.Left, false, 1, CefEventFlags.None);
                Delay(200);
                browserHost.SendMouseClickEvent(x, y, MouseButtonType.Left, true, 1, CefEventFlags.None);
                // The raw coordinate text is kept as the success value.
                return CefReturnResult.CreateSuccess(message);
            }
            else
            {
                return CefReturnResult.CreateError(innerClickTask.Result.Message);
            }
        }

        /// <summary>
        /// Setting Any input value
        /// </summary>
        /// <param name="xpath"></param>
        /// <param name="text"></param>
        /// <returns></returns>
        public CefReturnResult SetText(string xpath, string text)
        {
            Task<JavascriptResponse> setTextTask;
            if (UseSubFrame)
            {
                // The XPath and the text are passed to the page function unchanged, and the frame
                // choice follows UseSubFrame.
                setTextTask = GetCurrentSubFrame()
                    .EvaluateScriptMethodAsync(JsFunctionsForCefScript.SetText, xpath, text);
                setTextTask.Wait();
            }
            else
            {
                setTextTask = this.EvaluateScriptAsync(JsFunctionsForCefScript.SetText, xpath, text);
                    setTextTask.Wait();
            }

            if (setTextTask.Result.Success == false)
            {
                return CefReturnResult.CreateError(setTextTask.Result.Message);
            }
            else
            {
                // Only the XPathNotFound text means failure here; any other result from the script
                // counts as success.
                if (setTextTask.Result.Result.ToString() != "XPathNotFound")
                {
                    return CefReturnResult.CreateSuccess();
                }
                else
                {
                    return CefReturnResult.CreateXPathNotFound();
                }
            }
        }

        /// <summary>
        /// Set Any Element Attribute Value.
        /// </summary>
        /// <param name="xpath"></param>
        /// <param name="attributeName"></param>
        /// <param name="text"></param>
        /// <returns></returns>
        public CefReturnResult SetAttributeValue(string xpath, string attributeName, string text)
        {
            Task<JavascriptResponse> setAttributeTask;
            if (UseSubFrame)
            {
                // The attribute name and its new value go to the page function unchanged, after
                // the XPath.
                setAttributeTask = GetCurrentSubFrame().EvaluateScriptMethodAsync(
                    JsFunctionsForCefScript.SetAttributeValue, xpath, attributeName, text);
            }
            else
            {
                setAttributeTask = this.EvaluateScriptAsync(JsFunctionsForCefScript.SetAttributeValue, xpath, attributeName, text);
            }

            // Both branches share this single Wait with no time limit.
            setAttributeTask.Wait();
            if (setAttributeTask.Result.Success == false)
            {
                return CefReturnResult.CreateError(setAttributeTask.Result.Message);
            }
            else
            {
                if (setAttributeTask.Result.Result.ToString() != "XPathNotFound")
                {
                    return CefReturnResult.CreateSuccess();
                }
                else
                {
                    return CefReturnResult.CreateXPathNotFound();
                }
            }
        }

        /// <summary>
        /// select the item in the Drop-Down box and check the checkbox
        /// </summary>
        /// <param name="xpath"></param>
        /// <param name="text"></param>
        /// <returns></returns>
        public CefReturnResult SelectListItem(string xpath, string text)
        {
            Task<JavascriptResponse> selectListItemTask;
            // The text is reduced with FirstLine and then trimmed before it is sent, so trailing
            // lines and outer whitespace don't reach the page.
            var textString = text.FirstLine().Trim();
            if (UseSubFrame)
            {
                selectListItemTask = GetCurrentSubFrame().EvaluateScriptMethodAsync(
                    JsFunctionsForCefScript.SelectListItem, xpath, textString);
                selectListItemTask.Wait();
            }
            else
            {
                selectListItemTask = this.EvaluateScriptAsync(JsFunctionsForCefScript.SelectListItem, xpath, textString);
                    selectListItemTask.Wait();
            }

            if (selectListItemTask.Result.Success == false)
            {
                return CefReturnResult.CreateError(selectListItemTask.Result.Message);
            }

            // The page function replies with a status word. Succeed and XPathNotFound map to
            // results, while TrayBar, Failed and any other text throw instead of returning an
            // error result.
            var message = selectListItemTask.Result.Result.ToString();

            if (message == "Succeed")
            {
                return CefReturnResult.CreateSuccess();
            }

            if (message == "XPathNotFound")
            {
                return CefReturnResult.CreateXPathNotFound();
            }

            if (message == "TrayBar")
            {
                throw new Exception(string.Format("SimulateSetSelection() Unknow  Error: {0}", textString));
            }

            if (message == "Failed")
            {
                throw new Exception(string.Format("SimulateSetSelection() Xpath : Failed {0}", xpath));
            }

            // An unrecognised reply becomes the exception message exactly as the script returned
            // it.
            throw new Exception(message);
        }

        public CefReturnResult SetFocus(string xpath)
        {
            Task<JavascriptResponse> setFocusTask;
            if (UseSubFrame)
            {
                setFocusTask = GetCurrentSubFrame().EvaluateScriptMethodAsync(JsFunctionsForCefScript.SetFocus,
                    xpath);
            }
            else
            {
                setFocusTask = this.EvaluateScriptAsync(JsFunctionsForCefScript.SetFocus, xpath);
            }

            // The XPath is the only argument, and the wait has no time limit.
            setFocusTask.Wait();
            if (setFocusTask.Result.Success == false)
            {
                return CefReturnResult.CreateError(setFocusTask.Result.Message);
            }
            else
            {
                if (setFocusTask.Result.Result.ToString() != "XPathNotFound")
                {
                    return CefReturnResult.CreateSuccess();
                }
                else
                {
                    return CefReturnResult.CreateXPathNotFound();
                }
            }
        }

        public CefReturnResult ScrollIntoView(string xpath)
        {
            Task<JavascriptResponse> scrollIntoViewTask;
            if (UseSubFrame)
            {
                scrollIntoViewTask = GetCurrentSubFrame().EvaluateScriptMethodAsync(
                    JsFunctionsForCefScript.ScrollIntoView,
                    xpath);
            }
            else
            {
                scrollIntoViewTask = this.EvaluateScriptAsync(JsFunctionsForCefScript.ScrollIntoView, xpath);
            }

            // Results are read the same way as in SetFocus, with the not-found text checked after
            // the engine's success flag.
            scrollIntoViewTask.Wait();
            if (scrollIntoViewTask.Result.Success == false)
            {
                return CefReturnResult.CreateError(scrollIntoViewTask.Result.Message);
            }
            else
            {
                if (scrollIntoViewTask.Result.Result.ToString() != "XPathNotFound")
                {
                    return CefReturnResult.CreateSuccess();
                }
                else
                {
                    return CefReturnResult.CreateXPathNotFound();
                }
            }
        }

        public CefReturnResult GetElementHtml(string xpath)
        {
            Task<JavascriptResponse> elementHtmlTask;
            if (UseSubFrame)
            {
                elementHtmlTask =
                    GetCurrentSubFrame().EvaluateScriptMethodAsync(JsFunctionsForCefScript.GetElementHtml, xpath);
                elementHtmlTask.Wait();
            }
            else
            {
                elementHtmlTask = this.EvaluateScriptAsync(JsFunctionsForCefScript.GetElementHtml, xpath);
                    elementHtmlTask.Wait();
            }

            if (elementHtmlTask.Result.Success == false)
            {
                return CefReturnResult.CreateError(elementHtmlTask.Result.Message);
            }
            else
            {
                if (elementHtmlTask.Result.Result.ToString() != "XPathNotFound")
                {
                    // The success value is the script's raw result object, passed on without
                    // converting it to a string.
                    return CefReturnResult.CreateSuccess(elementHtmlTask.Result.Result);
                }
                else
                {
                    return CefReturnResult.CreateXPathNotFound();
                }
            }
        }

        /// <summary>
        ///  highlight element method for Element Sanpshot
        /// </summary>
        /// <param name="xpath"></param>
        /// <returns></returns>
        public CefReturnResult HighlightElement(string xpath)
        {
            Task<JavascriptResponse> highlightElementTask;
            if (UseSubFrame)
            {
                // The outline drawn on the element is removed by CancelHighlightElement, which
                // clears it in every frame.
                highlightElementTask = GetCurrentSubFrame().EvaluateScriptMethodAsync(JsFunctionsForCefScript.HighlightElement, xpath);
            }
            else
            {
                highlightElementTask =
                    this.EvaluateScriptAsync(JsFunctionsForCefScript.HighlightElement, xpath);
            }

            highlightElementTask.Wait();
            if (highlightElementTask.Result.Success == false)
            {
                return CefReturnResult.CreateError(highlightElementTask.Result.Message);
            }
            else
            {
                if (highlightElementTask.Result.Result.ToString() != "XPathNotFound")
                {
                    return CefReturnResult.CreateSuccess();
                }
                else
                {
                    return CefReturnResult.CreateXPathNotFound();
                }
            }
        }

        public CefReturnResult CancelHighlightElement()
        {
            Task<JavascriptResponse> cancelHighlightElementTask;
            // Clears highlights in every frame, not only the current one, with an empty string as
            // the single argument.
            cancelHighlightElementTask =
                this.EvaluateScriptAsync(JsFunctionsForCefScript.CancelHighlightElement, "");
            cancelHighlightElementTask.Wait();
            if (cancelHighlightElementTask.Result.Success == false)
            {
                return CefReturnResult.CreateError(cancelHighlightElementTask.Result.Message);
            }

            // Only the main frame's failure is returned; sub-frame results are waited for and then
            // ignored.
            foreach (var subFrame in GetSortedSubFrames())
            {
                cancelHighlightElementTask = subFrame.EvaluateScriptMethodAsync(
                    JsFunctionsForCefScript.CancelHighlightElement, "");
                cancelHighlightElementTask.Wait();
            }

            return CefReturnResult.CreateSuccess();
        }

        public CefReturnResult ScrollWindow(int scrollPixels)
        {
            Task<JavascriptResponse> scrollWindowTask;
            // Always the main frame, whatever UseSubFrame says, and the pixel count goes to the
            // page function unchanged.
            scrollWindowTask = this.EvaluateScriptAsync(JsFunctionsForCefScript.ScrollWindow, scrollPixels);
                scrollWindowTask.Wait();
            if (scrollWindowTask.Result.Success == false)
            {
                return CefReturnResult.CreateError(scrollWindowTask.Result.Message);
            }
            else
            {
                return CefReturnResult.CreateSuccess();
            }
        }

        public CefReturnResult GetDocumentHeight()
        {
            Task<JavascriptResponse> documentHeightTask;
            // Main frame only. The success value is whatever the page function returns, left
            // unconverted.
            documentHeightTask =
                this.EvaluateScriptAsync(JsFunctionsForCefScript.GetDocumentHeight, "");
                documentHeightTask.Wait();
            if (documentHeightTask.Result.Success == false)
            {
                return CefReturnResult.CreateError(documentHeightTask.Result.Message);
            }
            else
            {
                return CefReturnResult.CreateSuccess(documentHeightTask.Result.Result);
            }
        }

        public CefReturnResult GetScrollTop()
        {
            Task<JavascriptResponse> getScrollTopTask;
            // Main frame only, like GetDocumentHeight, with the raw result as the success value.
            getScrollTopTask =
                this.EvaluateScriptAsync(JsFunctionsForCefScript.GetScrollTop, "");
                    getScrollTopTask.Wait();
            if (getScrollTopTask.Result.Success == false)
            {
                return CefReturnResult.CreateError(getScrollTopTask.Result.Message);
            }
            else
            {
                return CefReturnResult.CreateSuccess(getScrollTopTask.Result.Result);
            }
        }

        public CefReturnResult GetElementSnapshot(string xpath)
        {
            Task<JavascriptResponse> elementSnapshotTask;
            string resultStr;
            // Backslashes are doubled before quotes are escaped, so the backslash added for a
            // quote is not doubled again. For example a'b becomes a\'b and a\b becomes a\\b, which
            // keeps the XPath intact inside the single-quoted script literal; null becomes an
            // empty string.
            var escapedXPath = (xpath ?? string.Empty).Replace("\\", "\\\\").Replace("'", "\\'");

            if (UseSubFrame)
            {
                // The promise form returns a value that resolves later, and Wait below blocks
                // until it settles.
                elementSnapshotTask = GetCurrentSubFrame().EvaluateScriptAsPromiseAsync(
                    string.Format("\r\n return html2canvasP('{0}');", escapedXPath));
            }
            else
            {
                elementSnapshotTask =
                    this.EvaluateScriptAsPromiseAsync(string.Format("\r\n return html2canvasP('{0}');", escapedXPath));
            }

            elementSnapshotTask.Wait();

            if (elementSnapshotTask.Result.Success == false)
            {
                return CefReturnResult.CreateError(elementSnapshotTask.Result.Message);
            }

            resultStr = elementSnapshotTask.Result.Result.ToString();

            // The prefix is matched with its slash escaped as \/. When it is found, everything up
            // to and including it is dropped; otherwise the whole text is decoded as base64.
            var base64Prefix = "data:image\\/png;base64,";
            var indexOfNewline = resultStr.IndexOf(base64Prefix);

            if (indexOfNewline >= 0)
            {
                resultStr = resultStr.Substring(indexOfNewline + base64Prefix.Length);
            }

            byte[] imageBytes;
            try
            {
                // The decoded PNG bytes are returned as the result value; a decode failure is
                // rethrown with the original exception attached.
                imageBytes = Convert.FromBase64String(resultStr);
            }
            catch (Exception exception)
            {
                throw new Exception("Element Sanpshot Failed." + exception.Message, exception);
            }

            return CefReturnResult.CreateSuccess(imageBytes);
        }

        /// <summary>
        /// get whole web page snapshot
        /// </summary>
        /// <returns></returns>
        public CefReturnResult GetWebPageSnapshot()
        {
            // Passes the element name html as the XPath, so the frame choice and the decoding work
            // as for any element snapshot.
            return GetElementSnapshot("html");
        }

        /// <summary>
        /// Switch the proxy preference of the browser to a direct connection
        /// </summary>
        private void SetDirectProxy()
        {
            var settings = new Dictionary<string, string>();
            // Direct mode bypasses any proxy, with an empty server entry; callers reach this
            // through ClearWebProxy, which runs it on the CEF UI thread.
            settings["mode"] = "direct";
            settings["server"] = "";
            GetBrowser().GetHost().RequestContext.SetPreference("proxy", settings, out string error);
        }

        /// <summary>
        /// Bound into page script under its class name, so its lowercase method names are the names
        /// that scripts call.
        /// </summary>
        private class csharpObj
        {
            private CefWebBrowser cefWebBrowser;

            public csharpObj(CefWebBrowser cefWebBrowser)
            {
                this.cefWebBrowser = cefWebBrowser;
            }

            public void showElementXPath(string shortXPath, string fullXPath, string elementHtml, int frameIndex, bool isMainFrame)
            {
                // Calls from the page can arrive after the control has been disposed, and Invoke
                // on a disposed control would throw.
                if (cefWebBrowser.IsDisposed)
                {
                    return;
                }

                // Invoke runs the subscribers on the UI thread and blocks this binding call until
                // they have finished.
                cefWebBrowser.Invoke(new Action(() =>
                    cefWebBrowser.OnShowElementXPath(
                        ShowElementXPathEventArgs.Create(frameIndex, shortXPath, fullXPath, elementHtml))));
            }

            public void mouseMove(int x, int y)
            {
            }
        }

        public class CefLifeSpanHandler : ILifeSpanHandler
        {
            private CefWebBrowser cefWebBrowser;

            public CefLifeSpanHandler(CefWebBrowser cefWebBrowser)
            {
                this.cefWebBrowser = cefWebBrowser;
            }

            public bool DoClose(IWebBrowser browserControl, IBrowser browser)
            {
                // Returning false lets CEF close the browser in its normal way.
                return false;
            }

            public void OnAfterCreated(IWebBrowser browserControl, IBrowser browser)
            {
            }

            public void OnBeforeClose(IWebBrowser browserControl, IBrowser browser)
            {
            }

            public bool OnBeforePopup(IWebBrowser browserControl, IBrowser browser, IFrame frame, string targetUrl,
                string targetFrameName, WindowOpenDisposition targetDisposition, bool userGesture,
                IPopupFeatures popupFeatures, IWindowInfo windowInfo, IBrowserSettings browserSettings,
                ref bool noJavascriptAccess, out IWebBrowser newBrowser)
            {
                // No managed browser is supplied for the popup, so the decision rests on the
                // returned flag.
                newBrowser = null;
                var args = BeforePopupEventArgs.Create(browserControl, targetUrl);
                // Invoke waits for the UI-thread subscribers, so Cancel is read only after all of
                // them have run; returning true stops CEF from opening the popup.
                cefWebBrowser.Invoke(new Action(() => cefWebBrowser.OnBeforePopup(args)));
                return args.Cancel;
            }
        }

        public class CefKeyboardHandler : IKeyboardHandler
        {
            private CefWebBrowser cefWebBrowser;

            public CefKeyboardHandler(CefWebBrowser cefWebBrowser)
            {
                this.cefWebBrowser = cefWebBrowser;
            }

            public bool OnKeyEvent(IWebBrowser chromiumWebBrowser, IBrowser browser, KeyType type, int windowsKeyCode,
                int nativeKeyCode, CefEventFlags modifiers, bool isSystemKey)
            {
                // Returning false here leaves every key event that reaches this stage to the page.
                return false;
            }

            public bool OnPreKeyEvent(IWebBrowser chromiumWebBrowser, IBrowser browser, KeyType type, int windowsKeyCode,
                int nativeKeyCode, CefEventFlags modifiers, bool isSystemKey, ref bool isKeyboardShortcut)
            {
                try
                {
                    // Only raw key-down events reach subscribers; key-up and character events go
                    // to the page untouched.
                    if (type != KeyType.RawKeyDown)
                    {
                        return false;
                    }

                    // The Windows key code is cast to the WinForms Keys value, and the CEF
                    // modifier flags are passed as they are.
                    var args = CefKeyEventArgs.Create((Keys) windowsKeyCode, modifiers);
                    cefWebBrowser.OnCefKeyEvent(args);
                    // Handled true tells CEF the key is consumed before the page sees it.
                    return args.Handled;
                }
                catch (Exception e)
                {
                    // A failure in a subscriber is logged by message, and returning false lets the
                    // key pass on to the page.
                    SystemUtility.WriteIxviviaLog($"{nameof(CefKeyboardHandler)} OnPreKeyEvent:", e.Message);
                    return false;
                }
            }
        }

        public class CefDisplayHandler : IDisplayHandler
        {
            private CefWebBrowser cefWebBrowser;

            public CefDisplayHandler(CefWebBrowser cefWebBrowser)
            {
                this.cefWebBrowser = cefWebBrowser;
            }

            public void OnAddressChanged(IWebBrowser chromiumWebBrowser, AddressChangedEventArgs addressChangedArgs)
            {
            }

            public bool OnAutoResize(IWebBrowser chromiumWebBrowser, IBrowser browser, CefSharp.Structs.Size newSize)
            {
                return false;
            }

            public bool OnConsoleMessage(IWebBrowser chromiumWebBrowser, ConsoleMessageEventArgs consoleMessageArgs)
            {
                return false;
            }

            public void OnFaviconUrlChange(IWebBrowser chromiumWebBrowser, IBrowser browser, IList<string> urls)
            {
            }

            public void OnFullscreenModeChange(IWebBrowser chromiumWebBrowser, IBrowser browser, bool fullscreen)
            {
            }

            public void OnLoadingProgressChange(IWebBrowser chromiumWebBrowser, IBrowser browser, double progress)
            {
                // BeginInvoke needs a window handle, so progress updates that arrive before the
                // handle exists are dropped.
                if (cefWebBrowser.IsHandleCreated)
                {
                    // Progress arrives as 0.0 to 1.0 and is scaled and truncated: 0.456 becomes 45
                    // and 1.0 becomes 100.
                    cefWebBrowser.BeginInvoke(new Action(() =>
                        cefWebBrowser.OnLoadingProgress(LoadingProgressEventArgs.Create((int) (progress * 100d)))));
                }
            }

            public void OnStatusMessage(IWebBrowser chromiumWebBrowser, StatusMessageEventArgs statusMessageArgs)
            {
            }

            public void OnTitleChanged(IWebBrowser chromiumWebBrowser, TitleChangedEventArgs titleChangedArgs)
            {
            }

            public bool OnTooltipChanged(IWebBrowser chromiumWebBrowser, ref string text)
            {
                return false;
            }
        }

        public class CefRenderProcessMessageHandler : IRenderProcessMessageHandler
        {
            public void OnContextCreated(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame)
            {
            }

            public void OnContextReleased(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame)
            {
            }

            public void OnFocusedNodeChanged(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IDomNode node)
            {
            }

            public void OnUncaughtException(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, JavascriptException exception)
            {
                // Only the message of the uncaught page exception is logged; its stack is not.
                SystemUtility.WriteIxviviaLog($"{nameof(CefRenderProcessMessageHandler)} OnUncaughtException:", exception.Message);
            }
        }

        public class CefFocusHandler : IFocusHandler
        {
            public void OnGotFocus(IWebBrowser chromiumWebBrowser, IBrowser browser)
            {
            }

            public bool OnSetFocus(IWebBrowser chromiumWebBrowser, IBrowser browser, CefFocusSource source)
            {
                // Returning false lets the browser take focus whatever the source of the request.
                return false;
            }

            public void OnTakeFocus(IWebBrowser chromiumWebBrowser, IBrowser browser, bool next)
            {
            }
        }

        public class CefLoadHandler : ILoadHandler
        {
            public void OnFrameLoadEnd(IWebBrowser chromiumWebBrowser, FrameLoadEndEventArgs frameLoadEndArgs)
            {
            }

            public void OnFrameLoadStart(IWebBrowser chromiumWebBrowser, FrameLoadStartEventArgs frameLoadStartArgs)
            {
            }

            public void OnLoadError(IWebBrowser chromiumWebBrowser, LoadErrorEventArgs loadErrorArgs)
            {
            }

            public void OnLoadingStateChange(IWebBrowser chromiumWebBrowser, LoadingStateChangedEventArgs loadingStateChangedArgs)
            {
            }
        }

        public class CefRequestHandler : IRequestHandler
        {
            private CefWebBrowser cefWebBrowser;

            public CefRequestHandler(CefWebBrowser cefWebBrowser)
            {
                this.cefWebBrowser = cefWebBrowser;
            }

            public bool GetAuthCredentials(IWebBrowser chromiumWebBrowser, IBrowser browser, string originUrl, bool isProxy,
                string host, int port, string realm, string scheme, IAuthCallback callback)
            {
                return false;
            }

            public IResourceRequestHandler GetResourceRequestHandler(IWebBrowser chromiumWebBrowser, IBrowser browser,
                IFrame frame, IRequest request, bool isNavigation, bool isDownload, string requestInitiator,
                ref bool disableDefaultHandling)
            {
                // A new handler object is created for every resource request.
                return new CefResourceRequestHandler(cefWebBrowser);
            }

            public bool OnBeforeBrowse(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IRequest request,
                bool userGesture, bool isRedirect)
            {
                var args = BeforeBrowseEventArgs.Create(chromiumWebBrowser, frame, request);
                // Subscribers run synchronously on this CEF thread before the flag is read.
                cefWebBrowser.OnBeforeBrowse(args);
                // Returning true cancels the navigation, and false lets it go ahead.
                return args.Cancel;
            }

            public bool OnCertificateError(IWebBrowser chromiumWebBrowser, IBrowser browser, CefErrorCode errorCode,
                string requestUrl, ISslInfo sslInfo, IRequestCallback callback)
            {
                return false;
            }

            public void OnDocumentAvailableInMainFrame(IWebBrowser chromiumWebBrowser, IBrowser browser)
            {
            }

            public bool OnOpenUrlFromTab(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, string targetUrl,
                WindowOpenDisposition targetDisposition, bool userGesture)
            {
                return false;
            }

            public void OnPluginCrashed(IWebBrowser chromiumWebBrowser, IBrowser browser, string pluginPath)
            {
            }

            public bool OnQuotaRequest(IWebBrowser chromiumWebBrowser, IBrowser browser, string originUrl, long newSize,
                IRequestCallback callback)
            {
                return false;
            }

            public void OnRenderProcessTerminated(IWebBrowser chromiumWebBrowser, IBrowser browser, CefTerminationStatus status)
            {
            }

            public void OnRenderViewReady(IWebBrowser chromiumWebBrowser, IBrowser browser)
            {
            }

            public bool OnSelectClientCertificate(IWebBrowser chromiumWebBrowser, IBrowser browser, bool isProxy, string host,
                int port, X509Certificate2Collection certificates, ISelectClientCertificateCallback callback)
            {
                return false;
            }
        }

        public class CefResourceRequestHandler : IResourceRequestHandler, IDisposable
        {
            private CefWebBrowser cefWebBrowser;

            public CefResourceRequestHandler(CefWebBrowser cefWebBrowser)
            {
                this.cefWebBrowser = cefWebBrowser;
            }

            public void Dispose()
            {
            }

            public ICookieAccessFilter GetCookieAccessFilter(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame,
                IRequest request)
            {
                // Null here and in the next two methods means default cookie handling, default
                // resource loading and no response filter.
                return null;
            }

            public IResourceHandler GetResourceHandler(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame,
                IRequest request)
            {
                return null;
            }

            public IResponseFilter GetResourceResponseFilter(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame,
                IRequest request, IResponse response)
            {
                return null;
            }

            public CefReturnValue OnBeforeResourceLoad(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame,
                IRequest request, IRequestCallback callback)
            {
                // Every request proceeds at once, without waiting on the callback.
                return CefReturnValue.Continue;
            }

            public bool OnProtocolExecution(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IRequest request)
            {
                return false;
            }

            public void OnResourceLoadComplete(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame,
                IRequest request, IResponse response, UrlRequestStatus status, long receivedContentLength)
            {
            }

            public void OnResourceRedirect(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IRequest request,
                IResponse response, ref string newUrl)
            {
            }

            public bool OnResourceResponse(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IRequest request,
                IResponse response)
            {
                return false;
            }
        }

        public class CefContextMenuHandler : IContextMenuHandler
        {
            public void OnBeforeContextMenu(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame,
                IContextMenuParams parameters, IMenuModel model)
            {
            }

            public bool OnContextMenuCommand(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame,
                IContextMenuParams parameters, CefMenuCommand commandId, CefEventFlags eventFlags)
            {
                // Returning false leaves context-menu commands and menu display to CEF's defaults.
                return false;
            }

            public void OnContextMenuDismissed(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame)
            {
            }

            public bool RunContextMenu(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame,
                IContextMenuParams parameters, IMenuModel model, IRunContextMenuCallback callback)
            {
                return false;
            }
        }

        public class CefDialogHandler : IDialogHandler
        {
            public bool OnFileDialog(IWebBrowser chromiumWebBrowser, IBrowser browser, CefFileDialogMode mode,
                CefFileDialogFlags flags, string title, string defaultFilePath, List<string> acceptFilters,
                int selectedAcceptFilter, IFileDialogCallback callback)
            {
                // Returning false leaves file dialogs to CEF's default behaviour.
                return false;
            }
        }

        public class CefDownloadHandler : IDownloadHandler
        {
            public void OnBeforeDownload(IWebBrowser chromiumWebBrowser, IBrowser browser, DownloadItem downloadItem,
                IBeforeDownloadCallback callback)
            {
                // The callback is disposed without calling Continue, so no save path is chosen and
                // the download does not go ahead.
                callback.Dispose();
            }

            public void OnDownloadUpdated(IWebBrowser chromiumWebBrowser, IBrowser browser, DownloadItem downloadItem,
                IDownloadItemCallback callback)
            {
                // Every progress update cancels the download.
                callback.Cancel();
                callback.Dispose();
            }
        }

        public class CefJsDialogHandler : IJsDialogHandler
        {
            private CefWebBrowser cefWebBrowser;

            public CefJsDialogHandler(CefWebBrowser cefWebBrowser)
            {
                this.cefWebBrowser = cefWebBrowser;
            }

            public bool OnBeforeUnloadDialog(IWebBrowser chromiumWebBrowser, IBrowser browser, string messageText,
                bool isReload, IJsDialogCallback callback)
            {
                // Returning false keeps the default handling of before-unload prompts.
                return false;
            }

            public void OnDialogClosed(IWebBrowser chromiumWebBrowser, IBrowser browser)
            {
            }

            public bool OnJSDialog(IWebBrowser chromiumWebBrowser, IBrowser browser, string originUrl,
                CefJsDialogType dialogType, string messageText, string defaultPromptText, IJsDialogCallback callback,
                ref bool suppressMessage)
            {
                var args = CefJsDialogEventArgs.Create(dialogType, messageText);
                // The handlers run on this CEF thread, not through Invoke: the UI thread may be
                // waiting on the very script that opened the dialog. An accepted dialog is closed
                // through the callback, so the page goes on.
                cefWebBrowser.OnCefJsDialog(args);
                if (args.Accept)
                {
                    // For a prompt the reply is the page's default text; alert and confirm dialogs
                    // ignore it.
                    callback.Continue(true, defaultPromptText);
                }
                // A declined dialog returns false, which leaves CEF to handle it in the default
                // way.
                return args.Accept;
            }

            public void OnResetDialogState(IWebBrowser chromiumWebBrowser, IBrowser browser)
            {
            }
        }
    }
}
