// Stand-in for the DevExpress controls (not served by any registry here): plain WinForms, written from the project's callers.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>A column of a grid view: the field it shows, its caption and place; the rest is looks.</summary>
    public class GridColumn : Component
    {
        private static int _stamp;
        private string _fieldName = "", _caption;
        private int _visibleIndex = -1, _width, _order;
        private RepositoryItem _columnEdit;

        public GridView View { get; internal set; }
        public string Name { get; set; }
        public string FieldName { get { return _fieldName; } set { _fieldName = value; Changed(); } }
        public string Caption { get { return _caption ?? _fieldName; } set { _caption = value; Changed(); } }
        public string CustomizationCaption { get; set; }
        public bool Visible
        {
            get { return _visibleIndex >= 0; }
            set { if (value != Visible) { _visibleIndex = value ? 10000 : -1; _order = ++_stamp; Changed(); } }
        }
        public int VisibleIndex { get { return _visibleIndex; } set { _visibleIndex = value; _order = -(++_stamp); Changed(); } }
        internal int Order { get { return _order; } }
        public int Width { get { return _width; } set { _width = value; Changed(); } }
        public int MinWidth { get; set; }
        public int MaxWidth { get; set; }
        public RepositoryItem ColumnEdit { get { return _columnEdit; } set { _columnEdit = value; Changed(); } }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo GroupFormat { get; } = new FormatInfo();
        public ColumnGroupInterval GroupInterval { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        /// <summary>
        /// No footer is ever drawn for these items in this stub, unlike DevExpress, which shows a
        /// column's summaries in the view footer.
        /// </summary>
        public List<GridSummaryItem> Summary { get; } = new List<GridSummaryItem>();

        private void Changed() { View?.ColumnsChanged(); }

        public override string ToString() { return Caption; }
    }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ReadOnly { get; set; }
        public bool ShowCaption { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool TabStop { get; set; } = true;
    }

    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly GridView _view;
        internal GridColumnCollection(GridView view) { _view = view; }

        public GridColumn this[string fieldName] { get { return ColumnByFieldName(fieldName); } }

        public GridColumn ColumnByFieldName(string fieldName)
        {
            foreach (GridColumn column in this)
                if (column.FieldName == fieldName) return column;
            return null;
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn column in columns) Add(column);
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            base.InsertItem(index, item);
            item.View = _view;
            _view.ColumnsChanged();
        }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }
}
