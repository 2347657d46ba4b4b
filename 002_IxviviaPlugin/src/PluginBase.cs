/*
 * Defines the contract between a host and a plugin: enums for the options, outcomes and failure
 * reasons the hooks exchange, delegates for the callbacks, and PluginBase, which a plugin
 * subclasses. PluginBase is a MarshalByRefObject, so code in another application domain can call
 * it through a proxy, and its events pass requests such as logging, pausing or stopping the task,
 * or taking a screenshot to whoever subscribes. Each of the nineteen RequiredOptions flags besides
 * None shares its name with one hook that throws NotImplementedException until overridden.
 * GetRequiredOptionsByUI is abstract, and the remaining UI, Create and Dispose methods return
 * null, an empty list or nothing by default.
 */
using System;
using System.Collections.Generic;

namespace Ixvivia.Plugin
{
    /// <summary>
    /// Explicit values pin the integer each name converts to, which matters to integer-based
    /// mappings such as EnumParser.ParseAndConvert.
    /// </summary>
    public enum ActionFailureType
    {
        RequestingFailed = 0,
        PickingFailed = 1,
        ExtractingFailed = 2,
        LoadingFailed = 3
    }


    public enum CheckActionFailureResult
    {
        ActionFailed,
        ActionNotFailed
    }


    public enum CheckHistoryUrlResult
    {
        HistoryUrlExisted,
        HistoryUrlNotExisted
    }


    public enum CheckSkipLayerResult
    {
        AllowSkipLayer,
        NotAllowSkipLayer
    }


    public enum ClickCacheLoadMode
    {
        LoadHtmlAndUrl,
        NavigateBeforeClick
    }


    public enum ClickType
    {
        NextLayer,
        NextPage
    }


    /// <summary>
    /// Unlike the other event delegates this one returns a value; with several handlers subscribed,
    /// a multicast call returns only the last handler's bytes.
    /// </summary>
    public delegate byte[] CreateWebScreenshotEventHandler(object sender, CreateWebScreenshotEventArgs e);


    public enum DatabaseType
    {
        Access,
        SqlServer,
        MySql,
        Oracle,
        Odbc
    }


    public enum DownloadFileType
    {
        ContentImage = 0,
        ContentFlash = 1,
        ContentAttachment = 2,
        SingleFile = 3
    }


    public enum ExtractingFailedReason
    {
        None,
        ExtractionRangeNoContent,
        IterationExtractionFailed,
        EssentialExtractionFailed,
        AllFieldExtractionFailed
    }


    public enum FilterResultResult
    {
        RetainResultRow,
        AbandonResultRow,
        RetainResultAndContinueFilter
    }


    /// <summary>
    /// Takes no sender, unlike the other event delegates, and hands the handler the task plugin
    /// data string with the TaskInfo and IxviviaInfo.
    /// </summary>
    public delegate void LoadDataEventHandler(string taskPluginData, TaskInfo taskInfo, IxviviaInfo ixviviaInfo);


    public enum LoadingFailedReason
    {
        None,
        FindSuccessFlagFailed,
        IEWaitingReadyStateTimeout,
        ClickXPathNotExisting,
        BrowserPageBlank,
        CefConnectionFailed
    }


    public delegate void LogEventHandler(object sender, LogEventArgs e);


    public enum PickingFailedReason
    {
        None,
        PickingRangeNoContent,
        PickingNextLayerUrlFailed
    }


    public enum PluginCreateOccasion
    {
        StartTask,
        ContinueTask,
        PublishResult
    }


    public enum PluginDisposeOccasion
    {
        PauseTask,
        StopTask,
        FinishTask,
        StopPublishResult,
        FinishPublishResult
    }


    public enum ProcessResultRowResult
    {
        RetainResultRow,
        AbandonResultRow,
        AbandonResultRowAndShowResult
    }


    /// <summary>
    /// Each member is its own bit, so options combine with |; e.g. Visit | ExtractResult is 0x8 +
    /// 0x80 = 0x88, and HasFlag(Visit) on it is true.
    /// </summary>
    [Flags]
    public enum RequiredOptions
    {
        /// <summary>
        /// Being zero, None is contained in every value, so HasFlag(None) is always true; test for
        /// an empty set by comparing with None.
        /// </summary>
        None = 0x0,
        ProcessStartingUrl = 0x2,
        Login = 0x4,
        Visit = 0x8,
        PickNextLayerUrls = 0x10,
        ProcessNextPageUrl = 0x20,
        FilterNextLayerUrls = 0x40,
        ExtractResult = 0x80,
        ReplaceResult = 0x100,
        FilterResult = 0x200,
        ProcessResultRow = 0x400,
        PublishResultRow = 0x800,
        DownloadFile = 0x1000,
        ProcessFile = 0x2000,
        CheckHistoryUrl = 0x4000,
        CheckActionFailure = 0x8000,
        GetWebProxy = 0x10000,
        SetInputParameter = 0x20000,
        CheckSkipLayer = 0x40000,
        SaveElementActionData = 0x80000
    }


