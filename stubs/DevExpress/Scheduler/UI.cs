// Stand-in for the DevExpress controls (not served by any registry here): plain WinForms, written from the project's callers.
using System;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraScheduler.UI
{
    /// <summary>The resources of a scheduler with check boxes; unchecking one hides its appointments.</summary>
    public class ResourcesCheckedListBoxControl : CheckedListBoxControl
    {
        private SchedulerControl _schedulerControl;
        private string _shown = "";
        private bool _filling;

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

        private void OnListed(object sender, EventArgs e)
        {
            StringBuilder shown = new StringBuilder();
            ResourceCollection resources = _schedulerControl.DataStorage == null ? new ResourceCollection() : _schedulerControl.DataStorage.Resources.Items;
            foreach (Resource resource in resources) shown.Append(resource.Id).Append('\n').Append(resource.Caption).Append('\n');
            if (shown.ToString() == _shown) return;
            _shown = shown.ToString();
            _filling = true;
            Items.Clear();
            foreach (Resource resource in resources) Items.Add(resource, resource.Visible);
            _filling = false;
        }

        protected override void OnItemCheck(System.Windows.Forms.ItemCheckEventArgs ice)
        {
            base.OnItemCheck(ice);
            if (_filling || _schedulerControl == null || ice.Index >= Items.Count) return;
            Resource resource = _schedulerControl.FindResource(((Resource)Items[ice.Index].Value).Id);
            if (resource == ResourceEmpty.Resource) return;
            bool visible = ice.NewValue == CheckState.Checked;
            if (resource.Visible == visible) return;
            resource.Visible = visible;
            _schedulerControl.OnVisibleResourcesChanged();
        }
    }

    public class RepositoryItemAppointmentStatus : RepositoryItemImageComboBox
    {
        public HorzAlignment GlyphAlignment { get; set; }
    }

    public class RepositoryItemAppointmentLabel : RepositoryItemImageComboBox
    {
        public HorzAlignment GlyphAlignment { get; set; }
    }

    /// <summary>A drop-down list of the names of a storage's entries (statuses or labels).</summary>
    public abstract class AppointmentStorageEdit : ComboBox
    {
        private SchedulerStorage _storage;

        protected AppointmentStorageEdit() { DropDownStyle = ComboBoxStyle.DropDownList; }

        /// <summary>
        /// MenuManager is only stored in this stub and nothing reads it, unlike DevExpress, where
        /// an editor takes the menus it shows from its menu manager.
        /// </summary>
        public IDXMenuManager MenuManager { get; set; }

        public SchedulerStorage Storage
        {
            get { return _storage; }
            set
            {
                _storage = value;
                Items.Clear();
                if (_storage != null) Items.AddRange(EntryNames(_storage));
            }
        }

        /// <summary>An index outside the entries is ignored.</summary>
        public new int SelectedIndex
        {
            get { return base.SelectedIndex; }
            set { if (value >= -1 && value < Items.Count) base.SelectedIndex = value; }
        }

        internal abstract object[] EntryNames(SchedulerStorage storage);
    }

    public class AppointmentStatusEdit : AppointmentStorageEdit
    {
        /// <summary>
        /// Nothing in this stub reads Properties, so its settings change nothing in the list,
        /// unlike DevExpress, where an editor's Properties decide how its items are shown.
        /// </summary>
        public RepositoryItemAppointmentStatus Properties { get; } = new RepositoryItemAppointmentStatus();

        internal override object[] EntryNames(SchedulerStorage storage)
        {
            return storage.Appointments.Statuses.ConvertAll(status => (object)status.DisplayName).ToArray();
        }
    }

    public class AppointmentLabelEdit : AppointmentStorageEdit
    {
        public RepositoryItemAppointmentLabel Properties { get; } = new RepositoryItemAppointmentLabel();

        internal override object[] EntryNames(SchedulerStorage storage)
        {
            return storage.Appointments.Labels.ConvertAll(label => (object)label.DisplayName).ToArray();
        }
    }
}
