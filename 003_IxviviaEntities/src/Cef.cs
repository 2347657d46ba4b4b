/*
 * Drives web pages through CefSharp browser controls to simulate clicks, visits and element
 * actions. Every control lives on one STA worker thread that runs a hidden worker form. Public
 * operations called from another thread re-enter themselves on that thread through
 * WorkerForm.Invoke or BeginInvoke. Create starts the worker, checks the native CEF directory and
 * initialises CEF there. Visit then loads a URL, and Click clicks an element; each picks a browser
 * from webBrowserList by layer depth, applies proxy and headers, waits, scrolls and stores the
 * page in the click cache. Browser events update CurrentUrl and the navigation flags, or move
 * popups and navigations into new windows during an internal next-layer click.
 */
namespace Ixvivia.Entities
{
    #region 引用段

    using CefSharp;
    using CefSharp.WinForms;
    using HtmlAgilityPack;
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;

    using Ixvivia.Common;

    #endregion

    /// <summary>
    /// Cef浏览器点击对象
    /// </summary>
    public class Cef : SimulateClick
    {
        /// <summary>
        /// 工作窗体
        /// </summary>
        public static Form WorkerForm = null;

        /// <summary>
        /// UI工作线程
        /// </summary>
        private static System.Threading.Thread uiWorker;

        /// <summary>
        /// 锁定对象
        /// </summary>
        private static Object workerLock = new Object();

        /// <summary>
        /// 工作窗体是否存在
        /// </summary>
        public static bool WorkerFormExisting
        {
            get
            {
                // The null test alone is not enough: Worker assigns WorkerForm before
                // Application.Run creates its window. So the form counts as existing only once its
                // handle is created and until it is disposed.
                return WorkerForm != null && WorkerForm.Created && !WorkerForm.IsDisposed;
            }
        }

        /// <summary>
        /// 创建Cef浏览器对象
        /// </summary>
        /// <returns></returns>
        public static Cef Create()
        {
            // The instance is built before any check, so a missing native directory throws after
            // the worker thread has already been started.
            var cef = new Cef();
            // The worker form must exist first, because InitCef and DisableImage both call
            // CheckWorkerFormCreated and throw without it.
            Cef.CreateWorkerForm();
            // The directory is looked up beside the executable under the name for the current
            // bitness. That same name goes into the exception text, so the message tells which
            // core to download.
            if (!Cef.CefNativeDirectoryExists())
            {
                throw new Exception(SimulateClickUtility.GetRequireDownloadCoreText(SimulateClickCore.Cef, Cef.GetCefNativeName()));
            }
            // Called from this thread, InitCef only queues the initialisation with BeginInvoke, so
            // Create can return before CefSharp.Cef.Initialize has run on the worker thread.
            Cef.InitCef();
            Cef.DisableImage(true);
            return cef;

        }


        /// <summary>
        /// 释放对象资源
        /// </summary>
        public override void Dispose()
        {
            // The browser controls belong to the worker thread, so Dispose re-posts itself there.
            // Because of BeginInvoke, the caller returns before any browser is released.
            if (Cef.WorkerForm.InvokeRequired) //若不在工作线程调用
            {
                //调用本对象Dispose方法
                Cef.WorkerForm.BeginInvoke(new MethodInvoker(this.Dispose));

                return;
            }

            try
            {
                // Browsers currently assigned to layer depths are disposed first and the
                // dictionary is emptied; then the recycle stack is drained.
                foreach (var webBrowserCache in webBrowserList.Values) //遍历每一个浏览器
                {
                    webBrowserCache.CefWebBrowser.Dispose();//释放浏览器资源
                }

                this.webBrowserList.Clear();

                // Popping until Count is zero disposes each browser waiting for reuse and leaves
                // the stack empty for any later use.
                while (recycleWebBrowsers.Count > 0) //遍历已经缓存的浏览器
                {
                    recycleWebBrowsers.Pop().CefWebBrowser.Dispose(); //释放浏览器资源
                }

            }
            catch (Exception ex)
            {
                // Failures are logged, not rethrown, so Dispose does not pass exceptions to its
                // caller.
                this.WriteChineseError(ex, "Dispose");
            }


        }



        /// <summary>
        /// 不能直接实例化Cef对象，请调用Create方法进行创建
        /// </summary>
        private Cef()
        {

        }

        /// <summary>
        /// 原生Cef目录名称
        /// </summary>
        /// <returns></returns>
        public static string GetCefNativeName()
        {


            // The name depends on Edition.IxviviaIsX64 and is used both for the directory path and
            // in the download message.
            if (Edition.IxviviaIsX64)  //若当前系统为64位
            {
                return "cef_binaries_x64_81.2.25";      //返回81.2.25版本的x64名称

            }
            else     //若当前系统为32位
            {
                return "cef_binaries_x86_81.2.25";     //返回81.2.25版本的x86名称
            }
        }

        /// <summary>
        /// 返回VCRedist版本
        /// </summary>
        /// <returns></returns>
        public static string GetVcRedistYearVersion()
        {
            return "2017";
        }

        /// <summary>
        /// 依照当前操作系统而获取要下载的vc redist文件名
        /// </summary>
        /// <returns></returns>
        public static string GetVcRedistFileName()
        {
            // Example: on a 64-bit edition this returns "vcredist_2017_x64.exe", and on a 32-bit
            // one "vcredist_2017_x86.exe".
            return string.Format("vcredist_{0}_{1}.exe", GetVcRedistYearVersion(), Edition.IxviviaIsX64 ? "x64" : "x86");
        }

        /// <summary>
        /// 返回原生Cef目录的下载地址
        /// </summary>
        /// <returns></returns>
        public static string GetCefNativeDownloadUrl()
        {
            return string.Format(@"https://www.cefsharp.net/", Cef.GetCefNativeName());
        }


        /// <summary>
        /// 返回原生Cef目录的路径
        /// </summary>
        /// <returns></returns>
        public static string GetCefNativeDirectory()
        {
            // The native directory is resolved against Application.StartupPath, so it has to sit
            // in the application's folder.
            return Path.Combine(Application.StartupPath, Cef.GetCefNativeName());
        }

        /// <summary>
        /// 原生Cef目录是否存在
        /// </summary>
        /// <returns></returns>
        public static bool CefNativeDirectoryExists()
        {
            return Directory.Exists(Cef.GetCefNativeDirectory());
        }

        /// <summary>
        /// 初始化内核
        /// </summary>
        public static void InitCef()
        {
            // The check comes first so that a missing worker form throws a clear exception before
            // InvokeRequired would touch a null form.
            Cef.CheckWorkerFormCreated();

            // CEF is initialised on the worker thread, where the browser controls are created
            // later. The re-posted call returns to the caller at once.
            if (Cef.WorkerForm.InvokeRequired) //若不在工作线程调用
            {
                //调用本对象InitCef方法
                Cef.WorkerForm.BeginInvoke(new System.Action(Cef.InitCef));

                return;
            }

            // Every Create call reaches this point, and CefSharp accepts Initialize only once per
            // process, so later calls return here.
            if (CefSharp.Cef.IsInitialized) return;

            CefSettings settings = new CefSettings();
            // The browser subprocess executable is taken from the native CEF directory, not from
            // the application folder.
            string cefNativeDirectory = System.IO.Path.Combine(Cef.GetCefNativeDirectory(), "CefSharp.BrowserSubprocess.exe");
            settings.BrowserSubprocessPath = cefNativeDirectory;
            CefSharp.Cef.Initialize(settings);


        }




        /// <summary>
        /// 在工作线程上调用本方法
        /// </summary>
        /// <param name="disableImage">true禁用</param>
        public static void DisableImage(bool disableImage)
        {
            Cef.CheckWorkerFormCreated();

            // Off the worker thread the caller blocks on Invoke until the re-entered call on the
            // worker thread returns.
            if (Cef.WorkerForm.InvokeRequired) //若不在工作线程调用
            {
                //调用本对象DisableImage方法
                Cef.WorkerForm.Invoke(new Action<bool>(Cef.DisableImage), disableImage);
            }
        }

