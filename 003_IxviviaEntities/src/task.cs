/*
 * Gathers internal static one-line forwarders on the partial Task class, each reading or writing
 * one member of another object, or making one call, and handing back the result. They fall into
 * groups by the objects they touch: text replacement and HtmlText, NavigationRule flags and URL
 * picking, WebVisitor and SimulateClick page visits, thread list and lock handling, iteration
 * splitting, ExtractionRule and DownloadHelper setup, and ExtractorClient content extraction. No
 * forwarder keeps state of its own; whatever changes is the argument passed in. Each is marked
 * NoInlining, so the JIT keeps it as a real call frame. Many return object, so callers cast back
 * to the real type, and a wrong cast fails only at run time.
 */
using Ixvivia.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;

namespace Ixvivia.Entities
{
    #region Partinal Class Task.
    /// <summary>
    /// 抓取任务。
    /// </summary>
    public partial class Task : MarshalByRefObject, IXmlConvertible
    {
        #region 替换及文本。
        /// <summary>
        /// Returns Replacement.Replace's result typed as object; the caller casts it back, and a
        /// mismatched cast surfaces as InvalidCastException at run time rather than at compile
        /// time.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ReplaceText(Replacement replacement, string text, string value)
        {
            return replacement.Replace(text, value);
        }

        /// <summary>
        /// Writes through to the HtmlText instance itself, so every holder of that same reference
        /// sees the new Text afterwards; nothing is copied here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHtmlTextText(HtmlText htmlText, string text)
        {
            htmlText.Text = text;
        }

        /// <summary>
        /// Reads List.Count, the number of rules held now rather than the capacity; a null list
        /// throws NullReferenceException here instead of yielding 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetExtractionRuleCount(List<ExtractionRule> extractionRules)
        {
            return extractionRules.Count;
        }

        /// <summary>
        /// Forwards the start and end patterns, in that order, to HtmlText.SubText and returns its
        /// result as object, leaving any no-match handling to SubText.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SubHtmlText(HtmlText htmlText, string startPattern, string endPattern)
        {
            return htmlText.SubText(startPattern, endPattern);
        }

        /// <summary>
        /// Hands its five arguments to LayerPageInfo.Create in the order received; the two bool
        /// flags sit side by side, so passing them swapped compiles silently but builds a different
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CreateLayerPageInfo(Ixvivia.Plugin.LayerInfo layerInfo, Ixvivia.Plugin.UrlInfo urlInfo, bool firstFlag, bool secondFlag, int number)
        {
            return Ixvivia.Plugin.LayerPageInfo.Create(layerInfo, urlInfo, firstFlag, secondFlag, number);
        }
        #endregion 替换及文本。

