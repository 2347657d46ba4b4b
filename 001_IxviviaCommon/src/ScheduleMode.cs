/*
 * Two-value switch stored in ScheduleSettings.Mode; Time is 0 and Interval is 1 by declaration
 * order.
 */
namespace Ixvivia.Common
{
    public enum ScheduleMode
    {
        Time,
        Interval
    }
}
