// Stand-in for the DevExpress controls (not served by any registry here): plain WinForms, written from the project's callers.
using System;
using System.Collections.Generic;

namespace DevExpress.XtraScheduler
{
    /// <summary>A span of time from Start to End; both ends are set independently.</summary>
    public class TimeInterval
    {
        public TimeInterval(DateTime start, DateTime end)
        {
            Start = start;
            End = end;
        }

        /// <summary>A new interval with both ends at DateTime.MinValue (year 1) on every call, so that changing one never changes another.</summary>
        public static TimeInterval Empty { get { return new TimeInterval(DateTime.MinValue, DateTime.MinValue); } }

        public DateTime Start { get; set; }
        public DateTime End { get; set; }

        /// <summary>True when the two intervals share some time; an interval of no length counts when its instant lies in the other.</summary>
        internal bool IntersectsWith(TimeInterval other)
        {
            if (Start < other.End && other.Start < End) return true;
            if (Start == End && other.Start <= Start && Start <= other.End) return true;
            return other.Start == other.End && Start <= other.Start && other.Start <= End;
        }

        public override string ToString() { return Start + " - " + End; }
    }

    /// <summary>A span within a day (time of day from Start to End).</summary>
    public class TimeOfDayInterval
    {
        public TimeOfDayInterval() { }
        public TimeOfDayInterval(TimeSpan start, TimeSpan end) { Start = start; End = end; }

        public TimeSpan Start { get; set; }
        public TimeSpan End { get; set; }

        internal bool Contains(TimeSpan time) { return Start <= time && time < End; }
    }

    /// <summary>The working hours of a day view.</summary>
    public class WorkTimeInterval : TimeOfDayInterval
    {
        public WorkTimeInterval(TimeSpan start, TimeSpan end) : base(start, end) { }
    }

    public class TimeOfDayIntervalCollection : List<TimeOfDayInterval>
    {
    }
}