    public delegate void RestartIxviviaEventHandler(object sender, RestartIxviviaEventArgs e);


    /// <summary>
    /// The string is passed by ref, so each subscribed handler reads the value left by the one
    /// before, and the caller ends up with the last handler's result.
    /// </summary>
    public delegate void SaveDataEventHandler(ref string taskPluginData);


    public enum SaveElementActionDataResult
    {
        Success,
        FailedAndStopElementActions
    }


    public enum ScreenshotType
    {
        Element,
        WholePage
    }


    public enum SetInputParameterResult
    {
        Success,
        FailedAndStopElementActions
    }


    public enum SkipLayerReason
    {
        CurrentLayerFinished,
        PickingNextLayerUrlsFaield,
        ContainTargetLayerCaptchaImage
    }


    public enum SmartExtractionType
    {
        None,
        Title,
        PublishTime,
        Content,
        Url
    }


    public enum SmartNavigationType
    {
        None,
        PickNextLayerUrls
    }


    public enum TaskNavigationMode
    {
        DepthFirst,
        BreadthFirst
    }


    public enum WebBrowserCacheKey
    {
        Depth,
        VirtualDepth
    }


    public abstract class PluginBase : MarshalByRefObject
    {
        #region Event
        public event LogEventHandler Log;
        /// <summary>
        /// Each On method here throws when nothing is subscribed, so every event must be attached
        /// before the plugin raises it; a WriteLog call with no Log subscriber ends in an exception
        /// rather than being dropped.
        /// </summary>
        protected virtual void OnLog(LogEventArgs e)
        {
            if (Log != null)
            {
                Log(this, e);
            }
            else throw new Exception(string.Format("Event of Log must be subscribed from {0}.", this));
        }

        /// <summary>
        /// A subclass cannot invoke these base-class events directly, so it raises them through the
        /// protected On methods, which pass this as the sender.
        /// </summary>
        public event EventHandler PauseTask;
        protected virtual void OnPauseTask(EventArgs e)
        {
            if (PauseTask != null)
            {
                PauseTask(this, e);
            }
            else throw new Exception(string.Format("Event of PauseTask must be subscribed from {0}.", this));
        }

        public event EventHandler StopTask;
        protected virtual void OnStopTask(EventArgs e)
        {
            if (StopTask != null)
            {
                StopTask(this, e);
            }
            else throw new Exception(string.Format("Event of StopTask must be subscribed from {0}.", this));
        }

        public event RestartIxviviaEventHandler RestartIxvivia;
        protected virtual void OnRestartIxvivia(RestartIxviviaEventArgs e)
        {
            if (RestartIxvivia != null)
            {
                RestartIxvivia(this, e);
            }
            else throw new Exception(string.Format("Event of RestartIxvivia must be subscribed from {0}.", this));
        }

        public event EventHandler EnterTaskRecovery;
        protected virtual void OnEnterTaskRecovery(EventArgs e)
        {
            if (EnterTaskRecovery != null)
            {
                EnterTaskRecovery(this, e);
            }
            else throw new Exception(string.Format("Event of EnterTaskRecovery must be subscribed from {0}.", this));
        }

        public event EventHandler RecycleCurrentUrl;
        protected virtual void OnRecycleCurrentUrl(EventArgs e)
        {
            if (RecycleCurrentUrl != null)
            {
                RecycleCurrentUrl(this, e);
            }
            else throw new Exception(string.Format("Event of RecycleCurrentUrl must be subscribed from {0}.", this));
        }

        public event EventHandler SetTaskAsAvailable;
        protected virtual void OnSetTaskAsAvailable(EventArgs e)
        {
            if (SetTaskAsAvailable != null)
            {
                SetTaskAsAvailable(this, e);
            }
            else throw new Exception(string.Format("Event of SetTaskAsAvailable must be subscribed from {0}.", this));
        }

