/*
 * Holds the URL that leads to the next layer: either a plain address with optional link text, or a
 * simulated click on an element found by XPath. All public factories end in the private
 * five-argument Create, so UseClickXPath is true only for CreateClickUrl.
 */
using System;

namespace Ixvivia.Plugin
{
    /// <summary>
    /// 下一個層級的 URL。
    /// </summary>
    [Serializable]
    public class NextLayerUrl : UrlBase
    {
        /// <summary>
        /// 實際的連結文字。
        /// </summary>
        public string PluginSetLinkText { get; set; } = "";

        /// <summary>
        /// 實際的元素 HTML 文字。
        /// </summary>
        public string PluginSetElementOuterHtml { get; set; } = "";

        private NextLayerUrl()
        {
        }

        public static NextLayerUrl Create(string pluginSetUrl)
        {
            return NextLayerUrl.Create(pluginSetUrl, "", false, "", "");
        }

        public static NextLayerUrl Create(string pluginSetUrl, string pluginSetLinkText)
        {
            return NextLayerUrl.Create(pluginSetUrl, pluginSetLinkText, false, "", "");
        }

        /// <summary>
        /// For a click, PluginSetUrl holds a marker from BuildClickUrlString rather than a real
        /// address. Layer "L2" gives "SimulateClick-L2-NextLayer". The element's inner HTML is
        /// stored as the link text.
        /// </summary>
        public static NextLayerUrl CreateClickUrl(string pluginSetClickXPath, string pluginSetElementOuterHtml, string elementInnerHtml, string layer)
        {
            return Create(UrlBase.BuildClickUrlString(layer, ClickType.NextLayer), elementInnerHtml, true, pluginSetClickXPath, pluginSetElementOuterHtml);
        }

        private static NextLayerUrl Create(string pluginSetUrl, string pluginSetLinkText, bool useClickXPath, string pluginSetClickXPath, string pluginSetElementOuterHtml)
        {
            return new NextLayerUrl() { PluginSetUrl = pluginSetUrl, PluginSetLinkText = pluginSetLinkText, UseClickXPath = useClickXPath, PluginSetClickXPath = pluginSetClickXPath, PluginSetElementOuterHtml = pluginSetElementOuterHtml };
        }
    }
}
