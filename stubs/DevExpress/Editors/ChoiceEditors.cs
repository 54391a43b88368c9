// Stand-in for the DevExpress controls (not served by any registry here): plain WinForms, written from the project's callers.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A combo box filled from Properties.Items; EditValue is the chosen item (or the typed text).</summary>
    public class ComboBoxEdit : ComboBox, ISupportInitialize
    {
        private RepositoryItemComboBox _properties;
        private object _oldValue;

        public ComboBoxEdit() { SetProperties(new RepositoryItemComboBox()); }

        internal void SetProperties(RepositoryItemComboBox properties)
        {
            _properties = properties;
            _properties.Changed += (s, e) => ApplyProperties();
            _properties.Items.Changed += (s, e) => FillItems();
            FillItems();
            ApplyProperties();
        }

        private void ApplyProperties()
        {
            DropDownStyle = _properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            // ReadOnly disables the whole combo box here. The real editor stays enabled and
            // focusable and only blocks editing.
            Enabled = !_properties.ReadOnly;
        }

        private void FillItems()
        {
            Items.Clear();
            foreach (object item in _properties.Items) Items.Add(item);
        }

        public RepositoryItemComboBox Properties { get { return _properties; } }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        public object EditValue
        {
            get { return SelectedItem ?? (Text.Length > 0 ? Text : null); }
            set
            {
                int index = value == null ? -1 : Items.IndexOf(value);
                if (index >= 0 || value == null) SelectedIndex = index;
                else Text = value.ToString();
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            RaiseValueChanged();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (SelectedIndex < 0) RaiseValueChanged();
        }

        private void RaiseValueChanged()
        {
            object value = EditValue;
            if (Equals(value, _oldValue)) return;
            ChangingEventArgs a = new ChangingEventArgs(_oldValue, value);
            EditValueChanging?.Invoke(this, a);
            _properties.RaiseEditValueChanging(this, a);
            // Cancel set by either changing handler is never read. The new value is kept and
            // EditValueChanged still fires, whereas the real editor rejects a cancelled change.
            _oldValue = value;
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            _properties.RaiseEditValueChanged(this);
            _properties.RaiseSelectedIndexChanged(this);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Radio buttons built from Properties.Items; EditValue is the chosen item's Value.</summary>
    public class RadioGroup : Panel, ISupportInitialize
    {
        private RepositoryItemRadioGroup _properties;
        private object _editValue;
        private bool _building;

        public RadioGroup() { SetProperties(new RepositoryItemRadioGroup()); }

        internal void SetProperties(RepositoryItemRadioGroup properties)
        {
            _properties = properties;
            _properties.Items.Changed += (s, e) => BuildButtons();
            BuildButtons();
        }

        public RepositoryItemRadioGroup Properties { get { return _properties; } }

        public event EventHandler SelectedIndexChanged;
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        public object EditValue
        {
            get { return _editValue; }
            set
            {
                if (Equals(_editValue, value)) return;
                ChangingEventArgs a = new ChangingEventArgs(_editValue, value);
                EditValueChanging?.Invoke(this, a);
                if (a.Cancel || !_properties.RaiseEditValueChanging(this, a)) { CheckButtons(); return; }
                _editValue = value;
                CheckButtons();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
                _properties.RaiseEditValueChanged(this);
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                _properties.RaiseSelectedIndexChanged(this);
            }
        }

        public int SelectedIndex
        {
            get
            {
                for (int i = 0; i < _properties.Items.Count; i++)
                    if (Equals(_properties.Items[i].Value, _editValue)) return i;
                return -1;
            }
            set { EditValue = value >= 0 && value < _properties.Items.Count ? _properties.Items[value].Value : null; }
        }

        private void BuildButtons()
        {
            _building = true;
            Controls.Clear();
            for (int i = 0; i < _properties.Items.Count; i++)
            {
                RadioGroupItem item = _properties.Items[i];
                RadioButton rb = new RadioButton { Text = item.Description, Tag = item, AutoSize = true, Enabled = item.Enabled };
                rb.CheckedChanged += (s, e) => { if (!_building && rb.Checked) EditValue = ((RadioGroupItem)rb.Tag).Value; };
                Controls.Add(rb);
            }
            _building = false;
            CheckButtons();
            PlaceButtons();
        }

        private void CheckButtons()
        {
            _building = true;
            foreach (Control c in Controls)
                if (c is RadioButton rb) rb.Checked = Equals(((RadioGroupItem)rb.Tag).Value, _editValue);
            _building = false;
        }

        /// <summary>Columns = 0 stacks the items; otherwise they fill that many columns.</summary>
        private void PlaceButtons()
        {
            int count = Controls.Count;
            if (count == 0) return;
            int columns = _properties.Columns > 0 ? _properties.Columns : 1;
            int rows = (count + columns - 1) / columns;
            int w = Math.Max(1, ClientSize.Width / columns);
            int h = Math.Max(20, ClientSize.Height / rows);
            for (int i = 0; i < count; i++)
                Controls[i].Location = new Point((i % columns) * w + 4, (i / columns) * h + Math.Max(0, (h - 20) / 2));
        }

        protected override void OnResize(EventArgs eventargs) { base.OnResize(eventargs); PlaceButtons(); }

        public void BeginInit() { }
        public void EndInit() { PlaceButtons(); }
    }

    /// <summary>A colour field: shows the colour, a click opens the colour dialog. Text = "" empties it.</summary>
    public class ColorEdit : Button, ISupportInitialize
    {
        private RepositoryItemColorEdit _properties = new RepositoryItemColorEdit();
        private Color _color = Color.Empty;

        public RepositoryItemColorEdit Properties { get { return _properties; } }
        public IDXMenuManager MenuManager { get; set; }
        public IStyleController StyleController { get; set; }

        internal void SetProperties(RepositoryItemColorEdit properties) { _properties = properties; }

        public event EventHandler EditValueChanged;
        public event EventHandler ColorChanged;

        public Color Color
        {
            get { return _color; }
            set
            {
                if (_color == value) return;
                _color = value;
                BackColor = value.IsEmpty ? SystemColors.Window : value;
                ColorChanged?.Invoke(this, EventArgs.Empty);
                EditValueChanged?.Invoke(this, EventArgs.Empty);
                _properties.RaiseEditValueChanged(this);
            }
        }

        public object EditValue
        {
            get { return _properties.StoreColorAsInteger ? (object)_color.ToArgb() : _color; }
            set
            {
                if (value is Color c) Color = c;
                else if (value == null || value == DBNull.Value || (value is string s && s.Length == 0)) Color = Color.Empty;
                else Color = Color.FromArgb(Convert.ToInt32(value));
            }
        }

        public override string Text
        {
            // Text always reads as an empty string, and a non-empty value is ignored; only null or
            // empty clears the colour. The real editor's text reflects the colour.
            get { return ""; }
            set { if (string.IsNullOrEmpty(value)) Color = Color.Empty; }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (_properties.ReadOnly) return;
            using (ColorDialog dlg = new ColorDialog { Color = _color, FullOpen = true })
                if (dlg.ShowDialog(FindForm()) == DialogResult.OK) Color = dlg.Color;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A slider; EditValue is its position.</summary>
    internal class ZoomTrackBarEdit : TrackBar
    {
        private readonly RepositoryItemZoomTrackBar _properties;
        private int _old;

        public ZoomTrackBarEdit(RepositoryItemZoomTrackBar properties)
        {
            _properties = properties;
            Minimum = properties.Minimum;
            Maximum = properties.Maximum;
            _old = Value;
            TickStyle = TickStyle.None;
        }

        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return Value; }
            set { if (value != null && value != DBNull.Value) Value = Math.Min(Maximum, Math.Max(Minimum, Convert.ToInt32(value))); }
        }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            // This changing event is raised after the slider has already moved, and its Cancel is
            // never read. It cannot stop the change as it can on the real editor.
            _properties.RaiseEditValueChanging(this, new ChangingEventArgs(_old, Value));
            _old = Value;
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            _properties.RaiseEditValueChanged(this);
        }
    }
}
