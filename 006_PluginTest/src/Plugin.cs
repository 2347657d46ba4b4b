/*
 * Implements the PelsaTec plugin interface. Each hook reports what it was asked to do through the
 * Log event, using the private WriteLog overloads, and then returns a fixed answer: an empty list,
 * its input unchanged, a constant URL or proxy, or a constant enum result. The only state the
 * methods share is the set of Log subscribers, and WriteLog checks it on every call. Nothing here
 * depends on the order in which the host calls the hooks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Collections.Specialized;
using System.Runtime.CompilerServices;
using Ixvivia.Plugin;

namespace PluginTest
{
    public class Plugin : Ixvivia.Plugin.PelsaTec
    {
        /// <summary>
        /// Only logs. The ref parameters supportMuiltThreads and pluginGlobalObject are not
        /// assigned, so they keep whatever values the caller passed in.
        /// </summary>
        public void Create(TaskInfo taskInfo, IxviviaInfo ixviviaInfo, PluginCreateOccasion createOccasion, ref bool supportMuiltThreads, bool firstCall, ref object pluginGlobalObject)
        {
		    WriteLog("Creating plugin...");
        }
	
        #region PelsaTec ≥…‘±

        /// <summary>
        /// Implemented explicitly, so this member is reachable only through an PelsaTec reference and
        /// not on a Plugin variable. The task's plugin data is left as it is.
        /// </summary>
        void Ixvivia.Plugin.PelsaTec.Dispose(PluginDisposeOccasion disposeOccasion, ref string taskPluginData)
        {
            WriteLog("Disposing plugin...");
        }

        public SettingFormBase GetSettingFormByUI(TaskInfo taskInfo, IxviviaInfo ixviviaInfo)
        {
            // Builds a new Form1 on every call; no instance is kept between calls.
            return new Form1();
        }

        public SettingPanelBase GetSettingPanelByUI(TaskInfo taskInfo, IxviviaInfo ixviviaInfo)
        {
            // Returns null instead of a panel, so the form above is the only settings UI this
            // class builds.
            return null;
        }

        public RequiredOptions GetRequiredOptionsByUI(TaskInfo taskInfo)
        {
            // default gives the zero value of RequiredOptions, or null if it is a reference type.
            return default(RequiredOptions);
        }

        public List<string> GetExtractionRuleNamesByUI(TaskInfo taskInfo)
        {
            // Each of these list hooks returns a fresh, empty, non-null list, so a caller may add
            // to it without affecting later calls.
            return new List<string>();
        }

        public List<string> GetFieldNamesByUI(TaskInfo taskInfo)
        {
            return new List<string>();
        }

        public List<FieldFixedValue> GetFieldFixedValuesByUI(string extractionRule, string fieldName, TaskInfo taskInfo)
        {
            return new List<FieldFixedValue>();
        }

        public List<InputParameter> GetInputParametersByUI(string layer, TaskInfo taskInfo)
        {
            return new List<InputParameter>();
        }

        public List<StartingUrlParameter> GetStartingUrlParametersByUI(TaskInfo taskInfo)
        {
            return new List<StartingUrlParameter>();
        }

        public string ReplaceStartingUrlParametersByUI(TaskInfo taskInfo, string startingUrl)
        {
            // The starting URL is passed back unchanged because no parameters are substituted.
            return startingUrl;
        }

        /// <summary>
        /// Log is the only event this class raises, and it does so only through WriteLog.
        /// </summary>
        public event LogEventHandler Log;
        public event EventHandler PauseTask;
        public event EventHandler StopTask;
        public event RestartIxviviaEventHandler RestartIxvivia;
        public event EventHandler EnterTaskRecovery;
        public event EventHandler RecycleCurrentUrl;
        public event EventHandler SetTaskAsAvailable;
        public event EventHandler SetTaskAsUnavailable;
        public event CreateWebScreenshotEventHandler CreateWebScreenshot;
	
        public string Visit(string url, byte[] postData, string layer, string cookie, string referer)
        {
            WriteLog("Requesting: " + url);
            // No request is made: the same HTML is returned whatever the url, postData, cookie or
            // referer.
            return "<html>test</html>";
        }

        public List<string> PickNextLayerUrls(LayerHtmlInfo layerHtml, string cookie, SmartNavigationType smartType, bool useClickXPath)
        {
            // Reads layerHtml.Layer, so a null layerHtml throws here.
            WriteLog("Pick next layer URLs from the source of " + layerHtml.Layer);

            // The same two URLs come back whatever the page source contains.
            List<string> nextLayerUrls = new List<string>();
            nextLayerUrls.Add("http://www.sample-site.example/buy");
            nextLayerUrls.Add("http://www.sample-site.example/help");
            return nextLayerUrls;
        }

        public void ProcessNextPageUrl(ref NextPageUrl nextPageUrl, LayerHtmlInfo layerHtml, string cookie)
        {
            WriteLog("Pick next page URL from the source of " + layerHtml.Layer);
            // Because the parameter is passed by ref, setting PluginSetUrl reaches the caller's
            // value even if NextPageUrl is a struct.
            nextPageUrl.PluginSetUrl = "http://www.sample-site.example";
        }

        public void FilterNextLayerUrls(ref List<NextLayerUrl> nextLayerUrls, LayerHtmlInfo layerHtml)
        {
            // The list is left as received; nothing is removed from it.
            WriteLog("Filtering next layer URLs...");
        }

        public CheckHistoryUrlResult CheckHistoryUrl(string url, string parentLayer)
        {
            WriteLog("Checking history URL: " + url);
            // Every URL is reported as absent from history.
            return CheckHistoryUrlResult.HistoryUrlNotExisted;
        }

        public IxviviaWebProxy GetWebProxy(string requestingUrl, int retryTimes, string layer)
        {
            WriteLog("Return a web proxy address to Ixvivia...");
            // The same address and port are returned on every retry, whatever retryTimes is.
            return IxviviaWebProxy.Create("203.0.113.37", 8080);
        }

        public void ProcessStartingUrl(ref StartingUrlInfo startingUrl, string cookie)
        {
            WriteLog("Loading start url from database...");
            // Writes through the ref parameter, as ProcessNextPageUrl does, so the caller sees the
            // new starting URL.
            startingUrl.PluginSetStartingUrl = "http://www.sample-site.example";
        }

        public string Login(string url)
        {
            WriteLog("Loging in...");
            // An empty string is returned for every URL.
            return "";
        }

        public FilterResultResult FilterResult(string result, ExtractionRuleInfo extractionRule, ResultRowExt extractingResultRow, bool beforeDownload)
        {
            // Always retaining the row keeps every extracted value; the indent of 1 nests this
            // message under the message logged before it.
            WriteLog("Filtering extraction result...", 1);
            return FilterResultResult.RetainResultRow;
        }

        public string ExtractResult(ExtractionRuleInfo extractionRule, LayerHtmlInfo layerHtml, ResultRowExt extractingResultRow, SmartExtractionType smartType)
        {
            WriteLog("Extracting extraction result...", 1);
            // The same text is returned for every rule and page.
            return "Extracted result";
        }

        public string ReplaceResult(string result, ExtractionRuleInfo extractionRule, LayerHtmlInfo layerHtml, ResultRowExt extractingResultRow, string extractionXPath)
        {
            WriteLog("Replacing extraction result...", 1);
            // The extracted value passes through unchanged.
            return result;
        }

        public ProcessResultRowResult ProcessResultRow(ref List<ResultRowExt> extractedResultRows, LayerPageInfo layerPage, int currentResultCount)
        {
            WriteLog("Proccessing extraction result row...");
            // Logs at the default indent and keeps every row; extractedResultRows is not modified.
            return ProcessResultRowResult.RetainResultRow;
        }

        public void PublishResultRow(ResultRow extractedResultRow, bool isErrorRows)
        {
            WriteLog("Publishing extraction result row...");
        }

        public string DownloadFile(string url, DownloadFileInfo downloadFileInfo, ExtractionRuleInfo extractionRule, ResultRowExt extractingResultRow, string cookie, string referer)
        {
            // The file type only selects which message is logged.
            bool singleFile = downloadFileInfo.DownloadFileType == DownloadFileType.SingleFile;
            WriteLog(singleFile ? "Downloading single file..." : "Downloading content file...");
            // The name is the prefix plus the last segment of FilePath. For example, prefix "img_"
            // and FilePath "C:\d\a.jpg" give "img_a.jpg".
            return downloadFileInfo.FileNamePrefix + Path.GetFileName(downloadFileInfo.FilePath);
        }

        public string ProcessFile(DownloadFileInfo downloadFileInfo, ExtractionRuleInfo extractionRule, ResultRowExt extractingResultRow)
        {
            bool singleFile = downloadFileInfo.DownloadFileType == DownloadFileType.SingleFile;
            WriteLog(singleFile ? "Proccessing downloaded single file..." : "Proccessing downloaded content file...", 1);
            // Builds the same name as DownloadFile but logs at indent 1.
            return downloadFileInfo.FileNamePrefix + Path.GetFileName(downloadFileInfo.FilePath);
        }

        public CheckActionFailureResult CheckActionFailure(ActionFailureType failureType, int failureTimes, LayerHtmlInfo layerHtml, ResultRow extractingResultRow)
        {
            WriteLog("Checking action failure...");
            // Every failure is reported as not failed, whatever the type or count.
            return CheckActionFailureResult.ActionNotFailed;
        }

        public void SetInputParameters(ref Dictionary<string, InputParameter> parameters, LayerHtmlInfo layerHtml, ResultRow extractingResultRow, CaptchaInfo captchaInfo)
        {
            WriteLog("Setting input parameters...");
        }

        public void ProcessSkipLayer(ref SkipLayerInfo skipLayerInfo)
        {
            WriteLog("Processing skip layer...");
        }

        private void WriteLog(string message)
        {
            // Raising an event with no subscribers would throw a NullReferenceException, so the
            // message is dropped when no one listens.
            if (Log != null)
            {
                Log(this, LogEventArgs.Create(message));
            }
        }

        /// <summary>
        /// Same as the overload above, but it passes an indent level so the message nests under the
        /// entry logged before it.
        /// </summary>
        private void WriteLog(string message, int indent)
        {
            if (Log != null)
            {
                Log(this, LogEventArgs.Create(message, indent));
            }
        }


        #endregion
    }
}
