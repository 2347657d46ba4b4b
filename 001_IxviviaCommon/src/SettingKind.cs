/*
 * Enum key for IDataService.GetSetting and SaveSetting, naming five stored setting kinds.
 */
namespace Ixvivia.Common
{
    public enum SettingKind
    {
        Config,
        PreExtractionNames,
        PreNavigationNames,
        HtmlMarks,
        RegularExpressions
    }
}
