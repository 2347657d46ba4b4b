using System.Reflection;
using System.IO;

namespace Ixvivia.Plugin
{
    /// <summary>
    /// 外掛程式工具程式。
    /// </summary>
    public static class PluginUtility
    {
        /// <summary>
        /// 外掛元件是不是啟動自 Ixvivia。
        /// </summary>
        public static bool OpenedByIxvivia { get; set; } = false;
        /// <summary>
        /// Ixvivia 外掛程式資料夾的完整路徑。
        /// </summary>
        public static string PluginFolderSetByIxvivia { get; set; } = "";

        /// <summary>
        /// 取得外掛程式目錄，也就是外掛元件檔案所在目錄。
        /// </summary>
        public static string GetPluginFolder()
        {
            // When started by Ixvivia, the host-supplied folder is returned even if it is still "".
            // Location is "" for an assembly loaded from bytes, and then "" is returned.
            if (OpenedByIxvivia == true)
                return PluginFolderSetByIxvivia;
            else if (Assembly.GetCallingAssembly().Location != "")
                return Path.GetDirectoryName(Assembly.GetCallingAssembly().Location);
            else
                return "";
        }

        /// <summary>
        /// 建構與該外掛元件的同名的 .cfg 設定檔檔案路徑。
        /// </summary>
        /// <returns>.cfg 設定檔檔案路徑。</returns>
        /// <remarks>
        /// 會直接使用 GetPluginFolder() 的結果建立路徑。
        /// </remarks>
        public static string GetConfigFilePath()
        {
            // Uses the calling assembly's name, so an assembly named "MyPlugin" gets
            // "MyPlugin.cfg".
            string tempConfigFileName = Assembly.GetCallingAssembly().GetName().Name + ".cfg";
            return Path.Combine(GetPluginFolder(), tempConfigFileName);
        }
    }
}
