/*
 * Requests a restart, with one flag saying whether running tasks are saved to the recovery area.
 */
using System;

namespace Ixvivia.Plugin
{
    /// <summary>
    /// 要求重新啟動 Ixvivia 的相關資訊。
    /// </summary>
    [Serializable]
    public class RestartIxviviaEventArgs : EventArgs
    {
        /// <summary>
        /// 是否要將目前正在執行的任務儲存到資料恢復區。
        /// </summary>
        public bool SaveRunningTasksToRecoveryArea { get; private set; }

        private RestartIxviviaEventArgs()
        {
        }

        /// <summary>
        /// Create has no default for the flag, so each caller states it explicitly.
        /// </summary>
        public static RestartIxviviaEventArgs Create(bool saveRunningTasksToRecoveryArea)
        {
            return new RestartIxviviaEventArgs() { SaveRunningTasksToRecoveryArea = saveRunningTasksToRecoveryArea };
        }
    }
}
