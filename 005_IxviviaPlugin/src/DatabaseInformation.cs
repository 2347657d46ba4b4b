/*
 * Records where and how results are stored: the database type, the connection string, whether
 * stored procedures are used, the publishing target and whether results are published directly.
 * Every setter is private, so the values are fixed by Create.
 */
using System;

namespace Ixvivia.Plugin
{
    /// <summary>
    /// 資料庫資訊。
    /// </summary>
    [Serializable]
    public class DatabaseInformation
    {
        /// <summary>
        /// 資料庫類型。
        /// </summary>
        public DatabaseType DatabaseType { get; private set; }

        /// <summary>
        /// 連線字串。
        /// </summary>
        public string ConnectionString { get; private set; }

        /// <summary>
        /// 程式是否使用預存程序儲存資料。
        /// </summary>
        public bool UseProcedure { get; private set; }

        /// <summary>
        /// 發布對象類型。
        /// </summary>
        public string PublishingTarget { get; private set; }

        /// <summary>
        /// 程式是否直接儲存結果資料。
        /// </summary>
        public bool PublishResultDircetly { get; private set; }

        private DatabaseInformation()
        {
        }

        /// <summary>
        /// Copies the five arguments without validation, so an empty or null connection string is
        /// accepted as given.
        /// </summary>
        public static DatabaseInformation Create(DatabaseType databaseType, string connectionString, bool useProcedure, string publishingTarget, bool publishResultDircetly)
        {
            return new DatabaseInformation() { DatabaseType = databaseType, ConnectionString = connectionString, UseProcedure = useProcedure, PublishingTarget = publishingTarget, PublishResultDircetly = publishResultDircetly };
        }
    }
}
