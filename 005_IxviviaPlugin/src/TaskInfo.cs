/*
 * Describes a task: the task and plugin file paths, the task name, plugin-specific data, database
 * settings, and the names of its extraction and navigation rules. All properties are set once
 * through Create.
 */
using System;
using System.Collections.Generic;

namespace Ixvivia.Plugin
{
    /// <summary>
    /// 任務的相關資訊。
    /// </summary>
    [Serializable]
    public class TaskInfo
    {
        /// <summary>
        /// 外掛元件專有參數。
        /// </summary>
        public string TaskPluginData { get; private set; }

        /// <summary>
        /// 資料庫資訊。
        /// </summary>
        public DatabaseInformation DatabaseInformation { get; private set; }

        /// <summary>
        /// 擷取規則名稱清單。
        /// </summary>
        public List<string> ExtractionRules { get; private set; }

        /// <summary>
        /// 導航規則名稱清單。
        /// </summary>
        public List<string> NavigationRules { get; private set; }

        /// <summary>
        /// 任務檔案的完整路徑。
        /// </summary>
        public string TaskPath { get; private set; }

        /// <summary>
        /// 任務名稱。
        /// </summary>
        public string TaskName { get; private set; }

        /// <summary>
        /// 外掛元件檔案的完整路徑。
        /// </summary>
        public string PluginPath { get; private set; }

        private TaskInfo()
        {
        }

        /// <summary>
        /// The two lists are stored by reference, not copied, so later additions to them change
        /// what this TaskInfo exposes even though the setters are private. Null lists are accepted.
        /// </summary>
        public static TaskInfo Create(string taskPath, string taskName, string pluginPath, string taskPluginData, DatabaseInformation databaseInformation, List<string> extractionRules, List<string> navigationRules)
        {
            return new TaskInfo() { TaskPath = taskPath, TaskName = taskName, PluginPath = pluginPath, TaskPluginData = taskPluginData, DatabaseInformation = databaseInformation, ExtractionRules = extractionRules, NavigationRules = navigationRules };
        }
    }
}
