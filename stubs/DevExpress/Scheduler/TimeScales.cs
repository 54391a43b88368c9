// Stand-in for the DevExpress controls (not served by any registry here): plain WinForms, written from the project's callers.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace DevExpress.XtraScheduler
{
    /// <summary>A step of the timeline: where a step starts (Floor), where the next begins, and its caption.</summary>
    public abstract class TimeScale
    {
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;

        public abstract DateTime Floor(DateTime date);
        public abstract DateTime GetNextDate(DateTime date);

        /// <summary>The caption of the step from start to end.</summary>
        public virtual string FormatCaption(DateTime start, DateTime end)
        {
            return start.ToString("d", CultureInfo.CurrentCulture);
        }
    }

    public class TimeScaleYear : TimeScale
    {
        public override DateTime Floor(DateTime date) { return new DateTime(date.Year, 1, 1); }
        public override DateTime GetNextDate(DateTime date) { return date.AddYears(1); }
        public override string FormatCaption(DateTime start, DateTime end) { return start.Year.ToString(); }
    }

    public class TimeScaleQuarter : TimeScale
    {
        public override DateTime Floor(DateTime date) { return new DateTime(date.Year, (date.Month - 1) / 3 * 3 + 1, 1); }
        public override DateTime GetNextDate(DateTime date) { return date.AddMonths(3); }
        public override string FormatCaption(DateTime start, DateTime end) { return "Q" + ((start.Month - 1) / 3 + 1) + " " + start.Year; }
    }

    public class TimeScaleMonth : TimeScale
    {
        public override DateTime Floor(DateTime date) { return new DateTime(date.Year, date.Month, 1); }
        public override DateTime GetNextDate(DateTime date) { return date.AddMonths(1); }
        public override string FormatCaption(DateTime start, DateTime end) { return start.ToString("MMMM yyyy", CultureInfo.CurrentCulture); }
    }

    /// <summary>Weeks starting on the culture's first day of the week.</summary>
    public class TimeScaleWeek : TimeScale
    {
        public override DateTime Floor(DateTime date)
        {
            DayOfWeek first = CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek;
            return date.Date.AddDays(-(((int)date.DayOfWeek - (int)first + 7) % 7));
        }
        public override DateTime GetNextDate(DateTime date) { return date.AddDays(7); }
        public override string FormatCaption(DateTime start, DateTime end)
        {
            return start.ToString("d", CultureInfo.CurrentCulture) + " - " + end.AddDays(-1).ToString("d", CultureInfo.CurrentCulture);
        }
    }

    public class TimeScaleDay : TimeScale
    {
        public override DateTime Floor(DateTime date) { return date.Date; }
        public override DateTime GetNextDate(DateTime date) { return date.AddDays(1); }
        public override string FormatCaption(DateTime start, DateTime end) { return start.ToString("ddd, d. MMM", CultureInfo.CurrentCulture); }
    }

    public class TimeScaleHour : TimeScale
    {
        public override DateTime Floor(DateTime date) { return date.Date.AddHours(date.Hour); }
        public override DateTime GetNextDate(DateTime date) { return date.AddHours(1); }
        public override string FormatCaption(DateTime start, DateTime end) { return start.ToString("g", CultureInfo.CurrentCulture); }
    }

    public class TimeScale15Minutes : TimeScale
    {
        public override DateTime Floor(DateTime date) { return date.Date.AddMinutes(date.Hour * 60 + date.Minute / 15 * 15); }
        public override DateTime GetNextDate(DateTime date) { return date.AddMinutes(15); }
        public override string FormatCaption(DateTime start, DateTime end) { return start.ToString("g", CultureInfo.CurrentCulture); }
    }

    public class TimeScaleCollection : List<TimeScale>
    {
        /// <summary>
        /// BeginUpdate and EndUpdate do nothing in this stub, unlike DevExpress, where changes made
        /// between them are gathered and the owner is told of them once, at EndUpdate.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { }
    }
}
