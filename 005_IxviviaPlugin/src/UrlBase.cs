using System;

namespace Ixvivia.Plugin
{
    /// <summary>
    /// URL 基底類別。
    /// </summary>
    [Serializable]
    public abstract class UrlBase
    {
        /// <summary>
        /// 外掛元件指示是否使用滑鼠點擊 XPath。
        /// </summary>
        public bool UseClickXPath { get; protected set; }

        /// <summary>
        /// 建構模擬點擊的網址字串。
        /// </summary>
        /// <param name="layer">層級名稱。</param>
        /// <param name="clickType">點擊類型。</param>
        /// <returns>模擬點擊的網址字串。</returns>
        public static string BuildClickUrlString(string layer, ClickType clickType)
        {
            // The click type part comes from ToString, so renaming a ClickType member changes
            // every marker string. Example: layer "L1" with NextPage gives
            // "SimulateClick-L1-NextPage".
            return string.Format("SimulateClick-{0}-{1}", layer, clickType.ToString());
        }

        /// <summary>
        /// 實際的網址。包含 http:// 或 https:// 開頭。
        /// </summary>
        public string PluginSetUrl { get; set; } = "";

        /// <summary>
        /// 實際的滑鼠點擊 XPath。
        /// </summary>
        public string PluginSetClickXPath { get; set; } = "";

        /// <summary>
        /// Protected, so only derived URL types can be created.
        /// </summary>
        protected UrlBase()
        {
        }
    }
}
