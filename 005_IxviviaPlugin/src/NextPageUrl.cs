/*
 * Describes how to reach the next page: a plain URL, a simulated click on an XPath, a scroll
 * setting with a repeat count, or a starting-URL paging setting. Each factory marks its kind
 * through UseClickXPath, ForScrollPage or ForStartingUrlPage and leaves the other flags false. The
 * plugin writes back through PluginSetReachedLastPage, PluginSetScrollPageTimes and the inherited
 * URL and XPath setters.
 */
using System;

namespace Ixvivia.Plugin
{
    /// <summary>
    /// 下一頁的 URL。
    /// </summary>
    [Serializable]
    public class NextPageUrl : UrlBase
    {
        /// <summary>
        /// 最大頁碼。
        /// </summary>
        public int LargestPageNo { get; private set; }

        /// <summary>
        /// 目前頁碼。
        /// </summary>
        public int CurrentPageNo { get; private set; }

        /// <summary>
        /// 外掛元件指示是否已經到達最後一頁。
        /// </summary>
        public bool PluginSetReachedLastPage { get; set; }

        /// <summary>
        /// 是否用於捲動分頁設定。
        /// </summary>
        public bool ForScrollPage { get; private set; }

        /// <summary>
        /// 要進行多少次捲動分頁。
        /// </summary>
        public int PluginSetScrollPageTimes { get; set; }

        /// <summary>
        /// 是否用於起始網址分頁。
        /// </summary>
        public bool ForStartingUrlPage { get; private set; }

        private NextPageUrl()
        {
        }

        /// <summary>
        /// For plain URL paging, UseClickXPath is false and the XPath stays empty.
        /// </summary>
        public static NextPageUrl Create(string pluginSetUrl, int largestPageNo, int currentPageNo)
        {
            return NextPageUrl.Create(pluginSetUrl, false, "", largestPageNo, currentPageNo);
        }

        /// <summary>
        /// The URL becomes a click marker, so layer "L1" gives "SimulateClick-L1-NextPage". The
        /// real target is the XPath.
        /// </summary>
        public static NextPageUrl CreateClickUrl(string pluginSetClickXPath, string layer, int largestPageNo, int currentPageNo)
        {
            return Create(UrlBase.BuildClickUrlString(layer, ClickType.NextPage), true, pluginSetClickXPath, largestPageNo, currentPageNo);
        }

        /// <summary>
        /// Leaves the URL and XPath as empty strings and the page numbers at 0, so only the scroll
        /// count carries meaning.
        /// </summary>
        public static NextPageUrl CreateScrollPageSetting(int pluginSetScrollPageTimes)
        {
            return new NextPageUrl() { ForScrollPage = true, PluginSetScrollPageTimes = pluginSetScrollPageTimes };
        }

        /// <summary>
        /// Sets no click XPath, so UseClickXPath stays false.
        /// </summary>
        public static NextPageUrl CreateStartingUrlPageSetting(string pluginSetUrl, int largestPageNo, int currentPageNo)
        {
            return new NextPageUrl() { PluginSetUrl = pluginSetUrl, LargestPageNo = largestPageNo, CurrentPageNo = currentPageNo, ForStartingUrlPage = true };
        }

        /// <summary>
        /// Because this overload is public, a caller may pair any URL with any click flag. Nothing
        /// checks that the URL is a click marker when useClickXPath is true.
        /// </summary>
        public static NextPageUrl Create(string pluginSetUrl, bool useClickXPath, string pluginSetClickXPath, int largestPageNo, int currentPageNo)
        {
            return new NextPageUrl() { PluginSetUrl = pluginSetUrl, UseClickXPath = useClickXPath, PluginSetClickXPath = pluginSetClickXPath, LargestPageNo = largestPageNo, CurrentPageNo = currentPageNo };
        }
    }
}
