/*
 * Pairs a display name with a fixed string value for a data field. Both default to empty strings
 * and are set only through Create.
 */
using System;

namespace Ixvivia.Plugin
{
    /// <summary>
    /// 固定資料欄位的相關資訊。
    /// </summary>
    [Serializable]
    public class FieldFixedValue
    {
        /// <summary>
        /// 固定資料欄位顯示名稱。
        /// </summary>
        public string DisplayName { get; private set; } = "";

        /// <summary>
        /// 實際的固定資料欄位的值。
        /// </summary>
        public string FixedValue { get; private set; } = "";

        private FieldFixedValue()
        {
        }

        /// <summary>
        /// The initializer assigns the arguments directly, so null arguments replace the
        /// empty-string defaults.
        /// </summary>
        public static FieldFixedValue Create(string displayName, string fixedValue)
        {
            return new FieldFixedValue() { DisplayName = displayName, FixedValue = fixedValue };
        }
    }
}
