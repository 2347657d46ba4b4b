namespace Ixvivia.Plugin
{
    /// <summary>
    /// 模擬點擊的類型。
    /// </summary>
    public enum ClickType
    {
        /// <summary>
        /// Member names appear in click marker strings through ToString, so renaming changes them.
        /// </summary>
        NextLayer = 0,
        NextPage = 1,
    }
}