        public event EventHandler SetTaskAsUnavailable;
        protected virtual void OnSetTaskAsUnavailable(EventArgs e)
        {
            if (SetTaskAsUnavailable != null)
            {
                SetTaskAsUnavailable(this, e);
            }
            else throw new Exception(string.Format("Event of SetTaskAsUnavailable must be subscribed from {0}.", this));
        }

        public event CreateWebScreenshotEventHandler CreateWebScreenshot;
        protected virtual byte[] OnCreateWebScreenshot(CreateWebScreenshotEventArgs e)
        {
            if (CreateWebScreenshot != null)
            {
                return CreateWebScreenshot(this, e);
            }
            else throw new Exception(string.Format("Event of CreateWebScreenshot must be subscribed from {0}.", this));
        }

        #endregion

        #region Override method
        /// <summary>
        /// A null lease makes .NET Remoting keep this object alive for as long as its application
        /// domain, so a proxy held in another domain does not expire after the default idle lease
        /// time.
        /// </summary>
        public override object InitializeLifetimeService()
        {
            return null;
        }
        #endregion

        #region Protected method
        /// <summary>
        /// 写日志
        /// </summary>
        protected void WriteLog(string message)
        {
            this.OnLog(LogEventArgs.Create(message));
        }

        protected void WriteLog(int indent, string message)
        {
            this.OnLog(LogEventArgs.Create(message, indent));
        }

        /// <summary>
        /// A call with only a message binds to WriteLog(string) above, so braces in plain text are
        /// not read as format items; here string.Format throws FormatException when a placeholder
        /// such as {1} has no matching argument.
        /// </summary>
        protected void WriteLog(string message, params object[] formatArgs)
        {
            this.OnLog(LogEventArgs.Create(string.Format(message, formatArgs)));
        }

        protected void WriteLog(int indent, string message, params object[] formatArgs)
        {
            this.OnLog(LogEventArgs.Create(string.Format(message, formatArgs), indent));
        }
        #endregion

        #region Virtual method
        /// <summary>
        /// The only abstract member, so each subclass must state the RequiredOptions bits it sets
        /// for a task, combined as in RequiredOptions.Login | RequiredOptions.ExtractResult.
        /// </summary>
        public abstract RequiredOptions GetRequiredOptionsByUI(TaskInfo taskInfo);


        /// <summary>
        /// Returns null unless overridden, as does GetSettingPanelByUI, so a caller must handle a
        /// missing form or panel.
        /// </summary>
        public virtual SettingFormBase GetSettingFormByUI(TaskInfo taskInfo, IxviviaInfo ixviviaInfo)
        {
            return null;
        }


        public virtual SettingPanelBase GetSettingPanelByUI(TaskInfo taskInfo, IxviviaInfo ixviviaInfo)
        {
            return null;
        }


        /// <summary>
        /// The list getters below return a new empty list on each call, never null, so callers can
        /// iterate the result without a null check.
        /// </summary>
        public virtual List<string> GetLayerNamesByUI(TaskInfo taskInfo)
        {
            return new List<string>();
        }


        public virtual List<string> GetExtractionRuleNamesByUI(TaskInfo taskInfo)
        {
            return new List<string>();
        }


        public virtual List<string> GetFieldNamesByUI(TaskInfo taskInfo)
        {
            return new List<string>();
        }


        public virtual List<FieldFixedValue> GetFieldFixedValuesByUI(string extractionRule, string fieldName, TaskInfo taskInfo)
        {
            return new List<FieldFixedValue>();
        }


        public virtual List<InputParameter> GetInputParametersByUI(string layer, TaskInfo taskInfo)
        {
            return new List<InputParameter>();
        }


        public virtual List<StartingUrlParameter> GetStartingUrlParametersByUI(TaskInfo taskInfo)
        {
            return new List<StartingUrlParameter>();
        }


        /// <summary>
        /// Both strings are ref, so an override can rewrite the starting URL and the search keyword
        /// in place; the base leaves them as passed.
        /// </summary>
        public virtual void ReplaceStartingUrlParametersByUI(TaskInfo taskInfo, ref string startingUrl, bool useSearchKeyword, ref string searchKeyword)
        {
        }


        /// <summary>
        /// The two ref parameters let an override replace the caller's PluginReturnSetting and
        /// shared global object; the base body ignores every argument.
        /// </summary>
        public virtual void Create(TaskInfo taskInfo, IxviviaInfo ixviviaInfo, PluginCreateOccasion createOccasion, ref PluginReturnSetting returnSetting, bool firstCall, ref object pluginGlobalObject)
        {
        }


