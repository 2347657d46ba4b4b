using System;

namespace Ixvivia.Plugin
{
    /// <summary>
    /// 層級的網址及 HTML 文字資訊。
    /// </summary>
    [Serializable]
    public class LayerHtmlInfo
    {
        /// <summary>
        /// 層級的名稱。
        /// </summary>
        public string Layer { get; private set; }

        /// <summary>
        /// 網址。
        /// </summary>
        public string Url { get; private set; }

        /// <summary>
        /// HTML 文字。
        /// </summary>
        public string HtmlText { get; private set; }

        private LayerHtmlInfo()
        {
        }

        /// <summary>
        /// Values are stored as given and are read-only afterwards. The private constructor makes
        /// this the only way to build one.
        /// </summary>
        public static LayerHtmlInfo Create(string layer, string url, string htmlText)
        {
            return new LayerHtmlInfo() { Layer = layer, Url = url, HtmlText = htmlText };
        }
    }
}
