namespace Ixvivia.Plugin
{
    /// <summary>
    /// 檢查歷史網址的結果。
    /// </summary>
    public enum CheckHistoryUrlResult
    {
        /// <summary>
        /// HistoryUrlExisted is 0, which is also this type's default value.
        /// </summary>
        HistoryUrlExisted = 0,
        HistoryUrlNotExisted = 1,
    }
}