        /// <summary>
        /// 创建工作线程
        /// </summary>
        public static void CreateWorkerForm()
        {
            // Failures while starting the worker are only logged. Callers find out later through
            // CheckWorkerFormCreated, which throws when no form is running.
            try
            {
                // The lock lets concurrent callers start at most one worker thread; the null test
                // inside it decides whether this caller is the one that starts it.
                lock (workerLock)
                {
                    if (Cef.WorkerForm == null)  //若工作窗体还未创建, 则创建
                    {

                        uiWorker = new System.Threading.Thread(Worker);
                        // WinForms controls and the clipboard need a single-threaded apartment, so
                        // the state must be set before Start.
                        uiWorker.SetApartmentState(System.Threading.ApartmentState.STA);
                        uiWorker.Start();

                        // The wait ends two seconds after beginWaitingTime. If the form is not
                        // visible by then, the loop gives up and the caller continues regardless.
                        DateTime beginWaitingTime = DateTime.Now;
                        DateTime waitingUnitTime = beginWaitingTime.AddSeconds(2);

                        // Worker assigns WorkerForm from the new thread, so this loop polls until
                        // the form is assigned, created and shown. It pumps the caller's own
                        // messages while it waits.
                        while (Cef.WorkerForm == null || !Cef.WorkerForm.Created || !Cef.WorkerForm.Visible) //循环检查工作窗体是否可见
                        {
                            Application.DoEvents();

                            if (DateTime.Now > waitingUnitTime) break;

                        }

                        // Runs on the main form's thread through Invoke, so this caller blocks
                        // until it finishes. Setting TopMost true then false, then Activate,
                        // raises the main form above other windows, including the new worker form.
                        SystemUtility.MainForm.Invoke(new Action(() =>
                        {
                            SystemUtility.MainForm.TopMost = true;      //将主窗体置于最前
                            SystemUtility.MainForm.TopMost = false;
                            SystemUtility.MainForm.Activate();
                        }));

                    }

                }

            }
            catch (Exception e)
            {
                SystemUtility.WriteIxviviaLog("创建Cef工作线程发生异常", e.Message);
            }
        }

        /// <summary>
        /// 工作线程
        /// </summary>
        private static void Worker()
        {
            try
            {
                // WorkerForm is assigned on the worker thread before its message loop starts;
                // CreateWorkerForm polls for exactly this assignment.
                Cef.WorkerForm = new SimulateClickWorkerForm();
                Cef.WorkerForm.Text = "Ixvivia Cef Worker";
                // Application.Run blocks this thread until the form closes. Its message loop is
                // what executes every Invoke and BeginInvoke aimed at WorkerForm.
                Application.Run(Cef.WorkerForm);
            }
            catch (Exception ex)
            {
                // An exception here is logged and ends the worker thread, leaving
                // WorkerFormExisting false from then on.
                SystemUtility.WriteIxviviaLog("Cef工作线程发生异常", ex.Message);
            }


        }

        /// <summary>
        /// 关闭工作线程
        /// </summary>
        public static void CloseWorkerForm()
        {
            // Returns quietly when no worker form exists, so a repeated call does nothing.
            if (!Cef.WorkerFormExisting) return;   //工作窗体不存在

            // Shutdown has to happen on the worker thread. The call is re-posted with BeginInvoke,
            // so the caller returns before CEF is actually shut down.
            if (Cef.WorkerForm.InvokeRequired) //若不在工作线程调用
            {
                //调用本对象
                Cef.WorkerForm.BeginInvoke(new MethodInvoker(Cef.CloseWorkerForm));

                return;
            }

            // CEF is shut down before the form closes. Closing the form then ends Application.Run
            // in Worker, and with it the worker thread.
            CefSharp.Cef.Shutdown();     //关闭内核

            Cef.WorkerForm.Close();     //关闭工作窗体

            // Clearing the field lets CreateWorkerForm start a new worker later, because it only
            // starts one when WorkerForm is null.
            Cef.WorkerForm = null;     //赋值工作对象为空

        }

        /// <summary>
        /// 检查工作线程是否创建, 若未创建则返回异常
        /// </summary>
        public static void CheckWorkerFormCreated()
        {
            // Every operation that needs the worker thread calls this first, so a missing or
            // disposed form surfaces as one exception rather than a null reference.
            if (Cef.WorkerForm == null || !Cef.WorkerFormExisting)
            {
                throw new Exception("Cef工作线程未创建");
            }
        }

        /// <summary>
        /// 停止接下来的点击执行
        /// </summary>
        public override void Stop()
        {

            // The flag does not interrupt the current wait directly. ScrollPage, Visit and Click
            // poll it and throw StopLoadingException at their next check.
            this.stopRequired = true;                        //点击中止标识为true

            StopWebBrowser();

        }

        private void StopWebBrowser()
        {
        }

        /// <summary>
        /// Chooses the proxy for the current browser from the plugin or from configuration, then
        /// merges the configured request headers into the caller's collection.
        /// </summary>
        private void SetWebProxyAndHeaders(NameValueCollection headers, Url url, int retryTimes, string layer)
        {
            CefWebBrowser cefWebBrowser = this.currentWebBrowser.CefWebBrowser;        //当前使用的cef内核	
            var configuration = Configuration.Load();

            // When enabled, the plugin decides the proxy for every attempt instead of
            // configuration. It receives the full URL, the retry count and the layer name, so the
            // proxy can change from one retry to the next.
            if (this.UsePluginOfGetWebProxy && (object)this.Plugin != null)
            {
                Ixvivia.Plugin.IxviviaWebProxy ixviviaWebProxy = null;
                try
                {
                    // Locking on the plugin object serialises GetWebProxy calls from any threads
                    // that reach it at the same time.
                    lock (this.Plugin)
                    {
                        ixviviaWebProxy = Plugin.GetWebProxy(url.GetFullUrlString(), retryTimes, layer);

                        if (ixviviaWebProxy.UseWebProxy)
                        {
                            cefWebBrowser.SetWebProxy(ixviviaWebProxy.Host, ixviviaWebProxy.Port);
                        }
                        else
                        {
                            cefWebBrowser.ClearWebProxy();
                        }
                    }
                }
                catch (System.Threading.ThreadAbortException)
                {
                }
                catch (Exception ex)
                {
                    // Other plugin failures are logged and rethrown, so the Visit or Click that
                    // asked for the proxy fails too.
                    this.WritePluginCallingError(ex, PluginCallingNames.UsePluginOfGetWebProxy);
                    throw;
                }
            }
            else
            {
                if (configuration.WebProxyEnabled)                     //若使用代理
                {
                    cefWebBrowser.SetWebProxy(configuration.WebProxyHost, configuration.WebProxyPort);    //设置使用特定的代理环境
                }
                else                                                //若不相应任何代理
                {
                    cefWebBrowser.ClearWebProxy();                   //清楚代理，不使用代理
                }

            }

            if (configuration.ApplyRequestHeadersForSimulateClick)
            {
                // Configured headers are keyed by Name; ToDictionary throws if two configured
                // headers share a name.
                foreach (var header in configuration.RequestHeaders.ToDictionary(h => h.Name, h => h.Value))
                {
                    // The indexer replaces an existing value. For example, a configured
                    // Content-Type replaces the one Visit adds for POST requests.
                    headers[header.Key] = header.Value;
                }
            }

        }

        //高亮显示点击元素
        private void HighlightElementWhenClick(string xpath)
        {
            CefWebBrowser cefWebBrowser = this.currentWebBrowser.CefWebBrowser;

            // Highlighting only matters while the view form is visible, so nothing is done
            // otherwise.
            if (this.ViewFormExistingAndVisible == false)  //若查看窗体不存在不执行操作
            {
                return;
            }

            // The element is scrolled into view first so the highlight can be seen; a failed
            // highlight is only logged and the caller goes on.
            cefWebBrowser.ScrollIntoView(xpath);
            if (cefWebBrowser.HighlightElement(xpath).Success == false)
            {
                WriteChineseLog(1, "HighlightElement方法发生异常");
            }
        }

