/*
 * Describes paging within one layer: the layer name, whether it is the terminal layer, whether the
 * next-page URL is being picked, whether this is the last page, and the current page number.
 */
using System;

namespace Ixvivia.Plugin
{
    /// <summary>
    /// 層級的分頁資訊。
    /// </summary>
    [Serializable]
    public class LayerPageInfo
    {
        /// <summary>
        /// 層級的名稱。
        /// </summary>
        public string Layer { get; private set; }

        /// <summary>
        /// 終端層級指示。
        /// </summary>
        public bool IsTerminalLayer { get; private set; }

        /// <summary>
        /// 是否為選取下一頁網址。
        /// </summary>
        public bool PickNextPageUrl { get; private set; }

        /// <summary>
        /// 是否為最後一頁。
        /// </summary>
        public bool IsLastPage { get; private set; }

        /// <summary>
        /// 目前的頁碼。
        /// </summary>
        public int PageNumber { get; private set; }

        private LayerPageInfo()
        {
        }

        /// <summary>
        /// All five values are stored unchecked. A page number of 0 or below is accepted, and
        /// isLastPage is not derived from the number.
        /// </summary>
        public static LayerPageInfo Create(string layer, bool isTerminalLayer, bool pickNextPageUrl, bool isLastPage, int pageNumber)
        {
            return new LayerPageInfo() { Layer = layer, IsTerminalLayer = isTerminalLayer, PickNextPageUrl = pickNextPageUrl, IsLastPage = isLastPage, PageNumber = pageNumber };
        }
    }
}
