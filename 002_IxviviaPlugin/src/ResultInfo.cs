/*
 * Describes where the current result sits in an iteration: the row index, the row count, the texts
 * the iteration was split into, and the number of results so far. All four are set once through
 * Create and then only read.
 */
using System;

namespace Ixvivia.Plugin
{
    /// <summary>
    /// 擷取結果的迭代資訊。
    /// </summary>
    [Serializable]
    public class ResultInfo
    {
        /// <summary>
        /// 目前迭代的結果資料列索引。
        /// </summary>
        public int IterationRowIndex { get; private set; }

        /// <summary>
        /// 全部迭代的結果資料列計數。
        /// </summary>
        public int IterationRowCount { get; private set; }

        /// <summary>
        /// 迭代切分出的文字。
        /// </summary>
        public string[] IterationTexts { get; private set; }

        /// <summary>
        /// 目前的結果計數。
        /// </summary>
        public int CurrentResultCount { get; private set; }

        private ResultInfo()
        {
        }

        public static ResultInfo Create(int iterationRowIndex, int iterationRowCount, string[] iterationTexts, int currentResultCount)
        {
            // The index and count are not checked against each other, and the texts array is kept
            // as passed, not copied.
            return new ResultInfo() { IterationRowIndex = iterationRowIndex, IterationRowCount = iterationRowCount, IterationTexts = iterationTexts, CurrentResultCount = currentResultCount };
        }
    }
}
