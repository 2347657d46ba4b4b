/*
 * Passed to SetClientLimit and SetSchedule; NoLimit is 0, the enum's default value.
 */
namespace Ixvivia.Common
{
    public enum TaskLimit
    {
        NoLimit,
        NormalTasks,
        ScriptTasks
    }
}
