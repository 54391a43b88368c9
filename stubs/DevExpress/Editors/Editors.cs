// Stand-in for the DevExpress controls (not served by any registry here): plain WinForms, written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>What hands its looks to editors (a layout control); looks only.</summary>
    public interface IStyleController
    {
    }

    public enum RadioGroupItemsLayout { Default, Flow }
    public enum NavigatorButtonsTextLocation { None, Center }

    /// <summary>A check box; EditValue is ValueChecked/ValueUnchecked of its Properties.</summary>
    public class CheckEdit : CheckBox, ISupportInitialize
    {
        private RepositoryItemCheckEdit _properties;

        public CheckEdit() { SetProperties(new RepositoryItemCheckEdit()); }

        internal void SetProperties(RepositoryItemCheckEdit properties)
        {
            _properties = properties;
            _properties.Changed += (s, e) => ApplyProperties();
            ApplyProperties();
        }

        private string _caption = "";

        private void ApplyProperties()
        {
            if (_properties.Caption != _caption) Text = _caption = _properties.Caption;
            AutoCheck = !_properties.ReadOnly;
        }

        public RepositoryItemCheckEdit Properties { get { return _properties; } }
        public IDXMenuManager MenuManager { get; set; }
        public IStyleController StyleController { get; set; }

        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get
            {
                if (CheckState == CheckState.Indeterminate) return Properties.ValueGrayed;
                return Checked ? Properties.ValueChecked : Properties.ValueUnchecked;
            }
            set
            {
                if (value == null || value == DBNull.Value || Equals(value, Properties.ValueGrayed)) CheckState = Properties.AllowGrayed ? CheckState.Indeterminate : CheckState.Unchecked;
                else Checked = Equals(value, Properties.ValueChecked) || Convert.ToString(value) == Convert.ToString(Properties.ValueChecked) || (value is bool && (bool)value);
            }
        }

        protected override void OnCheckStateChanged(EventArgs e)
        {
            base.OnCheckStateChanged(e);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseEditValueChanged(this);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class PictureEdit : PictureBox, ISupportInitialize
    {
        /// <summary>
        /// Zoom is fixed here and Properties is never read, whereas DevExpress takes the mode from
        /// Properties.SizeMode.
        /// </summary>
        public PictureEdit() { SizeMode = PictureBoxSizeMode.Zoom; }

        public RepositoryItemPictureEdit Properties { get; } = new RepositoryItemPictureEdit();
        public IDXMenuManager MenuManager { get; set; }
        public IStyleController StyleController { get; set; }
        public bool ShowToolTips { get; set; } = true;

        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return Image; }
            set
            {
                if (value is byte[] bytes && bytes.Length > 0) Image = Image.FromStream(new System.IO.MemoryStream(bytes));
                else Image = value as Image;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Date/time picker that can be empty (null or DateTime.MinValue shows nothing).</summary>
    public class DateEdit : DateTimePicker, ISupportInitialize
    {
        private RepositoryItem _properties;
        private object _editValue;
        private bool _setting;
        private string _format;

        public DateEdit()
        {
            _properties = CreateRepositoryItem();
            Format = DateTimePickerFormat.Custom;
            ShowEmpty();
        }

        internal void SetProperties(RepositoryItem properties) { _properties = properties; _format = null; }

        protected virtual RepositoryItem CreateRepositoryItem() { return new RepositoryItemDateEdit(); }
        public RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)_properties; } }
        protected RepositoryItem PropertiesBase { get { return _properties; } }
        public IStyleController StyleController { get; set; }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event EventHandler DateTimeChanged;

        /// <summary>The pattern shown: edit mask or display format, standard letters turned into patterns.</summary>
        protected virtual string DisplayPattern()
        {
            RepositoryItemTextEdit p = (RepositoryItemTextEdit)_properties;
            string f = !string.IsNullOrEmpty(p.Mask.EditMask) ? p.Mask.EditMask : p.DisplayFormat.FormatString;
            DateTimeFormatInfo di = CultureInfo.CurrentCulture.DateTimeFormat;
            switch (f)
            {
                case null: case "": case "d": return di.ShortDatePattern;
                case "D": return di.LongDatePattern;
                case "t": return di.ShortTimePattern;
                case "T": return di.LongTimePattern;
                case "g": case "f": return di.ShortDatePattern + " " + di.ShortTimePattern;
                case "G": case "F": return di.ShortDatePattern + " " + di.LongTimePattern;
                default: return f;
            }
        }

        private void ShowEmpty() { _setting = true; CustomFormat = " "; _setting = false; }
        private void ShowValue() { _format = _format ?? DisplayPattern(); CustomFormat = _format; }

        public object EditValue
        {
            get { return _editValue; }
            set
            {
                object v = value;
                if (v is string s) v = s.Trim().Length == 0 ? null : (object)Convert.ToDateTime(s);
                if (v is DateTime d && d < MinDate) v = null;
                if (v == DBNull.Value) v = null;
                if (Equals(_editValue, v)) return;
                ChangingEventArgs e = new ChangingEventArgs(_editValue, v);
                EditValueChanging?.Invoke(this, e);
                if (e.Cancel || !_properties.RaiseEditValueChanging(this, e)) return;
                _editValue = v;
                _setting = true;
                try
                {
                    if (v == null) ShowEmpty();
                    else { Value = (DateTime)v; ShowValue(); }
                }
                finally { _setting = false; }
                RaiseChanged();
            }
        }

        public DateTime DateTime
        {
            get { return _editValue is DateTime d ? d : DateTime.MinValue; }
            set { EditValue = value; }
        }

        public override string Text
        {
            get { return _editValue == null ? "" : base.Text; }
            set { EditValue = value; }
        }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            base.OnValueChanged(eventargs);
            if (_setting) return;
            ChangingEventArgs e = new ChangingEventArgs(_editValue, Value);
            EditValueChanging?.Invoke(this, e);
            // For a pick made in the picker itself, any Cancel and the result of
            // RaiseEditValueChanging are ignored, so the change always stands. The EditValue
            // setter and DevExpress both keep the old value when the change is cancelled.
            _properties.RaiseEditValueChanging(this, e);
            _editValue = Value;
            ShowValue();
            RaiseChanged();
        }

        private void RaiseChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            DateTimeChanged?.Invoke(this, EventArgs.Empty);
            _properties.RaiseEditValueChanged(this);
        }

        /// <summary>Delete empties the field.</summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Delete && !_properties.ReadOnly) EditValue = null;
        }

        public void BeginInit() { }
        public void EndInit() { _format = null; if (_editValue != null) ShowValue(); }
    }

    public class TimeEdit : DateEdit
    {
        public TimeEdit() { ShowUpDown = true; }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTimeEdit(); }
        public new RepositoryItemTimeEdit Properties { get { return (RepositoryItemTimeEdit)PropertiesBase; } }
        public DateTime Time { get { return DateTime; } set { DateTime = value; } }

        protected override string DisplayPattern()
        {
            string f = Properties.Mask.EditMask;
            if (string.IsNullOrEmpty(f) || f == "t") return CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern;
            return f == "T" ? CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern : f;
        }
    }

    /// <summary>Number field with up/down buttons; MinValue = MaxValue = 0 means no limits.</summary>
    public class SpinEdit : NumericUpDown, ISupportInitialize
    {
        private bool _setting;
        private decimal _old;

        private RepositoryItemSpinEdit _properties;

        public SpinEdit()
        {
            // Even with no limits set in Properties, the value stays within ±1,000,000,000 here,
            // since NumericUpDown needs bounds. In DevExpress, MinValue = MaxValue = 0 leaves the
            // range open.
            Minimum = -1000000000m;
            Maximum = 1000000000m;
            SetProperties(new RepositoryItemSpinEdit());
        }

        internal void SetProperties(RepositoryItemSpinEdit properties)
        {
            _properties = properties;
            _properties.Changed += (s, e) => ApplyProperties();
            ApplyProperties();
        }

        public RepositoryItemSpinEdit Properties { get { return _properties; } }
        public IDXMenuManager MenuManager { get; set; }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        private void ApplyProperties()
        {
            _setting = true;
            if (Properties.MinValue != 0 || Properties.MaxValue != 0)
            {
                Minimum = Properties.MinValue;
                Maximum = Math.Max(Properties.MinValue, Properties.MaxValue);
            }
            ReadOnly = Properties.ReadOnly;
            Increment = Properties.Increment;
            DecimalPlaces = Properties.IsFloatValue ? 2 : 0;
            _setting = false;
        }

        public object EditValue
        {
            get { return Value; }
            set
            {
                decimal v = value == null || value == DBNull.Value || (value is string s && s.Length == 0) ? 0m : Convert.ToDecimal(value);
                Value = Math.Min(Maximum, Math.Max(Minimum, v));
            }
        }

        protected override void OnValueChanged(EventArgs e)
        {
            if (!_setting)
            {
                ChangingEventArgs a = new ChangingEventArgs(_old, Value);
                EditValueChanging?.Invoke(this, a);
                if (a.Cancel || !_properties.RaiseEditValueChanging(this, a)) { _setting = true; Value = _old; _setting = false; return; }
            }
            _old = Value;
            base.OnValueChanged(e);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseEditValueChanged(this);
        }

        public new void BeginInit() { }
        public new void EndInit() { ApplyProperties(); }
    }
}
