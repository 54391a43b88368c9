// Stand-in for the DevExpress controls (not served by any registry here): plain WinForms, written from the project's callers.
using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraScheduler.Drawing;

namespace DevExpress.XtraScheduler
{
    public delegate void PersistentObjectsEventHandler(object sender, PersistentObjectsEventArgs e);
    public delegate void FetchAppointmentsEventHandler(object sender, FetchAppointmentsEventArgs e);
    public delegate void AppointmentFormEventHandler(object sender, AppointmentFormEventArgs e);
    public delegate void AppointmentDisplayTextEventHandler(object sender, AppointmentDisplayTextEventArgs e);
    public delegate void AppointmentViewInfoCustomizingEventHandler(object sender, AppointmentViewInfoCustomizingEventArgs e);
    public delegate void AppointmentDragEventHandler(object sender, AppointmentDragEventArgs e);
    public delegate void AppointmentConflictEventHandler(object sender, AppointmentConflictEventArgs e);
    public delegate void PreparePopupMenuEventHandler(object sender, PreparePopupMenuEventArgs e);
    public delegate void CustomDrawObjectEventHandler(object sender, CustomDrawObjectEventArgs e);
    public delegate void QueryWorkTimeEventHandler(object sender, QueryWorkTimeEventArgs e);
    public delegate void VisibleResourcesChangedEventHandler(object sender, VisibleResourcesChangedEventArgs e);

    public class PersistentObjectsEventArgs : EventArgs
    {
        public PersistentObjectsEventArgs(IList objects) { Objects = objects; }
        public IList Objects { get; private set; }
    }

    public class FetchAppointmentsEventArgs : EventArgs
    {
        public FetchAppointmentsEventArgs(TimeInterval interval) { Interval = interval; }
        public TimeInterval Interval { get; private set; }
        public bool ForceReloadAppointments { get; set; }
    }

    public class AppointmentFormEventArgs : EventArgs
    {
        public AppointmentFormEventArgs(Appointment appointment) { Appointment = appointment; }
        public Appointment Appointment { get; private set; }
        /// <summary>
        /// Nothing in the scheduler here reads it, and no appointment form of its own opens whether
        /// it is set or not. DevExpress opens its default appointment form when no handler sets
        /// Handled to true.
        /// </summary>
        public bool Handled { get; set; }
        public DialogResult DialogResult { get; set; }
    }

    public class AppointmentDisplayTextEventArgs : EventArgs
    {
        public AppointmentDisplayTextEventArgs(Appointment appointment, string text, string description)
        {
            Appointment = appointment;
            Text = text;
            Description = description;
        }
        public Appointment Appointment { get; private set; }
        public string Text { get; set; }
        public string Description { get; set; }
    }

    public class AppointmentViewInfoCustomizingEventArgs : EventArgs
    {
        public AppointmentViewInfoCustomizingEventArgs(AppointmentViewInfo viewInfo) { ViewInfo = viewInfo; }
        public AppointmentViewInfo ViewInfo { get; private set; }
    }

    /// <summary>Kept for the handlers; the list moves no appointment by dragging, so it is not raised.</summary>
    public class AppointmentDragEventArgs : EventArgs
    {
        public Appointment EditedAppointment { get; private set; }
        public bool Allow { get; set; } = true;
    }

    /// <summary>Kept for the handlers; not raised, as the list changes no times itself.</summary>
    public class AppointmentConflictEventArgs : EventArgs
    {
        public AppointmentBaseCollection Conflicts { get; private set; }
    }

    public class PreparePopupMenuEventArgs : EventArgs
    {
        public PreparePopupMenuEventArgs(SchedulerPopupMenu menu) { Menu = menu; }
        public SchedulerPopupMenu Menu { get; private set; }
    }

    /// <summary>Nothing is drawn: handlers change the ObjectInfo (its Appearance or Caption), which the list shows.</summary>
    public class CustomDrawObjectEventArgs : EventArgs
    {
        public CustomDrawObjectEventArgs(object objectInfo) { ObjectInfo = objectInfo; }
        public object ObjectInfo { get; private set; }
    }

    public class QueryWorkTimeEventArgs : EventArgs
    {
        public QueryWorkTimeEventArgs(TimeInterval interval, Resource resource)
        {
            Interval = interval;
            Resource = resource;
        }
        public TimeInterval Interval { get; private set; }
        public Resource Resource { get; private set; }
        public TimeOfDayIntervalCollection WorkTimes { get; } = new TimeOfDayIntervalCollection();
    }

    public class VisibleResourcesChangedEventArgs : EventArgs
    {
    }
}
