// Stand-in for the DevExpress controls (not served by any registry here): plain WinForms, written from the project's callers.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.XtraScheduler
{
    public enum AppointmentType { Normal }

    /// <summary>One appointment, read from a row of the storage's data source through its mappings.</summary>
    public class Appointment
    {
        internal Appointment(AppointmentType type)
        {
            Type = type;
        }

        public AppointmentType Type { get; internal set; }
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public string Subject { get; set; } = "";
        public string Description { get; set; } = "";
        public bool AllDay { get; set; }

        /// <summary>The label value as stored (the mapped column, or a label's index when chosen in the menu).</summary>
        public object LabelKey { get; set; } = 0;
        public object StatusKey { get; set; } = 0;
        public int LabelId { get { return ToInt(LabelKey); } set { LabelKey = value; } }
        public int StatusId { get { return ToInt(StatusKey); } set { StatusKey = value; } }

        public object ResourceId { get; set; } = ResourceEmpty.Id;
        public RecurrenceInfo RecurrenceInfo { get; internal set; }
        public CustomFieldCollection CustomFields { get; } = new CustomFieldCollection();

        private static int ToInt(object value)
        {
            int result;
            return value != null && int.TryParse(Convert.ToString(value), out result) ? result : 0;
        }
    }

    /// <summary>Values of the custom field mappings by name; a name never set reads null.</summary>
    public class CustomFieldCollection
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        public object this[string name]
        {
            get { object value; return _values.TryGetValue(name, out value) ? value : null; }
            set { _values[name] = value; }
        }
    }

    /// <summary>The series text of an appointment as it is stored in its mapped column.</summary>
    public class RecurrenceInfo
    {
        private readonly string _text;
        internal RecurrenceInfo(string text) { _text = text; }
        public override string ToString() { return _text; }
    }

    public class AppointmentBaseCollection : List<Appointment>
    {
    }

    /// <summary>The appointments a storage holds.</summary>
    public class AppointmentCollection : AppointmentBaseCollection
    {
        /// <summary>Appointments that share some time with the interval, in start order.</summary>
        public AppointmentBaseCollection GetAppointments(TimeInterval interval)
        {
            AppointmentBaseCollection result = new AppointmentBaseCollection();
            foreach (Appointment apt in this)
                if (new TimeInterval(apt.Start, apt.End).IntersectsWith(interval)) result.Add(apt);
            result.Sort((a, b) => a.Start.CompareTo(b.Start));
            return result;
        }
    }

    public class Resource
    {
        internal Resource(object id, string caption) { Id = id; Caption = caption; }

        public object Id { get; private set; }
        public string Caption { get; set; }
        public Color Color { get; set; }
        public Image Image { get; set; }
        public bool Visible { get; set; } = true;

        public override string ToString() { return Caption; }
    }

    /// <summary>The resource of appointments and cells that belong to no resource; its Id is one fixed object.</summary>
    public static class ResourceEmpty
    {
        public static object Id { get; } = new object();
        internal static readonly Resource Resource = new Resource(Id, "(keine)");
    }

    public class ResourceCollection : List<Resource>
    {
    }

    public class AppointmentLabel
    {
        internal AppointmentLabel(Color color, string displayName) { Color = color; DisplayName = displayName; MenuCaption = displayName; }
        public Color Color { get; set; }
        public string DisplayName { get; set; }
        public string MenuCaption { get; set; }
    }

    public class AppointmentLabelCollection : List<AppointmentLabel>
    {
        public void Add(Color color, string displayName) { Add(new AppointmentLabel(color, displayName)); }
    }

    public enum AppointmentStatusType { Free, Tentative, Custom }

    public class AppointmentStatus
    {
        public Color Color { get; set; }
        public string DisplayName { get; set; }
        public string MenuCaption { get; set; }
        public AppointmentStatusType Type { get; set; }
    }

    public class AppointmentStatusCollection : List<AppointmentStatus>
    {
    }
}