        #region 流向规则。
        /// <summary>
        /// The navigation-rule readers from here on each return one property of the given
        /// NavigationRule unchanged; none validates or caches, so a value changed on the rule is
        /// seen on the next call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetNavigationRuleTerminal(NavigationRule navigationRule)
        {
            return navigationRule.Terminal;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPickingOrExtractionStartFlag(NavigationRule navigationRule)
        {
            return navigationRule.PickingOrExtractionStartFlag;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPickingOrExtractionEndFlag(NavigationRule navigationRule)
        {
            return navigationRule.PickingOrExtractionEndFlag;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetIsMiddleLyer(NavigationRule navigationRule)
        {
            return navigationRule.IsMiddleLyer;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetUseXPathForNextLayerOrNextPage(NavigationRule navigationRule)
        {
            return navigationRule.UseXPathForNextLayerOrNextPage;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetClickNextLayerUrl(NavigationRule navigationRule)
        {
            return navigationRule.ClickNextLayerUrl;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetForElementAction(NavigationRule navigationRule)
        {
            return navigationRule.ForElementAction;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetUsePluginOfPickNextLayerUrls(NavigationRule navigationRule)
        {
            return navigationRule.UsePluginOfPickNextLayerUrls;
        }

        /// <summary>
        /// Returns the raw pattern typed as object; GetAbsoluteNextLayerUrlPattern next is the
        /// variant that also takes a URL string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetNextLayerUrlPattern(NavigationRule navigationRule)
        {
            return navigationRule.NextLayerUrlPattern;
        }

        /// <summary>
        /// Unlike the plain getters, this calls a method on the rule,
        /// GetAbsoluteNextLayeUrlPattern, passing urlString through, so its result can differ per
        /// URL; it comes back as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetAbsoluteNextLayerUrlPattern(NavigationRule navigationRule, string urlString)
        {
            return navigationRule.GetAbsoluteNextLayeUrlPattern(urlString);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetUseSkipLayer(NavigationRule navigationRule)
        {
            return navigationRule.UseSkipLayer;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static SkipLayerOccasion GetSkipLayerOccasion(NavigationRule navigationRule)
        {
            return navigationRule.SkipLayerOccasion;
        }

        /// <summary>
        /// Takes the exception object itself and reads its AlreadyPickedUrls count as an int, so
        /// callers use it from a catch block holding a HistoryUrlException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetAlreadyPickedUrls(HistoryUrlException exception)
        {
            return exception.AlreadyPickedUrls;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetIsFirstLayer(NavigationRule navigationRule)
        {
            return navigationRule.IsFirstLayer;
        }

        /// <summary>
        /// Returns the PickNextPageUrlsResult typed as itself, not as object; htmlText, insertIndex
        /// and urlString reach UrlListManager.PickNextPageUrls unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static PickNextPageUrlsResult CallPickNextPageUrls(UrlListManager urlListManager, HtmlText htmlText, int insertIndex, string urlString)
        {
            return urlListManager.PickNextPageUrls(htmlText, insertIndex, urlString);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetUseXPathForNextPage(NavigationRule navigationRule)
        {
            return navigationRule.UseXPathForNextPage;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetNextPageUrlPattern(NavigationRule navigationRule)
        {
            return navigationRule.NextPageUrlPattern;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetUsingClickNextPageUrlAndPickNextPageUrl(NavigationRule navigationRule)
        {
            return navigationRule.UsingClickNextPageUrlAndPickNextPageUrl;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetUsingClickNextLayerUrlAndIsMiddleLyer(NavigationRule navigationRule)
        {
            return navigationRule.UsingClickNextLayerUrlAndIsMiddleLyer;
        }

        /// <summary>
        /// Returns the int from SimulateClick.PickNextLayerXPaths directly, passing the rule and
        /// then the URL.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int CallPickNextLayerXPaths(SimulateClick simulateClick, NavigationRule navigationRule, Url url)
        {
            return simulateClick.PickNextLayerXPaths(navigationRule, url);
        }

        /// <summary>
        /// Takes no arguments and wraps the class's own static
        /// GetLogPartOfSimulateClickCoreNotSame, returning its value as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CallGetLogPartOfSimulateClickCoreNotSame()
        {
            return GetLogPartOfSimulateClickCoreNotSame();
        }

        /// <summary>
        /// NextPageLargest is returned as an int with no clamping; zero or negative values reach
        /// the caller unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetNextPageLargest(NavigationRule navigationRule)
        {
            return navigationRule.NextPageLargest;
        }

        /// <summary>
        /// The two Configuration readers return int limits straight from the configuration object;
        /// any bound on them is applied by the caller, not here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetAllowedNextLayerUrlsRepeatedTimes(Configuration configuration)
        {
            return configuration.AllowedNextLayerUrlsRepeatedTimes;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetAllowedExtractedDataRepeatedTimes(Configuration configuration)
        {
            return configuration.AllowedExtractedDataRepeatedTimes;
        }

        /// <summary>
        /// Same shape as CallPickNextPageUrls but routed through SimulateClick.PickNextPageXPath,
        /// with the rule first, insertIndex second and the Url last.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static PickNextPageUrlsResult CallPickNextPageXPath(SimulateClick simulateClick, NavigationRule navigationRule, int insertIndex, Url url)
        {
            return simulateClick.PickNextPageXPath(navigationRule, insertIndex, url);
        }

        /// <summary>
        /// Mutates the Url instance passed in; the value is stored as given with no range check
        /// here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPageNumber(Url url, int value)
        {
            url.PageNumber = value;
        }

        /// <summary>
        /// Forwards to SystemUtility.WriteIxviviaLog, passing taskGuid along with source, title and
        /// message so each entry carries the task's identity.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CallWriteIxviviaLog(string source, string title, string message, Guid taskGuid)
        {
            SystemUtility.WriteIxviviaLog(source, title, message, taskGuid);
        }

        /// <summary>
        /// Returns the CheckSkipLayerResult typed as itself; the plugin instance decides the
        /// outcome from the SkipLayerInfo it receives.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Ixvivia.Plugin.CheckSkipLayerResult CallCheckSkipLayer(Ixvivia.Plugin.PluginBase plugin, Ixvivia.Plugin.SkipLayerInfo skipLayerInfo)
        {
            return plugin.CheckSkipLayer(skipLayerInfo);
        }

        /// <summary>
        /// ContentEncoding comes back as object, while the WebVisitor and DownloadHelper encoding
        /// setters take a string, so a caller passing it on casts first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetContentEncoding(NavigationRule navigationRule)
        {
            return navigationRule.ContentEncoding;
        }
        #endregion 流向规则。

        #region 网页访问。
        /// <summary>
        /// The value stays on that visitor instance for any later use until it is set again.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetWebVisitorContentEncoding(WebVisitor webVisitor, string contentEncoding)
        {
            webVisitor.ContentEncoding = contentEncoding;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetWebVisitorLayer(WebVisitor webVisitor, string layer)
        {
            webVisitor.Layer = layer;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetWebVisitorFormatHtmlType(WebVisitor webVisitor, FormatHtmlType value)
        {
            webVisitor.FormatHtmlType = value;
        }

        /// <summary>
        /// Returns WebVisitor.Visit's result as object, with the Url, rule and saveUnformattedHtml
        /// passed through untouched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CallWebVisitorVisit(WebVisitor webVisitor, Url url, NavigationRule navigationRule, bool saveUnformattedHtml)
        {
            return webVisitor.Visit(url, navigationRule, saveUnformattedHtml);
        }

        /// <summary>
        /// Calls a method on the Url rather than reading a property, and returns its result as
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEncodedPostData(Url url)
        {
            return url.GetEncodedPostData();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetReferer(Url url)
        {
            return url.Referer;
        }

        /// <summary>
        /// Passes the address, the byte array and three strings to PluginBase.Visit in the order
        /// received; arrays are reference types, so the plugin works on the caller's own buffer,
        /// not a copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CallPluginVisit(Ixvivia.Plugin.PluginBase plugin, string address, byte[] data, string value1, string value2, string value3)
        {
            return plugin.Visit(address, data, value1, value2, value3);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetUrlEncoding(Url url)
        {
            return url.Encoding;
        }

        /// <summary>
        /// Forwards html, urlString, encoding and uri to HtmlUtility.GetBaseUrl and returns its
        /// value as object; SetBaseUrlString and SetSimulateClickBaseUrl take a string, so a caller
        /// storing it there casts first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CallGetBaseUrl(string html, string urlString, Encoding encoding, Uri uri)
        {
            return HtmlUtility.GetBaseUrl(html, urlString, encoding, uri);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBaseUrlString(Url url, string baseUrlString)
        {
            url.BaseUrlString = baseUrlString;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSimulateClickBaseUrl(SimulateClick simulateClick, string baseUrl)
        {
            simulateClick.BaseUrl = baseUrl;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSimulateClickFormatHtmlType(SimulateClick simulateClick, FormatHtmlType value)
        {
            simulateClick.FormatHtmlType = value;
        }

        /// <summary>
        /// Same pattern as CallWebVisitorVisit but on SimulateClick, with the identical argument
        /// order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CallSimulateClickVisit(SimulateClick simulateClick, Url url, NavigationRule navigationRule, bool saveUnformattedHtml)
        {
            return simulateClick.Visit(url, navigationRule, saveUnformattedHtml);
        }

        /// <summary>
        /// VirtualDepth is an int read straight off the Url; GetParentUrlForClick beside it returns
        /// an object the caller must cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetVirtualDepth(Url url)
        {
            return url.VirtualDepth;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetParentUrlForClick(Url url)
        {
            return url.ParentUrlForClick;
        }

        /// <summary>
        /// Wraps a DataRow in a ResultRow via ResultRow.Create; GetResultRowDataRow further on
        /// reads the row back out.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CreateResultRow(DataRow dataRow)
        {
            return Ixvivia.Plugin.ResultRow.Create(dataRow);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSimulateClickExtractingResultRow(SimulateClick simulateClick, Ixvivia.Plugin.ResultRow resultRow)
        {
            simulateClick.ExtractingResultRow = resultRow;
        }

        /// <summary>
        /// Two NavigationRule arguments and two bools go to SimulateClick.Click in the order
        /// received; swapping same-typed arguments compiles but changes the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CallClick(SimulateClick simulateClick, Url url, NavigationRule navigationRule, bool clickForNextLayer, NavigationRule targetNavigationRule, bool taskContinue)
        {
            return simulateClick.Click(url, navigationRule, clickForNextLayer, targetNavigationRule, taskContinue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CallBuildCurrentUrl(SimulateClick simulateClick, Url url, NavigationRule navigationRule)
        {
            return simulateClick.BuildCurrentUrl(url, navigationRule);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSimulateClickBaseUrl(SimulateClick simulateClick)
        {
            return simulateClick.BaseUrl;
        }
        #endregion 网页访问。

        #region 线程。
        /// <summary>
        /// Clear removes only the list's references; the Thread objects keep running, since
        /// List.Clear neither aborts nor joins them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ClearThreads(List<Thread> threads)
        {
            threads.Clear();
        }

        /// <summary>
        /// Monitor.TryEnter without a timeout returns at once: true when the lock was taken, false
        /// when another thread holds it. A true result obliges the caller to call Monitor.Exit on
        /// the same object from the same thread; a null lockObject throws ArgumentNullException.
        /// The same thread may enter again, and each entry needs its own Exit.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool TryEnterMonitor(object lockObject)
        {
            return Monitor.TryEnter(lockObject);
        }

        /// <summary>
        /// RemoveAt shifts each later thread down one slot, so a forward loop removing at i must
        /// not advance i; with threads A, B, C, removing at 1 leaves A, C with C now at 1. An index
        /// below 0 or at or past Count throws ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RemoveThreadAt(List<Thread> threads, int index)
        {
            threads.RemoveAt(index);
        }
        #endregion 线程。

        #region 迭代。
        /// <summary>
        /// The iteration readers return rule properties unchanged; IterationFlag comes back as
        /// object and must be cast to string before it can reach the split wrappers, which take a
        /// string flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetIterationFlag(NavigationRule navigationRule)
        {
            return navigationRule.IterationFlag;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetUseXPathForIteration(NavigationRule navigationRule)
        {
            return navigationRule.UseXPathForIteration;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetIterationSkipFirstLine(NavigationRule navigationRule)
        {
            return navigationRule.IterationSkipFirstLine;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetIterationSkipLastLine(NavigationRule navigationRule)
        {
            return navigationRule.IterationSkipLastLine;
        }

        /// <summary>
        /// The two split wrappers share one signature and differ only in the HtmlText method they
        /// call, SplitTextUseXPath versus SplitText; the skip flags are passed through in first,
        /// then last order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CallSplitTextUseXPath(HtmlText htmlText, string flag, bool skipFirstLine, bool skipLastLine)
        {
            return htmlText.SplitTextUseXPath(flag, skipFirstLine, skipLastLine);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CallSplitText(HtmlText htmlText, string flag, bool skipFirstLine, bool skipLastLine)
        {
            return htmlText.SplitText(flag, skipFirstLine, skipLastLine);
        }

        /// <summary>
        /// ToArray copies the list into a new array, so later Add or Remove calls on the list leave
        /// the returned array untouched; an empty list gives a zero-length array.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ToStringArray(List<string> list)
        {
            return list.ToArray();
        }

        /// <summary>
        /// Three int arguments share one type, so their order is checked only by position; value1
        /// and value2 come first, texts sits between them and value3 when ResultInfo.Create is
        /// called.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CreateResultInfo(int value1, int value2, string[] texts, int value3)
        {
            return Ixvivia.Plugin.ResultInfo.Create(value1, value2, texts, value3);
        }
        #endregion 迭代。

        #region 提取规则及下载助手。
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetExtractionRuleName(ExtractionRule extractionRule)
        {
            return extractionRule.Name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDataColumn(ExtractionRule extractionRule)
        {
            return extractionRule.DataColumn;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetExtractionRuleXPath(ExtractionRule extractionRule)
        {
            return extractionRule.XPath;
        }

        /// <summary>
        /// Passes two strings, two ints and a string to ExtractionRuleInfo.Create in order; number1
        /// and number2 are both int, so swapping them compiles unnoticed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CreateExtractionRuleInfo(string name, string dataColumn, int number1, int number2, string xPath)
        {
            return Ixvivia.Plugin.ExtractionRuleInfo.Create(name, dataColumn, number1, number2, xPath);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CreateLayerHtmlInfo(Ixvivia.Plugin.LayerInfo layerInfo, Ixvivia.Plugin.UrlInfo urlInfo, string html)
        {
            return Ixvivia.Plugin.LayerHtmlInfo.Create(layerInfo, urlInfo, html);
        }

        /// <summary>
        /// Looks up a rule by depth on UrlListManager and returns it as object; callers cast it to
        /// NavigationRule.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CallGetNavigationRuleByDepth(UrlListManager urlListManager, int depth)
        {
            return urlListManager.GetNavigationRuleByDepth(depth);
        }

        /// <summary>
        /// Each DownloadHelper setter from here stores one value on the helper, which keeps the
        /// last value written until it is set again.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDownloadHelperExtractionRule(DownloadHelper downloadHelper, ExtractionRule extractionRule)
        {
            downloadHelper.ExtractionRule = extractionRule;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDownloadHelperExtractionRuleInfo(DownloadHelper downloadHelper, Ixvivia.Plugin.ExtractionRuleInfo extractionRuleInfo)
        {
            downloadHelper.ExtractionRuleInfo = extractionRuleInfo;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetVirtualPath(ExtractionRule extractionRule)
        {
            return extractionRule.VirtualPath;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCurrentSubDirectory(ExtractionRule extractionRule)
        {
            return extractionRule.CurrentSubDirectory;
        }

        /// <summary>
        /// Path.Combine inserts a directory separator only when needed; on Windows, "C:\data" with
        /// "img" gives "C:\data\img", but a rooted second part such as "D:\x" replaces the first
        /// and gives "D:\x". A null argument throws ArgumentNullException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CombinePath(string path1, string path2)
        {
            return System.IO.Path.Combine(path1, path2);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCurrentFileNamePrefix(DownloadHelper downloadHelper, string prefix)
        {
            downloadHelper.CurrentFileNamePrefix = prefix;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetNextLayerUrlReferer(NavigationRule navigationRule)
        {
            return navigationRule.NextLayerUrlReferer;
        }

        /// <summary>
        /// Stores the referer string on the helper; GetNextLayerUrlReferer returns object, so a
        /// caller passing that value here casts it to string first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDownloadHelperNextLayerUrlReferer(DownloadHelper downloadHelper, string referer)
        {
            downloadHelper.NextLayerUrlReferer = referer;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetNextLayerUrlEncoded(NavigationRule navigationRule)
        {
            return navigationRule.NextLayerUrlEncoded;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDownloadHelperNextLayerUrlEncoded(DownloadHelper downloadHelper, bool value)
        {
            downloadHelper.NextLayerUrlEncoded = value;
        }

        /// <summary>
        /// Returns the encoding's registered web name, for example "utf-8" for Encoding.UTF8, typed
        /// as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetWebName(Encoding encoding)
        {
            return encoding.WebName;
        }

        /// <summary>
        /// Takes a string, so a value obtained from GetWebName or GetContentEncoding has to be cast
        /// back to string before it is passed here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDownloadHelperNextLayerContentEncoding(DownloadHelper downloadHelper, string contentEncoding)
        {
            downloadHelper.NextLayerContentEncoding = contentEncoding;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDownloadHelperWebVisitor(DownloadHelper downloadHelper, WebVisitor webVisitor)
        {
            downloadHelper.WebVisitor = webVisitor;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDownloadHelperPlugin(DownloadHelper downloadHelper, Ixvivia.Plugin.PluginBase plugin)
        {
            downloadHelper.Plugin = plugin;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDownloadHelperUsePluginOfDownloadFile(DownloadHelper downloadHelper, bool value)
        {
            downloadHelper.UsePluginOfDownloadFile = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDownloadHelperUsePluginOfProcessFile(DownloadHelper downloadHelper, bool value)
        {
            downloadHelper.UsePluginOfProcessFile = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDownloadHelperExtractingResultRow(DownloadHelper downloadHelper, Ixvivia.Plugin.ResultRow resultRow)
        {
            downloadHelper.ExtractingResultRow = resultRow;
        }

        /// <summary>
        /// += adds a subscriber; adding the same handler twice makes it run twice per raise, and
        /// the helper holds a reference to the handler's target until it is removed with -=.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddDownloadHelperLog(DownloadHelper downloadHelper, Ixvivia.Plugin.LogEventHandler handler)
        {
            downloadHelper.Log += handler;
        }

        /// <summary>
        /// The same subscription rules as for the Log handler apply to PluginCallingError.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddDownloadHelperPluginCallingError(DownloadHelper downloadHelper, PluginCallingErrorEventHandler handler)
        {
            downloadHelper.PluginCallingError += handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetIsDownloadUrl(ExtractionRule extractionRule)
        {
            return extractionRule.IsDownloadUrl;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetDownloadImages(ExtractionRule extractionRule)
        {
            return extractionRule.DownloadImages;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetDownloadAttachments(ExtractionRule extractionRule)
        {
            return extractionRule.DownloadAttachments;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetCreateSubDirectories(ExtractionRule extractionRule)
        {
            return extractionRule.CreateSubDirectories;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetUseClassDirectory(ExtractionRule extractionRule)
        {
            return extractionRule.UseClassDirectory;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetClassDirectoryField(ExtractionRule extractionRule)
        {
            return extractionRule.ClassDirectoryField;
        }

        /// <summary>
        /// string.Split keeps empty entries: "a,,b" split on ',' gives "a", "", "b", three items.
        /// An empty separators array splits on white space instead. The result array comes back
        /// typed as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SplitString(string text, char[] separators)
        {
            return text.Split(separators);
        }

        /// <summary>
        /// The DataRow indexer throws ArgumentException when no column has that name, and returns
        /// DBNull.Value, not null, for an empty cell, so a plain null check does not catch empty
        /// values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDataRowValue(DataRow dataRow, string columnName)
        {
            return dataRow[columnName];
        }

        /// <summary>
        /// Length counts UTF-16 code units, so a character outside the Basic Multilingual Plane
        /// counts as 2; a null string throws NullReferenceException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetStringLength(string text)
        {
            return text.Length;
        }

        /// <summary>
        /// Reads back the DataRow held by the ResultRow, typed as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResultRowDataRow(Ixvivia.Plugin.ResultRow resultRow)
        {
            return resultRow.DataRow;
        }

        /// <summary>
        /// Asks the rule to resolve virtualPath into a full directory and returns it as object;
        /// SetCurrentDownloadDirectory takes a string, so a caller storing the result there casts
        /// it first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CallGetFullDownloadDirectory(ExtractionRule extractionRule, string virtualPath)
        {
            return extractionRule.GetFullDownloadDirectory(virtualPath);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCurrentDownloadDirectory(DownloadHelper downloadHelper, string directory)
        {
            downloadHelper.CurrentDownloadDirectory = directory;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetUsePluginOfExtractResult(ExtractionRule extractionRule)
        {
            return extractionRule.UsePluginOfExtractResult;
        }

        /// <summary>
        /// Wraps the class's own static GetSmartExtractionType and returns the enum typed as
        /// itself, not as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Ixvivia.Plugin.SmartExtractionType CallGetSmartExtractionType(ExtractionRule extractionRule)
        {
            return GetSmartExtractionType(extractionRule);
        }

        /// <summary>
        /// Passes the four arguments to PluginBase.ExtractResult in order and returns its result as
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CallExtractResult(Ixvivia.Plugin.PluginBase plugin, Ixvivia.Plugin.ExtractionRuleInfo extractionRuleInfo, Ixvivia.Plugin.LayerHtmlInfo layerHtmlInfo, Ixvivia.Plugin.ResultRow resultRow, Ixvivia.Plugin.SmartExtractionType smartExtractionType)
        {
            return plugin.ExtractResult(extractionRuleInfo, layerHtmlInfo, resultRow, smartExtractionType);
        }
        #endregion 提取规则及下载助手。

        #region 抽取内容。
        /// <summary>
        /// Each ExtractorClient wrapper from here takes the page as an html string and returns its
        /// result as object; the rule readers between them return bool or int properties unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetExtractTitle(ExtractionRule extractionRule)
        {
            return extractionRule.ExtractTitle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CallExtractTitle(Ixvivia.Extractor.ExtractorClient extractorClient, string html)
        {
            return extractorClient.ExtractTitle(html);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetExtractPublishTime(ExtractionRule extractionRule)
        {
            return extractionRule.ExtractPublishTime;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetFindDateFromBottom(ExtractionRule extractionRule)
        {
            return extractionRule.FindDateFromBottom;
        }

        /// <summary>
        /// findDateFromBottom is passed through as the second argument to
        /// ExtractorClient.ExtractDate.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CallExtractDate(Ixvivia.Extractor.ExtractorClient extractorClient, string html, bool findDateFromBottom)
        {
            return extractorClient.ExtractDate(html, findDateFromBottom);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetExtractContent(ExtractionRule extractionRule)
        {
            return extractionRule.ExtractContent;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetExtractorLayers(ExtractionRule extractionRule)
        {
            return extractionRule.ExtractorLayers;
        }

        /// <summary>
        /// layers is passed to ExtractContent as given; GetExtractorLayers reads an int from the
        /// rule with no range check here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CallExtractContent(Ixvivia.Extractor.ExtractorClient extractorClient, string html, int layers)
        {
            return extractorClient.ExtractContent(html, layers);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetExtractUrl(ExtractionRule extractionRule)
        {
            return extractionRule.ExtractUrl;
        }

        /// <summary>
        /// Calls a method on the Url and returns its string form typed as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEncodedString(Url url)
        {
            return url.GetEncodedString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetUseXPath(ExtractionRule extractionRule)
        {
            return extractionRule.UseXPath;
        }

        /// <summary>
        /// SegmentXPath is read from the HtmlText and returned as object, while QueryResultNode
        /// takes it as a string, so it is cast before being passed on.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSegmentXPath(HtmlText htmlText)
        {
            return htmlText.SegmentXPath;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetFindingFromTop(ExtractionRule extractionRule)
        {
            return extractionRule.FindingFromTop;
        }

        /// <summary>
        /// Passes segmentXPath, xPath and findingFromTop to HtmlText.QueryResultNode in that order;
        /// both XPaths are strings, so swapping them still compiles.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CallQueryResultNode(HtmlText htmlText, string segmentXPath, string xPath, bool findingFromTop)
        {
            return htmlText.QueryResultNode(segmentXPath, xPath, findingFromTop);
        }

        /// <summary>
        /// OuterHtml includes the node's own start and end tags around its content, unlike
        /// InnerHtml, which holds only the content; a null node throws NullReferenceException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetOuterHtml(HtmlAgilityPack.HtmlNode htmlNode)
        {
            return htmlNode.OuterHtml;
        }

        /// <summary>
        /// These two readers take a caught CombineRelativeXPathException and return its segment and
        /// element XPaths as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSegmentFullXPath(CombineRelativeXPathException exception)
        {
            return exception.SegmentFullXPath;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetElementFullXPath(CombineRelativeXPathException exception)
        {
            return exception.ElementFullXPath;
        }

        /// <summary>
        /// The result-source readers from here return single rule properties unchanged; FixedValue
        /// comes back as object while the other three are bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetFixedValueAsResult(ExtractionRule extractionRule)
        {
            return extractionRule.FixedValueAsResult;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFixedValue(ExtractionRule extractionRule)
        {
            return extractionRule.FixedValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetTimeAsResult(ExtractionRule extractionRule)
        {
            return extractionRule.TimeAsResult;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetLinkTextAsResult(ExtractionRule extractionRule)
        {
            return extractionRule.LinkTextAsResult;
        }
        #endregion 抽取内容。
    }
    #endregion 部分类Task。
}
