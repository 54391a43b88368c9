// Stand-in for the DevExpress controls (not served by any registry here): plain WinForms, written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Controls
{
    public class CheckedListBoxItem
    {
        internal CheckedListBoxControl Owner;
        private CheckState _checkState;

        public CheckedListBoxItem(object value, bool isChecked) : this(value, isChecked ? CheckState.Checked : CheckState.Unchecked) { }
        public CheckedListBoxItem(object value, CheckState checkState) { Value = value; _checkState = checkState; }
        public CheckedListBoxItem(object value, string description) { Value = value; Description = description; }

        public object Value { get; set; }
        public string Description { get; set; }
        internal object Row { get; set; }

        public CheckState CheckState
        {
            get { return _checkState; }
            set { _checkState = value; Owner?.ShowCheckState(this); }
        }

        internal void CheckStateSilently(CheckState state) { _checkState = state; }

        public override string ToString() { return Description ?? Convert.ToString(Value); }
    }

    public class CheckedListBoxItemCollection : IEnumerable<CheckedListBoxItem>
    {
        private readonly CheckedListBoxControl _owner;
        private readonly List<CheckedListBoxItem> _items = new List<CheckedListBoxItem>();

        internal CheckedListBoxItemCollection(CheckedListBoxControl owner) { _owner = owner; }

        public int Count { get { return _items.Count; } }
        public CheckedListBoxItem this[int index] { get { return _items[index]; } }
        internal int IndexOf(CheckedListBoxItem item) { return _items.IndexOf(item); }

        public int Add(CheckedListBoxItem item)
        {
            item.Owner = _owner;
            _items.Add(item);
            _owner.AddShown(item);
            return _items.Count - 1;
        }
        public int Add(object value, bool isChecked) { return Add(new CheckedListBoxItem(value, isChecked)); }

        public void Clear()
        {
            _items.Clear();
            _owner.ClearShown();
        }

        public IEnumerator<CheckedListBoxItem> GetEnumerator() { return _items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>A list box with check boxes; items come from Items or from DataSource/DisplayMember/ValueMember.
    /// ItemCheck is raised after the box has changed; CheckedItems gives the checked rows (bound) or items.</summary>
    public class CheckedListBoxControl : CheckedListBox, ISupportInitialize
    {
        private object _dataSource;
        private string _displayMember = "", _valueMember = "";
        private bool _showing;

        public CheckedListBoxControl()
        {
            Items = new CheckedListBoxItemCollection(this);
            CheckOnClick = true;
            IntegralHeight = false;
        }

        public new CheckedListBoxItemCollection Items { get; }
        /// <summary>
        /// HighlightedItemStyle is only held here and nothing paints with it, unlike DevExpress,
        /// which uses it to decide how the item under the mouse is drawn.
        /// </summary>
        public HighlightStyle HighlightedItemStyle { get; set; }

        public new event Controls.ItemCheckEventHandler ItemCheck;

        public new IList CheckedItems
        {
            get
            {
                ArrayList list = new ArrayList();
                foreach (CheckedListBoxItem item in Items)
                    if (item.CheckState == CheckState.Checked) list.Add(item.Row ?? item);
                return list;
            }
        }

        public new object DataSource { get { return _dataSource; } set { Bind(value); } }
        public new string DisplayMember { get { return _displayMember; } set { _displayMember = value ?? ""; Bind(_dataSource); } }
        public new string ValueMember { get { return _valueMember; } set { _valueMember = value ?? ""; Bind(_dataSource); } }

        private void Bind(object dataSource)
        {
            if (_dataSource is IBindingList old) old.ListChanged -= DataListChanged;
            _dataSource = dataSource;
            if (_dataSource is IBindingList bl) bl.ListChanged += DataListChanged;
            FillFromDataSource();
        }

        private void DataListChanged(object sender, ListChangedEventArgs e) { FillFromDataSource(); }

        private void FillFromDataSource()
        {
            if (_dataSource == null) return;
            IList rows = _dataSource is IListSource ls ? ls.GetList() : _dataSource as IList;
            Items.Clear();
            if (rows == null) return;
            foreach (object row in rows)
            {
                CheckedListBoxItem item = new CheckedListBoxItem(Member(row, _valueMember), Convert.ToString(Member(row, _displayMember))) { Row = row };
                Items.Add(item);
            }
        }

        private static object Member(object row, string member)
        {
            if (string.IsNullOrEmpty(member)) return row;
            PropertyDescriptor pd = TypeDescriptor.GetProperties(row).Find(member, true);
            return pd != null ? pd.GetValue(row) : row;
        }

        internal void AddShown(CheckedListBoxItem item)
        {
            _showing = true;
            base.Items.Add(item, item.CheckState);
            _showing = false;
        }

        internal void ClearShown() { base.Items.Clear(); }

        internal void ShowCheckState(CheckedListBoxItem item)
        {
            int index = Items.IndexOf(item);
            if (index < 0 || index >= base.Items.Count) return;
            _showing = true;
            SetItemCheckState(index, item.CheckState);
            _showing = false;
        }

        protected override void OnItemCheck(System.Windows.Forms.ItemCheckEventArgs ice)
        {
            base.OnItemCheck(ice);
            if (_showing) return;
            Items[ice.Index].CheckStateSilently(ice.NewValue);
            ItemCheck?.Invoke(this, new Controls.ItemCheckEventArgs(ice.Index, ice.NewValue));
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ListBoxControl : ListBox, ISupportInitialize
    {
        public ListBoxControl() { IntegralHeight = false; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
