/*
 * Names which boolean IDataService.SetTaskFlag switches for a list of tasks.
 */
namespace Ixvivia.Common
{
    public enum TaskFlag
    {
        HistoryUrlEnabled,
        TaskUnavailable
    }
}
