/*
 * Base settings window for a plugin that carries its settings as one string, empty until set;
 * subclasses may override that property.
 */
using System.Windows.Forms;
using System.Xml.Serialization;


namespace Ixvivia.Plugin
{
    /// <summary>
    /// 插件设置窗体
    /// </summary>
    public class SettingForm : Form
    {
        private string _pluginData="";
        /// <summary>
        /// 插件设置
        /// </summary>
        public virtual string PluginData
        {
            get { return _pluginData; }
            set { _pluginData = value; }
        }
        /// <summary>
        /// 初始化生命周期服务
        /// </summary>
        public override object InitializeLifetimeService()
        {
            // A null lease keeps this remoting object alive with no expiry.
            return null;
        }
    }
}
