// Stand-in for the DevExpress controls (not served by any registry here): plain WinForms, written from the project's callers.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraScheduler
{
    /// <summary>A month calendar; picking a date moves its scheduler there.</summary>
    public class DateNavigator : MonthCalendar, ISupportInitialize
    {
        private SchedulerControl _schedulerControl;
        private bool _following;

        public DateNavigator()
        {
            MaxSelectionCount = 42;
            DateSelected += (s, e) => { if (_schedulerControl != null && !_following) _schedulerControl.Start = e.Start; };
        }

        public SchedulerControl SchedulerControl
        {
            get { return _schedulerControl; }
            set
            {
                if (_schedulerControl != null) _schedulerControl.Listed -= OnListed;
                _schedulerControl = value;
                if (_schedulerControl != null) _schedulerControl.Listed += OnListed;
            }
        }

        /// <summary>Selects the scheduler's listed days (at most MaxSelectionCount).</summary>
        private void OnListed(object sender, EventArgs e)
        {
            TimeInterval shown = _schedulerControl.VisibleInterval;
            DateTime end = shown.End.AddDays(-1);
            if ((end - shown.Start).TotalDays >= MaxSelectionCount) end = shown.Start.AddDays(MaxSelectionCount - 1);
            if (shown.Start < MinDate || end > MaxDate || end < shown.Start) return;
            _following = true;
            SelectionRange = new SelectionRange(shown.Start, end);
            _following = false;
        }

        public new DayOfWeek FirstDayOfWeek
        {
            get { return base.FirstDayOfWeek == Day.Default ? System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek : (DayOfWeek)(((int)base.FirstDayOfWeek + 1) % 7); }
            set { base.FirstDayOfWeek = (Day)(((int)value + 6) % 7); }
        }

        public bool AllowAnimatedContentChange { get; set; }
        /// <summary>
        /// Only held: no date is ever shown bold here, unlike DevExpress, which bolds the days that
        /// have appointments.
        /// </summary>
        public bool BoldAppointmentDates { get; set; }
        public Padding CellPadding { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();

        public void BeginInit() { }
        public void EndInit() { }
    }
}
