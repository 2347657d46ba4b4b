/*
 * Describes a layer about to be skipped: the source and target layers around it, whether the
 * target is dynamic, and the reason. PluginSetAllowSkipLayer is the plugin's answer. It starts as
 * true, so a plugin that never touches it leaves the skip allowed.
 */
using System;

namespace Ixvivia.Plugin
{
    /// <summary>
    /// 即將跳過指定層級的相關資訊。
    /// </summary>
    [Serializable]
    public class SkipLayerInfo
    {
        /// <summary>
        /// 至少有一個網址的來源層級的名稱，也就是要跳過的層級的上一層層級的名稱。
        /// </summary>
        public string SourceLayer { get; private set; }

        /// <summary>
        /// 至少有一個網址的目標層級的名稱，也就是要跳過的層級的下一層層級的名稱。
        /// </summary>
        public string TargetLayer { get; private set; }

        /// <summary>
        /// 目標層級是否為動態層級。
        /// </summary>
        public bool TargetLayerIsDynamicLayer { get; private set; }

        /// <summary>
        /// 跳過層級的原因。
        /// </summary>
        public SkipLayerReason SkipLayerReason { get; private set; }

        /// <summary>
        /// 外掛元件指示是否允許跳過層級。
        /// </summary>
        public bool PluginSetAllowSkipLayer { get; set; } = true;

        private SkipLayerInfo()
        {
        }

        /// <summary>
        /// The allow flag is not a parameter, so every new instance starts with it true.
        /// </summary>
        public static SkipLayerInfo Create(string sourceLayer, string targetLayer, bool targetLayerIsDynamicLayer, SkipLayerReason skipLayerReason)
        {
            return new SkipLayerInfo() { SourceLayer = sourceLayer, TargetLayer = targetLayer, TargetLayerIsDynamicLayer = targetLayerIsDynamicLayer, SkipLayerReason = skipLayerReason };
        }
    }
}
