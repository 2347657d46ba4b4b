namespace Ixvivia.Plugin
{
    /// <summary>
    /// 檢查動作是否失敗的結果。
    /// </summary>
    public enum CheckActionFailureResult
    {
        /// <summary>
        /// ActionFailed is 0, which is also default(CheckActionFailureResult).
        /// </summary>
        ActionFailed = 0,
        ActionNotFailed = 1,
    }
}
