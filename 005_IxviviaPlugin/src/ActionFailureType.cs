namespace Ixvivia.Plugin
{
    /// <summary>
    /// 動作失敗的類型。
    /// </summary>
    public enum ActionFailureType
    {
        /// <summary>
        /// Numbers are explicit, so reordering members keeps stored values. RequestingFailed is the
        /// default.
        /// </summary>
        RequestingFailed = 0,
        PickingFailed = 1,
        ExtractingFailed = 2,
        LoadingFailed = 3,
    }
}
