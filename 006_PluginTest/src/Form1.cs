using Ixvivia.Plugin;

namespace PluginTest
{
    /// <summary>
    /// 插件设置窗体
    /// </summary>
    public class Form1 : SettingFormBase
    {
    }
}
