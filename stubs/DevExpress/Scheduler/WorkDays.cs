// Stand-in for the DevExpress controls (not served by any registry here): plain WinForms, written from the project's callers.
using System;
using System.Collections.Generic;
using DevExpress.Schedule;

namespace DevExpress.Schedule
{
    /// <summary>An entry of the scheduler's work days: a set of weekdays or a holiday.</summary>
    public abstract class WorkDay
    {
    }

    /// <summary>A day off on one date.</summary>
    public class Holiday : WorkDay
    {
        public Holiday(DateTime date, string displayName, string location)
        {
            Date = date;
            DisplayName = displayName;
            Location = location;
        }

        public DateTime Date { get; set; }
        public string DisplayName { get; set; }
        public string Location { get; set; }
    }

    public class HolidayBaseCollection : List<Holiday>
    {
    }
}

namespace DevExpress.XtraScheduler
{
    [Flags]
    public enum WeekDays
    {
        Sunday = 1, Monday = 2, Tuesday = 4, Wednesday = 8, Thursday = 16, Friday = 32, Saturday = 64,
        WorkDays = Monday | Tuesday | Wednesday | Thursday | Friday
    }

    internal class WeekDaysWorkDay : WorkDay
    {
        internal WeekDaysWorkDay(WeekDays weekDays) { WeekDays = weekDays; }
        public WeekDays WeekDays { get; private set; }
    }

    /// <summary>The scheduler's work days; Monday to Friday until changed.</summary>
    public class WorkDaysCollection : List<WorkDay>
    {
        internal WorkDaysCollection() { Add(WeekDays.WorkDays); }

        public void Add(WeekDays weekDays) { Add(new WeekDaysWorkDay(weekDays)); }

        internal bool IsWorkDay(DayOfWeek day)
        {
            WeekDays flag = (WeekDays)(1 << (int)day);
            foreach (WorkDay workDay in this)
            {
                WeekDaysWorkDay days = workDay as WeekDaysWorkDay;
                if (days != null && (days.WeekDays & flag) != 0) return true;
            }
            return false;
        }

        internal bool IsHoliday(DateTime date)
        {
            foreach (WorkDay workDay in this)
            {
                Holiday holiday = workDay as Holiday;
                if (holiday != null && holiday.Date.Date == date.Date) return true;
            }
            return false;
        }
    }
}
