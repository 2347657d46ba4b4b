namespace Ixvivia.Plugin
{
    /// <summary>
    /// 篩選結果資料列的結果。
    /// </summary>
    public enum FilterResultResult
    {
        /// <summary>
        /// RetainResultRow is 0, so default(FilterResultResult) means retain the row.
        /// </summary>
        RetainResultRow = 0,
        AbandonResultRow = 1,
        RetainResultAndContinueFilter = 2,
    }
}
