/*
 * Describes a named input parameter with a default value and a value the plugin may set. Each
 * public factory fills one of the two values, leaves the other empty and routes through the
 * private three-argument Create. Only PluginSetValue stays writable afterwards.
 */
using System;

namespace Ixvivia.Plugin
{
    /// <summary>
    /// 輸入參數的相關資訊。
    /// </summary>
    [Serializable]
    public class InputParameter
    {
        /// <summary>
        /// 輸入參數名稱。
        /// </summary>
        public string ParameterName { get; private set; } = "";

        /// <summary>
        /// 輸入參數名稱的預設值。
        /// </summary>
        public string DefaultValue { get; private set; } = "";

        /// <summary>
        /// 實際的輸入參數名稱的值。
        /// </summary>
        public string PluginSetValue { get; set; } = "";

        private InputParameter()
        {
        }

        public static InputParameter Create(string parameterName)
        {
            return InputParameter.Create(parameterName, "", "");
        }

        /// <summary>
        /// The second argument is the plugin-set value, not a default; CreateDefault fills the
        /// default instead.
        /// </summary>
        public static InputParameter Create(string parameterName, string pluginSetValue)
        {
            return InputParameter.Create(parameterName, "", pluginSetValue);
        }

        /// <summary>
        /// Carries a different name because a Create(string, string) overload with the same
        /// signature already sets the plugin value.
        /// </summary>
        public static InputParameter CreateDefault(string parameterName, string defaultValue)
        {
            return InputParameter.Create(parameterName, defaultValue, "");
        }

        private static InputParameter Create(string parameterName, string defaultValue, string pluginSetValue)
        {
            return new InputParameter() { ParameterName = parameterName, DefaultValue = defaultValue, PluginSetValue = pluginSetValue };
        }
    }
}