        private void ScrollWindow(int scrollPixels)
        {
            CefWebBrowser cefWebBrowser = this.currentWebBrowser.CefWebBrowser;
            // A failed scroll is logged, and ScrollPage continues with its wait and height
            // comparison.
            if (cefWebBrowser.ScrollWindow(scrollPixels).Success == false)
            {
                WriteChineseLog(1, "ScrollWindow发生异常");
                return;
            }
        }

        /// <summary>
        /// ScrollPage compares successive values of this height to tell whether scrolling has
        /// loaded more content.
        /// </summary>
        private int GetDocumentHeight()
        {
            CefWebBrowser cefWebBrowser = this.currentWebBrowser.CefWebBrowser;
            var result = cefWebBrowser.GetDocumentHeight();
            if (result.Success == false)
            {
                WriteChineseLog(1, "GetDocumentHeight发生异常");
            }
            return (int)result.ResultValue;
        }

        private void CheckCefIsLoading(bool showLog, bool useStop)
        {
            CefWebBrowser cefWebBrowser = this.currentWebBrowser.CefWebBrowser;

            // Returns at once when the page has finished loading and the browser is initialised.
            // Otherwise it may log, may stop the load, and then waits.
            if (!cefWebBrowser.IsLoading && cefWebBrowser.IsBrowserInitialized) //若已经加载完成
            {
                return;
            }

            // The log text shows which mode was used: "CheckCefIsLoading" when the load is
            // stopped, "CheckCefIsLoaded" when only waiting.
            if (showLog)
            {
                if (useStop)
                {
                    WriteChineseLog(1, "CheckCefIsLoading");
                }
                else
                {
                    WriteChineseLog(1, "CheckCefIsLoaded");
                }
            }

            if (useStop)
            {
                // Stopping the current load first lets the wait below end as soon as IsLoading
                // drops.
                cefWebBrowser.Stop();
            }

            // This loop returns when loading ends and the browser is initialized, pumping messages
            // so both can happen, or after WaitingReadyStateTimeout seconds, as WaitReadyState does.
            System.DateTime end = System.DateTime.Now.AddSeconds(Configuration.Load().WaitingReadyStateTimeout);
            while (
                  cefWebBrowser.IsLoading      //若正在加载
                  || cefWebBrowser.IsBrowserInitialized == false //或浏览器未初始化
            )
            {
                // This method runs on the worker thread and blocks it. DoEvents keeps its message
                // loop turning, so queued BeginInvoke work such as the script injections from the
                // frame events still runs while waiting.
                Application.DoEvents();

                if (DateTime.Now > end) //若已经超时
                {
                    break;
                }
            }

        }

        private void WaitingDelayByIsLoading(NavigationRule loadingLayer)
        {
        }

        /// <summary>
        /// 创建Web浏览器
        /// </summary>
        /// <param name="layerDepth">当前层深度</param>
        /// <param name="saveToList">是否添加到浏览器集合</param>
        /// <returns></returns>
        protected override WebBrowserCache CreateWebBrowser(int layerDepth, bool saveToList)
        {
            // A recycled control is reused before a new one is built. Its cache entry is rebuilt
            // with ReferToParentLayer false, and the control keeps the event handlers attached
            // when it was first created.
            if (this.recycleWebBrowsers.Count > 0) //若有可再用的浏览器
            {
                WebBrowserCache webBrowserCache = WebBrowserCache.Create(this.recycleWebBrowsers.Pop().CefWebBrowser, false); //从集合中获取浏览器
                if (saveToList)
                {
                    // Dictionary.Add throws if the depth already has an entry. Visit and Click
                    // only call this after ContainsKey has returned false.
                    this.webBrowserList.Add(layerDepth, webBrowserCache);   //添加到浏览器集合
                }
                return webBrowserCache;
            }

            try
            {
                Cef.CheckWorkerFormCreated();    //检查工作窗体


                // New controls must be created on the worker thread, so an off-thread caller
                // blocks on Invoke and gets back the cache built there. The recycle branch above
                // runs before this check, on whichever thread called.
                if (Cef.WorkerForm.InvokeRequired) //若不在工作线程调用
                {
                    WebBrowserCache result = (WebBrowserCache)Cef.WorkerForm.Invoke(new Func<int, bool, WebBrowserCache>(CreateWebBrowser), layerDepth, saveToList);

                    return result;
                }


                CefWebBrowser cefWebBrowser = new CefWebBrowser();
                // The handlers are bound to this instance, so events from the control read and
                // update this object's state, such as CurrentUrl, currentBrowserNavigated and
                // loadingLayerDepth.
                cefWebBrowser.FrameLoadEnd += new EventHandler<FrameLoadEndEventArgs>(this.CefWebBrowser_FrameLoadEnd);
                cefWebBrowser.FrameLoadStart += new EventHandler<FrameLoadStartEventArgs>(this.CefWebBrowser_FrameLoadStart);
                cefWebBrowser.BeforePopup += new EventHandler<BeforePopupEventArgs>(this.CefWebBrowser_BeforePopup);
                cefWebBrowser.BeforeBrowse += new EventHandler<BeforeBrowseEventArgs>(this.CefWebBrowser_BeforeBrowse);
                cefWebBrowser.LoadError += new EventHandler<LoadErrorEventArgs>(this.CefWebBrowser_LoadError);
                cefWebBrowser.CefJsDialog += new EventHandler<CefJsDialogEventArgs>(this.CefWebBrowser_CefJsDialog);
                WebBrowserCache cefWebBrowserCache = WebBrowserCache.Create(cefWebBrowser, false);

                if (saveToList)
                {
                    this.webBrowserList.Add(layerDepth, cefWebBrowserCache);   //添加到浏览器集合
                }

                return cefWebBrowserCache;
            }
            catch (Exception ex)
            {
                // Creation failures are logged and rethrown to the caller.
                WriteChineseError(ex, "CreateWebBrowser");
                throw ex;
            }


        }
        /// <summary>
        /// 根据加载延迟和时间间隔，等待处于准备状态
        /// </summary>
        /// <param name="loadingLayer"></param>


        protected override void WaitingDelay(NavigationRule loadingLayer, bool forceDelay, bool loadingClickCache,Url url)
        {
            // The rule's output flags (formatting JSON, HTML decoding, character unescaping) are
            // copied onto the instance before waiting. After that come the wait for loading, the
            // configured delay, and the scroll.
            this.formatJson = loadingLayer.FormatJson;

            this.htmlDecode = loadingLayer.HtmlDecode;

            this.charUnescape = loadingLayer.CharUnescape;

            this.WaitReadyState(loadingLayer);


            this.Delay(loadingLayer, forceDelay,loadingClickCache);

            // Pages restored from the click cache are not scrolled again; only pages just loaded
            // or reached by a click are scrolled.
            if (!loadingClickCache)
            {
                this.ScrollPage(loadingLayer,url);
            }


        }
        /// <summary>
        /// 等待，直到网页完全加载响应
        /// </summary>
        protected override void WaitReadyState(NavigationRule loadingLayer)
        {
            // Unlike CheckCefIsLoading, this waits only on IsLoading and ignores
            // IsBrowserInitialized. A timeout is logged, not thrown.
            CefWebBrowser cefWebBrowser = this.currentWebBrowser.CefWebBrowser;//获取Cef浏览器对象

            System.DateTime now = System.DateTime.Now;
            // Example: with WaitingReadyStateTimeout set to 30, the loop gives up about 30 seconds
            // after this point even if the page is still loading.
            System.DateTime end = now.AddSeconds(Configuration.Load().WaitingReadyStateTimeout);

            while (cefWebBrowser.IsLoading) //若正在加载
            {
                Application.DoEvents();

                if (DateTime.Now > end) //若已经超时
                {
                    // The timeout is logged only if the page is still loading at that moment.
                    if (cefWebBrowser.IsLoading)
                    {
                        WriteChineseLog(1, "WaitReadyState超时");
                    }

                    break;
                }

            }

            return;
        }

