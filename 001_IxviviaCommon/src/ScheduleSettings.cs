/*
 * Serializable set of public fields describing when a task runs, passed to CreateTask, UpdateTask
 * and SetSchedule.
 */
using System;

namespace Ixvivia.Common
{
    [Serializable]
    public class ScheduleSettings
    {
        public bool Enabled;
        public ScheduleMode Mode;
        /// <summary>
        /// Hour and Minute are plain ints, and nothing here limits them to clock ranges.
        /// </summary>
        public int Hour;
        public int Minute;
        public int IntervalMinutes;
        public bool LimitPeriod;
        public int PeriodStartHour;
        public int PeriodEndHour;
        /// <summary>
        /// Both days use System.DayOfWeek, where Sunday is 0 and Saturday is 6.
        /// </summary>
        public DayOfWeek PeriodFirstDay;
        public DayOfWeek PeriodLastDay;
        public int MaxRuns;
        public int RetryCount;
        public bool RunOnStart;

        /// <summary>
        /// There are thirteen positional arguments, many of them int or bool, so swapped values
        /// compile without warning, and none of them is range-checked.
        /// </summary>
        public static ScheduleSettings Create(bool enabled, ScheduleMode mode, int hour, int minute, int intervalMinutes, bool limitPeriod, int periodStartHour, int periodEndHour,
            DayOfWeek periodFirstDay, DayOfWeek periodLastDay, int maxRuns, int retryCount, bool runOnStart)
        {
            return new ScheduleSettings
                       {Enabled = enabled, Mode = mode, Hour = hour, Minute = minute, IntervalMinutes = intervalMinutes, LimitPeriod = limitPeriod, PeriodStartHour = periodStartHour, PeriodEndHour = periodEndHour, PeriodFirstDay = periodFirstDay, PeriodLastDay = periodLastDay, 
                        MaxRuns = maxRuns, RetryCount = retryCount, RunOnStart = runOnStart};
        }
    }
}
