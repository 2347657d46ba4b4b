/*
 * Carries a request for a web screenshot and is built only through the three Create overloads.
 * Each instance holds the screenshot type plus at most one of an element XPath or a default image
 * size. Values that are not set keep their defaults, an empty string and Size.Empty, rather than
 * null.
 */
using System;
using System.Drawing;

namespace Ixvivia.Plugin
{
    /// <summary>
    /// 要求輸出網頁截圖的相關資訊。
    /// </summary>
    [Serializable]
    public class CreateWebScreenshotEventArgs : EventArgs
    {
        /// <summary>
        /// 截圖類型。
        /// </summary>
        public ScreenshotType ScreenshotType { get; private set; }

        /// <summary>
        /// 截圖如果是整頁類型，影像預設大小。
        /// </summary>
        public Size ImageDefaultSize { get; private set; } = Size.Empty;

        /// <summary>
        /// 截圖如果是元素類型，該元素的 XPath。
        /// </summary>
        public string ElementXPath { get; private set; } = "";

        private CreateWebScreenshotEventArgs()
        {
        }

        public static CreateWebScreenshotEventArgs Create(ScreenshotType screenshotType)
        {
            return new CreateWebScreenshotEventArgs() { ScreenshotType = screenshotType };
        }

        /// <summary>
        /// Sets the XPath only and does not check the screenshot type, so ImageDefaultSize stays
        /// Size.Empty whatever type is passed.
        /// </summary>
        public static CreateWebScreenshotEventArgs Create(ScreenshotType screenshotType, string elementXPath)
        {
            return new CreateWebScreenshotEventArgs() { ScreenshotType = screenshotType, ElementXPath = elementXPath };
        }

        /// <summary>
        /// Sets only the size, so ElementXPath stays an empty string.
        /// </summary>
        public static CreateWebScreenshotEventArgs Create(ScreenshotType screenshotType, Size imageDefaultSize)
        {
            return new CreateWebScreenshotEventArgs() { ScreenshotType = screenshotType, ImageDefaultSize = imageDefaultSize };
        }
    }
}