        protected override void ScrollPage(NavigationRule loadingLayer, Url url)
        {
            // The plugin may override the rule's ScrollPageTimes. The value -1 means scroll until
            // the page stops growing, so it becomes int.MaxValue and the height check below ends
            // the loop.
            int scrollTimes = GetScrollPagesByPlugin(loadingLayer.ScrollPageTimes, loadingLayer, url);
            if (scrollTimes == -1) scrollTimes = int.MaxValue;

            for (int i = 1; i <= scrollTimes; i++)
            {
                // Each pass scrolls by the full current document height and then waits up to the
                // loading delay for new content. Example: with a height of 2000 and a delay of 3,
                // the page is scrolled 2000 pixels and waited on for up to 3 seconds; if the
                // height is still 2000, scrolling stops even when passes remain.
                int documentHeight = GetDocumentHeight();

                this.WriteChineseLog("第{0}次滚动页面", new object[] { i });

                ScrollWindow(documentHeight);

                // The delay is only logged here. The do-while below still runs its body once when
                // the delay is 0, so DoEvents and the stop check happen at least once per pass.
                int loadingDelay = loadingLayer.GetLoadingDelayOrDefault();
                if (loadingDelay > 0)
                {
                    this.WriteLog(1, "滚动页面后等待{0}秒", "", new object[] { loadingDelay });
                }

                //分时段加载网页
                DateTime loadingEnd = DateTime.Now.AddSeconds(loadingLayer.GetLoadingDelayOrDefault());

                do
                {
                    Application.DoEvents();

                    // With ScrollPageOptimization on, the wait ends as soon as the height grows
                    // instead of running the full delay. Configuration is loaded again on every
                    // iteration.
                    if (Configuration.Load().ScrollPageOptimization && GetDocumentHeight() > documentHeight) //若页面高度已增加
                    {
                        break;
                    }

                    // A stop request breaks out of the scrolling by exception, which reaches Visit
                    // or Click through WaitingDelay.
                    if (this.stopRequired) throw new StopLoadingException();   //当用户要求停止加载

                }
                while (DateTime.Now < loadingEnd);

                // An unchanged height ends scrolling early. This is what ends the unbounded loop
                // when ScrollPageTimes is -1.
                if (GetDocumentHeight() == documentHeight) //若页面高度没有变化
                {
                    this.WriteChineseLog(1, "页面高度没有变化，停止滚动");
                    return;
                }

                if (this.stopRequired) throw new StopLoadingException();   //当用户要求停止加载

            }
            return;
        }

        /// <summary>
        /// 获取Document的Html代码，出错时记录日志
        /// </summary>
        /// <param name="cefWebBrowser">浏览器对象</param>
        /// <param name="frameIndex">框架的索引</param>
        /// <returns></returns>
        private string GetDocumentHtmlWithLog(CefWebBrowser cefWebBrowser, int frameIndex)
        {
            CefReturnResult cefReturnResult = cefWebBrowser.GetDocumentHtml(frameIndex); //cef内核的返回结果

            // A null result is tolerated here. An error result is logged, and the caller receives
            // whatever ResultValue holds, or an empty string.
            if (cefReturnResult != null && cefReturnResult.HasError)      //如果带有异常信息
            {
                WriteChineseLog(1, "GetDocumentHtml,HTML长度{0}", cefReturnResult.ErrorMessage); //记录错误信息
            }

            // The error is only logged; the caller then gets an empty HTML.
            return cefReturnResult?.ResultValue?.ToString() ?? "";              //返回加载网页的Html代码
        }
        /// <summary>
        /// 获取当前Web浏览器下指定Frame的Html代码
        /// </summary>
        /// <param name="frameIndex">框架的索引</param>
        /// <returns></returns>
        protected override string GetBrowserHtml(int frameIndex)
        {
            // Waits for loading, without stopping it or logging, before reading the frame's HTML.
            // The markup therefore reflects the finished page whenever loading ends within the
            // timeout.
            Cef.CheckWorkerFormCreated();

            CefWebBrowser cefWebBrowser = this.currentWebBrowser.CefWebBrowser;

            this.CheckCefIsLoading(false, false);

            return GetDocumentHtmlWithLog(cefWebBrowser, frameIndex);
        }

        /// <summary>
        /// 判断当前浏览器是否已完成加载
        /// </summary>
        /// <returns></returns>
        protected override bool CheckReadyStateComplete()
        {
            WebBrowserCache webBrowserCache = null;
            while (true)
            {
                webBrowserCache = this.GetCurrentWebBrowser();

                break;
            }
            // Returns false when there is no current browser or control, and otherwise true only
            // while that control is not loading.
            if (webBrowserCache == null || webBrowserCache.CefWebBrowser == null) return false;
            return !(webBrowserCache.CefWebBrowser.IsLoading);
        }

        /// <summary>
        /// 当前浏览器对象改变时调用
        /// </summary>
        protected override void CurrentWebBrowserChanged()
        {
            // The view form is told about the new current browser only if it exists; otherwise
            // nothing happens.
            if (this.ViewFormExisting)
            {
                this.viewForm.SetWebBrowser(this.TaskName, SimulateClickCore.Cef, this.GetCurrentWebBrowser());
            }

        }
        /// <summary>
        ///  WebBrowserList的元素指向父对象
        /// </summary>
        /// <param name="loadingLayerDepth">要指向的对象的层深度</param>
        /// <param name="parentWebBrowserCache">父对象内核</param>
        protected override void WebBrowserListPointToParent(int loadingLayerDepth, WebBrowserCache parentWebBrowserCache)
        {
            // If this depth holds its own control, one that is not already a reference to a parent
            // and differs from the parent's control, that control goes onto the recycle stack for
            // CreateWebBrowser. A slot that already pointed to a parent is simply replaced, so a
            // control is not recycled twice.
            if (this.webBrowserList.ContainsKey(loadingLayerDepth))    //检测现在层深度的WebBrowser对象
            {
                WebBrowserCache webBrowserCache = this.webBrowserList[loadingLayerDepth];

                if (!webBrowserCache.ReferToParentLayer && webBrowserCache.CefWebBrowser != parentWebBrowserCache.CefWebBrowser)    //若不是指向父对象且对象不同
                {
                    recycleWebBrowsers.Push(webBrowserCache);    //缓存当前对象
                }
            }

            // Example: if depth 3 held control A and the parent cache holds B, A is pushed for
            // reuse and depth 3 now shares B, marked ReferToParentLayer. Later work at that depth
            // drives the parent's page.
            webBrowserList[loadingLayerDepth] = WebBrowserCache.Create(parentWebBrowserCache.CefWebBrowser, true);     //指向父对象
        }

