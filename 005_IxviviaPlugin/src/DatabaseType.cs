namespace Ixvivia.Plugin
{
    /// <summary>
    /// 資料庫類型。
    /// </summary>
    public enum DatabaseType
    {
        /// <summary>
        /// Access is 0 and therefore the default. Explicit numbers let members be reordered.
        /// </summary>
        Access = 0,
        SqlServer = 1,
        MySql = 2,
        Oracle = 3,
        Odbc = 4,
    }
}
