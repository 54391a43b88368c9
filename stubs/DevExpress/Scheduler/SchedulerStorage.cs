// Stand-in for the DevExpress controls (not served by any registry here): plain WinForms, written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DevExpress.XtraScheduler
{
    public enum FieldValueType { Object, String, Integer, DateTime }
    public enum ColorSavingType { OleColor, ArgbColor }

    public class AppointmentCustomFieldMapping
    {
        public AppointmentCustomFieldMapping(string name, string member) : this(name, member, FieldValueType.Object) { }
        public AppointmentCustomFieldMapping(string name, string member, FieldValueType valueType)
        {
            Name = name;
            Member = member;
            ValueType = valueType;
        }

        public string Name { get; set; }
        public string Member { get; set; }
        public FieldValueType ValueType { get; set; }
    }

    public class AppointmentCustomFieldMappingCollection : List<AppointmentCustomFieldMapping>
    {
    }

    /// <summary>Names of the data source's members that give the appointment's values.</summary>
    public class AppointmentMappingInfo
    {
        public string Start { get; set; }
        public string End { get; set; }
        public string Subject { get; set; }
        public string Description { get; set; }
        public string AllDay { get; set; }
        public string Label { get; set; }
        public string Status { get; set; }
        public string ResourceId { get; set; }
        public string Type { get; set; }
        public string RecurrenceInfo { get; set; }
    }

    public class ResourceMappingInfo
    {
        public string Id { get; set; }
        public string Caption { get; set; }
        public string Color { get; set; }
        public string Image { get; set; }
    }

    /// <summary>Reads rows of a data source (a list, BindingSource or DataTable); reloads on its list changes when AutoReload is on.</summary>
    public abstract class PersistentObjectStorage
    {
        private object _dataSource;
        private IBindingList _bound;

        internal event EventHandler Reloaded;

        public bool AutoReload { get; set; } = true;

        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                if (_bound != null) _bound.ListChanged -= OnListChanged;
                _dataSource = value;
                _bound = ListBindingHelper.GetList(value) as IBindingList;
                if (_bound != null) _bound.ListChanged += OnListChanged;
                Reload();
            }
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (AutoReload) Reload();
        }

        internal void Reload()
        {
            IList list = ListBindingHelper.GetList(_dataSource) as IList;
            LoadRows(list ?? new object[0]);
            Reloaded?.Invoke(this, EventArgs.Empty);
        }

        internal abstract void LoadRows(IList rows);

        internal static object Read(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member)) return null;
            PropertyDescriptor property = TypeDescriptor.GetProperties(row).Find(member, true);
            object value = property == null ? null : property.GetValue(row);
            return value == DBNull.Value ? null : value;
        }
    }

    public class AppointmentStorage : PersistentObjectStorage
    {
        private readonly SchedulerStorage _storage;

        internal AppointmentStorage(SchedulerStorage storage) { _storage = storage; }

        public AppointmentMappingInfo Mappings { get; } = new AppointmentMappingInfo();
        public AppointmentCustomFieldMappingCollection CustomFieldMappings { get; } = new AppointmentCustomFieldMappingCollection();
        public AppointmentCollection Items { get; } = new AppointmentCollection();
        public AppointmentLabelCollection Labels { get; } = new AppointmentLabelCollection();
        public AppointmentStatusCollection Statuses { get; } = new AppointmentStatusCollection();

        /// <summary>True for an appointment made by CreateAppointment that the storage does not hold.</summary>
        public bool IsNewAppointment(Appointment apt)
        {
            return apt != null && !Items.Contains(apt);
        }

        internal override void LoadRows(IList rows)
        {
            Items.Clear();
            foreach (object row in rows)
            {
                object type = Read(row, Mappings.Type);
                Appointment apt = new Appointment(type == null ? AppointmentType.Normal : (AppointmentType)Convert.ToInt32(type));
                apt.Start = ToDate(Read(row, Mappings.Start));
                apt.End = ToDate(Read(row, Mappings.End));
                apt.Subject = Convert.ToString(Read(row, Mappings.Subject));
                apt.Description = Convert.ToString(Read(row, Mappings.Description));
                apt.AllDay = ToBool(Read(row, Mappings.AllDay));
                apt.LabelKey = Read(row, Mappings.Label) ?? 0;
                apt.StatusKey = Read(row, Mappings.Status) ?? 0;
                apt.ResourceId = Read(row, Mappings.ResourceId) ?? ResourceEmpty.Id;
                string recurrence = Convert.ToString(Read(row, Mappings.RecurrenceInfo));
                if (recurrence.Length > 0) apt.RecurrenceInfo = new RecurrenceInfo(recurrence);
                foreach (AppointmentCustomFieldMapping mapping in CustomFieldMappings)
                    apt.CustomFields[mapping.Name] = Read(row, mapping.Member);
                Items.Add(apt);
            }
        }

        private static DateTime ToDate(object value) { return value == null ? DateTime.MinValue : Convert.ToDateTime(value); }

        private static bool ToBool(object value)
        {
            if (value == null) return false;
            if (value is bool) return (bool)value;
            string text = value.ToString();
            bool result;
            return bool.TryParse(text, out result) ? result : text != "0" && text.Length > 0;
        }
    }

    public class ResourceStorage : PersistentObjectStorage
    {
        public ResourceMappingInfo Mappings { get; } = new ResourceMappingInfo();
        public ColorSavingType ColorSaving { get; set; }
        public ResourceCollection Items { get; } = new ResourceCollection();

        internal override void LoadRows(IList rows)
        {
            Dictionary<string, bool> hidden = new Dictionary<string, bool>();
            foreach (Resource old in Items)
                if (!old.Visible) hidden[Convert.ToString(old.Id)] = true;
            Items.Clear();
            foreach (object row in rows)
            {
                object id = Read(row, Mappings.Id);
                Resource resource = new Resource(id, Convert.ToString(Read(row, Mappings.Caption)));
                resource.Color = ToColor(Read(row, Mappings.Color));
                resource.Image = ToImage(Read(row, Mappings.Image));
                resource.Visible = !hidden.ContainsKey(Convert.ToString(id));
                Items.Add(resource);
            }
        }

        private static Color ToColor(object value)
        {
            int argb;
            if (value is Color) return (Color)value;
            // The number is always read as an ARGB value, and ColorSaving is ignored. DevExpress
            // reads it as an OLE color when ColorSaving is OleColor.
            if (value != null && int.TryParse(value.ToString(), out argb)) return Color.FromArgb(argb);
            return Color.Empty;
        }

        private static Image ToImage(object value)
        {
            byte[] bytes = value as byte[];
            if (bytes != null && bytes.Length > 0)
            {
                try { return Image.FromStream(new MemoryStream(bytes)); }
                catch (ArgumentException) { return null; }
            }
            return value as Image;
        }
    }

    public class AppointmentDependencyStorage
    {
        public bool AutoReload { get; set; } = true;
    }

    /// <summary>Holds appointments and resources read from their data sources, and the labels and statuses.</summary>
    public class SchedulerStorage : Component, ISupportInitialize
    {
        public SchedulerStorage()
        {
            Appointments = new AppointmentStorage(this);
            Appointments.Reloaded += (s, e) => OnChanged();
            Resources.Reloaded += (s, e) => OnChanged();
        }

        public SchedulerStorage(IContainer container) : this()
        {
            if (container != null) container.Add(this);
        }

        /// <summary>Told when the appointments or resources were read again.</summary>
        internal event EventHandler Changed;

        public AppointmentStorage Appointments { get; private set; }
        public ResourceStorage Resources { get; } = new ResourceStorage();
        public AppointmentDependencyStorage AppointmentDependencies { get; } = new AppointmentDependencyStorage();

        public event PersistentObjectsEventHandler AppointmentsChanged;
        public event FetchAppointmentsEventHandler FetchAppointments;

        public Appointment CreateAppointment(AppointmentType type)
        {
            return new Appointment(type);
        }

        /// <summary>Reads appointments and resources from their data sources again.</summary>
        public void RefreshData()
        {
            Resources.Reload();
            Appointments.Reload();
        }

        /// <summary>Asks the FetchAppointments handlers for the interval; reloads the appointments when they ask for it.</summary>
        internal void RaiseFetchAppointments(TimeInterval interval)
        {
            if (FetchAppointments == null) return;
            FetchAppointmentsEventArgs e = new FetchAppointmentsEventArgs(new TimeInterval(interval.Start, interval.End));
            FetchAppointments(this, e);
            if (e.ForceReloadAppointments) Appointments.Reload();
        }

        internal void RaiseAppointmentsChanged(IList appointments)
        {
            AppointmentsChanged?.Invoke(this, new PersistentObjectsEventArgs(appointments));
            OnChanged();
        }

        private void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        /// <summary>
        /// BeginInit and EndInit are empty in this stub, so each DataSource assignment reloads at
        /// once. DevExpress holds loading back until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }
}
