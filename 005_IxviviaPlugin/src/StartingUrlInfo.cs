/*
 * Carries one starting URL and lets the plugin steer it. PluginSetStartingUrl can be rewritten,
 * and PluginSetMoveToNext and PluginSetFinishTask are flags for the plugin to set. The index,
 * count and optional page range are fixed at creation. StartingUrlCount defaults to 1, but Create
 * always overwrites it.
 */
using System;

namespace Ixvivia.Plugin
{
    /// <summary>
    /// 起始網址列的相關資訊。
    /// </summary>
    [Serializable]
    public class StartingUrlInfo
    {
        /// <summary>
        /// 實際的起始開始網址。包含 http:// 或 https:// 開頭。
        /// </summary>
        public string PluginSetStartingUrl { get; set; }

        /// <summary>
        /// 外掛元件指示是否直接移動到下一項起始網址。
        /// </summary>
        public bool PluginSetMoveToNext { get; set; }

        /// <summary>
        /// 目前的起始網址索引。
        /// </summary>
        public int StartingUrlIndex { get; private set; }

        /// <summary>
        /// 起始網址的總數。
        /// </summary>
        public int StartingUrlCount { get; private set; } = 1;

        /// <summary>
        /// 外掛元件指示是否結束任務。
        /// </summary>
        public bool PluginSetFinishTask { get; set; }

        /// <summary>
        /// 外掛元件指示是否使用頁碼範圍。
        /// </summary>
        public bool UsePageVariable { get; private set; }

        /// <summary>
        /// 要用來取代網址內的頁碼預留字元的數值範圍。
        /// </summary>
        public PageVariableInfo PageVariable { get; private set; }

        private StartingUrlInfo()
        {
        }

        /// <summary>
        /// pageVariable is kept by reference, so later changes to its PluginSetEndValue are visible
        /// through this object. UsePageVariable is stored separately and is not derived from
        /// whether pageVariable is null.
        /// </summary>
        public static StartingUrlInfo Create(string pluginSetStartingUrl, int startingUrlIndex, int startingUrlCount, bool usePageVariable, PageVariableInfo pageVariable)
        {
            return new StartingUrlInfo() { PluginSetStartingUrl = pluginSetStartingUrl, StartingUrlIndex = startingUrlIndex, StartingUrlCount = startingUrlCount, UsePageVariable = usePageVariable, PageVariable = pageVariable };
        }
    }
}
