// Stand-in for the DevExpress controls (not served by any registry here): plain WinForms, written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode { Default, Never }

    public abstract class BaseView : Component, ISupportInitialize
    {
        public GridControl GridControl { get; set; }
        public string Name { get; set; }
        public string ViewCaption { get; set; }
        public void BeginInit() { }
        public void EndInit() { GridControl?.Rebind(); }
    }

    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(int rowHandle, GridColumn column, object cellValue, string displayText, AppearanceObject appearance)
        {
            RowHandle = rowHandle; Column = column; CellValue = cellValue; DisplayText = displayText; Appearance = appearance;
        }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public string DisplayText { get; set; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public class CustomDrawObjectEventArgs : EventArgs
    {
        public CustomDrawObjectEventArgs(object info) { Info = info; }
        public object Info { get; }
    }

    public class RowObjectCustomDrawEventArgs : CustomDrawObjectEventArgs
    {
        public RowObjectCustomDrawEventArgs(object info) : base(info) { }
    }
    public delegate void RowObjectCustomDrawEventHandler(object sender, RowObjectCustomDrawEventArgs e);

    public class RowAllowEventArgs : EventArgs
    {
        public bool Allow { get; set; } = true;
    }
    public delegate void RowAllowEventHandler(object sender, RowAllowEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle;
        }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GroupDrawMode { Default, Office2003 }
    public enum DrawFocusRectStyle { None }

    /// <summary>
    /// Rows and columns of a GridControl. A row handle is the row's index in the DataSource's list
    /// (as the inner DataGridView shows it); grouped rows get a band with the group text above the
    /// first row of each group.
    /// </summary>
    public class GridView : BaseView
    {
        private const int GroupBandHeight = 20;
        private DataGridView _hooked;
        private bool _findPanel;
        private int _focused = GridControl.InvalidRowHandle;
        private readonly HashSet<int> _groupStarts = new HashSet<int>();

        public GridView() { Columns = new GridColumnCollection(this); OptionsView = new GridOptionsView(this); }

        public GridColumnCollection Columns { get; }
        public List<GridColumnSortInfo> SortInfo { get; } = new List<GridColumnSortInfo>();
        public int GroupCount { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public Rectangle CustomizationFormBounds { get; set; }
        public object Images { get; set; }
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();
        public GridOptionsHint OptionsHint { get; } = new GridOptionsHint();
        public GridOptionsLayout OptionsLayout { get; } = new GridOptionsLayout();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; }

        public event EventHandler DoubleClick;
        public event MouseEventHandler MouseDown;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowObjectCustomDrawEventHandler CustomDrawGroupRow;
        /// <summary>
        /// This stub never raises this event, because its group bands cannot collapse, unlike
        /// DevExpress, which raises it before a group row is collapsed.
        /// </summary>
        public event RowAllowEventHandler GroupRowCollapsing;

        private DataGridView Grid { get { return GridControl?.Grid; } }
        private IList List { get { return GridControl?.List; } }

        #region Rows
        public int RowCount { get { return List?.Count ?? 0; } }
        /// <summary>
        /// This stub returns the same count as RowCount, the whole list, so rows hidden by the find
        /// text are counted too. DevExpress counts only the data rows the view shows after
        /// filtering.
        /// </summary>
        public int DataRowCount { get { return RowCount; } }

        public object GetRow(int rowHandle)
        {
            IList list = List;
            return list != null && rowHandle >= 0 && rowHandle < list.Count ? list[rowHandle] : null;
        }

        public DataRow GetDataRow(int rowHandle) { return (GetRow(rowHandle) as DataRowView)?.Row; }
        public object GetFocusedRow() { return GetRow(FocusedRowHandle); }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            object row = GetRow(rowHandle);
            return row == null ? null : TypeDescriptor.GetProperties(row)[fieldName]?.GetValue(row);
        }

        public object GetRowCellValue(int rowHandle, GridColumn column) { return GetRowCellValue(rowHandle, column.FieldName); }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            object row = GetRow(rowHandle);
            if (row == null) return;
            TypeDescriptor.GetProperties(row)[column.FieldName]?.SetValue(row, value);
            if (Grid != null && rowHandle < Grid.Rows.Count) Grid.InvalidateRow(rowHandle);
        }

        public int FocusedRowHandle
        {
            get { return Grid?.CurrentCell != null ? Grid.CurrentCell.RowIndex : (RowCount > 0 && _focused < RowCount ? _focused : GridControl.InvalidRowHandle); }
            set
            {
                DataGridView grid = Grid;
                if (grid == null || grid.Rows.Count == 0 || grid.Columns.Count == 0) _focused = value;
                else if (value >= 0 && value < grid.Rows.Count && grid.Rows[value].Visible)
                    grid.CurrentCell = grid.Rows[value].Cells[grid.CurrentCell?.ColumnIndex ?? 0];
            }
        }

        public int SelectedRowsCount { get { return GetSelectedRows().Length; } }

        public int[] GetSelectedRows()
        {
            DataGridView grid = Grid;
            if (grid == null) return new int[0];
            int[] rows = grid.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex).Distinct().OrderBy(i => i).ToArray();
            return rows.Length == 0 && grid.CurrentCell != null ? new[] { grid.CurrentCell.RowIndex } : rows;
        }

        public void DeleteSelectedRows()
        {
            IList list = List;
            if (list == null) return;
            foreach (int handle in GetSelectedRows().Reverse())
            {
                if (list[handle] is DataRowView drv) drv.Delete();
                else list.RemoveAt(handle);
            }
            GridControl.RefreshDataSource();
        }

        public GridHitInfo CalcHitInfo(Point pt)
        {
            GridHitInfo info = new GridHitInfo();
            DataGridView grid = Grid;
            if (grid == null) return info;
            Point p = grid.PointToClient(GridControl.PointToScreen(pt));
            DataGridView.HitTestInfo hit = grid.HitTest(p.X, p.Y);
            GridColumn column = hit.ColumnIndex >= 0 ? grid.Columns[hit.ColumnIndex].Tag as GridColumn : null;
            if (hit.Type == DataGridViewHitTestType.Cell)
                info.Set(GridHitTest.RowCell, hit.RowIndex, column);
            else if (hit.Type == DataGridViewHitTestType.ColumnHeader)
                info.Set(GridHitTest.Column, GridControl.InvalidRowHandle, column);
            else if (hit.Type == DataGridViewHitTestType.RowHeader)
                info.Set(GridHitTest.RowIndicator, hit.RowIndex, null);
            else
                info.Set(GridHitTest.EmptyRow, GridControl.InvalidRowHandle, null);
            return info;
        }
        #endregion

        #region Find panel
        public void ShowFindPanel() { _findPanel = true; UpdateFindPanel(); }
        public void HideFindPanel() { _findPanel = false; UpdateFindPanel(); }
        /// <summary>
        /// In this stub the column is ignored and the find box is shown instead, unlike DevExpress,
        /// which opens the filter editor dialog.
        /// </summary>
        public void ShowFilterEditor(GridColumn column) { ShowFindPanel(); }

        public void ClearColumnsFilter()
        {
            // In this stub only the find box text is cleared, unlike DevExpress, which removes the
            // filter conditions of the columns.
            if (GridControl != null) GridControl.FindBox.Text = "";
        }

        internal void UpdateFindPanel()
        {
            if (GridControl == null) return;
            // The auto filter row is imitated by the same find box that filters across all shown
            // cells, unlike DevExpress, which shows a separate filter row above the data with one
            // editor per column.
            bool visible = _findPanel || OptionsView.ShowAutoFilterRow;
            GridControl.FindBox.Visible = visible;
            if (!visible) GridControl.FindBox.Text = "";
            ApplyFilter();
        }

        /// <summary>Hides the rows in which no shown cell contains the find text.</summary>
        private void ApplyFilter()
        {
            DataGridView grid = Grid;
            if (grid == null) return;
            string text = GridControl.FindBox.Visible ? GridControl.FindBox.Text.Trim().ToLower() : "";
            List<bool> match = grid.Rows.Cast<DataGridViewRow>().Select(r => text == "" || r.Cells.Cast<DataGridViewCell>()
                .Any(c => c.Visible && Convert.ToString(c.FormattedValue).ToLower().Contains(text))).ToList();
            int first = match.IndexOf(true);
            if (grid.CurrentCell != null && !match[grid.CurrentCell.RowIndex] && first >= 0)
                grid.CurrentCell = grid.Rows[first].Cells[grid.CurrentCell.ColumnIndex];
            for (int i = 0; i < match.Count; i++)
            {
                try { if (grid.Rows[i].Visible != match[i]) grid.Rows[i].Visible = match[i]; }
                catch (InvalidOperationException) { }
            }
            ApplyGroups();
        }
        #endregion

        #region Building the inner grid
        internal void ColumnsChanged()
        {
            if (GridControl != null && GridControl.MainView == this && GridControl.Grid.DataSource != null) BuildColumns();
        }

        internal void BuildColumns()
        {
            DataGridView grid = Grid;
            Hook(grid);
            bool editable = OptionsBehavior.Editable && !OptionsBehavior.ReadOnly;
            grid.ReadOnly = !editable;
            grid.SelectionMode = editable ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
            grid.EditMode = editable ? DataGridViewEditMode.EditOnEnter : DataGridViewEditMode.EditOnKeystrokeOrF2;
            grid.MultiSelect = OptionsSelection.MultiSelect;
            grid.RowHeadersVisible = OptionsView.ShowIndicator;
            grid.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            grid.AllowUserToResizeColumns = OptionsCustomization.AllowColumnResizing;
            grid.AllowUserToOrderColumns = OptionsCustomization.AllowColumnMoving;
            grid.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            // Mono drops the rows with the columns and then fails on the current cell it kept
            grid.CurrentCell = null;
            grid.Columns.Clear();
            foreach (GridColumn column in ShownColumns())
            {
                DataGridViewColumn dgvColumn;
                if (column.ColumnEdit is RepositoryItemCheckEdit)
                {
                    // a check box on a number or text field stores 1 and 0
                    Type type = ListBindingHelper.GetListItemProperties(GridControl.DataSource)[column.FieldName]?.PropertyType;
                    type = type == null ? null : Nullable.GetUnderlyingType(type) ?? type;
                    DataGridViewCheckBoxColumn checkColumn = new DataGridViewCheckBoxColumn { CellTemplate = new CheckCell() };
                    if (type != null && type != typeof(bool) && type != typeof(object))
                    {
                        checkColumn.TrueValue = Convert.ChangeType(1, type);
                        checkColumn.FalseValue = Convert.ChangeType(0, type);
                    }
                    dgvColumn = checkColumn;
                }
                else if (column.ColumnEdit is RepositoryItemComboBox && editable)
                    dgvColumn = new DataGridViewComboBoxColumn();
                else
                    dgvColumn = new DataGridViewTextBoxColumn();
                dgvColumn.Tag = column;
                dgvColumn.Name = column.Name;
                dgvColumn.DataPropertyName = column.FieldName;
                dgvColumn.HeaderText = HeaderText(column);
                dgvColumn.ReadOnly = !column.OptionsColumn.AllowEdit || column.OptionsColumn.ReadOnly || column.ColumnEdit?.ReadOnly == true;
                dgvColumn.SortMode = OptionsCustomization.AllowSort ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
                if (column.Width > 0)
                {
                    dgvColumn.Width = column.Width;
                    dgvColumn.FillWeight = column.Width;
                }
                if (column.MinWidth > 2) dgvColumn.MinimumWidth = column.MinWidth;
                grid.Columns.Add(dgvColumn);
            }
        }

        /// <summary>The visible columns in their order; a grouped column shows in the group band only.</summary>
        internal virtual IEnumerable<GridColumn> ShownColumns() { return Columns.Where(c => c.Visible && c != GroupColumn).OrderBy(c => c.VisibleIndex).ThenBy(c => c.Order); }
        internal virtual string HeaderText(GridColumn column) { return column.OptionsColumn.ShowCaption ? column.Caption : ""; }

        private void Hook(DataGridView grid)
        {
            if (_hooked == grid) return;
            _hooked = grid;
            grid.DoubleClick += (s, e) => DoubleClick?.Invoke(this, e);
            grid.MouseDown += (s, e) => MouseDown?.Invoke(this, e);
            grid.CurrentCellChanged += (s, e) =>
            {
                int handle = grid.CurrentCell?.RowIndex ?? GridControl.InvalidRowHandle;
                if (handle == _focused || handle == GridControl.InvalidRowHandle) return;
                int previous = _focused;
                _focused = handle;
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, handle));
            };
            grid.CurrentCellDirtyStateChanged += (s, e) =>
            {
                if (grid.CurrentCell is DataGridViewCheckBoxCell || grid.CurrentCell is DataGridViewComboBoxCell)
                    grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            };
            grid.CellBeginEdit += (s, e) =>
            {
                // the list of a combo box editor may have been filled after the columns were made
                if (grid[e.ColumnIndex, e.RowIndex] is DataGridViewComboBoxCell cell && (grid.Columns[e.ColumnIndex].Tag as GridColumn)?.ColumnEdit is RepositoryItemComboBox combo)
                {
                    cell.Items.Clear();
                    cell.Items.AddRange(combo.Items.ToArray());
                }
            };
            grid.CellFormatting += Grid_CellFormatting;
            grid.CellParsing += (s, e) =>
            {
                if (!(grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn column)) return;
                bool isChecked = e.Value is bool b ? b : e.Value is CheckState state && state == CheckState.Checked;
                e.Value = isChecked ? column.TrueValue ?? true : column.FalseValue ?? false;
                e.ParsingApplied = true;
            };
            grid.DataBindingComplete += (s, e) => { ApplySort(); ApplyFilter(); };
            grid.Sorted += (s, e) => ApplyGroups();
            grid.RowPostPaint += Grid_RowPostPaint;
            GridControl.FindBox.TextChanged += (s, e) => ApplyFilter();
        }

        private void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            GridColumn column = Grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (column == null || e.RowIndex < 0 || e.RowIndex >= RowCount) return;
            object value = GetRowCellValue(e.RowIndex, column.FieldName);
            if (Grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)
            {
                e.Value = value is bool b ? b : value != null && value != DBNull.Value && Convert.ToString(value) != "0";
                e.FormattingApplied = true;
                return;
            }
            string text = column.DisplayFormat.FormatType != FormatType.None ? column.DisplayFormat.Format(value)
                : column.ColumnEdit is RepositoryItemTimeEdit && value is DateTime time ? time.ToShortTimeString()
                : column.ColumnEdit != null && !(column.ColumnEdit is RepositoryItemComboBox) ? column.ColumnEdit.GetDisplayText(value)
                : Convert.ToString(e.Value);
            AppearanceObject appearance = new AppearanceObject();
            RowCellCustomDrawEventArgs args = new RowCellCustomDrawEventArgs(e.RowIndex, column, value, text, appearance);
            // In this stub the event is raised from CellFormatting, not during painting, and the
            // handler gets no Graphics. Only DisplayText and the appearance's BackColor and
            // ForeColor are read back, unlike DevExpress, whose handlers can draw the cell
            // themselves.
            CustomDrawCell?.Invoke(this, args);
            if (!(Grid.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn))
            {
                e.Value = args.DisplayText;
                e.FormattingApplied = true;
            }
            if (appearance.BackColor.A > 0) e.CellStyle.BackColor = appearance.BackColor;
            if (appearance.ForeColor.A > 0) e.CellStyle.ForeColor = appearance.ForeColor;
        }

        /// <summary>A check box cell that also shows a number or text field (1/0) as checked or not.</summary>
        private class CheckCell : DataGridViewCheckBoxCell
        {
            protected override object GetValue(int rowIndex)
            {
                object value = base.GetValue(rowIndex);
                return value is bool || value is CheckState ? value : (object)(value != null && value != DBNull.Value && Convert.ToString(value) != "0");
            }

            /// <summary>The box in the middle of the cell below its padding (the room for a group band), which Mono leaves out.</summary>
            protected override Rectangle GetContentBounds(Graphics graphics, DataGridViewCellStyle cellStyle, int rowIndex)
            {
                Size size = DataGridView == null || rowIndex < 0 ? Size.Empty : new Size(OwningColumn.Width, DataGridView.Rows[rowIndex].Height);
                return size.IsEmpty ? Rectangle.Empty : new Rectangle((size.Width - 13) / 2, cellStyle.Padding.Top + (size.Height - cellStyle.Padding.Top - 13) / 2, 13, 13);
            }

            protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates elementState, object value, object formattedValue,
                string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
            {
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts & ~DataGridViewPaintParts.ContentForeground);
                if ((paintParts & DataGridViewPaintParts.ContentForeground) == 0) return;
                Rectangle box = GetContentBounds(graphics, cellStyle, rowIndex);
                object shown = EditingCellValueChanged ? EditingCellFormattedValue : formattedValue;
                bool isChecked = shown is bool b ? b : shown is CheckState state && state == CheckState.Checked;
                CheckBoxRenderer.DrawCheckBox(graphics, new Point(cellBounds.X + box.X, cellBounds.Y + box.Y), isChecked ? CheckBoxState.CheckedNormal : CheckBoxState.UncheckedNormal);
            }
        }

        /// <summary>Sorts the list by the view's SortInfo when the list can sort.</summary>
        private void ApplySort()
        {
            if (SortInfo.Count == 0 || !(List is IBindingList list) || !list.SupportsSorting) return;
            // Only the first sort entry is applied in this stub, unlike DevExpress, which sorts by
            // every entry in SortInfo in turn.
            GridColumnSortInfo sort = SortInfo[0];
            PropertyDescriptor property = ListBindingHelper.GetListItemProperties(list)[sort.Column.FieldName];
            ListSortDirection direction = sort.SortOrder == ColumnSortOrder.Descending ? ListSortDirection.Descending : ListSortDirection.Ascending;
            if (property != null && !(list.IsSorted && list.SortProperty?.Name == property.Name && list.SortDirection == direction))
                list.ApplySort(property, direction);
        }
        #endregion

        #region Group rows
        /// <summary>
        /// This stub groups by one column at most, the first sort entry, even when GroupCount is
        /// larger, unlike DevExpress, which groups by the first GroupCount sorted columns.
        /// </summary>
        private GridColumn GroupColumn { get { return GroupCount > 0 && SortInfo.Count > 0 ? SortInfo[0].Column : null; } }

        private object GroupValue(int rowHandle)
        {
            object value = GetRowCellValue(rowHandle, GroupColumn.FieldName);
            return GroupColumn.GroupInterval == ColumnGroupInterval.Date && value is DateTime date ? date.Date : value;
        }

        /// <summary>Gives the first shown row of each group room for the group band.</summary>
        private void ApplyGroups()
        {
            DataGridView grid = Grid;
            _groupStarts.Clear();
            if (grid == null || GroupColumn == null) return;
            object previous = null;
            bool first = true;
            foreach (DataGridViewRow row in grid.Rows)
            {
                if (!row.Visible || row.Index >= RowCount) continue;
                object value = GroupValue(row.Index);
                bool start = first || !Equals(value, previous);
                first = false;
                previous = value;
                if (start) _groupStarts.Add(row.Index);
                // a style of its own: Mono's rows share the one of the row template
                row.DefaultCellStyle = new DataGridViewCellStyle(row.DefaultCellStyle) { Padding = new Padding(0, start ? GroupBandHeight : 0, 0, 0) };
                row.Height = grid.RowTemplate.Height + (start ? GroupBandHeight : 0);
            }
        }

        private void Grid_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (!_groupStarts.Contains(e.RowIndex) || e.RowIndex >= RowCount) return;
            object value = GroupValue(e.RowIndex);
            string text = value is DateTime date && GroupColumn.GroupInterval == ColumnGroupInterval.Date ? date.ToShortDateString() : Convert.ToString(value);
            GridGroupRowInfo info = new GridGroupRowInfo { EditValue = value, GroupText = GroupColumn.Caption + ": " + text };
            // In this stub only GroupText is read back from the handler, and the band is then
            // always filled and drawn here. DevExpress lets the handler draw the group row itself
            // instead.
            CustomDrawGroupRow?.Invoke(this, new RowObjectCustomDrawEventArgs(info));
            Rectangle band = new Rectangle(e.RowBounds.X, e.RowBounds.Y, e.RowBounds.Width, GroupBandHeight);
            e.Graphics.FillRectangle(SystemBrushes.Control, band);
            TextRenderer.DrawText(e.Graphics, info.GroupText, Appearance.GroupRow.Font ?? Grid.Font, band, SystemColors.ControlText,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
        }
        #endregion
    }

    public class GridViewAppearances
    {
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
    }

    public class GridOptionsBehavior
    {
        public DefaultBoolean AllowAddRows { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
        public DefaultBoolean AllowFixedGroups { get; set; }
        public bool AllowIncrementalSearch { get; set; }
        public bool AutoExpandAllGroups { get; set; }
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public EditorShowMode EditorShowMode { get; set; }
    }

    public class GridOptionsCustomization
    {
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowSort { get; set; } = true;
    }

    public class GridOptionsDetail
    {
        public bool AllowZoomDetail { get; set; }
        public bool EnableMasterViewMode { get; set; }
        public bool ShowDetailTabs { get; set; }
        public bool SmartDetailExpand { get; set; }
    }

    public class GridOptionsFilter
    {
        public bool AllowColumnMRUFilterList { get; set; }
        public bool AllowFilterEditor { get; set; }
        public bool AllowFilterIncrementalSearch { get; set; }
        public bool AllowMRUFilterList { get; set; }
        public bool AllowMultiSelectInCheckedFilterPopup { get; set; }
        public bool UseNewCustomFilterDialog { get; set; }
    }

    public class GridOptionsFind
    {
        public bool AllowFindPanel { get; set; }
        public bool ShowClearButton { get; set; }
        public bool ShowCloseButton { get; set; }
        public bool ShowFindButton { get; set; }
    }

    public class GridOptionsHint
    {
        public bool ShowCellHints { get; set; }
        public bool ShowColumnHeaderHints { get; set; }
        public bool ShowFooterHints { get; set; }
    }

    public class GridOptionsLayout
    {
        public bool StoreAllOptions { get; set; }
        public bool StoreAppearance { get; set; }
        public bool StoreDataSettings { get; set; }
        public bool StoreVisualOptions { get; set; }
        public GridOptionsLayoutColumns Columns { get; } = new GridOptionsLayoutColumns();
    }

    public class GridOptionsLayoutColumns
    {
        public bool AddNewColumns { get; set; }
        public bool RemoveOldColumns { get; set; }
        public bool StoreLayout { get; set; }
    }

    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; }
        public bool EnableFooterMenu { get; set; }
        public bool EnableGroupPanelMenu { get; set; }
        public bool ShowAutoFilterRowItem { get; set; }
        public bool ShowDateTimeGroupIntervalItems { get; set; }
        public bool ShowGroupSortSummaryItems { get; set; }
        public bool ShowSplitItem { get; set; }
    }

    public class GridOptionsNavigation
    {
        public bool AutoFocusNewRow { get; set; }
        public bool AutoMoveRowFocus { get; set; }
        public bool UseOfficePageNavigation { get; set; }
        public bool UseTabKey { get; set; }
    }

    public class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; }
        public bool EnableAppearanceFocusedRow { get; set; }
        public bool EnableAppearanceHideSelection { get; set; }
        public bool MultiSelect { get; set; }
        public bool UseIndicatorForSelection { get; set; }
    }

    public class GridOptionsView
    {
        private readonly GridView _view;
        private bool _showAutoFilterRow;
        internal GridOptionsView(GridView view) { _view = view; }

        public bool ColumnAutoWidth { get; set; } = true;
        public GroupDrawMode GroupDrawMode { get; set; }
        public bool ShowAutoFilterRow { get { return _showAutoFilterRow; } set { _showAutoFilterRow = value; _view.UpdateFindPanel(); } }
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowDetailButtons { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public bool ShowGroupExpandCollapseButtons { get; set; }
        /// <summary>
        /// No group panel is drawn in this stub whatever this value is, unlike DevExpress, which
        /// shows the group panel above the column headers when it is true.
        /// </summary>
        public bool ShowGroupPanel { get; set; }
        public bool ShowIndicator { get; set; } = true;
        public DefaultBoolean ShowPreviewRowLines { get; set; }
        public DefaultBoolean ShowVerticalLines { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, Column, RowCell, RowIndicator, EmptyRow }

    public class GridHitInfo
    {
        internal void Set(GridHitTest hitTest, int rowHandle, GridColumn column) { HitTest = hitTest; RowHandle = rowHandle; Column = column; }
        public GridHitTest HitTest { get; private set; }
        public int RowHandle { get; private set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; private set; }
    }

    public class GridGroupRowInfo
    {
        public object EditValue { get; set; }
        public string GroupText { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Card
{
    /// <summary>Only named by a using directive of the project.</summary>
    public class CardView : Base.BaseView
    {
    }
}
