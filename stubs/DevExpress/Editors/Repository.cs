// Stand-in for the DevExpress controls (not served by any registry here): plain WinForms, written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public enum ScrollThumbStyle { Rectangle, ArrowDownRight }

    /// <summary>Settings of an editor (its Properties) or of a grid/bar cell editor. Looks-only settings are held.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        /// <summary>Told when a setting the editor shows has changed.</summary>
        internal event EventHandler Changed;
        protected void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        private bool _readOnly;
        public bool ReadOnly { get { return _readOnly; } set { _readOnly = value; OnChanged(); } }
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public bool AllowFocused { get; set; } = true;
        public string AccessibleName { get; set; }
        public string AccessibleDescription { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public string NullText { get; set; } = "";
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event CustomDisplayTextEventHandler CustomDisplayText;

        /// <summary>
        /// In this stub Modified is raised with every EditValueChanged, whether the value was set
        /// in code or by typing, unlike DevExpress, which raises it only when the user changes the
        /// value.
        /// </summary>
        public event EventHandler Modified;

        internal void RaiseEditValueChanged(object sender) { EditValueChanged?.Invoke(sender, EventArgs.Empty); Modified?.Invoke(sender, EventArgs.Empty); }
        internal bool RaiseEditValueChanging(object sender, ChangingEventArgs e) { EditValueChanging?.Invoke(sender, e); return !e.Cancel; }

        /// <summary>The text shown for a value: display format, then the CustomDisplayText handlers.</summary>
        public virtual string GetDisplayText(object value)
        {
            string text = DisplayFormat.Format(value);
            if (CustomDisplayText != null)
            {
                CustomDisplayTextEventArgs e = new CustomDisplayTextEventArgs(value, text);
                CustomDisplayText(this, e);
                text = e.DisplayText;
            }
            return text;
        }

        /// <summary>An editor that works with these settings (for grid cells and bar items).</summary>
        public virtual System.Windows.Forms.Control CreateEditor() { return null; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public override System.Windows.Forms.Control CreateEditor() { TextEdit e = new TextEdit(); e.SetProperties(this); return e; }
        private int _maxLength;
        public int MaxLength { get { return _maxLength; } set { _maxLength = value; OnChanged(); } }
        public MaskProperties Mask { get; } = new MaskProperties();
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        private char _passwordChar;
        public char PasswordChar { get { return _passwordChar; } set { _passwordChar = value; OnChanged(); } }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get; set; }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        public override System.Windows.Forms.Control CreateEditor() { TimeEdit e = new TimeEdit(); e.SetProperties(this); return e; }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public override System.Windows.Forms.Control CreateEditor() { DateEdit e = new DateEdit(); e.SetProperties(this); return e; }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        private decimal _minValue, _maxValue;
        public decimal MinValue { get { return _minValue; } set { _minValue = value; OnChanged(); } }
        public decimal MaxValue { get { return _maxValue; } set { _maxValue = value; OnChanged(); } }
        public bool IsFloatValue { get; set; } = true;
        public decimal Increment { get; set; } = 1;
        public override System.Windows.Forms.Control CreateEditor() { SpinEdit e = new SpinEdit(); e.SetProperties(this); return e; }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public event EventHandler SelectedIndexChanged;
        internal void RaiseSelectedIndexChanged(object sender) { SelectedIndexChanged?.Invoke(sender, EventArgs.Empty); }
        public override System.Windows.Forms.Control CreateEditor() { ComboBoxEdit e = new ComboBoxEdit(); e.SetProperties(this); return e; }
    }

    public class RepositoryItemImageComboBox : RepositoryItemPopupBase
    {
        public ImageComboBoxItemCollection Items { get; } = new ImageComboBoxItemCollection();
        public object SmallImages { get; set; }
    }

    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        private object _dataSource;
        private string _displayMember = "", _valueMember = "";
        public object DataSource { get { return _dataSource; } set { _dataSource = value; OnChanged(); } }
        public string DisplayMember { get { return _displayMember; } set { _displayMember = value; OnChanged(); } }
        public string ValueMember { get { return _valueMember; } set { _valueMember = value; OnChanged(); } }

        /// <summary>The DisplayMember of the DataSource row whose ValueMember is the value.</summary>
        public override string GetDisplayText(object value)
        {
            foreach (object row in System.Windows.Forms.ListBindingHelper.GetList(_dataSource) as IEnumerable ?? new object[0])
            {
                PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(row);
                if (Equals(Convert.ToString(properties[_valueMember]?.GetValue(row)), Convert.ToString(value)))
                    return Convert.ToString(properties[_displayMember]?.GetValue(row));
            }
            return base.GetDisplayText(value);
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string _caption = "";
        public string Caption { get { return _caption; } set { _caption = value; OnChanged(); } }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public string DisplayValueChecked { get; set; }
        public string DisplayValueUnchecked { get; set; }
        public string DisplayValueGrayed { get; set; }
        public CheckStyles CheckStyle { get; set; }
        public StyleIndeterminate NullStyle { get; set; }
        public int RadioGroupIndex { get; set; } = -1;
        public bool AllowGrayed { get; set; }
        public override System.Windows.Forms.Control CreateEditor() { CheckEdit e = new CheckEdit(); e.SetProperties(this); return e; }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
    }

    public class RepositoryItemColorEdit : RepositoryItemPopupBase
    {
        public bool StoreColorAsInteger { get; set; }
        public bool ShowWebColors { get; set; } = true;
        public bool ShowSystemColors { get; set; } = true;
        public override System.Windows.Forms.Control CreateEditor() { ColorEdit e = new ColorEdit(); e.SetProperties(this); return e; }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public PictureSizeMode SizeMode { get; set; }
        public ContentAlignment PictureAlignment { get; set; } = ContentAlignment.MiddleCenter;
        public bool ShowMenu { get; set; } = true;
        public double ZoomAccelerationFactor { get; set; } = 1;
        public DefaultBoolean ShowZoomSubMenu { get; set; }
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get; set; }
        public RadioGroupItemsLayout ItemsLayout { get; set; }
        public event EventHandler SelectedIndexChanged;
        internal void RaiseSelectedIndexChanged(object sender) { SelectedIndexChanged?.Invoke(sender, EventArgs.Empty); }
        public override System.Windows.Forms.Control CreateEditor() { RadioGroup e = new RadioGroup(); e.SetProperties(this); return e; }
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        private string _caption = "";
        public string Caption { get { return _caption; } set { _caption = value; OnChanged(); } }
        public override string GetDisplayText(object value) { return string.IsNullOrEmpty(Caption) ? base.GetDisplayText(value) : Caption; }
    }

    public class RepositoryItemMarqueeProgressBar : RepositoryItem
    {
        public bool ShowTitle { get; set; }
    }

    public class RepositoryItemRichTextEdit : RepositoryItem
    {
        public bool ShowCaretInReadOnly { get; set; } = true;
    }

    public class RepositoryItemTrackBar : RepositoryItem
    {
    }

    public class RepositoryItemZoomTrackBar : RepositoryItemTrackBar
    {
        public ScrollThumbStyle ScrollThumbStyle { get; set; }
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 10;
        public int Middle { get; set; }
        public int LargeChange { get; set; } = 5;
        public override System.Windows.Forms.Control CreateEditor() { return new ZoomTrackBarEdit(this); }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>A collection that tells its editor when it changes.</summary>
    public class NotifyingCollection<T> : System.Collections.ObjectModel.Collection<T>
    {
        internal event EventHandler Changed;
        public void AddRange(T[] items) { foreach (T item in items) Add(item); }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class ComboBoxItemCollection : NotifyingCollection<object>
    {
    }

    public class ImageComboBoxItemCollection : NotifyingCollection<ImageComboBoxItem>
    {
    }

    public class RadioGroupItemCollection : NotifyingCollection<RadioGroupItem>
    {
    }
}
