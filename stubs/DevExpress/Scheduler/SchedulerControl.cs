// Stand-in for the DevExpress controls (not served by any registry here): plain WinForms, written from the project's callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Schedule;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler.Printing;
using DevExpress.XtraScheduler.Services;

namespace DevExpress.XtraScheduler
{
    /// <summary>
    /// Only three values here, unlike DevExpress, whose enum also names the other weekdays.
    /// FirstDayOfWeek below maps Sunday and Monday to DayOfWeek by subtracting one.
    /// </summary>
    public enum FirstDayOfWeek { SystemDefault, Sunday, Monday }
    public enum ToolTipVisibility { Standard, Never }
    public enum HeaderImageSizeMode { Normal, CenterImage }
    [Flags] public enum UsedAppointmentType { None = 0, Recurring = 1, All = 3, Custom = 4 }
    public enum AppointmentConflictsMode { Allowed, Custom }
    public enum RangeControlDataDisplayType { Auto, Number, Thumbnail }

    public class SchedulerOptionsBehavior
    {
        /// <summary>
        /// Only held: no reminder form is ever shown here, unlike DevExpress, which shows one when
        /// an appointment's reminder is due.
        /// </summary>
        public bool ShowRemindersForm { get; set; } = true;
    }

    public class SchedulerOptionsCustomization
    {
        public AppointmentConflictsMode AllowAppointmentConflicts { get; set; }
        public UsedAppointmentType AllowAppointmentDelete { get; set; } = UsedAppointmentType.All;
        /// <summary>
        /// Neither setting is checked here: a double click opens any listed appointment. DevExpress
        /// keeps its edit form closed where AllowAppointmentEdit forbids it.
        /// </summary>
        public UsedAppointmentType AllowAppointmentEdit { get; set; } = UsedAppointmentType.All;
    }

    public class ResourceHeaderOptions
    {
        public int Height { get; set; }
        public Size ImageSize { get; set; }
        public HeaderImageSizeMode ImageSizeMode { get; set; }
    }

    public class SchedulerOptionsView
    {
        public FirstDayOfWeek FirstDayOfWeek { get; set; }
        public ResourceHeaderOptions ResourceHeaders { get; } = new ResourceHeaderOptions();
        public ToolTipVisibility ToolTipVisibility { get; set; }
    }

    public class SchedulerOptionsRangeControl
    {
        public TimeScaleCollection Scales { get; } = new TimeScaleCollection();
        public bool AllowChangeActiveView { get; set; } = true;
        public RangeControlDataDisplayType DataDisplayType { get; set; }
    }

