/*
 * Wraps the single flag a plug-in hands back from Create. It must be built through Create, and the
 * flag cannot change afterwards.
 */
using System;

namespace Ixvivia.Plugin
{
    /// <summary>
    /// 外掛元件在 Create 時傳回給 Ixvivia 的設定。
    /// </summary>
    [Serializable]
    public class PluginReturnSetting
    {
        /// <summary>
        /// 外掛元件是否支援多執行緒。
        /// </summary>
        public bool SupportMuiltThreads { get; private set; }

        private PluginReturnSetting()
        {
        }

        public static PluginReturnSetting Create(bool supportMuiltThreads)
        {
            return new PluginReturnSetting() { SupportMuiltThreads = supportMuiltThreads };
        }
    }
}
