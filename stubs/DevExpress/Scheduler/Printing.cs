// Stand-in for the DevExpress controls (not served by any registry here): plain WinForms, written from the project's callers.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.XtraScheduler.Printing
{
    public enum SchedulerPrintStyleKind { Default, Daily, Weekly, Monthly, TriFold, CalendarDetails, Memo }
    public enum PrintStyleSectionKind { DailyCalendar, WeeklyCalendar, MonthlyCalendar }
    public enum ResourcesKind { All, Visible, OnScreen }
    public enum PageLayout { OnePage, TwoPages }
    public enum ArrangeDaysKind { TopToBottom, LeftToRight }
    public enum PeriodKind { Day, Week, Month }

    public class PrintStyleResourceOptions
    {
        public SchedulerGroupType GroupType { get; set; }
        public bool PrintAllResourcesOnOnePage { get; set; } = true;
        public ResourcesKind ResourcesKind { get; set; }
        public bool UseActiveViewGroupType { get; set; } = true;
    }

    /// <summary>Print settings; they are held and shown, nothing is sent to a printer.</summary>
    public abstract class SchedulerPrintStyle
    {
        internal abstract SchedulerPrintStyleKind Kind { get; }

        public Font AppointmentFont { get; set; }
        public Font HeadingsFont { get; set; }
        public DateTime StartRangeDate { get; set; }
        public DateTime EndRangeDate { get; set; }
    }

    public abstract class ResourcePrintStyle : SchedulerPrintStyle
    {
        public PrintStyleResourceOptions ResourceOptions { get; } = new PrintStyleResourceOptions();
    }

    public class DailyPrintStyle : ResourcePrintStyle
    {
        internal override SchedulerPrintStyleKind Kind { get { return SchedulerPrintStyleKind.Daily; } }
        public bool PrintAllAppointments { get; set; } = true;
    }

    public class WeeklyPrintStyle : ResourcePrintStyle
    {
        internal override SchedulerPrintStyleKind Kind { get { return SchedulerPrintStyleKind.Weekly; } }
        public bool PrintAllAppointments { get; set; } = true;
        public PageLayout Layout { get; set; }
        public ArrangeDaysKind ArrangeDays { get; set; }
        public bool PrintWeekends { get; set; } = true;
    }

    public class MonthlyPrintStyle : ResourcePrintStyle
    {
        internal override SchedulerPrintStyleKind Kind { get { return SchedulerPrintStyleKind.Monthly; } }
        public PageLayout Layout { get; set; }
        public bool PrintWeekends { get; set; } = true;
        public bool OneMonthPerPage { get; set; }
        public bool CompressWeekend { get; set; } = true;
    }

    public class TriFoldPrintStyle : ResourcePrintStyle
    {
        internal override SchedulerPrintStyleKind Kind { get { return SchedulerPrintStyleKind.TriFold; } }
        public PrintStyleSectionKind LeftSection { get; set; }
        public PrintStyleSectionKind MiddleSection { get; set; } = PrintStyleSectionKind.WeeklyCalendar;
        public PrintStyleSectionKind RightSection { get; set; } = PrintStyleSectionKind.MonthlyCalendar;
    }

    public class CalendarDetailsPrintStyle : SchedulerPrintStyle
    {
        internal override SchedulerPrintStyleKind Kind { get { return SchedulerPrintStyleKind.CalendarDetails; } }
        public bool UseNewPagePeriod { get; set; }
        public PeriodKind StartNewPagePeriod { get; set; }
    }

    public class MemoPrintStyle : SchedulerPrintStyle
    {
        internal override SchedulerPrintStyleKind Kind { get { return SchedulerPrintStyleKind.Memo; } }
        public bool BreakPageAfterEachItem { get; set; }
    }

    public class SchedulerPrintStyleCollection : List<SchedulerPrintStyle>
    {
        /// <summary>The style of the kind, or null.</summary>
        public SchedulerPrintStyle this[SchedulerPrintStyleKind kind]
        {
            get { return Find(style => style.Kind == kind); }
        }
    }

    public class SchedulerOptionsPrint
    {
        public SchedulerPrintStyleKind PrintStyle { get; set; }
    }
}
