/*
 * Finds the folder of a plugin's assembly and builds the path of its .cfg file there; when
 * OpenedByIxvivia is set, the folder stored in PluginFolderSetByIxvivia is used instead. Both
 * public entry points capture the plugin's assembly with GetCallingAssembly and pass it down to
 * the private helpers.
 */
using System.IO;
using System.Reflection;

namespace Ixvivia.Plugin
{
    /// <summary>
    /// 插件工具类
    /// </summary>
    public static class PluginUtility
    {
        #region Data
        /// <summary>
        /// Set by the host. When OpenedByIxvivia is true, PluginFolderSetByIxvivia is returned as
        /// it is, even if empty.
        /// </summary>
        public static bool OpenedByIxvivia { get; set; } = false;

        public static string PluginFolderSetByIxvivia { get; set; } = "";
        #endregion

        #region Public method
        /// <summary>
        /// 获取插件dll所在文件夹
        /// </summary>
        public static string GetPluginFolder()
        {
            // GetCallingAssembly runs here, in the method the plugin calls, so it yields the
            // plugin's assembly; inside the private overload it would yield this utility's own
            // assembly.
            return GetPluginFolder(Assembly.GetCallingAssembly());
        }

        /// <summary>
        /// 获取插件dll所在文件夹
        /// </summary>
        /// <param name="pluginAssembly">插件dll</param>
        private static string GetPluginFolder(Assembly pluginAssembly)
        {
            if (OpenedByIxvivia)
            {
                return PluginFolderSetByIxvivia;
            }
            else
            {
                // Location is empty for an assembly loaded from a byte array; the folder is then
                // "", and Path.Combine leaves the config path as the bare file name.
                if (pluginAssembly.Location != "")
                {
                    return Path.GetDirectoryName(pluginAssembly.Location);
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// 获取插件配置文件所在路径
        /// </summary>
        public static string GetConfigFilePath()
        {
            Assembly pluginAssembly = Assembly.GetCallingAssembly();
            // The assembly's simple name becomes the file name: an assembly Foo in folder plugins
            // gives plugins\Foo.cfg.
            return GetConfigFilePathPrivate(pluginAssembly.GetName().Name + ".cfg", pluginAssembly);
        }

        /// <summary>
        /// 获取插件配置文件所在路径
        /// </summary>
        /// <param name="pluginName">插件名称</param>
        public static string GetConfigFilePath(string pluginName)
        {
            return GetConfigFilePathPrivate(pluginName + ".cfg", Assembly.GetCallingAssembly());
        }
        #endregion

        #region Private method
        /// <summary>
        /// 获取插件配置文件所在路径
        /// </summary>
        /// <param name="fileName">配置文件的文件名</param>
        /// <param name="pluginAssembly">插件dll</param>
        private static string GetConfigFilePathPrivate(string fileName, Assembly pluginAssembly)
        {
            string pluginFolder = PluginUtility.GetPluginFolder(pluginAssembly);

            return Path.Combine(pluginFolder, fileName);
        }
        #endregion
    }
}
