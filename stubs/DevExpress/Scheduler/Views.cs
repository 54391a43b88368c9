// Stand-in for the DevExpress controls (not served by any registry here): plain WinForms, written from the project's callers.
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraScheduler.Drawing;

namespace DevExpress.XtraScheduler
{
    public enum SchedulerViewType { Day, Week, Month, WorkWeek, Timeline, Agenda }
    public enum SchedulerGroupType { None, Date, Resource }
    public enum NavigationButtonVisibility { Auto, Always, Never }
    public enum TimeMarkerVisibility { TodayView, Always, Never }
    public enum AppointmentTimeVisibility { Auto, Always }
    public enum AppointmentStatusDisplayType { Never, Bounds }

    public class AppointmentDisplayOptions
    {
        public AppointmentTimeVisibility StartTimeVisibility { get; set; }
        public AppointmentTimeVisibility EndTimeVisibility { get; set; }
        public AppointmentStatusDisplayType StatusDisplayType { get; set; }
        public bool ShowReminder { get; set; } = true;
        public bool AppointmentAutoHeight { get; set; }
        public bool ShowLabel { get; set; } = true;
        public bool ShowResource { get; set; }
    }

    public class SchedulerViewAppearance
    {
        public AppearanceObject AllDayArea { get; } = new AppearanceObject();
        public AppearanceObject Appointment { get; } = new AppearanceObject();
        public AppearanceObject AlternateHeaderCaption { get; } = new AppearanceObject();
    }

    public class TimeRuler
    {
        public bool ShowMinutes { get; set; }
        public bool Visible { get; set; } = true;
        public TimeMarkerVisibility TimeMarkerVisibility { get; set; }
    }

    public class TimeRulerCollection : List<TimeRuler>
    {
    }

    /// <summary>What the hit test of the listed view answers.</summary>
    public class SchedulerViewInfo
    {
        private readonly SchedulerControl _control;
        internal SchedulerViewInfo(SchedulerControl control) { _control = control; }

        /// <summary>A listed appointment at the point (scheduler's client coordinates), else the selected cell.</summary>
        public SchedulerHitInfo CalcHitInfo(Point pt, bool layoutOnly)
        {
            // layoutOnly is ignored in this stub, unlike DevExpress, where true limits the hit
            // test to layout elements such as cells and headers and leaves appointments out.
            return _control.CalcHitInfo(pt);
        }
    }

    /// <summary>One way of showing the appointments; the listed days follow from its type and settings.</summary>
    public abstract class SchedulerViewBase
    {
        internal SchedulerControl Control;

        public string DisplayName { get; set; }
        public string MenuCaption { get; set; }
        public int ResourcesPerPage { get; set; }
        public bool DateTimeScrollbarVisible { get; set; }
        public NavigationButtonVisibility NavigationButtonVisibility { get; set; }
        public AppointmentDisplayOptions AppointmentDisplayOptions { get; } = new AppointmentDisplayOptions();
        public SchedulerViewAppearance Appearance { get; } = new SchedulerViewAppearance();
        public SchedulerViewInfo ViewInfo { get { return new SchedulerViewInfo(Control); } }

        public virtual void ZoomIn() { }
        public virtual void ZoomOut() { }

        /// <summary>Lists the appointments again.</summary>
        public void LayoutChanged()
        {
            if (Control != null) Control.RefreshList();
        }

        /// <summary>The listed time: from the first day shown up to (not including) the end.</summary>
        internal abstract TimeInterval GetVisibleInterval(DateTime start);

        /// <summary>The length of one selectable cell.</summary>
        internal virtual TimeSpan CellDuration { get { return TimeSpan.FromDays(1); } }

        internal DateTime WeekStart(DateTime date)
        {
            DayOfWeek first = Control.FirstDayOfWeek;
            int back = ((int)date.DayOfWeek - (int)first + 7) % 7;
            return date.Date.AddDays(-back);
        }
    }

    public class DayView : SchedulerViewBase
    {
        private static readonly int[] ScaleMinutes = { 5, 6, 10, 15, 20, 30, 60 };

        public TimeRulerCollection TimeRulers { get; } = new TimeRulerCollection();
        public TimeSpan TimeScale { get; set; } = TimeSpan.FromMinutes(30);
        public WorkTimeInterval WorkTime { get; set; } = new WorkTimeInterval(TimeSpan.FromHours(8), TimeSpan.FromHours(17));
        public TimeOfDayInterval VisibleTime { get; set; } = new TimeOfDayInterval(TimeSpan.Zero, TimeSpan.FromDays(1));
        /// <summary>
        /// ShowWorkTimeOnly, WorkTime and VisibleTime are only stored in this stub and never change
        /// what is listed, unlike DevExpress, where ShowWorkTimeOnly limits the day view's rows to
        /// the work time.
        /// </summary>
        public bool ShowWorkTimeOnly { get; set; }
        public bool ShowAllDayArea { get; set; } = true;
        public bool ShowDayHeaders { get; set; } = true;
        public int RowHeight { get; set; }

        /// <summary>Makes the time cells shorter.</summary>
        public override void ZoomIn() { ChangeScale(-1); }
        public override void ZoomOut() { ChangeScale(1); }

