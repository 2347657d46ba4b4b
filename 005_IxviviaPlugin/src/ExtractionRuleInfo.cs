/*
 * Captures one extraction rule during a run: its name, the data column that receives its result,
 * its position and the total rule count. Create sets every value once.
 */
using System;

namespace Ixvivia.Plugin
{
    /// <summary>
    /// 擷取資料時的擷取規則資訊。
    /// </summary>
    [Serializable]
    public class ExtractionRuleInfo
    {
        /// <summary>
        /// 目前的擷取規則名稱。
        /// </summary>
        public string RuleName { get; private set; }

        /// <summary>
        /// 擷取規則的結果要在哪個資料欄位存放。
        /// </summary>
        public string DataColumn { get; private set; }

        /// <summary>
        /// 目前擷取規則的索引。
        /// </summary>
        public int RuleIndex { get; private set; }

        /// <summary>
        /// 全部的擷取規則數目。
        /// </summary>
        public int RuleCount { get; private set; }

        /// <summary>
        /// 是否為任務內的第一個擷取規則。
        /// </summary>
        public bool IsFirstRule { get; private set; }

        /// <summary>
        /// 是否為任務內的最後一個擷取規則。
        /// </summary>
        public bool IsLastRule { get; private set; }

        private ExtractionRuleInfo()
        {
        }

        /// <summary>
        /// isFirstRule and isLastRule are stored as passed and are not computed from ruleIndex and
        /// ruleCount, so the caller must keep them consistent. Nothing here fixes whether the index
        /// starts at 0 or 1.
        /// </summary>
        public static ExtractionRuleInfo Create(string ruleName, string dataColumn, int ruleIndex, int ruleCount, bool isFirstRule, bool isLastRule)
        {
            return new ExtractionRuleInfo() { RuleName = ruleName, DataColumn = dataColumn, RuleIndex = ruleIndex, RuleCount = ruleCount, IsFirstRule = isFirstRule, IsLastRule = isLastRule };
        }
    }
}
