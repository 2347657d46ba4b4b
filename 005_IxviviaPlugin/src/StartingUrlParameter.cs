/*
 * Pairs a display name with the placeholder text a starting URL uses for this parameter. Both are
 * set only through Create.
 */
using System;

namespace Ixvivia.Plugin
{
    /// <summary>
    /// 起始網址參數的相關資訊。
    /// </summary>
    [Serializable]
    public class StartingUrlParameter
    {
        /// <summary>
        /// 參數顯示名稱。
        /// </summary>
        public string DisplayName { get; private set; } = "";

        /// <summary>
        /// 參數預留字元。
        /// </summary>
        public string Placeholder { get; private set; } = "";

        private StartingUrlParameter()
        {
        }

        /// <summary>
        /// Null arguments override the empty-string defaults.
        /// </summary>
        public static StartingUrlParameter Create(string displayName, string placeholder)
        {
            return new StartingUrlParameter() { DisplayName = displayName, Placeholder = placeholder };
        }
    }
}