        private void ChangeScale(int step)
        {
            int index = Array.IndexOf(ScaleMinutes, (int)TimeScale.TotalMinutes);
            if (index < 0) index = 3;
            index = Math.Max(0, Math.Min(ScaleMinutes.Length - 1, index + step));
            TimeScale = TimeSpan.FromMinutes(ScaleMinutes[index]);
            LayoutChanged();
        }

        internal override TimeSpan CellDuration { get { return TimeScale > TimeSpan.Zero ? TimeScale : TimeSpan.FromMinutes(30); } }

        internal override TimeInterval GetVisibleInterval(DateTime start)
        {
            return new TimeInterval(start.Date, start.Date.AddDays(1));
        }
    }

    public class WorkWeekView : DayView
    {
        public bool ShowFullWeek { get; set; }

        /// <summary>The week of the start; without ShowFullWeek only up to its last work day.</summary>
        internal override TimeInterval GetVisibleInterval(DateTime start)
        {
            DateTime first = WeekStart(start);
            if (ShowFullWeek) return new TimeInterval(first, first.AddDays(7));
            int firstWork = -1, lastWork = -1;
            for (int i = 0; i < 7; i++)
            {
                if (!Control.WorkDays.IsWorkDay(first.AddDays(i).DayOfWeek)) continue;
                if (firstWork < 0) firstWork = i;
                lastWork = i;
            }
            if (firstWork < 0) return new TimeInterval(first, first.AddDays(7));
            return new TimeInterval(first.AddDays(firstWork), first.AddDays(lastWork + 1));
        }
    }

    public class WeekView : SchedulerViewBase
    {
        internal override TimeInterval GetVisibleInterval(DateTime start)
        {
            DateTime first = WeekStart(start);
            return new TimeInterval(first, first.AddDays(7));
        }
    }

    public class MonthView : SchedulerViewBase
    {
        public int WeekCount { get; set; } = 5;
        public bool CompressWeekend { get; set; } = true;
        /// <summary>
        /// CompressWeekend and ShowWeekend are only stored in this stub and never change the listed
        /// days, unlike DevExpress, where turning ShowWeekend off hides the weekend days of the
        /// month view.
        /// </summary>
        public bool ShowWeekend { get; set; } = true;

        internal override TimeInterval GetVisibleInterval(DateTime start)
        {
            DateTime first = WeekStart(start);
            return new TimeInterval(first, first.AddDays(7 * Math.Max(1, WeekCount)));
        }
    }

    public class SelectionBarOptions
    {
        public bool Visible { get; set; } = true;
    }

    /// <summary>Lists ten steps of its finest enabled scale from the start; the date groups carry the captions of its first scale.</summary>
    public class TimelineView : SchedulerViewBase
    {
        public TimeScaleCollection Scales { get; } = new TimeScaleCollection();
        public SelectionBarOptions SelectionBar { get; } = new SelectionBarOptions();

        internal TimeScale FinestScale
        {
            get
            {
                TimeScale result = null;
                foreach (TimeScale scale in Scales)
                    if (scale.Enabled) result = scale;
                return result ?? new TimeScaleDay();
            }
        }

        internal TimeScale CaptionScale
        {
            get
            {
                foreach (TimeScale scale in Scales)
                    if (scale.Enabled && scale.Visible) return scale;
                return FinestScale;
            }
        }

        internal override TimeSpan CellDuration
        {
            get { DateTime d = FinestScale.Floor(DateTime.Today); return FinestScale.GetNextDate(d) - d; }
        }

        internal override TimeInterval GetVisibleInterval(DateTime start)
        {
            TimeScale scale = FinestScale;
            DateTime first = scale.Floor(start), end = first;
            for (int i = 0; i < 10; i++) end = scale.GetNextDate(end);
            return new TimeInterval(first, end);
        }
    }

    public class AgendaView : SchedulerViewBase
    {
        internal override TimeInterval GetVisibleInterval(DateTime start)
        {
            return new TimeInterval(start.Date, start.Date.AddDays(7));
        }
    }

    public class SchedulerViewRepository
    {
        internal SchedulerViewRepository(SchedulerControl control)
        {
            foreach (SchedulerViewBase view in All) view.Control = control;
        }

        public DayView DayView { get; } = new DayView();
        public WorkWeekView WorkWeekView { get; } = new WorkWeekView();
        public WeekView WeekView { get; } = new WeekView();
        public MonthView MonthView { get; } = new MonthView();
        public TimelineView TimelineView { get; } = new TimelineView();
        public AgendaView AgendaView { get; } = new AgendaView();

        internal SchedulerViewBase[] All { get { return new SchedulerViewBase[] { DayView, WorkWeekView, WeekView, MonthView, TimelineView, AgendaView }; } }

        internal SchedulerViewBase this[SchedulerViewType type]
        {
            get
            {
                switch (type)
                {
                    case SchedulerViewType.Day: return DayView;
                    case SchedulerViewType.WorkWeek: return WorkWeekView;
                    case SchedulerViewType.Week: return WeekView;
                    case SchedulerViewType.Month: return MonthView;
                    case SchedulerViewType.Timeline: return TimelineView;
                    default: return AgendaView;
                }
            }
        }
    }
}
