/*
 * Reads and writes the public fields of a config object as text, one name=value line per field.
 * LoadConfig splits the text on CRLF and matches each name against the field map built by
 * GetFields. It decodes escaped line breaks in the value and converts it with ConvertType before
 * assigning it. Names with no matching field are ignored. SaveToString walks the same field map
 * and escapes line breaks in each value, so a multi-line value stays on one line and LoadConfig
 * restores it.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;

namespace Ixvivia.Plugin
{
    /// <summary>
    /// 獲取及儲存自訂格式設定資訊的工具程式。
    /// </summary>
    /// <remarks>
    /// 自訂格式設定資訊的格式為「變數名稱=變數值」，一行一項。
    /// </remarks>
    public static class ConfigManager<TConfigEntity>
    {
        /// <summary>
        /// Picks a Convert call by the lower-cased type name, so only enums and the listed types
        /// are accepted. Int16, Single and nullable types fall through to the default branch. Any
        /// failure, including a parse error, is rethrown as a plain Exception.
        /// </summary>
        private static object ConvertType(Type type, string oldValue)
        {
            try
            {
                // Enum.Parse is case-sensitive here and also accepts numeric text, so "1" gives
                // the member whose value is 1.
                if (type.IsEnum) return Enum.Parse(type, oldValue);

                switch (type.Name.ToString().ToLower())
                {
                    case "boolean":
                        return Convert.ToBoolean(oldValue);
                    case "byte":
                        return Convert.ToByte(oldValue);
                    case "sbyte":
                        return Convert.ToSByte(oldValue);
                    case "char":
                        return Convert.ToChar(oldValue);
                    case "decimal":
                        return Convert.ToDecimal(oldValue);
                    case "double":
                        return Convert.ToDouble(oldValue);
                    case "int32":
                        return Convert.ToInt32(oldValue);
                    case "int64":
                        return Convert.ToInt64(oldValue);
                    case "string":
                        return Convert.ToString(oldValue);
                    case "datetime":
                        return Convert.ToDateTime(oldValue);
                    default:
                        throw new Exception(string.Format("The type of {0} is not supported.", type.Name.ToString()));
                }
            }
            catch (Exception ex)
            {
                // Wraps every failure, including the unsupported-type case above; the message
                // gains a prefix, but the inner exception's type is not kept.
                throw new Exception("ConfigManager.ConvertType failed: " + ex.Message);
            }
        }

        /// <summary>
        /// Builds the name-to-field map from the runtime type of config, so fields of a derived
        /// type are included and config must not be null. Type.GetFields() returns public fields
        /// only, static ones included, and no properties. A field hidden with new in a derived type
        /// yields two entries with the same name, which makes Add throw.
        /// </summary>
        private static Dictionary<string, FieldInfo> GetFields(TConfigEntity config)
        {
            FieldInfo[] fieldInfos = config.GetType().GetFields();
            Dictionary<string, FieldInfo> tempFields = new Dictionary<string, FieldInfo>(fieldInfos.Length);
            foreach (FieldInfo fieldInfo in fieldInfos)
            {
                if (fieldInfo.IsPublic) tempFields.Add(fieldInfo.Name, fieldInfo);
            }
            return tempFields;
        }

        /// <summary>
        /// 載入傳入的自訂格式設定資訊。
        /// </summary>
        /// <param name="config">自訂格式設定資訊的實體物件。</param>
        /// <param name="configString">自訂格式設定資訊的字串內容。</param>
        public static void LoadConfig(TConfigEntity config, string configString)
        {
            Dictionary<string, FieldInfo> fields = GetFields(config);
            // SplitByLineChar drops empty entries, so blank lines vanish, while lines separated
            // only by a bare LF stay joined into one entry.
            foreach (string tempConfigLine in configString.SplitByLineChar())
            {
                int equalindex = tempConfigLine.IndexOf("=");
                // The name before the first '=' must not be empty, so a line such as "=5", or one
                // with no '=', is skipped. "Name=a=b" sets Name to "a=b".
                if (equalindex > 0)
                {
                    string variableName = tempConfigLine.Substring(0, equalindex).Trim();
                    // Both sides are trimmed, so leading or trailing spaces in a value are lost on
                    // load.
                    string value = tempConfigLine.Substring(equalindex + 1).Trim();
                    // The lookup is case-sensitive, so "name" does not match a field called Name.
                    // Fields absent from the text keep their current values.
                    if (fields.ContainsKey(variableName))
                        fields[variableName].SetValue(config, ConvertType(fields[variableName].FieldType, value.DecodeLineChar()));
                }
            }
        }

        /// <summary>
        /// 轉換傳入的自訂格式設定資訊為字串格式。
        /// </summary>
        /// <param name="config">自訂格式設定資訊的實體物件。</param>
        public static string SaveToString(TConfigEntity config)
        {
            Dictionary<string, FieldInfo> fields = GetFields(config);
            StringBuilder tempConfigBuilder = new StringBuilder();
            FieldInfo tempField;
            foreach (string variableName in fields.Keys)
            {
                tempField = fields[variableName];
                // A null field value makes ToString throw here. DateTime and double are written
                // with the current culture, which ConvertType then uses again when parsing them
                // back.
                tempConfigBuilder.AppendFormat("{0}={1}", variableName, tempField.GetValue(config).ToString().EncodeLineChar());
                // Every entry ends with CRLF, the separator LoadConfig splits on.
                tempConfigBuilder.Append("\r\n");
            }
            return tempConfigBuilder.ToString();
        }
    }
}