        /// <summary>
        /// A plugin hook, not IDisposable.Dispose; the ref string lets an override hand back
        /// updated task plugin data, which the base leaves unchanged.
        /// </summary>
        public virtual void Dispose(PluginDisposeOccasion disposeOccasion, ref string taskPluginData)
        {
        }


        /// <summary>
        /// From here to the end each hook throws NotImplementedException until overridden, and each
        /// one's name matches a RequiredOptions flag.
        /// </summary>
        public virtual IxviviaWebProxy GetWebProxy(string requestingUrl, int retryTimes, string layer)
        {
            throw new NotImplementedException();
        }


        /// <summary>
        /// startingUrl is ref, so an override may change the caller's StartingUrlInfo or replace it
        /// outright.
        /// </summary>
        public virtual void ProcessStartingUrl(ref StartingUrlInfo startingUrl, string cookie)
        {
            throw new NotImplementedException();
        }


        public virtual string Login(string url)
        {
            throw new NotImplementedException();
        }


        public virtual string Visit(string url, byte[] postData, string layer, string cookie, string referer)
        {
            throw new NotImplementedException();
        }


        public virtual List<string> PickNextLayerUrls(LayerHtmlInfo layerHtml, string cookie, SmartNavigationType smartType, bool useClickXPath)
        {
            throw new NotImplementedException();
        }


        public virtual void ProcessNextPageUrl(ref NextPageUrl nextPageUrl, LayerHtmlInfo layerHtml, string cookie)
        {
            throw new NotImplementedException();
        }


        /// <summary>
        /// The list is passed by ref: an override may remove items from it or assign a new list,
        /// and the caller sees either change.
        /// </summary>
        public virtual void FilterNextLayerUrls(ref List<NextLayerUrl> nextLayerUrls, LayerHtmlInfo layerHtml)
        {
            throw new NotImplementedException();
        }


        public virtual CheckHistoryUrlResult CheckHistoryUrl(string url, string parentLayer)
        {
            throw new NotImplementedException();
        }

        public virtual string ExtractResult(ExtractionRuleInfo extractionRule, LayerHtmlInfo layerHtml, ResultRow extractingResultRow, SmartExtractionType smartType)
        {
            throw new NotImplementedException();
        }


        public virtual string ReplaceResult(string result, ExtractionRuleInfo extractionRule, LayerHtmlInfo layerHtml, ResultRow extractingResultRow)
        {
            throw new NotImplementedException();
        }


        public virtual FilterResultResult FilterResult(string result, ExtractionRuleInfo extractionRule, ResultRow extractingResultRow, bool beforeDownload)
        {
            throw new NotImplementedException();
        }


        /// <summary>
        /// ref lets an override replace the whole list of extracted rows, e.g. by splitting one row
        /// into several.
        /// </summary>
        public virtual ProcessResultRowResult ProcessResultRow(ref List<ResultRow> extractedResultRows, ResultInfo resultInfo, LayerPageInfo layerPage)
        {
            throw new NotImplementedException();
        }


        public virtual void PublishResultRow(ResultRow extractedResultRow, bool isErrorRows)
        {
            throw new NotImplementedException();
        }


        public virtual string DownloadFile(string url, DownloadFileInfo downloadFileInfo, ExtractionRuleInfo extractionRule, ResultRow extractingResultRow, string cookie, string referer)
        {
            throw new NotImplementedException();
        }


        public virtual string ProcessFile(DownloadFileInfo downloadFileInfo, ExtractionRuleInfo extractionRule, ResultRow extractingResultRow)
        {
            throw new NotImplementedException();
        }


        public virtual CheckActionFailureResult CheckActionFailure(ActionFailureInfo failure, LayerHtmlInfo layerHtml, ResultRow extractingResultRow)
        {
            throw new NotImplementedException();
        }


        /// <summary>
        /// parameter is ref, so an override may change or replace the caller's InputParameter
        /// before returning its result.
        /// </summary>
        public virtual SetInputParameterResult SetInputParameter(ref InputParameter parameter, LayerHtmlInfo layerHtml, ResultRow extractingResultRow)
        {
            throw new NotImplementedException();
        }


        public virtual CheckSkipLayerResult CheckSkipLayer(SkipLayerInfo skipLayerInfo)
        {
            throw new NotImplementedException();
        }

        
        /// <summary>
        /// Like SetInputParameter, this hook reports failure by returning
        /// FailedAndStopElementActions, not by throwing.
        /// </summary>
        public virtual SaveElementActionDataResult SaveElementActionData(ElementActionData actionData, LayerHtmlInfo layerHtml, ResultRow extractingResultRow)
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
