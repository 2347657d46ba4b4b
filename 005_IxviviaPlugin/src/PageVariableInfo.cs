/*
 * Holds the numeric range that replaces the page placeholder in a URL: a start value, an end value
 * the plugin may change, and a step that defaults to 1.
 */
using System;

namespace Ixvivia.Plugin
{
    /// <summary>
    /// 要用來取代網址內的頁碼預留字元的數值範圍類別。
    /// </summary>
    [Serializable]
    public class PageVariableInfo
    {
        /// <summary>
        /// 起始數值。
        /// </summary>
        public int StartValue { get; private set; }

        /// <summary>
        /// 實際的結束值。
        /// </summary>
        public int PluginSetEndValue { get; set; }

        /// <summary>
        /// 一次增減多少。
        /// </summary>
        public int Step { get; private set; } = 1;

        private PageVariableInfo()
        {
        }

        /// <summary>
        /// Create always assigns step, so the default of 1 never survives. Arguments are not
        /// checked, so a step of 0, or an end below the start, is stored as given.
        /// </summary>
        public static PageVariableInfo Create(int startValue, int pluginSetEndValue, int step)
        {
            return new PageVariableInfo() { StartValue = startValue, PluginSetEndValue = pluginSetEndValue, Step = step };
        }
    }
}