    /// <summary>
    /// The scheduler without a calendar drawing: a line with the view, its days and the selected cell (resource and
    /// start, the target of new and pasted appointments), and a list of the appointments of the listed days.
    /// Double click opens an appointment (EditAppointmentFormShowing), the right mouse button the context menu
    /// (PreparePopupMenu); keys, clicks and drops on the list reach the scheduler's own events.
    /// </summary>
    public class SchedulerControl : Control, ISupportInitialize, IDateTimeNavigationService, ISchedulerStateService
    {
        private readonly Label _caption = new Label { AutoSize = true, Margin = new Padding(3, 6, 12, 3) };
        private readonly Label _cellLabel = new Label { AutoSize = true, Text = "Zelle:", Margin = new Padding(3, 6, 3, 3) };
        private readonly ComboBox _resourceBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 150 };
        private readonly DateTimePicker _cellPicker = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "dd.MM.yyyy HH:mm", Width = 130 };
        private readonly ListView _list = new ListView
        {
            Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, HideSelection = false, AllowDrop = true
        };
        private SchedulerStorage _storage;
        private DateTime _start = DateTime.Today;
        private SchedulerViewType _activeViewType;
        private SchedulerGroupType _groupType;
        private TimeInterval _visibleInterval = TimeInterval.Empty;
        private int _updateCount;
        private int _eventDepth;
        private bool _refreshing;
        private bool _fetchPending;
        private DragDropEffects _dragEffect;

        public SchedulerControl()
        {
            Views = new SchedulerViewRepository(this);
            Services = new SchedulerServices(this);
            _list.Columns.Add("Beginn", 120);
            _list.Columns.Add("Ende", 120);
            _list.Columns.Add("Betreff", 200);
            _list.Columns.Add("Ressource", 120);
            _list.Columns.Add("Beschreibung", 300);

            FlowLayoutPanel header = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, WrapContents = false };
            header.Controls.AddRange(new Control[] { _caption, _cellLabel, _resourceBox, _cellPicker });
            Controls.Add(_list);
            Controls.Add(header);

            _list.SelectedIndexChanged += (s, e) => { if (!_refreshing) SelectionChanged?.Invoke(this, EventArgs.Empty); };
            _list.MouseDoubleClick += OnListDoubleClick;
            _list.MouseUp += OnListMouseUp;
            _list.KeyDown += (s, e) => OnKeyDown(e);
            _list.DragEnter += (s, e) => { OnDragEnter(e); _dragEffect = e.Effect; };
            _list.DragOver += (s, e) => { e.Effect = _dragEffect; OnDragOver(e); };
            _list.DragDrop += (s, e) => OnDragDrop(e);
            _resourceBox.SelectedIndexChanged += (s, e) => OnCellChanged();
            _cellPicker.ValueChanged += (s, e) => OnCellChanged();
        }

        #region Settings
        public SchedulerStorage DataStorage
        {
            get { return _storage; }
            set
            {
                if (_storage != null) _storage.Changed -= OnStorageChanged;
                _storage = value;
                if (_storage != null) _storage.Changed += OnStorageChanged;
                RefreshList();
            }
        }

        public DateTime Start
        {
            get { return _start; }
            set { _start = value.Date; RefreshList(); }
        }

        public SchedulerViewType ActiveViewType
        {
            get { return _activeViewType; }
            set
            {
                if (_activeViewType == value) return;
                _activeViewType = value;
                RefreshList();
                ActiveViewChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public SchedulerGroupType GroupType
        {
            get { return _groupType; }
            set { _groupType = value; RefreshList(); }
        }

        public SchedulerViewRepository Views { get; private set; }
        public SchedulerViewBase ActiveView { get { return Views[_activeViewType]; } }
        public TimelineView TimelineView { get { return Views.TimelineView; } }
        public WorkDaysCollection WorkDays { get; } = new WorkDaysCollection();
        public SchedulerPrintStyleCollection PrintStyles { get; } = new SchedulerPrintStyleCollection();
        public SchedulerOptionsBehavior OptionsBehavior { get; } = new SchedulerOptionsBehavior();
        public SchedulerOptionsCustomization OptionsCustomization { get; } = new SchedulerOptionsCustomization();
        public SchedulerOptionsPrint OptionsPrint { get; } = new SchedulerOptionsPrint();
        public SchedulerOptionsView OptionsView { get; } = new SchedulerOptionsView();
        public SchedulerOptionsRangeControl OptionsRangeControl { get; } = new SchedulerOptionsRangeControl();
        public SchedulerServices Services { get; private set; }
        /// <summary>
        /// These three are only held: no border style, menu manager or tooltip controller changes
        /// what the list shows, unlike DevExpress, which uses them when it draws and for its menus
        /// and hints.
        /// </summary>
        public BorderStyles BorderStyle { get; set; }
        public IDXMenuManager MenuManager { get; set; }
        public ToolTipController ToolTipController { get; set; }
        /// <summary>
        /// Always true here, unlike DevExpress, where it is false when the printing library is not
        /// available.
        /// </summary>
        public bool IsPrintingAvailable { get { return true; } }

        /// <summary>The selected appointments of the list, in list order.</summary>
        public AppointmentBaseCollection SelectedAppointments
        {
            get
            {
                AppointmentBaseCollection result = new AppointmentBaseCollection();
                foreach (ListViewItem item in _list.SelectedItems) result.Add((Appointment)item.Tag);
                return result;
            }
        }

        internal TimeInterval VisibleInterval { get { return _visibleInterval; } }

        internal DayOfWeek FirstDayOfWeek
        {
            get
            {
                FirstDayOfWeek first = OptionsView.FirstDayOfWeek;
                return first == XtraScheduler.FirstDayOfWeek.SystemDefault
                    ? CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek : (DayOfWeek)((int)first - 1);
            }
        }
        #endregion

        #region Events
        public event EventHandler SelectionChanged;
        public event EventHandler ActiveViewChanged;
        public event QueryWorkTimeEventHandler QueryWorkTime;
        public event AppointmentDisplayTextEventHandler InitAppointmentDisplayText;
        public event AppointmentViewInfoCustomizingEventHandler AppointmentViewInfoCustomizing;
        public event AppointmentDragEventHandler AppointmentDrop;
        public event AppointmentConflictEventHandler AllowAppointmentConflicts;
        public event PreparePopupMenuEventHandler PreparePopupMenu;
        public event AppointmentFormEventHandler EditAppointmentFormShowing;
        public event CustomDrawObjectEventHandler CustomDrawTimeCell;
        public event CustomDrawObjectEventHandler CustomDrawDayHeader;
        public event VisibleResourcesChangedEventHandler VisibleResourcesChanged;

        /// <summary>Runs one of the scheduler's events; data refreshes asked for inside wait (IsDataRefreshAllowed).</summary>
        private void Raise(Action raise)
        {
            _eventDepth++;
            try { raise(); }
            finally { _eventDepth--; }
        }

        bool ISchedulerStateService.IsDataRefreshAllowed { get { return _eventDepth == 0; } }
        #endregion

        #region Actions
        /// <summary>Raises EditAppointmentFormShowing; a new appointment without times gets the selected cell first.</summary>
        public void ShowEditAppointmentForm(Appointment apt)
        {
            if (apt == null) return;
            if (apt.Start == DateTime.MinValue && (_storage == null || _storage.Appointments.IsNewAppointment(apt)))
            {
                TimeInterval cell = SelectedCellInterval;
                apt.Start = cell.Start;
                apt.End = cell.End;
                apt.ResourceId = SelectedCellResource.Id;
            }
            AppointmentFormEventArgs e = new AppointmentFormEventArgs(apt);
            Raise(() => EditAppointmentFormShowing?.Invoke(this, e));
        }

        public void ShowGotoDateForm()
        {
            DateTimePicker picker = new DateTimePicker { Value = _start, Format = DateTimePickerFormat.Long, Width = 220, Location = new Point(12, 12) };
            if (ShowDialog("Gehe zu Datum", picker, new Size(250, 90)) == DialogResult.OK) Start = picker.Value;
        }

        public void RefreshData()
        {
            if (_storage != null) _storage.RefreshData();
            else RefreshList();
        }

        public void BeginUpdate() { _updateCount++; }

        public void EndUpdate()
        {
            if (_updateCount > 0) _updateCount--;
            RefreshList();
        }

        public new object GetService(Type serviceType)
        {
            if (serviceType == typeof(IDateTimeNavigationService) || serviceType == typeof(ISchedulerStateService)) return this;
            return base.GetService(serviceType);
        }

        void IDateTimeNavigationService.NavigateForward() { Navigate(1); }
        void IDateTimeNavigationService.NavigateBackward() { Navigate(-1); }

        private void Navigate(int direction)
        {
            switch (_activeViewType)
            {
                case SchedulerViewType.Day: Start = _start.AddDays(direction); break;
                case SchedulerViewType.Month: Start = _start.AddDays(7 * Math.Max(1, Views.MonthView.WeekCount) * direction); break;
                case SchedulerViewType.Timeline: Start = _start + TimeSpan.FromTicks((_visibleInterval.End - _visibleInterval.Start).Ticks * direction); break;
                default: Start = _start.AddDays(7 * direction); break;
            }
        }

        /// <summary>Nothing is sent to a printer: the print styles are only held.</summary>
        public void Print(SchedulerPrintStyle style) { }

        /// <summary>Shows the listed appointments as text.</summary>
        public void ShowPrintPreview(SchedulerPrintStyle style)
        {
            // The style argument is ignored here. The preview is the caption plus the first four
            // list columns as text, unlike DevExpress, which lays the view out by the given print
            // style.
            List<string> lines = new List<string> { _caption.Text, "" };
            foreach (ListViewItem item in _list.Items)
                lines.Add(string.Join("   ", new[] { item.SubItems[0].Text, item.SubItems[1].Text, item.SubItems[2].Text, item.SubItems[3].Text }));
            TextBox text = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, Lines = lines.ToArray() };
            ShowDialog("Druckvorschau", text, new Size(700, 500));
        }

        /// <summary>Lets the user change the settings of the print style of the active view.</summary>
        public void ShowPrintOptionsForm()
        {
            // Only the Monthly, Daily or Weekly style is offered, chosen by the view type. If
            // PrintStyles holds none of that kind, nothing opens. DevExpress shows its page setup
            // dialog here instead.
            SchedulerPrintStyle style = PrintStyles[_activeViewType == SchedulerViewType.Month ? SchedulerPrintStyleKind.Monthly
                : _activeViewType == SchedulerViewType.Day ? SchedulerPrintStyleKind.Daily : SchedulerPrintStyleKind.Weekly];
            if (style == null) return;
            PropertyGrid grid = new PropertyGrid { SelectedObject = style, Dock = DockStyle.Fill, ToolbarVisible = false };
            ShowDialog("Druckeinstellungen", grid, new Size(420, 450));
        }

        private DialogResult ShowDialog(string title, Control content, Size size)
        {
            using (Form form = new Form { Text = title, ClientSize = size, StartPosition = FormStartPosition.CenterParent, MinimizeBox = false, MaximizeBox = false })
            {
                FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
                Button cancel = new Button { Text = "Abbrechen", DialogResult = DialogResult.Cancel };
                buttons.Controls.AddRange(new Control[] { cancel, ok });
                form.Controls.Add(content);
                form.Controls.Add(buttons);
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                return form.ShowDialog(FindForm());
            }
        }
        #endregion

        #region Selected cell
        /// <summary>The selected cell: from the picked time for one cell length of the active view.</summary>
        internal TimeInterval SelectedCellInterval
        {
            get
            {
                DateTime start = _cellPicker.Value;
                start = new DateTime(start.Year, start.Month, start.Day, start.Hour, start.Minute, 0);
                return new TimeInterval(start, start + ActiveView.CellDuration);
            }
        }

        internal Resource SelectedCellResource
        {
            get { return _resourceBox.SelectedItem as Resource ?? ResourceEmpty.Resource; }
        }

        /// <summary>A listed appointment at the point (client coordinates of the scheduler), else the selected cell.</summary>
        internal SchedulerHitInfo CalcHitInfo(Point pt)
        {
            Point listPoint = _list.PointToClient(PointToScreen(pt));
            ListViewItem item = _list.GetItemAt(listPoint.X, listPoint.Y);
            if (item != null)
            {
                Appointment apt = (Appointment)item.Tag;
                return new SchedulerHitInfo(SchedulerHitTest.AppointmentContent, new AppointmentViewInfo(apt, FindResource(apt.ResourceId)));
            }
            return new SchedulerHitInfo(SchedulerHitTest.Cell, SelectedCell());
        }

        /// <summary>The selected cell with its working time (QueryWorkTime) and its look (CustomDrawTimeCell) on the cell label.</summary>
        private TimeCell SelectedCell()
        {
            TimeInterval interval = SelectedCellInterval;
            Resource resource = SelectedCellResource;
            QueryWorkTimeEventArgs query = new QueryWorkTimeEventArgs(interval, resource);
            query.WorkTimes.Add(Views.DayView.WorkTime);
            Raise(() => QueryWorkTime?.Invoke(this, query));
            TimeSpan time = interval.Start.TimeOfDay;
            bool isWorkTime = WorkDays.IsWorkDay(interval.Start.DayOfWeek) && !WorkDays.IsHoliday(interval.Start)
                && query.WorkTimes.Exists(w => w.Contains(time));
            return new TimeCell(interval, resource, isWorkTime);
        }

        private void OnCellChanged()
        {
            if (_refreshing) return;
            ShowCell();
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        private void ShowCell()
        {
            TimeCell cell = SelectedCell();
            Raise(() => CustomDrawTimeCell?.Invoke(this, new CustomDrawObjectEventArgs(cell)));
            // Of a handler's changes to the cell, only its back color is used, shown on the cell
            // label. In DevExpress the handler can draw the cell itself.
            _cellLabel.BackColor = cell.Appearance.BackColor.IsEmpty ? Color.Transparent : cell.Appearance.BackColor;
        }
        #endregion

        #region List
        private void OnStorageChanged(object sender, EventArgs e) { RefreshList(); }

        internal void OnVisibleResourcesChanged()
        {
            Raise(() => VisibleResourcesChanged?.Invoke(this, new VisibleResourcesChangedEventArgs()));
            RefreshList();
        }

        /// <summary>Told each time the scheduler was listed again.</summary>
        internal event EventHandler Listed;

        internal Resource FindResource(object id)
        {
            if (_storage != null && id != null && id != ResourceEmpty.Id)
                foreach (Resource resource in _storage.Resources.Items)
                    if (Equals(Convert.ToString(resource.Id), Convert.ToString(id))) return resource;
            return ResourceEmpty.Resource;
        }

        /// <summary>Asks for the appointments of the listed days (FetchAppointments) and lists them.</summary>
        internal void RefreshList()
        {
            if (_updateCount > 0 || _refreshing) return;
            _refreshing = true;
            try
            {
                SchedulerViewBase view = ActiveView;
                _visibleInterval = view.GetVisibleInterval(_start);
                if (_storage != null) Raise(() => _storage.RaiseFetchAppointments(_visibleInterval));
                _caption.Text = string.Format("{0}: {1:d} - {2:d}", view.DisplayName ?? ViewName(), _visibleInterval.Start, _visibleInterval.End.AddTicks(-1));
                FillResources();
                if (_cellPicker.Value < _visibleInterval.Start || _cellPicker.Value >= _visibleInterval.End)
                    _cellPicker.Value = _visibleInterval.Start + (view.CellDuration < TimeSpan.FromDays(1) ? Views.DayView.WorkTime.Start : TimeSpan.Zero);
                FillList();
            }
            finally { _refreshing = false; }
            ShowCell();
            Listed?.Invoke(this, EventArgs.Empty);
            if (IsHandleCreated && !_fetchPending)
            {
                _fetchPending = true;
                BeginInvoke(new MethodInvoker(FetchAgain));
            }
        }

        /// <summary>Asks once more for the listed days when the current work is done (as a calendar does when it is drawn).</summary>
        private void FetchAgain()
        {
            _fetchPending = false;
            if (!IsDisposed && _storage != null && _updateCount == 0) Raise(() => _storage.RaiseFetchAppointments(_visibleInterval));
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            RefreshList();
        }

        private string ViewName()
        {
            switch (_activeViewType)
            {
                case SchedulerViewType.Day: return "Tag";
                case SchedulerViewType.WorkWeek: return "Arbeitswoche";
                case SchedulerViewType.Week: return "Woche";
                case SchedulerViewType.Month: return "Monat";
                case SchedulerViewType.Timeline: return "Zeitleiste";
                default: return "Agenda";
            }
        }

        private void FillResources()
        {
            string selected = Convert.ToString(SelectedCellResource.Id);
            _resourceBox.Items.Clear();
            _resourceBox.Items.Add(ResourceEmpty.Resource);
            if (_storage != null)
                foreach (Resource resource in _storage.Resources.Items)
                    if (resource.Visible) _resourceBox.Items.Add(resource);
            _resourceBox.SelectedIndex = _groupType != SchedulerGroupType.None && _resourceBox.Items.Count > 1 ? 1 : 0;
            for (int i = 1; i < _resourceBox.Items.Count; i++)
                if (Convert.ToString(((Resource)_resourceBox.Items[i]).Id) == selected) _resourceBox.SelectedIndex = i;
        }

        private void FillList()
        {
            List<Appointment> selected = SelectedAppointments;
            _list.BeginUpdate();
            _list.Items.Clear();
            _list.Groups.Clear();
            _list.ShowGroups = _groupType != SchedulerGroupType.None;
            if (_storage != null)
            {
                foreach (Appointment apt in _storage.Appointments.Items.GetAppointments(_visibleInterval))
                {
                    Resource resource = FindResource(apt.ResourceId);
                    if (!resource.Visible) continue;
                    AppointmentDisplayTextEventArgs text = new AppointmentDisplayTextEventArgs(apt, apt.Subject, apt.Description);
                    AppointmentViewInfo viewInfo = new AppointmentViewInfo(apt, resource);
                    Raise(() =>
                    {
                        InitAppointmentDisplayText?.Invoke(this, text);
                        AppointmentViewInfoCustomizing?.Invoke(this, new AppointmentViewInfoCustomizingEventArgs(viewInfo));
                    });
                    string format = apt.AllDay ? "d" : "g";
                    ListViewItem item = new ListViewItem(new[]
                    {
                        apt.Start.ToString(format), apt.End.ToString(format), text.Text, resource.Caption,
                        Convert.ToString(text.Description).Replace("\r\n", " / ").Replace("\n", " / ")
                    });
                    item.Tag = apt;
                    if (!viewInfo.Appearance.BackColor.IsEmpty) item.BackColor = viewInfo.Appearance.BackColor;
                    if (_groupType != SchedulerGroupType.None) item.Group = GroupFor(apt, resource);
                    _list.Items.Add(item);
                    item.Selected = selected.Contains(apt);
                }
            }
            _list.EndUpdate();
        }

        /// <summary>The group of a resource, or of a day (in the timeline: a step of its first scale).</summary>
        private ListViewGroup GroupFor(Appointment apt, Resource resource)
        {
            string key, header;
            if (_groupType == SchedulerGroupType.Resource)
            {
                key = "R" + Convert.ToString(resource.Id);
                header = resource == ResourceEmpty.Resource ? "(keine Ressource)" : resource.Caption;
            }
            else if (_activeViewType == SchedulerViewType.Timeline)
            {
                TimeScale scale = Views.TimelineView.CaptionScale;
                DateTime start = scale.Floor(apt.Start);
                key = "D" + start.Ticks;
                header = scale.FormatCaption(start, scale.GetNextDate(start));
            }
            else
            {
                key = "D" + apt.Start.Date.Ticks;
                if (_list.Groups[key] != null) return _list.Groups[key];
                DayHeader day = new DayHeader(new TimeInterval(apt.Start.Date, apt.Start.Date.AddDays(1)), ResourceEmpty.Resource, apt.Start.ToString("D"));
                Raise(() => CustomDrawDayHeader?.Invoke(this, new CustomDrawObjectEventArgs(day)));
                // Only the changed Caption is taken, as the group header. Unlike in DevExpress,
                // nothing the handler might draw is shown.
                header = day.Caption;
            }
            return _list.Groups[key] ?? _list.Groups.Add(key, header);
        }

        private void OnListDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            ListViewItem item = _list.GetItemAt(e.X, e.Y);
            ShowEditAppointmentForm(item != null ? (Appointment)item.Tag : _storage?.CreateAppointment(AppointmentType.Normal));
        }

        /// <summary>A click on the list is the scheduler's Click; the right button then opens the context menu.</summary>
        private void OnListMouseUp(object sender, MouseEventArgs e)
        {
            OnClick(e);
            if (e.Button != MouseButtons.Right) return;
            ListViewItem item = _list.GetItemAt(e.X, e.Y);
            if (item != null && !item.Selected)
            {
                _list.SelectedItems.Clear();
                item.Selected = true;
            }
            SchedulerPopupMenu menu = item != null ? AppointmentMenu((Appointment)item.Tag) : DefaultMenu();
            Raise(() => PreparePopupMenu?.Invoke(this, new PreparePopupMenuEventArgs(menu)));
            ContextMenuStrip strip = new ContextMenuStrip();
            AddItems(strip.Items, menu);
            if (strip.Items.Count > 0) strip.Show(_list, e.Location);
        }

        private SchedulerPopupMenu DefaultMenu()
        {
            // Only these two entries, unlike the default menu of DevExpress, which also offers
            // items such as going to a date or switching the view.
            SchedulerPopupMenu menu = new SchedulerPopupMenu("", SchedulerMenuItemId.DefaultMenu);
            menu.Items.Add(new SchedulerMenuItem("Neuer Termin", (s, e) => ShowEditAppointmentForm(_storage?.CreateAppointment(AppointmentType.Normal)), SchedulerMenuItemId.NewAppointment));
            menu.Items.Add(new SchedulerMenuItem("Heute", (s, e) => Start = DateTime.Today, SchedulerMenuItemId.GotoToday));
            return menu;
        }

        /// <summary>Status and label sub menus: the choice sets the appointment's key to the entry's index and reports the change.</summary>
        private SchedulerPopupMenu AppointmentMenu(Appointment apt)
        {
            // Only the status and label sub menus, unlike DevExpress, whose appointment menu also
            // opens and deletes the appointment.
            SchedulerPopupMenu menu = new SchedulerPopupMenu("", SchedulerMenuItemId.AppointmentMenu);
            if (_storage == null) return menu;
            SchedulerPopupMenu statuses = new SchedulerPopupMenu("Anzeigen als", SchedulerMenuItemId.StatusSubMenu);
            for (int i = 0; i < _storage.Appointments.Statuses.Count; i++)
            {
                int index = i;
                statuses.Items.Add(new SchedulerMenuItem(_storage.Appointments.Statuses[i].MenuCaption, (s, e) => ChangeAppointment(() => apt.StatusKey = index)));
            }
            SchedulerPopupMenu labels = new SchedulerPopupMenu("Beschriftung", SchedulerMenuItemId.LabelSubMenu);
            for (int i = 0; i < _storage.Appointments.Labels.Count; i++)
            {
                int index = i;
                labels.Items.Add(new SchedulerMenuItem(_storage.Appointments.Labels[i].MenuCaption, (s, e) => ChangeAppointment(() => apt.LabelKey = index)));
            }
            menu.Items.Add(statuses);
            menu.Items.Add(labels);
            return menu;

            void ChangeAppointment(Action change)
            {
                change();
                Raise(() => _storage.RaiseAppointmentsChanged(new[] { apt }));
            }
        }

        private static void AddItems(ToolStripItemCollection target, SchedulerPopupMenu menu)
        {
            foreach (SchedulerMenuItem item in menu.Items)
            {
                if (item.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                ToolStripMenuItem entry = new ToolStripMenuItem(item.Caption) { Enabled = item.Enabled };
                SchedulerPopupMenu sub = item as SchedulerPopupMenu;
                if (sub != null) AddItems(entry.DropDownItems, sub);
                else if (item.Click != null) entry.Click += (s, e) => item.Click(item, EventArgs.Empty);
                target.Add(entry);
            }
        }
        #endregion

        public void BeginInit() { _updateCount++; }

        public void EndInit()
        {
            if (_updateCount > 0) _updateCount--;
            RefreshList();
        }
    }
}
