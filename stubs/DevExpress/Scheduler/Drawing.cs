// Stand-in for the DevExpress controls (not served by any registry here): plain WinForms, written from the project's callers.
using System;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraScheduler.Drawing
{
    public enum SchedulerHitTest { None, Cell, AppointmentContent }

    /// <summary>A part of the view that stands for a time span of one resource.</summary>
    public class SelectableIntervalViewInfo
    {
        internal SelectableIntervalViewInfo(TimeInterval interval, Resource resource)
        {
            Interval = interval;
            Resource = resource;
        }
        public TimeInterval Interval { get; private set; }
        public Resource Resource { get; private set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    /// <summary>A time cell; IsWorkTime comes from the scheduler's working time (QueryWorkTime).</summary>
    public class TimeCell : SelectableIntervalViewInfo
    {
        internal TimeCell(TimeInterval interval, Resource resource, bool isWorkTime) : base(interval, resource) { IsWorkTime = isWorkTime; }
        public bool IsWorkTime { get; private set; }
    }

    /// <summary>The header of a day (a date group of the list); Caption is its shown text.</summary>
    public class DayHeader : SelectableIntervalViewInfo
    {
        internal DayHeader(TimeInterval interval, Resource resource, string caption) : base(interval, resource) { Caption = caption; }
        public string Caption { get; set; }
    }

    public class AppointmentStatusViewInfo
    {
        public Color Color { get; set; }
        public AppointmentStatusType Type { get; set; }
    }

    /// <summary>How one listed appointment is shown (its row's back color comes from Appearance.BackColor).</summary>
    public class AppointmentViewInfo : SelectableIntervalViewInfo
    {
        internal AppointmentViewInfo(Appointment appointment, Resource resource)
            : base(new TimeInterval(appointment.Start, appointment.End), resource)
        {
            Appointment = appointment;
        }
        public Appointment Appointment { get; private set; }
        public AppointmentStatusViewInfo Status { get; } = new AppointmentStatusViewInfo();
    }

    public class SchedulerHitInfo
    {
        internal SchedulerHitInfo(SchedulerHitTest hitTest, SelectableIntervalViewInfo viewInfo)
        {
            HitTest = hitTest;
            ViewInfo = viewInfo;
        }
        public SchedulerHitTest HitTest { get; private set; }
        public SelectableIntervalViewInfo ViewInfo { get; private set; }
    }
}