        /// <summary>
        /// 依照元素行为执行相应的行为
        /// </summary>
        /// <param name="action">元素点击过程中的元素行为</param>
        /// <param name="frameXPath">元素的框架XPath</param>
        /// <param name="paramValue">Post Xpath出现时的参数值</param>
        /// <param name="layerHtmlInfo">当前的层Html信息</param>
        /// <returns></returns>
        protected override bool ExecElementAction(ElementAction action, FrameXPath frameXPath, HtmlNode node, string paramValue, Ixvivia.Plugin.LayerHtmlInfo layerHtmlInfo)
        {
            // Returns true on success. It returns false when the element cannot be focused, the
            // plugin refuses the data, the XPath is missing, or the action reports an error. Off
            // the worker thread the caller blocks on Invoke until it is done.
            Cef.CheckWorkerFormCreated();

            if (Cef.WorkerForm.InvokeRequired) //若不在工作线程调用
            {
                return (bool)Cef.WorkerForm.Invoke(new Func<ElementAction, FrameXPath, HtmlNode, string, Ixvivia.Plugin.LayerHtmlInfo, bool>(this.ExecElementAction), action, frameXPath, node, paramValue, layerHtmlInfo);
            }

            CefWebBrowser cefWebBrowser = this.currentWebBrowser.CefWebBrowser;

            // Waits for loading, removes any earlier highlight, and then selects the frame given
            // by FrameIndex, so the XPath is resolved inside that frame.
            this.CheckCefIsLoading(true, false);
            cefWebBrowser.CancelHighlightElement();
            cefWebBrowser.SetUseSubFrame(frameXPath.FrameIndex);

            string xpath = (string)frameXPath.ElementXPath;


            CefReturnResult cefReturnResult = null;
            // Action types not handled below leave cefReturnResult null, and the method then
            // returns true.
            if (action.ActionType == ElementActionType.ClickElement)   //点击元素行为
            {
                cefReturnResult = cefWebBrowser.ClickElement(xpath);
            }
            else if (action.ActionType == ElementActionType.SetAttributeValue) //设置属性值行为
            {
                cefReturnResult = cefWebBrowser.SetAttributeValue(xpath, action.AttributeName, paramValue);
            }
            else if (action.ActionType == ElementActionType.SelectListItem) //选择下拉框元素行为
            {
                cefReturnResult = cefWebBrowser.SelectListItem(xpath, paramValue);
            }
            else if (action.ActionType == ElementActionType.SetText)  //设置输入框元素行为
            {
                cefReturnResult = cefWebBrowser.SetText(xpath, paramValue);

            }
            else if (action.ActionType == ElementActionType.ExtractElementToPlugin)  //抓取元素给插件
            {
                cefReturnResult = cefWebBrowser.GetElementHtml(xpath);

                // Element HTML goes to the plugin only on success. A failed read falls through to
                // the XPathNotFound and HasError checks at the end.
                if (cefReturnResult.Success)
                {
                    if (!SaveElementActionDataByPlugin(Ixvivia.Plugin.ElementActionData.CreateElementHtml(action.Name, cefReturnResult.ResultValue.ToString()), layerHtmlInfo))
                    {
                        return false;
                    }
                }
            }
            else if (action.ActionType == ElementActionType.ReadImageToPlugin)  //抓取元素图像给插件
            {
                WriteChineseLog(1, "抓取元素[{0}]的图像", action.Name);
                cefReturnResult = cefWebBrowser.GetElementSnapshot(xpath);

                if (cefReturnResult.Success)
                {
                    if (!SaveElementActionDataByPlugin(Ixvivia.Plugin.ElementActionData.CreateImage(action.Name, (byte[])cefReturnResult.ResultValue), layerHtmlInfo))
                    {
                        return false;
                    }
                }
            }
            else if (action.ActionType == ElementActionType.PasteText) //粘贴文本
            {
                // Pasting goes through the system clipboard, replacing its content, and needs the
                // browser's form active and the element focused. An empty paramValue only sets the
                // focus.
                cefWebBrowser.FindForm().Activate();

                if (cefWebBrowser.SetFocus(xpath).Success == false)
                {
                    WriteChineseLog(1, "设置元素焦点失败");
                    return false;
                }

                if (paramValue != "")
                {
                    Clipboard.SetText(paramValue);
                    cefWebBrowser.Paste();
                }
            }
            else if (action.ActionType == ElementActionType.SimulateMouseClick)   //模拟鼠标点击
            {
                WriteChineseLog(1, "模拟鼠标点击元素[{0}]", action.Name);

                cefReturnResult = cefWebBrowser.SimulateMouseClick(xpath);

            }
            else if (action.ActionType == ElementActionType.SimulateKeyboardInput)   //模拟用户键盘输入
            {
                // SendKeys types into the foreground window, so the browser's form is activated
                // and the control focused before the element gets the focus.
                cefWebBrowser.FindForm().Activate();
                cefWebBrowser.Focus();

                if (cefWebBrowser.SetFocus(xpath).Success == false)
                {
                    WriteChineseLog(1, "设置元素焦点失败");
                    return false;
                }

                if (paramValue != "")
                {
                    // SendKeys types into whatever window has focus; its special characters are
                    // put in braces so they are typed as they are. The 200 ms pause lets the
                    // page handle the keys before the next step.
                    SendKeys.SendWait(System.Text.RegularExpressions.Regex.Replace(paramValue, "[+^%~(){}\\[\\]]", "{$0}"));
                    SimulateClick.DelayMilliseconds(200);
                }

            }
            else if (action.ActionType == ElementActionType.WaitManualOperation)   //等待人工操作
            {
                // The element is highlighted and the call blocks until
                // ShowWebBrowserAndWaitManualOperation returns. No result object is set, so this
                // action ends with true.
                this.HighlightElementWhenClick(xpath);

                WriteChineseLog(1, "元素行为[{0}]等待人工操作", action.Name);
                this.ShowWebBrowserAndWaitManualOperation();
                WriteChineseLog(1, "人工操作已完成");
            }

            // XPathNotFound is checked before HasError, so a missing element is logged as such
            // rather than as a general error.
            if (cefReturnResult != null)
            {
                if (cefReturnResult.XPathNotFound)
                {
                    WriteChineseLog(1, "元素XPath[{0}]不存在", xpath);
                    return false;
                }

                if (cefReturnResult.HasError)
                {
                    WriteChineseLog(1, "元素行为发生错误:{0}", cefReturnResult.ErrorMessage);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 执行扩展代码
        /// </summary>
        /// <param name="extendedConfig">扩展代码配置信息</param>
        protected override void ExecExtendedJSByWebBrowser(ExtendedConfig extendedConfig, bool useJQuery)
        {
            Cef.CheckWorkerFormCreated();

            if (Cef.WorkerForm.InvokeRequired) //若不在工作线程调用
            {
                Cef.WorkerForm.Invoke(new Action<ExtendedConfig, bool>(this.ExecExtendedJSByWebBrowser), extendedConfig, useJQuery);

                return;
            }

            throw new Exception("注入外部JS和JQuery脚本发生错误");
        }

        public override HtmlText Visit(Url url, NavigationRule navigationRule, bool saveUnformattedHtml)
        {
            HtmlText visitHtmlText = null;      //函数返回值

            // Clearing htmlDocument first ensures no parsed document from an earlier page survives
            // into this visit.
            htmlDocument = null;                      //HTML文档设置为null

            Cef.CheckWorkerFormCreated();

            // Off the worker thread the whole visit runs there synchronously through Invoke. Its
            // result, or any exception it throws, comes back to the caller.
            if (Cef.WorkerForm.InvokeRequired) //若不在工作线程调用
            {
                //调用本对象Visit方法
                return (HtmlText)Cef.WorkerForm.Invoke(new SimulateClick.VisitInvoker(this.Visit), url, navigationRule, saveUnformattedHtml);

            }

            // Browsers are keyed by virtual depth or real depth according to
            // WebBrowserCacheKeyUseVirtualDepth. The same key selects the browser and the
            // click-cache slot.
            this.loadingLayerDepth = this.WebBrowserCacheKeyUseVirtualDepth ? url.VirtualDepth : url.Depth;

            // An existing browser at this depth is reused; otherwise a recycled or new one is
            // obtained and registered under the depth.
            WebBrowserCache webBrowserCache = this.webBrowserList.ContainsKey(loadingLayerDepth) ? this.webBrowserList[loadingLayerDepth] : this.CreateWebBrowser(loadingLayerDepth, true);   //创建浏览器对象或从集合中获取浏览器对象
            this.currentWebBrowser = webBrowserCache;
            this.CurrentWebBrowserChanged();

            // Retry state is reset for each visit. retryTimes also goes to the proxy plugin on
            // every attempt.
            this.retryTimes = 0;
            this.needRetry = false;
            this.elementActionClick = false;

            NameValueCollection headers = new NameValueCollection();
            // POST URLs get a Content-Type derived from the trimmed post parameters. A configured
            // header of the same name can replace it in SetWebProxyAndHeaders.
            if (url.HasPostParameters)
            {
                headers.Add("Content-Type", UrlUtility.GetProperContentType(url.PostParameters.Trim()));
            }

            CefWebBrowser cefWebBrowser = webBrowserCache.CefWebBrowser;        //当前使用的cef内核

            while (true)  //直到跳出循环
            {
                // Proxy and headers are applied again before every attempt, so a retry can use a
                // different proxy from the plugin.
                this.SetWebProxyAndHeaders(headers, url, retryTimes, navigationRule.Name);

                try
                {
                    // A retry reloads the current page with the cache ignored instead of
                    // navigating again.
                    if (needRetry)
                    {
                        this.CheckCefIsLoading(true, false);
                        cefWebBrowser.Reload(true);
                    }
                    else
                    {
                        this.CheckCefIsLoading(false, false);

                        if (url.HasPostParameters)
                        {
                            // For POST, Init is called on the control before Navigate sends the
                            // encoded post data and headers. GET requests use Load with the
                            // original URL string.
                            cefWebBrowser.Init();
                            cefWebBrowser.Navigate(url.OriginalString, url.GetEncodedPostData(), headers);
                        }
                        else
                        {
                            cefWebBrowser.Load(url.OriginalString);
                        }
                    }

                    Application.DoEvents();

                    // A LoadingRetryException raised while waiting is caught below: the attempt is
                    // counted, RetrySleep runs, and the loop tries again. The loop itself sets no
                    // limit on attempts.
                    this.WaitingDelay(navigationRule, false, false, url); //等待延迟

                    break;//若跳出循环
                }
                catch (LoadingRetryException)
                {
                    retryTimes++;
                    needRetry = true;

                    WriteChineseLog(1, "关键元素未抓取到，重试任务：{0}", navigationRule.Name);
                    this.RetrySleep();  //点击重试等待
                }

                // The stop flag is only reached after a failed attempt, because a successful one
                // leaves the loop with break first.
                if (stopRequired) throw new StopLoadingException();   //当用户要求停止加载

            }

            // The page is stored in the click cache under this depth with its address and HTML.
            // Click reloads that entry with LoadHtml when it does not navigate before clicking.
            this.ClickCache.SetItem(loadingLayerDepth, cefWebBrowser.Address, this.GetBrowserHtml());

            webBrowserCache.NavigatedByClick = false;

            string html = this.GetHtmlFromDocument(true);     //加载网页的HTML代码
            // HTML that is empty once all markup is stripped raises OnLoadingFailed with reason
            // EmptyHtml, but the page is still returned.
            if (HtmlStriper.StripAll(html).Trim() == "")
            {
                this.OnLoadingFailed(LoadingFailedEventArgs.CreateByReason(loadingLayerWhenDelay, Ixvivia.Plugin.LoadingFailedReason.EmptyHtml));
            }
            // Unformatted HTML is kept in the result only when saveUnformattedHtml is true;
            // otherwise an empty string is stored.
            visitHtmlText = new HtmlText(html, url, saveUnformattedHtml ? this.unformattedHtml : "", this);     //创建一个可视的HTML文本类
            visitHtmlText.Url.BaseUrlString = this.BaseUrl;

            return visitHtmlText;               //返回文本对象

        }

        public override string Click(Url url, NavigationRule navigationRule, bool clickForNextLayer, NavigationRule nextLayerNavigationRule, bool taskContinue)
        {
            string html = "";                   //当前网页的HTML代码（可执行JavaScript脚本后的）

            htmlDocument = null;

            Cef.CheckWorkerFormCreated();

            // Off the worker thread the click runs there through Invoke, and the object returned
            // is turned back into a string with ToString.
            if (Cef.WorkerForm.InvokeRequired) //若不在工作线程调用
            {
                //调用本对象Click方法
                return Cef.WorkerForm.Invoke(new SimulateClick.ClickInvoker(this.Click), url, navigationRule, clickForNextLayer, nextLayerNavigationRule, taskContinue).ToString();
            }

            // The first depth picks the browser showing the page to click on. After that page is
            // restored, the depth is computed again for the layer the click produces.
            this.loadingLayerDepth = this.ComputeLoadingLayerDepthForFirstTime(url);    //加载层的层深度

            WebBrowserCache currentWebBrowserCache = this.webBrowserList.ContainsKey(loadingLayerDepth) ? this.webBrowserList[loadingLayerDepth] : this.CreateWebBrowser(loadingLayerDepth, true);         //当前Web浏览器
            this.currentWebBrowser = currentWebBrowserCache;
            this.CurrentWebBrowserChanged();

            CefWebBrowser cefWebBrowser = currentWebBrowserCache.CefWebBrowser;

            var configuration = Configuration.Load();
            // Configuration decides separately whether next-layer clicks and next-page clicks
            // force the delay.
            bool forceDelay = clickForNextLayer ? configuration.ForceDelayForNextLayerClick : configuration.ForceDelayForNextPageClick;   //是否强制延迟

            bool loadingClickCache = false;   //是否已重新加载上一层的网页

            // The parent page is restored before clicking in three cases: when a task continues,
            // when this browser already navigated away on an earlier next-layer click, or under
            // breadth-first navigation.
            if (taskContinue || (clickForNextLayer && this.webBrowserList[loadingLayerDepth].NavigatedByClick) || this.NavigationBreadthFirst)
            {
                bool pageLoaded = false;

                if (this.UseNavigateBeforeClick)
                {
                    // The parent URL is reloaded only if the browser is not initialised yet or
                    // shows another address. Otherwise the page already shown is used and no wait
                    // is needed.
                    if (!cefWebBrowser.IsBrowserInitialized || url.ParentUrlForClick != cefWebBrowser.Address)
                    {
                        this.WriteChineseLog(1, "重新加载上一层的网页");
                        loadCacheHtml = true;
                        cefWebBrowser.Load(url.ParentUrlForClick);
                        pageLoaded = true;
                    }
                    else
                    {
                        this.WriteChineseLog(1, "上一层的网页已加载");
                    }
                }
                else
                {
                    // Without navigation, the HTML stored in the click cache for this depth and
                    // rule is loaded with its URL. CurrentUrl and the control are told about that
                    // URL, since LoadHtml does not navigate there.
                    ClickCacheItem clickCacheItem = this.ClickCache.GetItem(loadingLayerDepth, navigationRule.Name);
                    this.WriteChineseLog(1, "从点击缓存加载网页");
                    loadCacheHtml = true;                   //加载缓存HTM到浏览器对象
                    cefWebBrowser.LoadHtml(clickCacheItem.Html, clickCacheItem.Url);
                    pageLoaded = true;
                    this.CurrentUrl = clickCacheItem.Url;
                    cefWebBrowser.OnCurrentUrlChanged(clickCacheItem.Url);
                }

                if (pageLoaded)
                {
                    try
                    {
                        this.WaitingDelay(navigationRule, forceDelay, true, url);
                    }
                    catch (LoadingRetryException ex)
                    {
                        this.OnLoadingFailed(ex.LoadingFailedEventArgs);
                    }
                }

                currentWebBrowserCache.NavigatedByClick = false;     //浏览器尚未跳转
                // loadingClickCache records that the parent page was restored. It is passed into
                // ClickXPathNotExistingException if the click target is missing, and loadCacheHtml
                // stays true only during the restore.
                loadingClickCache = true;
                loadCacheHtml = false;
            }

            this.loadingLayerDepth = this.ComputeLoadingLayerDepthForSecondTime(url);

            NavigationRule ruleOfLastLayer = clickForNextLayer ? nextLayerNavigationRule : navigationRule;//点击后使用的导航规则

            // These fields steer the event handlers. With internalClick and clickNextLayer set,
            // BeforePopup and BeforeBrowse move the click's target into a new window. isNewWindow
            // and currentBrowserNavigated start false and are read once the click is done.
            this.internalClick = true;      //内部点击标识为true
            this.clickNextLayer = clickForNextLayer;
            this.isSinglePath = url.IsSinglePath;
            this.isNewWindow = false;
            this.currentBrowserNavigated = false;

            try
            {
                this.retryTimes = 0;   //到达当前层的重试次数置0
                this.needRetry = false;     //重试标识为false
                this.elementActionClick = false;

                // The frame is selected once before the retry loop, and every click or reload
                // below acts within it.
                FrameXPath frameXPath = FrameXPath.Parse(url.ClickXPath); //返回解析过的框架XPath对象
                cefWebBrowser.SetUseSubFrame(frameXPath.FrameIndex);//重定向到DocumentIframe网页

                while (true)    //直到跳出循环
                {
                    NameValueCollection headers = new NameValueCollection();
                    this.SetWebProxyAndHeaders(headers, url, retryTimes, navigationRule.Name);

                    try
                    {
                        this.clickSuccess = false;            //点击未成功  

                        // The element click is skipped for a next-layer click under a rule that
                        // works through element actions; then only the wait below runs.
                        if (!clickForNextLayer || !navigationRule.ForElementAction)
                        {
                            if (needRetry == false)
                            {
                                try
                                {
                                    this.CheckCefIsLoading(true, false);

                                    string xpath = (string)frameXPath.ElementXPath;
                                    this.HighlightElementWhenClick(xpath);

                                    // A missing XPath ends the click with
                                    // ClickXPathNotExistingException. Any other error result is
                                    // only logged, and the wait still runs as if the click
                                    // happened.
                                    CefReturnResult cefReturnResult = cefWebBrowser.ClickElement(xpath);    //Cef浏览器点击对象
                                    if (cefReturnResult != null && cefReturnResult.XPathNotFound)
                                    {
                                        throw ClickXPathNotExistingException.Create(navigationRule.Name, ruleOfLastLayer, frameXPath.FullElementXPath, loadingClickCache, this.ComputeLoadingLayerDepthForFirstTime(url));
                                    }

                                    if (cefReturnResult != null && cefReturnResult.HasError)
                                    {
                                        WriteChineseLog(1, "元素行为发生错误:{0}", cefReturnResult.ErrorMessage);
                                    }
                                }
                                catch (FrameOutCountException fcx)
                                {
                                    // A frame count error is logged with the layer kind it came
                                    // from, Click layer or Visit layer, and turned into the same
                                    // missing-XPath exception.
                                    this.WriteChineseLog(1, string.Format("从[{0}]跳往下一层时发生错误:{1}", this.clickNextLayer ? "Click层" : "Visit层", fcx.Message));
                                    throw ClickXPathNotExistingException.Create(navigationRule.Name, ruleOfLastLayer, frameXPath.FullElementXPath, loadingClickCache, this.ComputeLoadingLayerDepthForFirstTime(url));

                                }
                            }
                            else
                            {
                                // A retry reloads the current page rather than clicking the
                                // element again.
                                this.CheckCefIsLoading(true, false);
                                cefWebBrowser.Reload();
                            }
                        }

                        Application.DoEvents();

                        // The wait uses the rule of the layer reached by the click, which is the
                        // next layer's rule for next-layer clicks.
                        this.WaitingDelay(ruleOfLastLayer, forceDelay, false, url);      //等待延迟

                        break;

                    }
                    catch (LoadingRetryException)
                    {
                        retryTimes++;
                        needRetry = true;

                        WriteChineseLog(1, "关键元素未抓取到，重试任务：{0}", ruleOfLastLayer.Name);
                        this.RetrySleep();  //点击重试等待
                    }


                    if (stopRequired) throw new StopLoadingException();   //当用户要求停止加载


                }

                // When the click stayed in this browser, the new depth is pointed at the current
                // browser. If a main-frame navigation happened, the browser is also marked
                // NavigatedByClick, which makes the next click at the parent depth restore the
                // parent page first.
                if (this.clickNextLayer && !this.isNewWindow)
                {
                    this.WebBrowserListPointToParent(loadingLayerDepth, currentWebBrowserCache);  //CefWebBrowserList点到父对象
                    if (this.currentBrowserNavigated)
                    {
                        currentWebBrowserCache.NavigatedByClick = true;  //浏览器已跳转
                    }
                }
            }
            finally
            {
                // Resetting the flags in finally means later navigations are not treated as
                // internal clicks, even when the click threw.
                this.internalClick = false; //内部点击完成
                this.clickNextLayer = false;
            }

            // As in Visit, the page is cached under the recomputed depth. HTML that is empty after
            // stripping markup raises an EmptyHtml loading failure but is still returned.
            this.ClickCache.SetItem(loadingLayerDepth, cefWebBrowser.Address, this.GetBrowserHtml());

            html = this.GetHtmlFromDocument(true);
            if (HtmlStriper.StripAll(html).Trim() == "")
            {
                this.OnLoadingFailed(LoadingFailedEventArgs.CreateByReason(loadingLayerWhenDelay, Ixvivia.Plugin.LoadingFailedReason.EmptyHtml));
            }

            return html;
        }

        /// <summary>
        /// 创建网页截屏
        /// </summary>
        /// <param name="e">截屏参数</param>
        /// <returns></returns>
        public override byte[] CreateWebScreenshot(Ixvivia.Plugin.CreateWebScreenshotEventArgs e)
        {
            Cef.CheckWorkerFormCreated();

            if (Cef.WorkerForm.InvokeRequired) //若不在工作线程调用
            {
                return (byte[])Cef.WorkerForm.Invoke(new Func<Ixvivia.Plugin.CreateWebScreenshotEventArgs, byte[]>(this.CreateWebScreenshot), e);
            }

            CefWebBrowser cefWebBrowser = this.currentWebBrowser.CefWebBrowser;

            // This runs on the worker thread, so GetAvailableFrameXPath executes directly. The
            // frame it returns is selected before either kind of snapshot is taken.
            FrameXPath frameXPath = this.GetAvailableFrameXPath(e.ElementXPath); //返回解析过的框架XPath对象
            cefWebBrowser.SetUseSubFrame(frameXPath.FrameIndex);//重定向到DocumentIframe网页

            CefReturnResult cefReturnResult = null;
            // Element screenshots use the element XPath within the selected frame; any other type
            // captures the whole page.
            if (e.ScreenshotType == Ixvivia.Plugin.ScreenshotType.Element)
            {
                cefReturnResult = cefWebBrowser.GetElementSnapshot((string)frameXPath.ElementXPath);
            }
            else
            {
                cefReturnResult = cefWebBrowser.GetWebPageSnapshot();
            }

            if (cefReturnResult != null && cefReturnResult.XPathNotFound)
            {
                throw WebSnapshotUtility.GetExceptionElmentXPathNotFound(e.ElementXPath);
            }

            if (cefReturnResult != null && cefReturnResult.HasError)
            {
                throw new Exception("网页截图错误:" + cefReturnResult.ErrorMessage);
            }
            return (byte[])cefReturnResult.ResultValue;

        }

        /// <summary>
        /// 返回指定元素的iframe节点xpath和元素元素本身xpath
        /// </summary>
        /// <param name="originalXPath">元素本身xpath</param>
        /// <returns></returns>

        public override FrameXPath GetAvailableFrameXPath(string originalXPath)
        {
            FrameXPath frameXPath = null;

            Cef.CheckWorkerFormCreated();

            if (Cef.WorkerForm.InvokeRequired) //若不在工作线程调用
            {
                // The Invoke result is cast with as, so anything other than a FrameXPath comes
                // back as null.
                frameXPath = Cef.WorkerForm.Invoke(new Func<string, FrameXPath>(this.GetAvailableFrameXPath), originalXPath) as FrameXPath;
            }
            else
            {
                var browser = this.currentWebBrowser.CefWebBrowser;
                // Any earlier highlight is removed before the frame lookup, once loading has
                // finished or timed out.
                this.CheckCefIsLoading(false, false);
                browser.CancelHighlightElement();
                frameXPath = browser.GetAvailableFrameXPath(originalXPath);

            }

            return frameXPath;

        }

        public override List<int> GetAllFrameIndex()
        {
            // Unlike the other overrides, this one does not move to the worker thread. It uses the
            // current browser from whichever thread calls it.
            Cef.CheckWorkerFormCreated();
            var browser = this.currentWebBrowser.CefWebBrowser;
            this.CheckCefIsLoading(false, false);

            return browser.GetAllFrameIndex();

        }

        /// <summary>
        /// 显示或关闭查看窗体
        /// </summary>
        /// <param name="mainFormCall">主窗体调用时，设置为true</param>
        public override void ShowOrHideViewForm(bool mainFormCall)
        {
            Cef.CheckWorkerFormCreated();

            if (Cef.WorkerForm.InvokeRequired) //若不在工作线程调用
            {
                // Calls from the main form are posted with BeginInvoke so the main form's thread
                // does not wait on the worker thread. Other callers block until the view form is
                // shown or hidden.
                if (mainFormCall)
                {
                    Cef.WorkerForm.BeginInvoke(new Action<bool>(this.ShowOrHideViewForm), mainFormCall);
                }
                else
                {
                    Cef.WorkerForm.Invoke(new Action<bool>(this.ShowOrHideViewForm), mainFormCall);
                }

                return;
            }


            base.ShowOrHideViewForm(mainFormCall);

        }

        /// <summary>
        /// 前置查看窗体
        /// </summary>
        /// <param name="mainFormCall">主窗体调用时，设置为true</param>
        public override void BringToFrontViewForm(bool mainFormCall)
        {
            Cef.CheckWorkerFormCreated();

            if (Cef.WorkerForm.InvokeRequired) //若不在工作线程调用
            {
                // Same rule as ShowOrHideViewForm: main-form calls are posted without waiting,
                // other callers block until the form is brought to the front.
                if (mainFormCall)
                {
                    Cef.WorkerForm.BeginInvoke(new Action<bool>(this.BringToFrontViewForm), mainFormCall);
                }
                else
                {
                    Cef.WorkerForm.Invoke(new Action<bool>(this.BringToFrontViewForm), mainFormCall);
                }

                return;
            }


            base.BringToFrontViewForm(mainFormCall);
        }

        /// <summary>
        /// 释放查看窗体资源
        /// </summary>
        public override void DisposeViewForm()
        {
            Cef.CheckWorkerFormCreated();

            // Disposing the view form always blocks the caller until the worker thread has
            // finished it.
            if (Cef.WorkerForm.InvokeRequired) //若不在工作线程调用
            {
                //调用本对象DisposeViewForm方法
                Cef.WorkerForm.Invoke(new System.Action(this.DisposeViewForm));

                return;
            }

            base.DisposeViewForm();
        }

        /// <summary>
        /// Frame加载完成后触发的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CefWebBrowser_FrameLoadEnd(object sender, FrameLoadEndEventArgs e)
        {
            CefWebBrowser cefWebBrowser = (CefWebBrowser)sender;
            // The frame identifier is captured now, and the injection is posted to the control's
            // thread with BeginInvoke rather than run inside the event.
            long frameID = e.Frame.Identifier;

            //在浏览器线程为框架注入脚本
            cefWebBrowser.BeginInvoke(new Action(() =>
            {
                try
                {
                    cefWebBrowser.InjectCefScriptForSubFrame(frameID, true);
                }
                catch (Exception)
                {
                    // A failed injection is only logged; loading continues.
                    this.WriteChineseLog(1, "框架加载完成后注入脚本发生异常");
                }
            }));

        }

        /// <summary>
        /// Frame即将开始加载时触发的时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CefWebBrowser_FrameLoadStart(object sender, FrameLoadStartEventArgs e)
        {
            var cefWebBrowser = (CefWebBrowser)sender;

            try
            {
                // Only the main frame updates CurrentUrl and the request log and gets the
                // page-level script. Subframes get their scripts when they finish loading.
                if (e.Frame.IsMain)
                {
                    CurrentUrl = (string)e.Url;
                    OutputRequestingLog((string)e.Url);

                    //在浏览器线程为页面注入脚本
                    cefWebBrowser.BeginInvoke(new Action(() =>
                    {
                        try
                        {
                            cefWebBrowser.InjectCefScriptWhenPageLoaded(true);
                        }
                        catch (Exception)
                        {
                            this.WriteChineseLog(1, "页面开始加载时注入脚本发生异常");
                        }
                    }));

                }
            }
            catch (Exception ex)
            {

                this.WriteChineseError(ex, "CefWebBrowser_FrameLoadStart");
                return;
            }


        }
        /// <summary>
        /// 弹出新窗口之前
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CefWebBrowser_BeforePopup(object sender, BeforePopupEventArgs e)
        {
            try
            {
                // During an internal next-layer click, the popup's target is loaded in the browser
                // returned by OpenNewWindow for the current depth. Otherwise it loads in the same
                // browser. In both cases the native popup is cancelled, so no separate popup
                // window opens.
                if (clickNextLayer && internalClick)
                {
                    WebBrowserCache webBrowserCache = this.OpenNewWindow(loadingLayerDepth);

                    // The load is posted to the new control's thread instead of running inside the
                    // popup event.
                    webBrowserCache.CefWebBrowser.BeginInvoke(new Action(() => { webBrowserCache.CefWebBrowser.Load(e.TargetUrl); }));

                    e.Cancel = true;
                }
                else
                {
                    ((ChromiumWebBrowser)e.BrowserControl).Load(e.TargetUrl);   //在当前浏览器中加载

                    e.Cancel = true;

                    // Loading the popup in place does not count as a new window.
                    isNewWindow = false;
                }
            }
            catch (Exception ex)
            {
                this.WriteChineseError(ex, "CefWebBrowser_BeforePopup");
                return;
            }

        }
        /// <summary>
        /// 在Navigation加载某个Url时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CefWebBrowser_BeforeBrowse(object sender, BeforeBrowseEventArgs e)
        {
            CefWebBrowser cefWebBrowser = (CefWebBrowser)sender;

            // Only main-frame navigations are handled; subframe navigations pass through
            // untouched.
            if (e.Frame.IsMain) //若为网页主框架
            {
                try
                {
                    // During an internal next-layer click not already in a new window, the
                    // navigation is moved to a browser from OpenNewWindow and the original is
                    // cancelled. A POST without body data is left to run in place and marked as
                    // navigation of the current browser.
                    if (clickNextLayer && internalClick && !isNewWindow)
                    {
                        string url = e.Request.Url;
                        var isPost = e.Request.Method == "POST";
                        IPostData postData = e.Request.PostData;
                        NameValueCollection requestHeaders = e.Request.Headers;

                        if (isPost && postData == null)
                        {
                            this.currentBrowserNavigated = true;
                        }
                        else
                        {
                            cefWebBrowser.BeginInvoke(new Action(() =>
                            {
                                WebBrowserCache webBrowserCache = this.OpenNewWindow(this.loadingLayerDepth);

                                if (postData != null && postData.Elements.Count > 0)
                                {
                                    // Only the bytes of the first post data element are forwarded
                                    // to the new browser, together with the original request
                                    // headers.
                                    var bytes = postData.Elements[0].Bytes;

                                    webBrowserCache.CefWebBrowser.Navigate(url, bytes, requestHeaders);
                                }
                                else
                                {
                                    webBrowserCache.CefWebBrowser.Load(url);
                                }
                            }));

                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        // Any other main-frame navigation counts as navigation of the current
                        // browser. Click reads that after the click to set NavigatedByClick.
                        this.currentBrowserNavigated = true;     //两次Url参考地址不一样
                    }

                }
                catch (Exception ex)
                {
                    this.WriteChineseError(ex, "CefWebBrowser_BeforeBrowse");
                    return;
                }
            }


        }

        /// <summary>
        /// 在加载别的网页错误时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CefWebBrowser_LoadError(object sender, LoadErrorEventArgs e)
        {
            // Aborted loads are ignored without logging.
            if (e.ErrorText == ("net::ERR_ABORTED")) //加载被中止
            {
                return;
            }

            // Timeouts and connection resets raise OnLoadingFailed with reason RequestingTimeOut
            // for loadingLayerWhenDelay. Every other error text is only logged.
            if (e.ErrorText == ("net::ERR_CONNECTION_TIMED_OUT")
                || e.ErrorText == ("net::ERR_TIMED_OUT")
                || e.ErrorText == ("net::ERR_CONNECTION_TIMED_OUT")
                || e.ErrorText == ("net::ERR_CONNECTION_RESET"))
            {
                WriteChineseLog(1, "加载页面时错误:" + e.ErrorText);
                OnLoadingFailed(LoadingFailedEventArgs.CreateByReason(loadingLayerWhenDelay, Ixvivia.Plugin.LoadingFailedReason.RequestingTimeOut));
            }
            else
            {
                WriteChineseLog(1, "加载页面时错误:" + e.ErrorText);
            }



        }
        /// <summary>
        /// 加载之前弹出对话框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CefWebBrowser_CefJsDialog(object sender, CefJsDialogEventArgs e)
        {

            // Every JavaScript dialog is logged with its type and text and accepted automatically,
            // so no dialog waits for a user.
            this.WriteChineseLog(1, "关闭 {0} ，消息文本 : {1}", e.DialogType.ToString(), e.MessageText);
            e.Accept = true;

        }


    }
}
