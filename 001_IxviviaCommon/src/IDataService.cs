/*
 * Contract for a back-end data service, grouped into client sessions and their hierarchy, task
 * storage and locking, key/value settings, accounts, history and schedules. Results come back
 * either as the serializable types of this namespace or as DataTable and ListDictionary values
 * whose columns and keys the interface does not fix. An instance is obtained through
 * IServiceFactory.Connect, and no required order of calls is declared here.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;

namespace Ixvivia.Common
{
    public interface IDataService
    {
        /// <summary>
        /// Nullable client ids, here and throughout, let the caller omit the id; how null is
        /// resolved is left to the implementation.
        /// </summary>
        ClientSession OpenSession(string clientName, int? clientId, bool force);
        ClientSession GetSession(int? clientId, string clientName);
        void RenameClient(int clientId, string name);
        void MoveClient(int clientId, int? parentId);
        void CloseSession(int clientId);
        DataTable GetClients(int? clientId);
        List<ClientSession> GetSessions(int clientId);
        List<int> GetClientTaskIds(int clientId);
        void SetClientLimit(int clientId, string name,
            TaskLimit limit);

        /// <summary>
        /// CreateTask, UpdateTask and RenameTask return TaskInfo, which carries the task id, its
        /// timestamps and a lock owner Guid.
        /// </summary>
        TaskInfo CreateTask(int? folderId, Guid owner, string name, string content, ScheduleSettings schedule, TaskOptions options, bool enabled,
            bool isScript);
        bool TaskNameExists(int? folderId, string name);
        TaskInfo UpdateTask(int taskId, string name, string content, ScheduleSettings schedule, TaskOptions options);
        void LockTasks(List<int> taskIds, int? clientId, Guid owner);
        void UnlockTasks(List<int> taskIds, int? clientId, Guid owner);
        TaskInfo RenameTask(int taskId, string name);
        void DeleteTasks(List<int> taskIds);
        List<string> GetTaskNames(int? folderId);

        DataTable GetTasks(int? folderId);
        DataTable GetAllTasks();
        DataTable GetTaskDetails(List<int> taskIds, bool includeContent);
        void SetLastRunTimes(Dictionary<int, DateTime> runTimes);

        ListDictionary GetSettings();
        void SetSetting(string key, string value);
        void ClearSettings();

        AccountInfo GetAccount(string name, string key);
        AccountData GetAccountData(string name);
        DataTable GetAccounts();

        DataTable GetHistory(string url);
        string GetScript(int taskId);

        void SetTaskFlag(List<int> taskIds, TaskFlag flag, bool value);
        void SetSchedule(int? taskId, ScheduleSettings schedule, TaskLimit limit);
        DataTable GetSchedules(List<int> taskIds);
        void RemoveSchedule(int taskId);
        void EnableSchedules(int? clientId, bool enabled);

        /// <summary>
        /// Two settings APIs coexist: free string keys through SetSetting and GetSettings, and enum
        /// keys through GetSetting and SaveSetting.
        /// </summary>
        string GetSetting(SettingKind kind);
        void SaveSetting(SettingKind kind, string value);
    }
}
